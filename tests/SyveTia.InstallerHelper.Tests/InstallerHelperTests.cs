/*
 * Exercises the installer helper's install, commit, rollback and uninstall actions as separate
 * mono runs, against an install tree under one temporary root per test. The constructor lays out
 * what an installed copy and a user profile hold. Run points every folder the helper resolves into
 * that root and puts the htmlhelp script from stubs first on PATH. The tests then inspect files,
 * the maker.ini text, shortcuts and the scripts' logs. SetMachineValue writes straight into the
 * registry store the child reads, so it sees an installed help tool or a sibling product. Dispose
 * deletes the whole root after each test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Xunit;

namespace SyveTia.InstallerHelper.Tests
{
    /// <summary>
    /// Runs SyveTia.InstallerHelper.exe as the installer's custom actions do, on an install folder
    /// of the test's own. HOME (Mono's shell folders), ALLUSERSPROFILE, TMPDIR and Mono's registry
    /// folder all point inside that root; htmlhelp.EXE and the designer are the stand-ins of stubs/.
    /// </summary>
    public sealed class InstallerHelperTests : IDisposable
    {
        /// <summary>
        /// Chosen by the bitness of the test process, since the expected shortcut name differs
        /// between 64-bit and 32-bit runs.
        /// </summary>
        private static readonly string ShortcutName = Environment.Is64BitProcess
            ? "SyveTia ePublisher Designer (64-bit).lnk" : "SyveTia ePublisher Designer.lnk";

        /// <summary>
        /// Fresh for each test instance; every other path below lives under it.
        /// </summary>
        private readonly string mRoot = Path.Combine(Path.GetTempPath(), "InstallerHelperTests-" + Guid.NewGuid().ToString("N"));
        private readonly string mInstall;
        private readonly string mDesigner;
        private readonly string mMakerIni;
        private readonly string mStartMenu;
        private readonly string mQuickLaunch;
        private readonly string mDesktop;

        public InstallerHelperTests()
        {
            mInstall = Path.Combine(mRoot, "apps", "Pub");
            mDesigner = Path.Combine(mInstall, "ePublisher Designer", "SyveTia.ePublisherDesigner.exe");
            // The helper edits this file in place, as the install and uninstall tests show.
            mMakerIni = Path.Combine(mRoot, "home", ".config", "Adobe", "FrameMaker", "2020", "maker.ini");
            // The Start Menu and desktop folders for all users lie under the redirected
            // ALLUSERSPROFILE; Quick Launch lies under the user's HOME.
            mStartMenu = Path.Combine(mRoot, "allusers", "SyveTia", "ePublisher Designer");
            mQuickLaunch = Path.Combine(mRoot, "home", ".config", "Microsoft", "Internet Explorer", "Quick Launch");
            mDesktop = Path.Combine(mRoot, "allusers", "Desktop");

            // What the installer has copied, and the folders a Windows profile already has.
            foreach (string dir in new[] { "Helpers/htmlhelp", "Adapters/FrameMaker", "Formats", "ePublisher Designer/Help", "ePublisher Designer/Release Notes", "../2024.1/Formats" })
                Directory.CreateDirectory(Path.Combine(mInstall, dir));
            Directory.CreateDirectory(Path.GetDirectoryName(mMakerIni));
            Directory.CreateDirectory(mQuickLaunch);
            Directory.CreateDirectory(mDesktop);
            Directory.CreateDirectory(Path.Combine(mRoot, "tmp"));

            // The designer executable comes from stubs, and what it is asked lands in
            // designer.log, which the commit test reads.
            File.Copy(Path.Combine(RepoRoot(), "stubs", "ePublisherDesigner", "SyveTia.ePublisherDesigner.exe"), mDesigner);
            File.WriteAllText(Path.Combine(mInstall, "ePublisher Designer", "Release Notes", "readme.txt"), "notes");
            // An empty manifest beside the designer; uninstall must remove it and leave the
            // executable.
            File.WriteAllText(Path.Combine(mInstall, "ePublisher Designer", "SyveTia.ePublisherDesigner.exe.manifest"), "");
            // The client entry the helper turns into a maker.ini line: type, description, a DLL
            // path made absolute under the adapter folder, and mode.
            File.WriteAllText(Path.Combine(mInstall, "Adapters", "FrameMaker", "clientlist.xml"),
                "<clients><client name=\"ePublisher\" type=\"Standard\" description=\"ePublisher\" path=\"ePublisher.dll\" mode=\"all\"/></clients>");
            // An old ePublisher client line to replace, another client to leave alone, and a key
            // of the same name in another section that must survive both install and uninstall.
            File.WriteAllText(mMakerIni, "[APIClients]\nePublisher=Standard, old, old.dll, all\nStructure=Standard, Structure, struct.dll, all\n[Preferences]\nePublisher=kept\n");
            MakeWez(Path.Combine(mInstall, "Formats", "Alpha.wez"));
            // One package sits in this install's Formats and one in the sibling 2024.1 version
            // folder made from the ../2024.1/Formats entry; install unpacks both.
            MakeWez(Path.Combine(mRoot, "apps", "2024.1", "Formats", "Beta.wez"));
        }

        public void Dispose()
        {
            Directory.Delete(mRoot, true);
        }

        private static string RepoRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Enterprise.sln")))
                dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>
        /// A package is a zip holding one format.xml; install unpacks it into a folder named after
        /// the file without its extension.
        /// </summary>
        private static void MakeWez(string path)
        {
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry("format.xml").Open()))
                writer.Write("<format/>");
        }

        /// <summary>Writes a value into Mono's machine registry store, which the program reads.</summary>
        private void SetMachineValue(string key, string name, string value)
        {
            // The key path is lowercased and its backslashes become folders, and values.xml holds
            // the single string value. Writing the same key again replaces all its values, and the
            // value text is not escaped.
            string dir = Path.Combine(mRoot, "registry", "LocalMachine", key.ToLowerInvariant().Replace('\\', '/'));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "values.xml"), $"<values><value name=\"{name}\" type=\"string\">{value}</value></values>");
        }

        private void Run(params string[] args)
        {
            // Every argument is wrapped in quotes, so paths with spaces reach the helper whole.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SyveTia.InstallerHelper.exe") + "\" \"" + string.Join("\" \"", args) + "\"")
            {
                UseShellExecute = false,
            };
            // Lets the helper's Windows-style paths, with their backslashes and differing case,
            // find the files here.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["HOME"] = Path.Combine(mRoot, "home");
            // With the XDG variables removed, the user's shell folders resolve under HOME.
            start.EnvironmentVariables.Remove("XDG_CONFIG_HOME");
            start.EnvironmentVariables.Remove("XDG_DATA_HOME");
            start.EnvironmentVariables["ALLUSERSPROFILE"] = Path.Combine(mRoot, "allusers");
            start.EnvironmentVariables["TMPDIR"] = Path.Combine(mRoot, "tmp");
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(mRoot, "registry");
            start.EnvironmentVariables["HTMLHELP_LOG"] = Path.Combine(mRoot, "htmlhelp.log");
            start.EnvironmentVariables["DESIGNER_LOG"] = Path.Combine(mRoot, "designer.log");
            start.EnvironmentVariables["PATH"] = Path.Combine(RepoRoot(), "stubs", "htmlhelp") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH");
            using (var process = Process.Start(start))
            {
                process.WaitForExit();
                // Every run must exit with 0, including an unknown action or a missing install
                // path.
                Assert.Equal(0, process.ExitCode);
            }
        }

        /// <summary>What a stand-in was asked, one call a line (null: never started).</summary>
        private string Log(string name)
        {
            string path = Path.Combine(mRoot, name + ".log");
            return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
        }

        private void Install(params string[] flags)
        {
            // The action and install path come first, then any flags.
            Run(new[] { "/action=install", "/installPath=" + mInstall }.Concat(flags).ToArray());
        }

        [Fact]
        public void InstallRunsHelpSetupRegistersClientsUnpacksFormatsAndMakesShortcuts()
        {
            Install("/quickLaunchCheck=1", "/desktopCheck=1");

            // The help setup was started exactly once, with /Q:A.
            Assert.Equal("/Q:A", Log("htmlhelp"));
            string clientsPath = Path.Combine(mInstall, "Adapters", "FrameMaker", "ePublisher.dll");
            // Only the ePublisher line under [APIClients] changes; the other client and the
            // [Preferences] key keep their text.
            Assert.Equal("[APIClients]\nePublisher=Standard, ePublisher, " + clientsPath + ", all\nStructure=Standard, Structure, struct.dll, all\n[Preferences]\nePublisher=kept\n",
                File.ReadAllText(mMakerIni));
            Assert.True(File.Exists(Path.Combine(mInstall, "Formats", "Alpha", "format.xml")));
            Assert.True(File.Exists(Path.Combine(mRoot, "apps", "2024.1", "Formats", "Beta", "format.xml")));

            // The link's target path is also kept in ANSI (UTF-8 here).
            Assert.Contains(mDesigner, Encoding.UTF8.GetString(File.ReadAllBytes(Path.Combine(mStartMenu, ShortcutName))));
            Assert.Contains(Path.Combine(mInstall, "ePublisher Designer", "Release Notes", "readme.txt"),
                Encoding.UTF8.GetString(File.ReadAllBytes(Path.Combine(mStartMenu, "Release Notes.lnk"))));
            Assert.True(File.Exists(Path.Combine(mQuickLaunch, ShortcutName)));
            Assert.True(File.Exists(Path.Combine(mDesktop, ShortcutName)));
        }

        [Fact]
        public void HelpSetupIsSkippedWhenSilentOrAlreadyInstalledAndUncheckedShortcutsAreNotMade()
        {
            // A silent install skips the help setup.
            Install("/silent=1");
            Assert.Null(Log("htmlhelp"));

            // With the help tool's uninstall entry present, a non-silent install also skips the
            // help setup.
            SetMachineValue(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\HTML Help Workshop", "UninstallString", "hhw.exe /u");
            Install();
            Assert.Null(Log("htmlhelp"));

            // The Start Menu shortcut is made without any flags; Quick Launch and desktop
            // shortcuts need their checks set to 1.
            Assert.True(File.Exists(Path.Combine(mStartMenu, ShortcutName)));
            Assert.Empty(Directory.GetFiles(mQuickLaunch));
            Assert.Empty(Directory.GetFiles(mDesktop));
        }

        [Fact]
        public void CommitCleansOldPreferencesAndTempAndRegistersTheDesigner()
        {
            // The per-user data folder under the redirected HOME, holding one folder per version.
            string prefs = Path.Combine(mRoot, "home", ".local", "share", "SyveTia", "ePublisher Designer");
            Directory.CreateDirectory(Path.Combine(prefs, "2025.1"));
            Directory.CreateDirectory(Path.Combine(prefs, "2023.1"));
            // Three preference files the helper deletes, and one it must leave.
            foreach (string file in new[] { "toolbar-wep.pref", "dockstate-wep.pref", "StyleDesigner.prefs", "Other.pref" })
                File.WriteAllText(Path.Combine(prefs, "2025.1", file), "");
            string preferences = "<Preferences>\n<Setting name=\"General/DefaultDirectoriesCreated\" value=\"True\"/>\n<Setting name=\"General/Other\" value=\"True\"/>\n</Preferences>";
            File.WriteAllText(Path.Combine(prefs, "2023.1", "Preferences.xml"), preferences);
            Directory.CreateDirectory(Path.Combine(mRoot, "tmp", "SyveTia", "localhost"));

            Run("/action=commit", "/installPath=" + mInstall, "/silent=1", "/update=1");

            // Only Other.pref is left in 2025.1.
            Assert.Equal(new[] { Path.Combine(prefs, "2025.1", "Other.pref") }, Directory.GetFiles(Path.Combine(prefs, "2025.1")));
            // In 2023.1 only DefaultDirectoriesCreated flips to False; the other setting keeps
            // True.
            Assert.Equal(preferences.Replace("Created\" value=\"True", "Created\" value=\"False"),
                File.ReadAllText(Path.Combine(prefs, "2023.1", "Preferences.xml")).Trim());
            Assert.False(Directory.Exists(Path.Combine(mRoot, "tmp", "SyveTia")));
            // The silent and update flags reach the designer's registration as --silent and
            // --update.
            Assert.Equal("--register --silent --update", Log("designer"));
        }

        [Fact]
        public void RollbackRemovesTheInstalledFolders()
        {
            // An unpacked package beside its .wez in the sibling version folder, as an earlier
            // install would leave it.
            Directory.CreateDirectory(Path.Combine(mRoot, "apps", "2024.1", "Formats", "Beta"));

            Run("/action=rollback", "/installPath=" + mInstall);

            // Rollback leaves only the designer folder, and inside it the designer itself but not
            // Help.
            Assert.Equal(new[] { Path.Combine(mInstall, "ePublisher Designer") }, Directory.GetDirectories(mInstall));
            Assert.False(Directory.Exists(Path.Combine(mInstall, "ePublisher Designer", "Help")));
            Assert.True(File.Exists(mDesigner));
            // The unpacked folder goes; the package it came from stays.
            Assert.Equal(new[] { Path.Combine(mRoot, "apps", "2024.1", "Formats", "Beta.wez") },
                Directory.GetFileSystemEntries(Path.Combine(mRoot, "apps", "2024.1", "Formats")));
        }

        [Fact]
        public void UninstallRemovesClientsManifestsShortcutsAndFolders()
        {
            // Without release notes the Start Menu folder holds only the program's shortcut.
            File.Delete(Path.Combine(mInstall, "ePublisher Designer", "Release Notes", "readme.txt"));
            // Installs first, so uninstall has shortcuts, a client line and unpacked formats to
            // remove.
            Install("/quickLaunchCheck=1", "/desktopCheck=1");

            Run("/action=uninstall", "/installPath=" + mInstall, "/quickLaunchCheck=1", "/desktopCheck=1");

            // The ePublisher client line is gone while the other client and the [Preferences]
            // entry remain.
            Assert.Equal("[APIClients]\nStructure=Standard, Structure, struct.dll, all\n[Preferences]\nePublisher=kept\n", File.ReadAllText(mMakerIni));
            // The manifest is gone and only the designer executable is left in its folder.
            Assert.Equal(new[] { mDesigner }, Directory.GetFiles(Path.GetDirectoryName(mDesigner)));
            Assert.Equal(new[] { Path.Combine(mInstall, "ePublisher Designer") }, Directory.GetDirectories(mInstall));
            // The Start Menu folder and its parent both go.
            Assert.False(Directory.Exists(Path.Combine(mRoot, "allusers", "SyveTia")));
            Assert.Empty(Directory.GetFiles(mQuickLaunch));
            Assert.Empty(Directory.GetFiles(mDesktop));
            Assert.False(Directory.Exists(Path.Combine(mRoot, "apps", "2024.1", "Formats", "Beta")));
        }

        [Fact]
        public void UninstallRemovesTheReleaseNotesShortcutAndTheStartMenuFolders()
        {
            Install();
            // With release notes present, the Start Menu folder holds a second shortcut.
            Assert.True(File.Exists(Path.Combine(mStartMenu, "Release Notes.lnk")));

            Run("/action=uninstall", "/installPath=" + mInstall);

            // Both Start Menu folders are still removed.
            Assert.False(Directory.Exists(Path.Combine(mRoot, "allusers", "SyveTia")));
        }

        [Fact]
        public void UninstallKeepsWhatAnInstalledSiblingProductShares()
        {
            // An uninstall entry for the sibling product keeps the shared Helpers and Adapters
            // folders in place.
            SetMachineValue(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\SyveTia ePublisher Express x64", "DisplayName", "Express");

            Run("/action=uninstall", "/installPath=" + mInstall);

            Assert.True(Directory.Exists(Path.Combine(mInstall, "Helpers")));
            Assert.True(Directory.Exists(Path.Combine(mInstall, "Adapters")));
            // Formats is not kept for the sibling and is removed.
            Assert.False(Directory.Exists(Path.Combine(mInstall, "Formats")));
        }

        [Fact]
        public void UnknownActionOrMissingInstallPathDoesNothing()
        {
            // repair is no known action, and the second run lacks /installPath; neither may change
            // anything.
            Run("/action=repair", "/installPath=" + mInstall);
            Run("/action=install");

            Assert.Null(Log("htmlhelp"));
            Assert.True(Directory.Exists(Path.Combine(mInstall, "Helpers")));
            Assert.False(Directory.Exists(Path.Combine(mInstall, "Formats", "Alpha")));
            Assert.False(Directory.Exists(Path.Combine(mRoot, "allusers", "SyveTia")));
        }
    }
}
