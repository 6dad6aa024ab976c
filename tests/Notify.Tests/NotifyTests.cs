/*
 * Runs Notify.exe under Mono as a child process, using preferences and notify.props files written
 * per test. It checks the mail that a local netDumbster SMTP server receives, along with the exit
 * code and console output. Each test instance gets its own temporary root holding a fake home
 * folder, a project/job folder with an empty job file, and settings files at several levels where
 * needed. Dispose stops the server and deletes the root. SavePrefs must run before Run so the
 * child finds its preferences; two tests instead call NotifySettings and EmailPrefs in-process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using AutomapAdmin;
using netDumbster.smtp;
using SyveTia.Common.Encryption;
using Xunit;

namespace Notify.Tests
{
    /// <summary>
    /// Runs Notify.exe as the build job does, with HOME pointed at a folder of the test's own, so
    /// that Mono's current-user registry (under $HOME/.mono/registry) holds the preferences the test
    /// writes. Mail goes to netDumbster on 127.0.0.1.
    /// </summary>
    public sealed class NotifyTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID per instance; xUnit builds a new instance for each test, so no two tests
        /// share files.
        /// </summary>
        private readonly string mRoot = Path.Combine(Path.GetTempPath(), "NotifyTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Bound to loopback on a random free port, which Server passes into the preferences.
        /// </summary>
        private readonly SimpleSmtpServer mSmtp = Configuration.Configure().WithAddress(IPAddress.Loopback).WithRandomPort().Build();
        private readonly string mJobFile;
        /// <summary>
        /// Not readonly because one test points it at a copy of the program that lacks the settings
        /// file beside it.
        /// </summary>
        private string mBin = AppDomain.CurrentDomain.BaseDirectory;

        public NotifyTests()
        {
            // The job file itself stays empty. Its folder is where the nearest notify.props is
            // looked for, with project/ as the level above.
            mJobFile = Path.Combine(mRoot, "project", "job", "Nightly.wep");
            Directory.CreateDirectory(Path.GetDirectoryName(mJobFile));
            File.WriteAllText(mJobFile, "");
        }

        public void Dispose()
        {
            mSmtp.Dispose();
            Directory.Delete(mRoot, true);
        }

        private string Server => "127.0.0.1:" + mSmtp.Configuration.Port;

        /// <summary>
        /// Writes the Notification key that EmailPrefs.Load reads, in the file Mono keeps it in.
        /// </summary>
        private void SavePrefs(bool notify, string server, string toEmail = "team@example.org")
        {
            // Maps the registry key path to folders below CurrentUser by lowercasing it and
            // turning backslashes into slashes.
            string keyDir = Path.Combine(mRoot, "home", ".mono", "registry", "CurrentUser",
                AutomapAdmin.Constants.NOTIFY_REGKEY.ToLowerInvariant().Replace('\\', '/'));
            Directory.CreateDirectory(keyDir);
            XElement Value(string name, string value) =>
                new XElement("value", new XAttribute("name", name), new XAttribute("type", "string"), value);
            // Every value is typed string, with the flag stored as "True" or "False". The password
            // is encrypted under "builder", the same login LOGIN_KEY stores, since EmailPrefs ties
            // a stored password to its login.
            XElement values = new XElement("values",
                Value(EmailPrefs.NOTIFY_KEY, notify.ToString()),
                Value(EmailPrefs.SERVER_KEY, server),
                Value(EmailPrefs.LOGIN_KEY, "builder"),
                Value(EmailPrefs.PASSWORD_KEY, Crypt.Encrypt(Crypt.KeyType.UserAccount, "s3cret", "builder")),
                Value(EmailPrefs.TOEMAIL_KEY, toEmail),
                Value(EmailPrefs.FROMEMAIL_KEY, "automap@example.org"));
            File.WriteAllText(Path.Combine(keyDir, "values.xml"), values.ToString());
        }

        private (int exitCode, string output) Run(params string[] args)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // Builds "…/Notify.exe" "arg" …, quoting each argument so a path with spaces stays a
            // single argument.
            psi.Arguments = string.Join(" ", new[] { Path.Combine(mBin, "Notify.exe") }.Concat(args).Select(a => "\"" + a + "\""));
            // HOME is where Mono keeps the current-user registry, so the child reads the
            // preferences SavePrefs wrote instead of the real user's.
            psi.EnvironmentVariables["HOME"] = Path.Combine(mRoot, "home");
            using (Process process = Process.Start(psi))
            {
                // Standard error drains in the background while standard output is read to the
                // end. Reading both synchronously one after the other can block once the child
                // fills the pipe nobody is reading.
                var error = process.StandardError.ReadToEndAsync();
                // Output is stdout followed by stderr, so assertions search messages from both.
                string output = process.StandardOutput.ReadToEnd() + error.Result;
                process.WaitForExit();
                return (process.ExitCode, output);
            }
        }

        /// <summary>
        /// Result code 3, which the settings test shows is read as Error, plus job name Nightly and
        /// the job file; any extra arguments go after these.
        /// </summary>
        private (int exitCode, string output) RunJob(params string[] more) =>
            Run(new[] { "-result", "3", "-jobname", "Nightly", "-jobfile", mJobFile }.Concat(more).ToArray());

        [Fact]
        public void SendsTheJobMailWithTheMostSpecificSettings()
        {
            SavePrefs(true, Server);
            // The job folder's file beats the one above it, which beats the default beside the exe.
            File.WriteAllText(Path.Combine(mRoot, "project", "notify.props"),
                "<notifyconfig><job name=''><result value=''><msg><subject>from parent</subject>" +
                "<body>{JobName} ended {JobResult}</body></msg></result></job></notifyconfig>");
            // Subject and recipients come from this nearer file while the body exists only in the
            // parent, so settings are combined element by element rather than taken from a single
            // file.
            File.WriteAllText(Path.Combine(mRoot, "project", "job", "notify.props"),
                "<notifyconfig><job name='Nightly'><result value='Error'><msg><subject>{JobName}: {JobResult}</subject>" +
                "<recipients><to>lead@example.org; qa@example.org</to></recipients></msg></result></job></notifyconfig>");

            var (exitCode, output) = RunJob();

            Assert.True(exitCode == 0, output);
            SmtpMessage mail = Assert.Single(mSmtp.ReceivedEmail);
            // Code 3 selects the result value 'Error' block and appears as "Failed" in
            // {JobResult}.
            Assert.Equal("Nightly: Failed", mail.Subject);
            Assert.Contains("Nightly ended Failed", mail.MessageParts[0].BodyData);
            // The semicolon-separated To list becomes two recipients, with the spaces trimmed.
            Assert.Equal(new[] { "lead@example.org", "qa@example.org" }, mail.ToAddresses.Select(a => a.ToString()));
            // The sender comes from the preferences, since no settings file names one.
            Assert.Equal("automap@example.org", mail.FromAddress.ToString());
        }

        [Fact]
        public void WithoutASettingsFileTheMailIsSentWithAnEmptySubject()
        {
            SavePrefs(true, Server);
            // The program alone, without the default notify.props beside it.
            mBin = Path.Combine(mRoot, "bin");
            // mBin now names an empty bin folder that Run starts Notify.exe from. It must be
            // filled before RunJob.
            Directory.CreateDirectory(mBin);
            // Only .dll files and Notify.exe are copied, which leaves out the default
            // notify.props.
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(f => f.EndsWith(".dll") || f.EndsWith("Notify.exe")))
                File.Copy(file, Path.Combine(mBin, Path.GetFileName(file)));

            var (exitCode, output) = RunJob();

            Assert.True(exitCode == 0, output);
            // With no settings file at any level, the mail is still sent, with an empty subject.
            Assert.Equal("", Assert.Single(mSmtp.ReceivedEmail).Subject);
        }

        [Fact]
        public void NotificationTurnedOffSendsNothing()
        {
            SavePrefs(false, Server);

            // A run with notification turned off still succeeds with exit code 0.
            Assert.Equal(0, RunJob().exitCode);
            Assert.Equal(0, mSmtp.ReceivedEmailCount);
        }

        [Fact]
        public void MissingArgumentPrintsUsage()
        {
            SavePrefs(true, Server);

            // Without -jobfile the program exits with 1 and prints a usage text containing "notify
            // -result". Exit code 1 is also what a failed send gives.
            var (exitCode, output) = Run("-result", "0", "-jobname", "Nightly");

            Assert.Equal(1, exitCode);
            Assert.Contains("notify -result", output);
            Assert.Equal(0, mSmtp.ReceivedEmailCount);
        }

        /// <summary>
        /// Each case pairs bad input with its exit code: an unparseable To address gives 2, and an
        /// attachment path that does not exist gives 4. In neither case does a mail reach the
        /// server.
        /// </summary>
        [Theory]
        [InlineData("not an address", "", 2, "Invalid To Address")]
        [InlineData("team@example.org", "missing.log", 4, "Invalid Attachment Path")]
        public void MailThatCannotBeBuiltIsNotSent(string toEmail, string logFile, int expected, string message)
        {
            SavePrefs(true, Server, toEmail);

            // The log file is never created, so -logfile names a missing file.
            var (exitCode, output) = logFile.Length > 0 ? RunJob("-logfile", Path.Combine(mRoot, logFile)) : RunJob();

            Assert.Equal(expected, exitCode);
            Assert.Contains(message, output);
            Assert.Equal(0, mSmtp.ReceivedEmailCount);
        }

        [Fact]
        public void FailingSendReturnsError()
        {
            // A port that was free a moment ago: nothing listens there.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            // Binding to port 0 lets the system pick a free port, and stopping the listener leaves
            // nothing accepting connections on it.
            listener.Start();
            int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            SavePrefs(true, "127.0.0.1:" + closedPort);

            var (exitCode, output) = RunJob();

            // The failed send reports exit code 1 and "Send Failed".
            Assert.Equal(1, exitCode);
            Assert.Contains("Send Failed", output);
        }

        [Fact]
        public void SettingsFallBackFromJobAndResultToDefault()
        {
            // This file is loaded directly through NotifySettings, without running the program.
            string path = Path.Combine(mRoot, "notify.props");
            File.WriteAllText(path,
                "<notifyconfig>" +
                "<job name=''><result value=''><msg><subject>any</subject></msg></result>" +
                "<result value='Error'><msg><subject>any job, Error</subject></msg></result></job>" +
                "<job name='Nightly'><result value=''><msg><subject>Nightly, any</subject></msg></result>" +
                "<result value='Error'><msg><subject>Nightly, Error</subject></msg></result></job>" +
                "</notifyconfig>");

            // Each call builds fresh settings for one job name and result code; Load must succeed
            // before GetSubject is called.
            string Subject(string job, int result)
            {
                NotifySettings settings = new NotifySettings(job, result);
                Assert.True(settings.Load(path));
                return settings.GetSubject();
            }

            // A named job and a named result beat the empty-name entries. Nightly with 0 falls
            // back to that job's result value ''. Weekly with 3 falls back to job name '' with
            // result Error. Weekly with 2 matches neither name, giving the fully empty entry.
            Assert.Equal("Nightly, Error", Subject("Nightly", 3));
            Assert.Equal("Nightly, any", Subject("Nightly", 0));
            Assert.Equal("any job, Error", Subject("Weekly", 3));
            Assert.Equal("any", Subject("Weekly", 2));
            // A code outside the known results counts as Error.
            Assert.Equal("Nightly, Error", Subject("Nightly", 9));
        }

        [Fact]
        public void StoredPasswordFollowsTheLogin()
        {
            // Login is set first, so Password is stored under "builder". Changing Login afterwards
            // must keep the plain password readable.
            EmailPrefs prefs = new EmailPrefs { Login = "builder" };
            prefs.Password = "s3cret";
            prefs.Login = "other";

            // The Login setter encrypts the password again under the new login.
            Assert.Equal("s3cret", prefs.Password);
        }
    }
}
