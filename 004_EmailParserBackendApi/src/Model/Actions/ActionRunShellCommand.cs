/*
 * Runs a user-written command through bash after replacing field placeholders with values that are
 * quoted as bash words. Output and error lines are streamed one at a time to the output handler
 * through asynchronous read events. If the command runs past the time limit, it is killed and a
 * timeout error is thrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Text;

namespace EmailParserBackendApi.Model.Actions
{
    [DataContract, Serializable]
    public class ActionRunShellCommand : Action
    {
        public ActionRunShellCommand()
        {
        }

        [DataMember]
        //
        // Shell commands to execute.
        //
        public string shell_command { get; set; }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            ; // Nothing to do 
        }

        protected override void RunSpecific()
        {
            // Field values are quoted first and then substituted, so the template text itself
            // reaches bash without quoting.
            string shell_command_actual = ReplacePlaceHoldersWithFieldValues(shell_command, QuoteFieldValuesForShell(InternalServices.EmailProcessor.email_being_processed.fields));

            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            proc.StartInfo.FileName = "/bin/bash";
            // The command is wrapped in double quotes, with a space on each side, and handed to
            // bash -c.
            proc.StartInfo.Arguments = "-c \" " + shell_command_actual + " \"";
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.RedirectStandardError = true;
            proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.CreateNoWindow = true;
            // A null Data marks the end of a stream, so it is not logged.
            proc.OutputDataReceived += (sender, e) => { if (e.Data != null) { InternalServices.OutputHandler.SendMessage(e.Data); } };
            proc.ErrorDataReceived += (sender, e) => { if (e.Data != null) { InternalServices.OutputHandler.SendMessage(e.Data); } };

            var log_entry = InternalServices.OutputHandler.SendMessage("Executing program: " + shell_command_actual);

            bool result = proc.Start();
            // Both redirected streams are read asynchronously once Start returns; if they went
            // unread, the child could block on a full pipe.
            proc.BeginOutputReadLine();
            proc.BeginErrorReadLine();

            //Wait a maximum of 5 minutes
            if (!proc.WaitForExit(300000))
            {
                // The process is killed before the exception is thrown, so it does not keep
                // running after the action fails.
                proc.Kill();
                throw new TimeoutException("The shell command has timed out.");
            }
        }

        // Each field value is inserted into the command as a single bash word
        private static FieldValueList QuoteFieldValuesForShell(FieldValueList fields)
        {
            // Builds a new list, so the email's own field values stay unquoted.
            FieldValueList quoted = new FieldValueList();
            foreach (string fn in fields.GetFieldNames())
            {
                List<string> values = new List<string>();
                foreach (string value in fields.GetValues(fn))
                {
                    values.Add(QuoteForShell(value));
                }
                quoted.AddValues(fn, values);
            }
            return quoted;
        }

        private static string QuoteForShell(string value)
        {
            // A null value stays null instead of becoming an empty quoted word.
            if (value == null)
            {
                return null;
            }

            // Uses bash $'...' quoting. Letters, digits and ._-/@,:+= pass through, and every
            // other UTF-8 byte becomes a \xHH escape. For example, it's becomes $'it\x27s' and a
            // space becomes \x20. A non-ASCII character is escaped one byte at a time, so a
            // two-byte character gives two escapes.
            StringBuilder sb = new StringBuilder("$'");
            foreach (byte b in Encoding.UTF8.GetBytes(value))
            {
                char c = (char)b;
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || "._-/@,:+=".IndexOf(c) >= 0)
                {
                    sb.Append(c);
                }
                else
                {
                    sb.Append("\\x").Append(b.ToString("x2"));
                }
            }
            sb.Append('\'');
            return sb.ToString();
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        public override void ClearCachedPropertiesSpecific()
        {

        }

        public override void ClearStateBetweenEmailsSpecific()
        {

        }
    }
}
