/*
 * Saves the raw email to a folder, either as an .eml file or converted to an Outlook .msg file,
 * named after the email's Uid. The folder setting may hold placeholders; the resolved path is
 * checked against the raw setting before anything is written. After saving, the file name and full
 * path are stored back into the email's field values so later actions can use them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
	[Serializable]
	[DataContract]
	public class ActionEmailSaver : ActionBase
	{
		[DataMember]
		public string save_emails_to { get; set; }
		[DataMember]
		public EmailFormat save_as_format { get; set; }

		public ActionEmailSaver()
			: base()
		{
		}

		public enum EmailFormat
		{
			EML,
			MSG
		}

		public override bool RunSpecific(EmailSources.Email run_with_the_fields_from_this_email)
		{
			string file_path_base = ReplacePlaceHoldersWithFieldValues(save_emails_to, run_with_the_fields_from_this_email.field_value_pairs);
			// The base path is resolved a second time, giving the same string used to build the
			// output file name, and is then checked against the raw setting.
			if (!IsPathWithinSetting(save_emails_to, ReplacePlaceHoldersWithFieldValues((file_path_base), run_with_the_fields_from_this_email.field_value_pairs)))
			{
				OutputHandler.SendMessage("The folder '" + file_path_base + "' is not allowed.", OutputHandler.MessageType.error);
				return false;
			}
			if (save_as_format == EmailFormat.MSG)
			{
				MemoryStream eml_in = new MemoryStream(run_with_the_fields_from_this_email.EmlFile);
				// The output path is the resolved folder, a backslash, the Uid and ".msg".
				// FileMode.Create overwrites any existing file with that name.
				string log_outfile = ReplacePlaceHoldersWithFieldValues((file_path_base), run_with_the_fields_from_this_email.field_value_pairs) + @"\" + run_with_the_fields_from_this_email.Uid + ".msg";
				FileStream msg_out = new FileStream(log_outfile, FileMode.Create);
				OutputHandler.SendMessage("Saving email as " + log_outfile, OutputHandler.MessageType.general);
				MailBee.OutlookMsg.MsgConvert.EmlToMsg(eml_in, msg_out, true);
				msg_out.Close();
				// The saved file name and full path are recorded as fields, matching the names
				// that ActionGetAddedFields reports.
				run_with_the_fields_from_this_email.field_value_pairs.SetValue("email_uid_store_eml", run_with_the_fields_from_this_email.Uid + ".msg");
				run_with_the_fields_from_this_email.field_value_pairs.SetValue("email_save_to_file_path", log_outfile);
			}
			else
			{
				MailBee.Mime.MailMessage mailMsg = new MailBee.Mime.MailMessage();
				mailMsg.LoadMessage(run_with_the_fields_from_this_email.EmlFile);
				string log_outfile = ReplacePlaceHoldersWithFieldValues((file_path_base), run_with_the_fields_from_this_email.field_value_pairs) + @"\" + run_with_the_fields_from_this_email.Uid + ".eml";
				OutputHandler.SendMessage("Saving email as " + log_outfile, OutputHandler.MessageType.general);
				bool saved = mailMsg.SaveMessage(log_outfile);
				run_with_the_fields_from_this_email.field_value_pairs.SetValue("email_uid_store_eml", run_with_the_fields_from_this_email.Uid + ".eml");
				run_with_the_fields_from_this_email.field_value_pairs.SetValue("email_save_to_file_path", log_outfile);
			}
			return true;
		}

		/// <summary>
		/// Rejects a rooted resolved path when the setting is not rooted, so placeholder values
		/// cannot turn a relative folder into an absolute one.
		/// </summary>
		private static bool IsPathWithinSetting(string setting, string resolved_path)
		{
			setting = setting ?? string.Empty;
			if (Path.IsPathRooted(resolved_path) && !Path.IsPathRooted(setting))
			{
				return false;
			}
			// A ".." segment is allowed only if the setting itself contains one. For example,
			// setting "out\{x}" resolving to "out\..\y" returns false.
			return !HasParentSegment(resolved_path) || HasParentSegment(setting);
		}

		private static bool HasParentSegment(string path)
		{
			foreach (string segment in path.Split('\\', '/'))
			{
				// A segment counts only when it is made of dots and spaces alone. Both ".." and "
				// ... " count, while "a..b" trims to "a..b" and does not.
				if (segment.Contains("..") && segment.Trim(' ', '.').Length == 0)
				{
					return true;
				}
			}
			return false;
		}

		public override List<string> ActionGetAddedFields()
		{
			return new List<string> { "email_uid_store_eml", "email_save_to_file_path" };
		}

		/// <summary>
		/// This method is needed to get blank strings back instead of nulls for data members
		/// when an object has been deserialized.
		/// </summary>
		/// <param name="c"></param>
		[OnDeserialized]
		private void DeserializationInitialization(StreamingContext c)
		{
			if (this.save_emails_to == null) { this.save_emails_to = ""; }
		}
	}
}
