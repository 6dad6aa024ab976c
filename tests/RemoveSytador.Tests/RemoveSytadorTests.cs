/*
 * Tests the uninstaller as a separate mono process. Install writes the installed version and
 * product code into a registry store kept in a temporary folder. Run starts the program with that
 * store and a PATH where the msiexec script from stubs comes first. What that script logs shows
 * whether, and how, an uninstall was asked for.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace RemoveSytador.Tests
{
    /// <summary>
    /// Runs RemoveSytador.exe as its user does, against Mono's registry in a folder of the test's
    /// own, with the msiexec stand-in from stubs/ on PATH.
    /// </summary>
    public class RemoveSytadorTests
    {
        /// <summary>
        /// One store per test run, shared by this process and each child it starts.
        /// </summary>
        private static readonly string RegistryPath = Path.Combine(Path.GetTempPath(), "RemoveSytadorTests-" + Guid.NewGuid().ToString("N"));

        static RemoveSytadorTests()
        {
            // Mono reads the machine store's folder once, at the first registry access.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", RegistryPath);
        }

        private static void Install(string version)
        {
            // Each call overwrites the same two values, so the latest call decides what the
            // program sees.
            using (var key = Registry.LocalMachine.CreateSubKey(@"Software\Yellow blue soft\Sytador"))
            {
                key.SetValue("product_version", version);
                key.SetValue("product_code", "8f1c2f0e-1111-2222-3333-444455556666");
            }
        }

        /// <summary>
        /// Walks up from the test binaries to the folder holding Enterprise.sln, where the stubs
        /// folder lives.
        /// </summary>
        private static string RepoRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Enterprise.sln")))
                dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>Runs the program; returns its output and what msiexec was asked (null: never started).</summary>
        private static (string output, string msiexec) Run(params string[] args)
        {
            // A fresh log name for each run, so a missing file means this run never started
            // msiexec.
            string log = Path.Combine(RegistryPath, Guid.NewGuid().ToString("N") + ".log");
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RemoveSytador.exe") + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            // The stubs folder comes first, so its msiexec is found before any other on PATH.
            start.EnvironmentVariables["PATH"] = Path.Combine(RepoRoot(), "stubs", "msiexec") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH");
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = RegistryPath;
            start.EnvironmentVariables["MSIEXEC_LOG"] = log;
            using (var process = Process.Start(start))
            {
                // Reading all output before WaitForExit keeps a full pipe from blocking the child.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return (output, File.Exists(log) ? File.ReadAllText(log).Trim() : null);
            }
        }

        [Fact]
        public void RemovesAnInstallThatIsNotNewer()
        {
            Install("2.0.1");
            // Same version as installed: the program asks msiexec for a passive removal of the
            // product code in braces.
            Assert.Equal("/x {8f1c2f0e-1111-2222-3333-444455556666} /passive", Run("2.0.1").msiexec);

            Install("3.0");
            // The installed 3.0 is newer than the argument 2.5, so nothing is removed.
            Assert.Null(Run("2.5").msiexec);
        }

        [Fact]
        public void WithoutAnArgumentAsksForTheVersion()
        {
            var (output, msiexec) = Run();
            Assert.Equal("Version argument required.", output.Trim());
            Assert.Null(msiexec);
        }
    }
}
