/*
 * Runs one helper command for a HelperMapInfo. The message is written to a temp file as UTF-8
 * without a BOM, and cmd.exe redirects that file into the helper's stdin. Stdout lines are
 * gathered and joined into one JSON object, and each stderr line is logged as a warning as it
 * arrives. The result is an empty JObject when the helper prints nothing or prints text that is
 * not valid JSON. The temp file is deleted whether or not the run succeeds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SyveTia.Common;
using SyveTia.Common.Xml.Resolver;
using SyveTia.Publish;
using SyveTia.Publish.Util;
using SyveTia.Publish.Adapters.Helper;
using SyveTia.Publish.ToolAdapter.Api;
using SyveTia.Publish.ToolAdapter.Api.DataModel;
using Newtonsoft.Json.Linq;

using System.Diagnostics;
using SyveTia.Common.Services;
using SyveTia.Common.Util;
using SyveTia.Common.Logging;

namespace SyveTia.Publish.Adapters.Helper
{
    class Runner {

        public static JObject ExecuteHelper(HelperMapInfo scriptMapInfo, string message) {
            // Only the first space splits the command: "run.exe -x y" gives the program "run.exe",
            // resolved in the helper directory, and the argument string " -x y" with a leading
            // space.
            string[] split = scriptMapInfo.Cmd.Split(new[] { ' ' }, 2);
            string exe = Path.Combine(scriptMapInfo.Directory, split[0]);
            string args = split.Length > 1 ? " " + split[1] : "";

            var inputFile = Path.GetTempFileName();
            // A null message produces an empty input file, and the BOM-less encoding means the
            // helper reads the JSON from its first byte.
            File.WriteAllBytes(inputFile, new UTF8Encoding(false).GetBytes(message ?? string.Empty));

            JObject result = new JObject();
            try {
                Process process = new Process();
                process.StartInfo.FileName = "cmd.exe";
                // With /s, cmd strips only the outermost quotes, leaving "dir\run.exe" -x y <
                // "tmp.tmp" so paths with spaces survive.
                process.StartInfo.Arguments = "/s /c \"\"" + exe + "\"" + args + " < \"" + inputFile + "\"\"";
                process.StartInfo.WorkingDirectory = scriptMapInfo.Directory;
                Exec.SetProcessStartInfo(process.StartInfo);
                // These settings come after Exec.SetProcessStartInfo so they take precedence:
                // stdin stays unredirected because input arrives through the file redirection, and
                // both output pipes decode as UTF-8.
                process.StartInfo.RedirectStandardInput = false;
                process.StartInfo.StandardOutputEncoding = System.Text.Encoding.UTF8;
                process.StartInfo.StandardErrorEncoding = System.Text.Encoding.UTF8;
                process.ErrorDataReceived += (sender, e) => {
                    if (e.Data != null) {
                        Log.User.Warn(e.Data);
                    }
                };
                process.Start();
                // Stderr is drained asynchronously while stdout is read on this thread, so neither
                // pipe can fill up and stall the helper.
                process.BeginErrorReadLine();
                List<string> stdout = new List<string>();
                // ReadLine returns null only once the helper closes stdout, so all of its output is read.
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null) {
                    stdout.Add(line);
                }
                // If we input large JSON content it is possible for process execution to fail. 
                // A likely symptom is running out of memory. In this case we want to see the exception but
                // otherwise continue the build process. 
                process.WaitForExit();

                // Lines are joined with no separator, so pretty-printed JSON spread across lines
                // still parses as one document.
                string str = string.Join(string.Empty, stdout.ToArray());
                if (str.Length > 0) {
                    try {
                        result = JObject.Parse(str);
                        // An optional "log" property is shown as a warning, and the object is
                        // still returned with that property in it.
                        if (result["log"] != null) {
                            Log.User.Warn((string)result["log"]);
                        }
                    } catch (Exception e1){
                        // Walks the inner-exception chain so that every nested parse message is
                        // logged.
                        for (Exception e = e1; e != null; e = e.InnerException) {
                            Log.User.Warn(e.Message);
                        }
                    }
                }
            } finally {
                try {
                    // A failed delete is swallowed so cleanup cannot replace the result or an
                    // exception thrown while starting the process.
                    File.Delete(inputFile);
                } catch {}
            }
            return result;
        }
    }
}
