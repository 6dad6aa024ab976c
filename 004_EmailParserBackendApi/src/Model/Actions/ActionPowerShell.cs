/*
 * Runs a PowerShell script template for the current email. Each field value becomes a quoted
 * PowerShell literal before it fills its placeholder, and the result goes to a temporary .ps1 file
 * that powershell.exe runs. Output and error lines are forwarded to OutputHandler, a run over five
 * minutes is killed, and the temp files are deleted afterwards.
 */
using EmailParserBackendApi.InternalServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionPowerShell : Action
    {
        public ActionPowerShell() { }
    
        [DataMember]
        public string script_content { get; set; }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (script_content == null)
            {
                script_content = "";
            }
        }

        protected override void RunSpecific()
        {
            string resolved_script_content = ReplacePlaceHoldersWithFieldValues(
                                                script_content,
                                                ConvertFieldValues(EmailProcessor.email_being_processed.fields, QuoteForPowerShell),
                                                FieldValueEncodeType.None);

            // GetTempFileName creates an empty file at tempPath. The script goes to a second path
            // with .ps1 appended, which -File needs, so both files are deleted.
            string tempPath = Path.GetTempFileName();
            string filePath = tempPath + ".ps1";
            try
            {
            // With a BOM, so that Windows PowerShell reads the script as UTF-8, not in the ANSI code page
            File.WriteAllText(filePath, resolved_script_content, System.Text.Encoding.UTF8);

            // Execute PowerShell script
            Process proc = new Process();
            proc.StartInfo.FileName = "powershell.exe";
            proc.StartInfo.Arguments = "-File \"" + filePath + "\"";
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.RedirectStandardError = true;
            proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.CreateNoWindow = true;

            // Null Data marks the end of a stream and is skipped.
            proc.OutputDataReceived += delegate (object sender, DataReceivedEventArgs e)
            {
                if (e.Data != null)
                {
                    OutputHandler.SendMessage(e.Data);
                }
            };

            proc.ErrorDataReceived += delegate (object sender, DataReceivedEventArgs e)
            {
                if (e.Data != null)
                {
                    OutputHandler.SendMessage(e.Data);
                }
            };


            OutputHandler.SendMessage("Executing script: " + filePath);

            bool isStarted = proc.Start();
            // Asynchronous reads can only begin after Start; draining both pipes keeps the script
            // from blocking on full output.
            proc.BeginOutputReadLine();
            proc.BeginErrorReadLine();

            // Wait up to five minutes
            if (!proc.WaitForExit(300000))
            {
                proc.Kill();
                throw new TimeoutException("The powershell script did not execute in the allowed time and was terminated. This is set to five minutes.");

            }

            }
            finally
            {
                // Remove temp files
                File.Delete(filePath);
                File.Delete(tempPath);
            }
        }

        // Each field value is inserted into the script as one single-quoted PowerShell string literal
        private static string QuoteForPowerShell(string value)
        {
            // Single-quoted PowerShell strings escape nothing but quote characters, and curly
            // quotes count as quotes, so each is doubled; O'Brien becomes 'O''Brien'.
            return "'" + value.Replace("'", "''").Replace("\u2018", "\u2018\u2018").Replace("\u2019", "\u2019\u2019").Replace("\u201a", "\u201a\u201a").Replace("\u201b", "\u201b\u201b") + "'";
        }

        public override List<string> ActionGetAddedFields()
        {
            List<string> added_fields = new List<string>();
            return added_fields;
        }

        public override void ClearCachedPropertiesSpecific()
        {
            
        }

        public override void ClearStateBetweenEmailsSpecific()
        {
            
        }
    }
}
