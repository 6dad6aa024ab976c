/*
 * Runs the shell-command, external-program and C# script actions on the sample email from a
 * file-system folder source. It checks their effects through the files they write and the output
 * text that Processing.Run returns. Run gives each action an id and a name where they are missing,
 * links unlinked actions to the source, and installs the source and the actions as the whole item
 * set before running the email.
 */
using System.IO;
using System.Linq;
using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Actions;
using EmailParserBackendApi.Model.Sources;
using Xunit;

namespace EmailParserBackendApi.Tests
{
    /// <summary>The actions that run a shell command, a program or a C# script.</summary>
    public class ProgramActionTests
    {
        private readonly SourceFileSystemFolder source = new SourceFileSystemFolder { id = Processing.NewId(), name = "orders", folder_path = "/tmp" };

        public ProgramActionTests() { TestEnvironment.Init(); }

        private string Run(Email email, params Action[] actions)
        {
            foreach (var action in actions)
            {
                // An id of 0 counts as unset.
                action.id = action.id == 0 ? Processing.NewId() : action.id;
                action.name = action.name ?? action.GetType().Name;
                // Only actions without a link get linked to the source, so the called action in
                // the script test keeps its link to the script.
                if (action.apply_to_output_from_id == 0) action.apply_to_output_from_id = source.id;
            }
            var items = new System.Collections.Generic.List<Item> { source };
            items.AddRange(actions);
            Processing.SetItems(items.ToArray());
            return Processing.Run(email);
        }

        [Fact]
        public void AShellCommandGetsTheFieldValuesQuoted()
        {
            string file = Path.Combine(TestEnvironment.NewFolder(), "out.txt");
            var email = Processing.EmailFrom(Processing.SampleEml, source);
            // The value holds a single quote, double quotes and $HOME together. The file must
            // contain them literally, which shows the value reached printf as one argument,
            // without quoting changes or shell expansion.
            email.fields.SetValue("name", "Ann's \"shop\" $HOME");

            // The output id is taken before the run, so the polling below only looks at entries
            // from this run.
            ulong from = InternalServices.OutputHandler.GetLastKnownOutputId();
            Run(email, new ActionRunShellCommand { shell_command = "printf %s ${name} > " + file + "; echo written" });

            Assert.Equal("Ann's \"shop\" $HOME", File.ReadAllText(file));
            // The command's output reaches the output list from the process's reader threads.
            Assert.True(System.Threading.SpinWait.SpinUntil(() => InternalServices.OutputHandler.GetOutput(from).Any(o => o.Item2.Contains("written")), 10000));
        }

        [Fact]
        public void AnExternalProgramRunsWithItsParameters()
        {
            var email = Processing.EmailFrom(Processing.SampleEml, source);
            // The sample email's ${subject} is "Order 4711".
            string output = Run(email, new ActionRunExternalProgram { program_path = "/bin/echo", parameters = "subject is ${subject}" });
            Assert.Contains("subject is Order 4711", output);

            // A program that cannot start shows up in the returned output as red text, rather than
            // as an exception from Run.
            string failed = Run(email, new ActionRunExternalProgram { program_path = "/no/such/program", parameters = "" });
            Assert.Contains("color:red", failed);
        }

        [Fact]
        public void AnExternalProgramGetsEachFieldValueAsOneArgument()
        {
            var email = Processing.EmailFrom(Processing.SampleEml, source);
            email.fields.SetValue("customer", "Ann's \"corner\" shop");
            email.fields.SetValue("folder", @"C:\Orders\");

            // printf repeats "[%s]" for every argument. Three bracket pairs therefore show that
            // each field value, with its spaces, quotes and trailing backslash, arrived as exactly
            // one argument.
            string output = Run(email, new ActionRunExternalProgram { program_path = "/usr/bin/printf", parameters = "[%s] ${customer} ${folder} ${subject}" });
            // The output is compared after HTML decoding.
            Assert.Contains("[Ann's \"corner\" shop][C:\\Orders\\][Order 4711]", System.Net.WebUtility.HtmlDecode(output));
        }

        [Fact]
        public void AnExternalProgramWithMuchErrorOutputEnds()
        {
            var email = Processing.EmailFrom(Processing.SampleEml, source);
            // About 200000 bytes go to standard error before "finished" goes to standard output.
            // The run is on a task so that the 60 s wait can fail the test instead of hanging it.
            var run = System.Threading.Tasks.Task.Run(() => Run(email, new ActionRunExternalProgram { program_path = "/bin/sh", parameters = "-c \"yes x | head -c 200000 >&2; echo finished\"" }));
            Assert.True(run.Wait(60000));
            Assert.Contains("finished", run.Result);
        }

        [Fact]
        public void ACSharpScriptAddsFieldsAndCallsAnAction()
        {
            var script = new ActionScriptCS { id = Processing.NewId() };
            string file = Path.Combine(TestEnvironment.NewFolder(), "called.txt");
            // RunCondition.AfterCalledByActionCsOrJs, together with the link to the script's id,
            // makes this action run when the script calls it by the name "called".
            var called = new ActionTXT { id = Processing.NewId(), name = "called", apply_to_output_from_id = script.id, run_condition = RunCondition.AfterCalledByActionCsOrJs, TXT_file_path = file, text_template = "length ${subject_length}", insert_line_break = false };
            // The script adds to a NameValueCollection of fields, and the test expects that
            // addition to reach the email's fields.
            script.script = "using System.Collections.Specialized;\n" +
                         "public class S : EmailParserBackendApi.ScriptingInterface.ScriptBasedAction {\n" +
                         "  public override bool Run(System.Net.Mail.MailMessage msg, NameValueCollection fields) {\n" +
                         "    fields.Add(\"subject_length\", msg.Subject.Length.ToString());\n" +
                         "    CallAction(\"called\", msg, fields);\n" +
                         "    return true; }\n" +
                         "}";
            var email = Processing.EmailFrom(Processing.SampleEml, source);

            string output = Run(email, script, called);

            // "Order 4711" has 10 characters. The run's output serves as the assertion message.
            Assert.True(email.fields.GetValue("subject_length") == "10", output);
            // The called action sees the field the script added.
            Assert.Equal("length 10", File.ReadAllText(file));
        }
    }
}
