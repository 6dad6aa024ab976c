using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace EmailParserBackendApi.Model.Actions
{
    [DataContract, Serializable]
    public class ActionRunExternalProgram : Action
    {
        public ActionRunExternalProgram() { }

        [DataMember]
        //
        // The full path of the program that will be executed.
        //
        public string program_path { get; set; }

        [DataMember]
        // The parameters that will be passed to the program.
        //
        public string parameters { get; set; }
        
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            ; // Nothing to do 
        }

        protected override void RunSpecific()
        {
            string program_path_to_use = ReplacePlaceHoldersWithFieldValues(program_path, InternalServices.EmailProcessor.email_being_processed.fields);
            string parameters_to_use = ReplacePlaceHoldersWithFieldValues(parameters, ConvertFieldValues(InternalServices.EmailProcessor.email_being_processed.fields, QuoteForCommandLine));

            ProcessStartInfo p_info = new ProcessStartInfo(program_path_to_use, parameters_to_use);

            p_info.RedirectStandardOutput = true;
            p_info.RedirectStandardError = true;
            p_info.WindowStyle = ProcessWindowStyle.Hidden;
            p_info.UseShellExecute = false;

             var log_id = InternalServices.OutputHandler.SendMessage("Executing program: " + program_path_to_use + " " + parameters_to_use);
            var process = Process.Start(p_info);
            var stdoutReader = process.StandardOutput;
            var stderrReader = process.StandardError;

            bool bExited = false;

            // This is code is to avoid a terrible deadlock situation that can happen
            // between the reading of redirected streams and using WaitForExit
            do
            {
                var stderrTask = stderrReader.ReadToEndAsync();

                InternalServices.OutputHandler.SendMessage(stdoutReader.ReadToEnd());

                InternalServices.OutputHandler.SendMessage(stderrTask.Result);

                process.WaitForExit(200);

                bExited = process.HasExited;

            } while (!bExited);
        }

        // Each field value is put into the parameters as one argument, quoted by the Windows command-line rules
        private static string QuoteForCommandLine(string value)
        {
            return "\"" + Regex.Replace(Regex.Replace(value, @"(\\*)""", @"$1$1\"""), @"(\\+)\z", "$1$1") + "\"";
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
