using System;
using System.Collections.Generic;
using System.ComponentModel;//For describing properties in the Visual Studio properties panel
using System.Linq;
using System.Diagnostics;//To run external programs
using System.Runtime.Serialization;
using System.Text;

using EmailParserBackend.EmailSources;

namespace EmailParserBackend.Actions
{
    [Serializable()]
    [DataContract()]
    public class ActionRunExternalProgram : ActionBase
    {//Describes an Action that Runs an EXTERNAL PROGRAM

        public ActionRunExternalProgram()
        {
        }

        [DataMember()]
        public string program_path { get; set; }
        [DataMember()]
        public string parameters { get; set; }

        //---
        //Abstract methods
        public override bool RunSpecific(Email run_with_the_fields_from_this_email)
        {//Runs an external program

            string program_path_final = ReplacePlaceHoldersWithFieldValues(this.program_path, run_with_the_fields_from_this_email.field_value_pairs);

            //Field values are put into the parameters quoted, so each value is exactly one argument of the program
            FieldValueList quoted_field_value_pairs = new FieldValueList();
            foreach (string key in run_with_the_fields_from_this_email.field_value_pairs.GetFieldNames())
            {
                List<string> quoted_values = new List<string>();
                foreach (string value in run_with_the_fields_from_this_email.field_value_pairs.GetValues(key))
                {
                    quoted_values.Add(QuoteForCommandLine(value));
                }

                quoted_field_value_pairs.SetValues(key, quoted_values);
            }

            string parameters_final = ReplacePlaceHoldersWithFieldValues(this.parameters, quoted_field_value_pairs);

            ProcessStartInfo procinfo = new ProcessStartInfo(program_path_final, parameters_final);

            procinfo.RedirectStandardOutput = true;
            procinfo.RedirectStandardError = true;

            procinfo.WindowStyle = ProcessWindowStyle.Hidden;
            procinfo.UseShellExecute = false;

            OutputHandler.SendMessage(StringConstants.C0031017 + program_path_final + StringConstants.C0004534 + parameters_final, OutputHandler.MessageType.general);

            Process process = System.Diagnostics.Process.Start(procinfo);

            //Output grabber. Original from: https://stackoverflow.com/a/823345/5601591
            System.IO.StreamReader out_stream = process.StandardOutput;
            System.IO.StreamReader error_stream = process.StandardError;
            System.Threading.Tasks.Task<string> error_task = error_stream.ReadToEndAsync();

            do
            {//It's better to exit this loop ASAP. Try not to make too much with its code. Wait for the process to exit in 200ms intervals
                OutputHandler.SendMessage(out_stream.ReadToEnd(), OutputHandler.MessageType.general);
                process.WaitForExit(200);
            } while (!process.HasExited);
            OutputHandler.SendMessage(error_task.Result, OutputHandler.MessageType.general);

            return true;
        }//end of abstract public bool RunSpecific()

        private static string QuoteForCommandLine(string value)
        {//Wraps a value in double quotes as one command-line argument: backslashes before a quote or the end are doubled, and each quote becomes \"
            if (value == null) { value = ""; }
            StringBuilder quoted = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value)
            {
                if (c == '\\') { backslashes++; continue; }
                quoted.Append('\\', c == '"' ? backslashes * 2 + 1 : backslashes);
                quoted.Append(c);
                backslashes = 0;
            }
            quoted.Append('\\', backslashes * 2);
            quoted.Append('"');
            return quoted.ToString();
        }

        public override List<string> ActionGetAddedFields()
        {//Returns the names of the fields this Action will add, if any, so we can make a list of available fields at the interface

            List<string> added_fields = new List<string>();
            return added_fields;
        }

        /// <summary>
        /// Handles empty properties in old saved Actions
        /// </summary>
        [OnDeserialized()]
        private void onDeserialized(StreamingContext sc)
        {
            if (program_path == null) { program_path = ""; }
            if (parameters == null) { parameters = ""; }
        }

    }//end of public class ActionRunExternalProgram : ActionBase
}//end of namespace EmailParserBackend.Actions
