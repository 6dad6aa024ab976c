/*
 * Runs Rasterizer_Helper.exe under mono with raw argument strings and checks its exit code against
 * InstallResult, its stdout, and the log file written beside the PPD. Each test gets its own
 * temporary folder for PPDs and that log.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace SyveTia.RasterizerHelper.Tests
{
    /// <summary>
    /// Runs Rasterizer_Helper.exe as the plug-ins do and reads its exit code and the log file
    /// that it writes beside the PPD.
    /// </summary>
    public class RasterizerHelperTests : IDisposable
    {
        /// <summary>
        /// Created when the field is set up, so each test instance has its own folder before any
        /// test runs.
        /// </summary>
        private readonly string mDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "RasterizerHelperTests-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose() => Directory.Delete(mDir, true);

        private string Ppd(string name)
        {
            string path = Path.Combine(mDir, name);
            // A minimal PPD with only a version line and a model name.
            File.WriteAllText(path, "*PPD-Adobe: \"4.3\"\n*ModelName: \"SyveTia Rasterizer\"\n");
            return path;
        }

        /// <summary>
        /// Sits in the same folder as the PPDs, since the log goes beside the PPD given.
        /// </summary>
        private string Log => Path.Combine(mDir, "Rasterizer_Helper.log");

        private static (int exitCode, string output) Run(string arguments)
        {
            // The exe path is quoted so a base directory with spaces survives, while arguments go
            // through as written.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rasterizer_Helper.exe") + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (var process = Process.Start(start))
            {
                // Stdout is read to its end before waiting, so a full pipe cannot stall the
                // process.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return (process.ExitCode, output);
            }
        }

        [Fact]
        public void WithoutAPathPrintsTheUsageAndExitsWithInvalidArguments()
        {
            // A missing argument and an empty path are both invalid arguments.
            foreach (string arguments in new[] { "", "/rasterizerPath=" })
            {
                var (exitCode, output) = Run(arguments);
                Assert.Equal((int)InstallResult.InvalidArguments, exitCode);
                Assert.Contains("Usage: Rasterizer_Helper.exe /rasterizerPath=<path to syvetia.ppd>", output);
            }
        }

        [Fact]
        public void WithAPpdLogsBesideItAndEndsInTheErrorResultWithoutASpooler()
        {
            string ppd = Ppd("syvetia.ppd");
            var (exitCode, _) = Run("/rasterizerPath=\"" + ppd + "\"");

            // No Windows service control manager here: the spooler check throws, and Main turns
            // that into its own result.
            Assert.Equal((int)InstallResult.UnexpectedError, exitCode);
            string log = File.ReadAllText(Log);
            Assert.Contains("PPD file: " + ppd, log);
            Assert.Contains("ERROR: Unexpected error:", log);
            Assert.Contains("NOT installed (exit code 9: UnexpectedError)", log);
        }

        [Fact]
        public void TheFirstPathArgumentCountsWhateverItsCaseAndQuotes()
        {
            string missing = Path.Combine(mDir, "missing.ppd");
            // The escaped quotes reach the exe as literal quotes around a missing path. The
            // second, valid path must be ignored, so the failure shows that the first match
            // counts.
            var (exitCode, _) = Run("/RASTERIZERPATH=\\\"" + missing + "\\\" /rasterizerPath=" + Ppd("other.ppd"));

            Assert.Equal((int)InstallResult.InvalidArguments, exitCode);
            string log = File.ReadAllText(Log);
            Assert.Contains("ERROR: The PPD file '" + missing + "' does not exist.", log);
        }
    }
}
