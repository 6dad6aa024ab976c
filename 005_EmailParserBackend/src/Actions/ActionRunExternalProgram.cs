/*
 * Runs a configured program with arguments built from the current email's fields and relays its
 * output to the output handler until the program exits. RunSpecific fills placeholders in the
 * program path with the field values as they are. In the parameters it uses values passed through
 * QuoteForCommandLine, which ActionRunShellCommand also reuses. The action always reports itself
 * as not authorized for online use.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Web;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
namespace EmailParserBackend.Actions
{
	[DataContract]
	[Serializable]
	public class ActionRunExternalProgram : Action
	{
		public ActionRunExternalProgram() 
		{
		}
		[DataMember]
		public string program_path { get; set; }
		[DataMember]
		public string parameters { get; set; }
		protected override void CheckAndFixNullPropertiesSpecific()
		{
		}

		protected override bool RunSpecific()
		{
			string program_path_parsed = ReplacePlaceHoldersWithFieldValues(program_path,Static.EmailProcessor.email_being_processed.fields);
			string parameters_path_parsed = ReplacePlaceHoldersWithFieldValues(parameters, ConvertFieldValues(Static.EmailProcessor.email_being_processed.fields, QuoteForCommandLine));
			ProcessStartInfo Info = new ProcessStartInfo(program_path_parsed, parameters_path_parsed);
			// Redirection needs UseShellExecute false. Stderr is read asynchronously while stdout
			// is read synchronously, so neither pipe can fill up and stall the child.
			Info.RedirectStandardOutput = true;
			Info.RedirectStandardError = true;
			Info.WindowStyle = ProcessWindowStyle.Hidden;
			Info.UseShellExecute = false;
			Static.OutputHandler.SendMessage("GEM is running the program '" + program_path_parsed + "' with parameters '" + parameters_path_parsed, Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
			Process process = Process.Start(Info);
			StreamReader standardOutput = process.StandardOutput;
			StreamReader standardError = process.StandardError;
			var errorRead = standardError.ReadToEndAsync();
			do
			{
				// ReadToEnd blocks until stdout closes, and errorRead.Result then waits for stderr
				// to close. The method returns true whatever the program's exit code is.
				Static.OutputHandler.SendMessage(standardOutput.ReadToEnd(), Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
				Static.OutputHandler.SendMessage(errorRead.Result, Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
				errorRead = standardError.ReadToEndAsync();
				process.WaitForExit(200);
			}
			while (!process.HasExited);
			return true;
		}

		// Each field value is inserted into the parameters as one quoted argument, by the Windows command-line rules:
		// backslashes before a quote or the closing quote are doubled, a quote becomes \"
		internal static string QuoteForCommandLine(string value)
		{
			StringBuilder sb = new StringBuilder("\"");
			int backslashes = 0;
			foreach (char c in value)
			{
				if (c == '\\')
				{
					backslashes++;
					continue;
				}
				// For the value a\"b, a is copied, the backslash is counted, and before the quote
				// that one backslash becomes three, giving "a\\\"b". Backslashes that are not
				// before a quote stay single.
				sb.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
				sb.Append(c);
				backslashes = 0;
			}
			// Trailing backslashes are doubled so they don't escape the closing quote: c:\dir\
			// becomes "c:\dir\\". An empty value gives "", and a null value throws at the foreach.
			sb.Append('\\', backslashes * 2);
			sb.Append('"');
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
