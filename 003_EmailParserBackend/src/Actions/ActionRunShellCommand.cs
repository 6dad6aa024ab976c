using System;
using System.Collections.Generic;
using System.ComponentModel;//For describing properties in the Visual Studio properties panel
using System.Diagnostics;//To run external programs
using System.Runtime.Serialization;

using EmailParserBackend.EmailSources;

namespace EmailParserBackend.Actions
{
    /// <summary>
    /// Action that runs a placeholder-filled command through sh with a five-minute limit.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class ActionRunShellCommand: ActionBase
    {//Describes an Action that Runs a SHELL COMMAND

        public ActionRunShellCommand()
        {
        }

        [DataMember()]
        public string shell_command { get; set; }

        //---
        //Abstract methods
        public override bool RunSpecific(Email run_with_the_fields_from_this_email)
        {//Runs a shell command on `sh`

            //Field values are passed to `sh` as single quoted words, so their contents are never interpreted by the shell
            FieldValueList quoted_field_value_pairs = new FieldValueList();
            // Every value of every field is quoted, so the command template should not wrap
            // placeholders in its own single quotes or the two sets cancel.
            foreach (string key in run_with_the_fields_from_this_email.field_value_pairs.GetFieldNames())
            {
                List<string> quoted_values = new List<string>();
                foreach (string value in run_with_the_fields_from_this_email.field_value_pairs.GetValues(key))
                {
                    quoted_values.Add(QuoteForShell(value));
                }

                quoted_field_value_pairs.SetValues(key, quoted_values);
            }

            // Only field values are quoted; the stored command text is passed to the shell as
            // written.
            string shell_command_final = ReplacePlaceHoldersWithFieldValues(this.shell_command, quoted_field_value_pairs);


            Process process = new Process();
            process.StartInfo.FileName = StringConstants.C0031034;//'sh'. We chose not to use other shells because `sh` is the only one will be available in every OS
            // The whole command is one argument string after the constant prefix, so the shell,
            // not Process, splits it.
            process.StartInfo.Arguments = StringConstants.C0031041 + shell_command_final;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.CreateNoWindow = true;

            // These handlers run on background threads as lines arrive; null marks end of stream.
            // Error lines are logged as general messages too.
            process.OutputDataReceived += ((sender, e) => { if (e.Data != null) OutputHandler.SendMessage(e.Data, OutputHandler.MessageType.general); });
            process.ErrorDataReceived += ((sender, e) => { if (e.Data != null) OutputHandler.SendMessage(e.Data, OutputHandler.MessageType.general); });

            OutputHandler.SendMessage(StringConstants.C0031017 + shell_command_final, OutputHandler.MessageType.general);

            // BeginOutputReadLine and BeginErrorReadLine must follow Start, or they throw.
            process.Start();
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            //We limit the time for this process to run to 5 minutes (300000 miliseconds)
            if (!process.WaitForExit(300000))
            {
                // Only the sh process itself is killed on timeout; the action then fails with a
                // TimeoutException.
                process.Kill();
                throw new TimeoutException(StringConstants.C0031048);
            }

            return true;
        }//end of abstract public bool RunSpecific()

        private static string QuoteForShell(string value)
        {//Wraps a value in single quotes for `sh`, closing and reopening the quotes around any single quote it contains
            if (value == null) { value = ""; }
            // For it's the result is 'it'\''s': close the quote, add an escaped quote, reopen. A
            // null value becomes ''.
            return "'" + value.Replace("'", "'\\''") + "'";
        }

        public override List<string> ActionGetAddedFields()
        {//Returns the names of the fields this Action will add, if any, so we can make a list of available fields at the interface. For this Action there won't be any known field.
            return new List<string>();
        }

        /// <summary>
        /// Handles empty properties in old saved Actions
        /// </summary>
        [OnDeserialized()]
        private void onDeserialized(StreamingContext sc)
        {
            if (shell_command == null) { shell_command = ""; }
        }

    }//end of public class ActionRunShellCommand : ActionBase
}//end of namespace EmailParserBackend.Actions
