/*
 * Starts the restart program under mono with HOME set to a fresh folder per test. It checks both
 * the exit code and the log the program writes under that home: once with a shell script to start,
 * and once with no path at all.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace RestartSytador.Tests
{
    /// <summary>
    /// Runs RestartSytador.exe as its caller does, with a home folder of the test's own, so the
    /// log lands in that home's application-data folder.
    /// </summary>
    public class RestartSytadorTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own home and log.
        /// </summary>
        private readonly string home = Path.Combine(Path.GetTempPath(), "RestartSytadorTests-" + Guid.NewGuid().ToString("N"));

        private int Run(params string[] args)
        {
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RestartSytador.exe") + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
            };
            start.EnvironmentVariables["HOME"] = home;
            // Removed so the application-data folder follows HOME to home/.config, where Log
            // reads.
            start.EnvironmentVariables.Remove("XDG_CONFIG_HOME");
            using (var process = Process.Start(start))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        private string Log => File.ReadAllText(Path.Combine(home, ".config", "Sytador", "restart-tagger-log.txt"));

        [Fact]
        public void StartsTheProgramAndLogsIt()
        {
            Directory.CreateDirectory(home);
            string program = Path.Combine(home, "tagger.sh");
            string marker = Path.Combine(home, "started.txt");
            // The script only writes a marker file, the one sign that it actually ran.
            File.WriteAllText(program, "#!/bin/sh\necho started > \"" + marker + "\"\n");
            Process.Start("chmod", "+x \"" + program + "\"").WaitForExit();

            Assert.Equal(0, Run(program));
            // The script may finish after the program exits, so the marker gets up to five seconds
            // to appear.
            for (int i = 0; i < 50 && !File.Exists(marker); i++)
                Thread.Sleep(100);
            Assert.True(File.Exists(marker));
            Assert.Contains("Restarting Sytador: " + program, Log);
            Assert.Contains("started. ret = True", Log);
        }

        [Fact]
        public void WithoutAPathExitsWithOne()
        {
            Assert.Equal(1, Run());
            Assert.Contains("Error. path not supplied.", Log);
        }
    }
}
