/*
 * Runs a PowerShell script built from a template for the email being processed. RunSpecific fills
 * the template with field values quoted by QuoteForPowerShell and writes the result to a temporary
 * .ps1 file. It runs that file with powershell.exe, forwarding output and error lines as general
 * messages, and deletes the file after the process exits. A run longer than five minutes is killed
 * and reported by a TimeoutException. The action adds no fields and is refused for online
 * processing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using EmailParserBackend.Static;

namespace EmailParserBackend.Actions
{
    [DataContract]
    [Serializable]
    public class ActionPowerShell : Action
    {
        public ActionPowerShell()
        {
            
        }

        /// <summary>
        /// Left null by default; CheckAndFixNullPropertiesSpecific does not replace it.
        /// </summary>
        [DataMember]
        public string script_content { get; set; }


        protected override void CheckAndFixNullPropertiesSpecific()
        {
            
        }

        protected override bool RunSpecific()
        {
            var processed_script = ReplacePlaceHoldersWithFieldValues(script_content, ConvertFieldValues(EmailProcessor.email_being_processed.fields, QuoteForPowerShell));
            // GetTempFileName creates a file and returns its path; ".ps1" is appended because
            // powershell.exe -File only runs files with that extension.
            var file_to_exec = Path.GetTempFileName() + ".ps1";
            // Written with a byte order mark, so PowerShell reads the script as UTF-8 and not in the ANSI code page
            File.WriteAllText(file_to_exec, processed_script, System.Text.Encoding.UTF8);


            Process process = new Process();
            process.StartInfo.FileName = "powershell.exe";
            // The path is double-quoted so a temp folder with spaces stays one argument.
            process.StartInfo.Arguments = "-File \"" + file_to_exec + "\"";
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // Redirecting both streams requires UseShellExecute to be false.
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;
            // Each line is forwarded as it arrives; a null Data marks the end of the stream and is
            // skipped.
            process.OutputDataReceived += (s, e) =>
            {
                if (e.Data != null)
                {
                    OutputHandler.SendMessage(e.Data, OutputHandler.MessageType.general);
                }
            };
            // Error lines use the same general message type as normal output.
            process.ErrorDataReceived += (s, e) =>
            {
                if (e.Data != null)
                {
                    OutputHandler.SendMessage(e.Data, OutputHandler.MessageType.general);
                }
            };

            OutputHandler.SendMessage("Running PS1 file " + file_to_exec, OutputHandler.MessageType.general);

            bool success = process.Start();
            // Asynchronous reading must begin after Start; it keeps a full output pipe from
            // stalling the script while the method waits.
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            // The wait is 5 * 60 * 1000 = 300000 ms; on timeout the process is killed and the
            // method throws before reaching File.Delete.
            if (!process.WaitForExit(5 * 60 * 1000))
            {
                process.Kill();
                throw new TimeoutException(Texts.POWERSHELL_SCRIPT_TAKING_TO_LONG);
            }

            File.Delete(file_to_exec);

            return true;
        }

        // Each field value is inserted into the script as one single-quoted PowerShell string, never as code
        private static string QuoteForPowerShell(string value)
        {
            // PowerShell also ends a single-quoted string at the typographic single quotes; each quote is doubled
            foreach (string quote in new string[] { "'", "\u2018", "\u2019", "\u201A", "\u201B" })
            {
                // Example: the value it's becomes 'it''s', which PowerShell reads back as it's.
                value = value.Replace(quote, quote + quote);
            }
            return "'" + value + "'";
        }

        /// <summary>
        /// Script output is only logged, so no fields are reported as added.
        /// </summary>
        public override List<string> ActionGetAddedFields()
        {
            List<string> fields = new List<string>();
            return fields; 
        }

        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            // Refused for online processing, with a message for the user.
            return new Item.ItemAuthorizationInfo() { is_authorized = false, additional_message_for_the_user = Texts.PRO_ACTION_NOT_AVAILABLE_FOR_CLOUD_PROCESSING };
        }

        public override void ClearCachedPropertiesSpecific()
        {
            
        }


    }
}
