/*
 * Runs a configured command line through cmd with field values inserted into it, sending each
 * output line to the output handler. The process is killed after five minutes. QuoteForShell wraps
 * each value with ActionRunExternalProgram.QuoteForCommandLine and then puts ^ before every cmd
 * special character in the quoted result.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Web;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Text;
namespace EmailParserBackend.Actions
{
	[DataContract]
	[Serializable]
	public class ActionRunShellCommand : Action
	{
		public ActionRunShellCommand() 
		{
		}

		[DataMember]
		public string shell_command { get; set; }
		protected override void CheckAndFixNullPropertiesSpecific()
		{
		}

		protected override bool RunSpecific()
		{
			string shell_command_passed = ReplacePlaceHoldersWithFieldValues(shell_command,ConvertFieldValues(Static.EmailProcessor.email_being_processed.fields, QuoteForShell));
			Process process = new Process();
			process.StartInfo.FileName = "cmd";
			// With /S cmd strips only the outer quotes added here, so the quotes of the command and its values stay as they are
			process.StartInfo.Arguments = "/S /C \""+ shell_command_passed + "\"";
			process.StartInfo.RedirectStandardOutput = true;
			process.StartInfo.RedirectStandardError = true;
			process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
			process.StartInfo.UseShellExecute = false;
			process.StartInfo.CreateNoWindow = true;
			// Each handler sends one line per event. A null Data marks the end of that stream and
			// is skipped.
			process.OutputDataReceived += (sender, data) => { if (data.Data != null) { Static.OutputHandler.SendMessage(data.Data, Static.OutputHandler.MessageType.general, null, null, null, -1, "", false); } };
			process.ErrorDataReceived += (sender, data) => { if (data.Data != null) { Static.OutputHandler.SendMessage(data.Data, Static.OutputHandler.MessageType.general, null, null, null, -1, "", false); } };
			Static.OutputHandler.SendMessage("GEM is running the command '" + shell_command_passed, Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
			bool WhetherProcessStartedSuccessfully = process.Start();
			// Asynchronous line reading can only begin after Start. Reading both streams keeps the
			// child from blocking on a full pipe.
			process.BeginOutputReadLine();
			process.BeginErrorReadLine();
			// 300000 ms is the five-minute limit. On timeout the process is killed, and the caller
			// gets the TimeoutException instead of a false result.
			if(!process.WaitForExit(300000))
			{
				process.Kill();
				throw (new TimeoutException("The shell command was running for more than 5 minutes. Due to this timeout, GEM aborted the process. This timeout is currently hard-coded into GEM and cannot be changed."));
			}
			return true;
		}

		// Each field value is inserted into the command as one quoted argument, with every cmd special character escaped by ^
		private static string QuoteForShell(string value)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in ActionRunExternalProgram.QuoteForCommandLine(value))
			{
				// Quotes are escaped as well, so cmd never enters its quoted mode and every later
				// special character stays escaped. For example, a&b becomes "a&b" and then
				// ^"a^&b^".
				if ("()%!^\"<>&|".IndexOf(c) >= 0)
				{
					sb.Append('^');
				}
				sb.Append(c);
			}
			return sb.ToString();
		}
		public override List<string> ActionGetAddedFields()
		{
			List<string> addedfields = new List<string>();
			return addedfields;
		}
		public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
		{
			return new Item.ItemAuthorizationInfo
			{
				is_authorized = false,
				additional_message_for_the_user = "Since the functionality of this action is limited in this version of the software, using it causes the entire process to be unauthorized for online sharing or selling."
			};

		}
		public override void ClearCachedPropertiesSpecific()
		{
		}
	}
}
