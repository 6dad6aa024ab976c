/*
 * Runs as an installer helper that takes /name=value arguments. Main sends the action to install,
 * commit, rollback or uninstall for one install directory. Install runs the help workshop setup
 * and registers clients from clientlist.xml. It then expands .wez archives in its own Formats
 * folder and in the sibling archive folders, and writes shortcuts. Commit clears cached preference
 * files and the temp folder, then runs the application with --register. Uninstall and rollback
 * undo the install, but shared folders are kept when the registry shows a sibling product. Almost
 * every helper swallows its own exceptions, so one failed step does not stop the steps after it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using SyveTia.Common.Windows.File;
using SyveTia.Publisher;
using SyveTia.Tools.FrameMaker;
using static System.Environment;

namespace SyveTia.InstallerHelper.Pro
{
    public class Installer_Helper
    {
        //private constants
        private static readonly string GlobalApplicationDirectoryName = "ePublisher Designer";
        private static readonly string GlobalApplicationFileName = "SyveTia.ePublisherDesigner.exe";

        /// <summary>
        /// The name depends on the bitness of the running process. Add and remove both build paths
        /// from this field, so an uninstall run at a different bitness than the install looks for
        /// the other file name and leaves the shortcuts in place.
        /// </summary>
        private static readonly string GlobalApplicationShortcutName = Environment.Is64BitProcess
            ? "SyveTia ePublisher Designer (64-bit).lnk"
            : "SyveTia ePublisher Designer.lnk";

        //private methods
        [STAThread]
        private static void Main(string[] args)
        {
            // With no arguments the helper exits without doing anything.
            if (args.Length != 0)
            {
                // Each value comes from a "/name=value" argument. For example, "/action=install"
                // gives "install", and a missing option gives an empty string.
                string action = ParseArgument(args, "action");
                string installPath = ParseArgument(args, "installPath");
                string quickLaunchCheck = ParseArgument(args, "quickLaunchCheck");
                string desktopCheck = ParseArgument(args, "desktopCheck");
                string silent = ParseArgument(args, "silent");
                string update = ParseArgument(args, "update");

                // Both action and installPath are required. If either is empty, every other flag
                // is ignored and nothing runs.
                if (!string.IsNullOrEmpty(action) && !string.IsNullOrEmpty(installPath))
                {
                    string applicationPath = installPath;
                    // Only the exact text "1" turns a flag on. Values such as "true", "yes" or "
                    // 1" all leave it false.
                    bool bQuickLaunchCheck = quickLaunchCheck == "1";
                    bool bDesktopCheck = desktopCheck == "1";
                    bool bSilent = silent == "1";
                    // The quick launch and desktop flags mean opposite things by action: install
                    // uses them to add shortcuts, and uninstall uses them to decide whether to
                    // remove them.
                    bool bUpdate = update == "1";

                    // Action names are compared with ==, which is case-sensitive. An unknown
                    // action such as "Install" matches no branch and the helper exits quietly.
                    if (action == "install") Install(applicationPath, bQuickLaunchCheck, bDesktopCheck, bSilent);
                    else if (action == "commit") Commit(applicationPath, bSilent, bUpdate);
                    else if (action == "rollback") Rollback(applicationPath);
                    else if (action == "uninstall") Uninstall(applicationPath, bQuickLaunchCheck, bDesktopCheck);
                }
            }
        }

        /// <summary>
        /// Returns the fixed names of directories that sit beside the install directory, each of
        /// which may hold its own Formats folder. Install and RemoveDirectories both read this
        /// list, so the same set of archive folders is expanded and later removed.
        /// </summary>
        private static List<string> GetArchiveDirectoryList()
        {
            List<string> returnval = new List<string>();
            returnval.Add("2023.1");
            returnval.Add("2024.1");
            returnval.Add("2025.1");

            return returnval;
        }

        /// <summary>
        /// Each step runs in turn. Every helper called here catches its own exceptions, so a
        /// missing client list or a failed workshop setup still lets the archive expansion and
        /// shortcut steps run.
        /// </summary>
        private static void Install(string installPath, bool quickLaunchCheck, bool desktopCheck, bool silent)
        {
            InstallHTMLHelpWorkshop(Path.Combine(installPath,"Helpers\\htmlhelp"), silent);
            InstallFrameClients(installPath);
            InitializeFDKConnections();

            string path = Path.Combine(installPath,"Formats");
            // Source and target are the same folder, so each archive expands beside itself. For
            // example, Formats\X.wez becomes the folder Formats\X.
            if (Directory.Exists(path)) ExpandDirectoryWEZFiles(path, path);

            foreach(string pv in GetArchiveDirectoryList())
            {
                // The sibling path is built from the parent of installPath. For example,
                // installPath C:\P\Cur and name N give C:\P\N\Formats.
                path = Path.Combine(Path.Combine(Path.GetDirectoryName(installPath), pv), "Formats");

                if (Directory.Exists(path)) ExpandDirectoryWEZFiles(path, path);
            }

            string applicationDirectory = Path.Combine(installPath, GlobalApplicationDirectoryName);

            string applicationPath = Path.Combine(applicationDirectory, GlobalApplicationFileName);

            // All three shortcut helpers point at <installPath>\<application
            // directory>\<executable>. Each helper checks for itself whether the executable
            // exists.
            AddStartMenuShortcut(applicationDirectory, applicationPath);
            AddQuickLaunchShortcut(applicationDirectory, applicationPath, quickLaunchCheck);
            AddDesktopShortcut(applicationDirectory, applicationPath, desktopCheck);

        }

        private static void Commit(string installPath, bool silent, bool update)
        {
            // formulate the path to the application
            string applicationDirectory = Path.Combine(installPath, GlobalApplicationDirectoryName);
            
            string applicationPath = Path.Combine(applicationDirectory, GlobalApplicationFileName);


            // Points at the preference folder for the first entry of
            // PREVIOUS_VERSION_DIRECTORY_NAMES. Its parent folder, which SetPreferenceFalse
            // receives, is the root that holds one folder per version.
            string appPrefPath = Path.Combine(
                GetFolderPath(SpecialFolder.LocalApplicationData),
                PublisherProApplication.RELATIVE_APPLICATION_PREFERENCES_ROOT_PATH,
                PublisherProApplication.PREVIOUS_VERSION_DIRECTORY_NAMES[0]);

            // The whole SyveTia folder under the user temp path is deleted recursively.
            // RemoveDirectory ignores any failure, and a missing folder is skipped.
            string tempFolder = Path.Combine(System.IO.Path.GetTempPath(), "SyveTia");



            // If a cached file is locked or cannot be deleted, the commit goes on anyway.
            try { CleanUpTemporaryFiles(appPrefPath); }
            catch {}


            // remove folder to reset size to default
            RemoveDirectory(tempFolder);

            // setup default preferences for this machine
            try { SetPreferenceFalse("General/DefaultDirectoriesCreated", Path.GetDirectoryName(appPrefPath)); }
            catch {}

            // Registration runs only if the executable exists. With silent and update both on, the
            // arguments are "--register --silent --update". WaitForExit makes the helper wait
            // until registration has finished before it returns.
            if (File.Exists(applicationPath))
            {
                Process process = new Process();

                process.StartInfo.FileName = applicationPath;
                process.StartInfo.Arguments = "--register";

                if (silent) process.StartInfo.Arguments += " --silent";
                if (update) process.StartInfo.Arguments += " --update";

                process.StartInfo.WorkingDirectory = Path.GetDirectoryName(applicationPath);
                process.Start();
                process.WaitForExit();
            }
        }

        /// <summary>
        /// Looks through the version folders in list order and changes only the first
        /// Preferences.xml that exists. In that file it edits only the first line that contains
        /// name.
        /// </summary>
        private static void SetPreferenceFalse(string name, string basePathToPrefFolder)
        {
            foreach (string version in PublisherProApplication.PREVIOUS_VERSION_DIRECTORY_NAMES)
            {
                // The folder layout is <basePathToPrefFolder>\<version>\Preferences.xml.
                string userSettingsFile = Path.Combine(basePathToPrefFolder, version, "Preferences.xml");

                if (userSettingsFile != "" && File.Exists(userSettingsFile))
                {
                    string[] fileContent = File.ReadAllLines(userSettingsFile);

                    for (int line = 0; line < fileContent.Length; ++line)
                    {
                        // The match is a plain substring test on the raw line, with no XML
                        // parsing. A longer key that contains name would also match.
                        if (fileContent[line].Contains(name))
                        {
                            // Every "True" on the matched line becomes "False". A line with no
                            // "True" is left unchanged.
                            string newLine = fileContent[line].Replace("True", "False");

                            fileContent[line] = newLine;
                            break;
                        }
                    }

                    // The file is written back even when no line matched. The break after it means
                    // older version folders are never touched once one file has been handled.
                    File.WriteAllLines(userSettingsFile, fileContent);
                    break;
                }

            }

        }

        /// <summary>
        /// Rollback removes only directories. Shortcuts, manifests and client registrations are
        /// left as they are.
        /// </summary>
        private static void Rollback(string installPath)
        {
            RemoveDirectories(installPath);
        }

        private static void Uninstall(string installPath, bool quickLaunchCheck, bool desktopCheck)
        {
            string applicationDirectory = Path.Combine(installPath, GlobalApplicationDirectoryName);

            // Clients must be unregistered first, because the client list lives under Adapters,
            // which RemoveDirectories may delete in the last step.
            RemoveFrameApiClientSection(installPath);
            RemoveManifestFiles(applicationDirectory);
            RemoveStartMenuShortcut();
            RemoveQuickLaunchShortcut(quickLaunchCheck);
            RemoveDesktopShortcut(desktopCheck);
            RemoveDirectories(installPath);
        }

        /// <summary>
        /// Deletes up to three cached layout and preference files from the given folder, skipping
        /// any that are missing. Exceptions are not caught here but passed to the caller, and
        /// Commit ignores them.
        /// </summary>
        private static void CleanUpTemporaryFiles(string basePathToPrefFolder)
        {

            string tBarFilePath = Path.Combine(basePathToPrefFolder, "toolbar-wep.pref");

            if (File.Exists(tBarFilePath))
            {
                File.Delete(tBarFilePath);
            }

            string dBarFilePath = Path.Combine(basePathToPrefFolder, "dockstate-wep.pref");

            if (File.Exists(dBarFilePath))
            {
                File.Delete(dBarFilePath);
            }

            string sdFilePath = Path.Combine(basePathToPrefFolder, "StyleDesigner.prefs");

            if (File.Exists(sdFilePath))
            {
                File.Delete(sdFilePath);
            }

        }

        /// <summary>
        /// The workshop setup is skipped for unattended installs. Otherwise it runs only when the
        /// workshop is not already registered.
        /// </summary>
        private static void InstallHTMLHelpWorkshop(string exePath, bool silent)
        {
            // Do not execute InstallHTMLHelpWorkshop when unattend install.
            if(silent) return;

            try {
                //check for the presence of htmlworkshop
                const string htmlworkshopRegkey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\HTML Help Workshop";

                bool bHtmlWorkshopIsPresent = false;

                // The 32-bit registry view is opened on purpose, so the check reads the same
                // uninstall key whether this process is 32-bit or 64-bit.
                using (RegistryKey rkHtmlWorkshop = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(htmlworkshopRegkey))
                {
                    object uninstallString  = null;

                    if (rkHtmlWorkshop != null)
                    {
                        uninstallString = rkHtmlWorkshop.GetValue("UninstallString");
                    }

                    // The workshop counts as present only if its uninstall key exists and has an
                    // UninstallString value. A key without that value still sets off the setup.
                    bHtmlWorkshopIsPresent = (uninstallString != null);
                }

                // run the htmlhelp Workshop setup if it's not already installed
                if (!bHtmlWorkshopIsPresent)
                {
                    Process process = new Process();

                    // The setup program is started from the helpers folder with the "/Q:A" switch
                    // and a hidden window. The helper waits for it to exit, and any failure, such
                    // as a missing executable, is swallowed.
                    process.StartInfo.FileName = "htmlhelp.EXE";
                    process.StartInfo.Arguments = "/Q:A";
                    process.StartInfo.WorkingDirectory = exePath;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    process.Start();
                    process.WaitForExit();
                }
            }
            catch {}
        }

        private static void InstallFrameClients(string installPath)
        {
            // The client list sits at a fixed place under the install directory:
            // Adapters\FrameMaker\clientlist.xml.
            string appPrefPath = Path.Combine(installPath, "Adapters\\FrameMaker\\clientlist.xml");

            try
            {
                FrameClientInstaller.InstallClients(appPrefPath);
            }
            catch {}
        }

        private static void InitializeFDKConnections()
        {
            try
            {
                // Runs after InstallFrameClients in Install. Errors are ignored so that format
                // expansion and shortcuts still happen.
                FrameUtils.InitializeFDKConnections();
            }
            catch {}
        }

        private static void RemoveFrameApiClientSection(string installPath)
        {
            string appPrefPath = Path.Combine(installPath, "Adapters\\FrameMaker\\clientlist.xml");

            try {FrameClientInstaller.UninstallClients(appPrefPath);}

            // still want to continue even if error has occurred
            catch {}
        }

        /// <summary>
        /// Returns the text after the first argument that starts with "/option=". The match is
        /// case-sensitive, so "/Action=x" does not match "action". If that argument has nothing
        /// after the "=", or no argument matches, the result is empty.
        /// </summary>
        private static string ParseArgument(string[] args, string option)
        {
            string returnval = string.Empty;

            string comparitor = string.Format("/{0}=", option);

            foreach(string arg in args)
            {
                if(arg.StartsWith(comparitor))
                {
                    // return string.empty because of start was at the end
                    if(comparitor.Length >= arg.Length) break;

                    returnval = arg.Substring(comparitor.Length);
                    break;
                }
            }

            return returnval;
        }

        /// <summary>
        /// Expands only the .wez files directly in sourceDirectoryPath, without searching
        /// subfolders. The extension test ignores case, so ".WEZ" also matches. Each archive
        /// expands into the target folder under its own file name.
        /// </summary>
        private static void ExpandDirectoryWEZFiles(string sourceDirectoryPath, string targetDirectoryPath)
        {
            try
            {
                // make sure source directory still exists
                if (Directory.Exists(sourceDirectoryPath))
                {
                    DirectoryInfo diSource = new DirectoryInfo(sourceDirectoryPath);

                    foreach (FileInfo fi in diSource.GetFiles())
                    {
                        // Check if the file is a .WEZ file
                        if (string.Compare(fi.Extension, ".wez", StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            // Unzip each .WEZ file
                            ExpandSingleWEZFile(fi.FullName, targetDirectoryPath);
                        }
                    }
                }
            }
            catch
            {
                // Do nothing if an error occurs
            }
        }


        /// <summary>
        /// Undoes ExpandDirectoryWEZFiles for one folder. For each .wez file it deletes the sibling
        /// folder with the same name, while the .wez archives themselves stay.
        /// </summary>
        private static void DeleteDirectoryWEZFiles(string sourceDirectoryPath)
        {
            try
            {
                // make sure source directory still exists
                if (Directory.Exists(sourceDirectoryPath))
                {
                    DirectoryInfo diSource = new DirectoryInfo(sourceDirectoryPath);

                    foreach (FileInfo fi in diSource.GetFiles())
                    {
                        // only handle .wez files
                        if (String.Compare(fi.Extension, ".wez", StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            // remove the directory the file was expanded into
                            RemoveDirectory(Path.Combine(sourceDirectoryPath, Path.GetFileNameWithoutExtension(fi.Name)));
                        }
                    }
                }
            }

            // do nothing if error has occurred
            catch { }
        }

        /// <summary>
        /// Extracts one archive into &lt;target&gt;\&lt;archive name without extension&gt;. For
        /// example, Formats\Web.wez goes to Formats\Web.
        /// </summary>
        static void ExpandSingleWEZFile(string wezFilePath, string targetDirectoryPath)
        {
            try
            {
                // doublecheck that the wez file exists
                if (File.Exists(wezFilePath))
                {
                    // generate the temp directory path
                    string tempDirectoryPath = Path.Combine(targetDirectoryPath, Path.GetFileNameWithoutExtension(wezFilePath));

                    // get rid of a temp directory if it already exists
                    if (Directory.Exists(tempDirectoryPath)) Directory.Delete(tempDirectoryPath, true);

                    Directory.CreateDirectory(tempDirectoryPath);

                    // unzip the files
                    System.IO.Compression.ZipFile.ExtractToDirectory(wezFilePath, tempDirectoryPath);
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds the all-users Start Menu folder and replaces the application and release-note
        /// shortcuts in it. installApplicationDirectoryPath is used only to find the release notes.
        /// </summary>
        private static void AddStartMenuShortcut(string installApplicationDirectoryPath, string executablePath)
        {
            try
            {
                string release_note_path = string.Empty;

                // get release note path
                string release_note_directory = Path.Combine(installApplicationDirectoryPath, "Release Notes");

                if (Directory.Exists(release_note_directory))
                {
                    // The pattern is an exact file name, so at most the readme.txt file in Release
                    // Notes is picked up. Subfolders are not searched.
                    string[] release_note_files = Directory.GetFiles(release_note_directory, "readme.txt");

                    foreach (string release_note_file in release_note_files)
                    {
                        release_note_path = release_note_file;
                        break;
                    }
                }

                // only add a shortcut if it wasn't uninstalled
                if (executablePath != string.Empty)
                {
                    // formulate start menu path
                    string programsFolder = GetFolderPath(SpecialFolder.Programs);

                    // Only the leaf names of the current user's Start Menu and Programs folders
                    // are reused. For example, C:\ProgramData with "Start Menu" and "Programs"
                    // gives C:\ProgramData\Start Menu\Programs\SyveTia\<application directory>.
                    string allUsers = System.Environment.ExpandEnvironmentVariables("%ALLUSERSPROFILE%");
                    string startMenuFolder = GetFolderPath(SpecialFolder.StartMenu);

                    string sMenu = Path.GetFileName(startMenuFolder);
                    string progFolder = Path.GetFileName(programsFolder);

                    startMenuFolder = Path.Combine(allUsers, sMenu);
                    startMenuFolder = Path.Combine(startMenuFolder, progFolder);
                    startMenuFolder = Path.Combine(startMenuFolder, "SyveTia");
                    startMenuFolder = Path.Combine(startMenuFolder, GlobalApplicationDirectoryName);

                    // create start menu directory if it doesn't already exist
                    if (!Directory.Exists(startMenuFolder)) Directory.CreateDirectory(startMenuFolder);

                    // ----------------------- start menu shortcut

                    string startMenuPath = Path.Combine(startMenuFolder, GlobalApplicationShortcutName);
                    string releaseNotePath = Path.Combine(startMenuFolder, "Release Notes.lnk");

                    // delete a shortcut if it already exists
                    if (File.Exists(startMenuPath)) File.Delete(startMenuPath);
                    // Both old shortcuts are deleted first, so a release-note shortcut from an
                    // earlier install goes away even when this install has no readme.
                    if (File.Exists(releaseNotePath)) File.Delete(releaseNotePath);

                    // add a new shortcut to the executable
                    if (File.Exists(executablePath))
                    {
                        // The shortcut is written only when the executable exists, with its
                        // working directory set to the executable's folder.
                        ShellShortcut shortcut = new ShellShortcut(startMenuPath);

                        shortcut.Description = "";
                        shortcut.Path = executablePath;
                        shortcut.WorkingDirectory = Path.GetDirectoryName(executablePath);
                        shortcut.Save();
                    }

                    // ----------------------- add shortcut for release note if it's possible

                    if (!string.IsNullOrEmpty(release_note_path) && File.Exists(release_note_path))
                    {
                        // The release-note shortcut opens readme.txt directly, with its working
                        // directory set to the Release Notes folder.
                        ShellShortcut shortcut2 = new ShellShortcut(releaseNotePath);

                        shortcut2.Description = "";
                        shortcut2.Path = release_note_path;
                        shortcut2.WorkingDirectory = Path.GetDirectoryName(release_note_path);
                        shortcut2.Save();
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes a per-user shortcut in the roaming Quick Launch folder when the option was chosen
        /// and the executable exists. The folder is not created here, and any error is swallowed.
        /// </summary>
        private static void AddQuickLaunchShortcut(string installApplicationDirectoryPath, string executablePath, bool quickLaunchCheck)
        {
            try
            {
                // only add a shortcut if it was checked and the executable exists
                if (quickLaunchCheck && File.Exists(executablePath))
                {
                    // formulate quick launch path
                    string quickLaunchFolder = Path.Combine(GetFolderPath(SpecialFolder.ApplicationData), @"Microsoft\Internet Explorer\Quick Launch");

                    // ----------------------- quick launch shortcut

                    string quickLaunchPath = Path.Combine(quickLaunchFolder, GlobalApplicationShortcutName);

                    // delete a shortcut if it already exists
                    if (File.Exists(quickLaunchPath)) File.Delete(quickLaunchPath);

                    // add a new shortcut to the executable
                    {
                        // Any existing shortcut of the same name has already been deleted, so this
                        // always writes a fresh file.
                        ShellShortcut shortcut = new ShellShortcut(quickLaunchPath);

                        shortcut.Description = "";
                        shortcut.Path = executablePath;
                        shortcut.WorkingDirectory = Path.GetDirectoryName(executablePath);
                        shortcut.Save();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the shortcut to the all-users desktop when the option was chosen and the
        /// executable exists. The desktop folder is not created here.
        /// </summary>
        private static void AddDesktopShortcut(string installApplicationDirectoryPath, string executablePath, bool desktopCheck)
        {
            try
            {
                // only add a shortcut if it was checked and the executable exists
                if (desktopCheck && File.Exists(executablePath))
                {
                    // formulate the all users desktop path
                    string desktopFolder = string.Empty;

                    string allUsers = System.Environment.ExpandEnvironmentVariables("%ALLUSERSPROFILE%");
                    string dFolder = Path.GetFileName(GetFolderPath(SpecialFolder.Desktop));

                    // Example: %ALLUSERSPROFILE% C:\ProgramData and a user desktop folder named
                    // Desktop give C:\ProgramData\Desktop.
                    desktopFolder = Path.Combine(allUsers, dFolder);

                    // ----------------------- desktop shortcut

                    string desktopPath = Path.Combine(desktopFolder, GlobalApplicationShortcutName);

                    // delete a shortcut if it already exists
                    if (File.Exists(desktopPath)) File.Delete(desktopPath);

                    // add a new shortcut to the executable
                    {
                        ShellShortcut shortcut = new ShellShortcut(desktopPath);

                        shortcut.Description =  "";
                        shortcut.Path = executablePath;
                        shortcut.WorkingDirectory = Path.GetDirectoryName(executablePath);
                        shortcut.Save();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes every *.manifest file in the folder tree, depth first. Each recursive call has
        /// its own catch, so a subfolder that fails is skipped while its parent goes on with the
        /// next one.
        /// </summary>
        private static void RemoveManifestFiles(string installApplicationDirectoryPath)
        {
            try
            {
                foreach (string file in Directory.GetFiles(installApplicationDirectoryPath, "*.manifest"))
                {
                    File.Delete(file);
                }

                foreach (string directory in Directory.GetDirectories(installApplicationDirectoryPath))
                {
                    RemoveManifestFiles(directory);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Removes the same two shortcuts that AddStartMenuShortcut creates, using the same folder
        /// path. It then tidies up the folders, so the path building in the two methods must stay
        /// the same.
        /// </summary>
        private static void RemoveStartMenuShortcut()
        {
            try
            {
                // formulate start menu path
                string programsFolder = GetFolderPath(SpecialFolder.Programs);

                string allUsers = System.Environment.ExpandEnvironmentVariables("%ALLUSERSPROFILE%");
                string startMenuFolder = GetFolderPath(SpecialFolder.StartMenu);

                string sMenu = Path.GetFileName(startMenuFolder);
                string progFolder = Path.GetFileName(programsFolder);

                startMenuFolder = Path.Combine(allUsers, sMenu);
                startMenuFolder = Path.Combine(startMenuFolder, progFolder);
                startMenuFolder = Path.Combine(startMenuFolder, "SyveTia");
                startMenuFolder = Path.Combine(startMenuFolder, GlobalApplicationDirectoryName);

                // ----------------------- start menu shortcut

                string startMenuPath = Path.Combine(startMenuFolder, GlobalApplicationShortcutName);

                string releaseNotePath = Path.Combine(startMenuFolder, "Release Notes.lnk");

                // delete a shortcut if it exists
                if (File.Exists(startMenuPath)) File.Delete(startMenuPath);
                if (File.Exists(releaseNotePath)) File.Delete(releaseNotePath);

                // on to remove the Syvetia Designer directory from the start menu programs folder
                if (Directory.Exists(startMenuFolder) && (Directory.GetFiles(startMenuFolder, "*.lnk").Length == 0))
                {
                    // Removed recursively only once no .lnk remains; any other leftover
                    // shortcut keeps the folder.
                    Directory.Delete(startMenuFolder, true);
                }

                // remove SyveTia directory if Syvetia appdirectory does not have a directory in it
                if (Directory.GetDirectories((startMenuFolder + @"\..")).Length == 0)
                {
                    // The "\.." path is the vendor folder that holds the application folder. It is
                    // deleted recursively, including any loose files in it, once it has no
                    // subfolders left.
                    Directory.Delete((startMenuFolder + @"\.."), true);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the matching shortcut only when asked, comparing file names in Quick Launch
        /// without regard to case. A missing Quick Launch folder throws and is ignored.
        /// </summary>
        private static void RemoveQuickLaunchShortcut(bool quickLaunchCheck)
        {
            // only attempt to remove the shortcut if asked to do so
            if (quickLaunchCheck)
            {
                try
                {
                    // formulate quick launch path
                    string quickLaunchFolder = Path.Combine(GetFolderPath(SpecialFolder.ApplicationData), @"Microsoft\Internet Explorer\Quick Launch");

                    // ----------------------- quick launch shortcut

                    string[] files = Directory.GetFiles(quickLaunchFolder, "*.lnk");

                    // Every .lnk is listed and compared by name, so a shortcut stored with
                    // different letter case is still found.
                    foreach (string file in files)
                    {
                        // delete a shortcut if it exists
                        if (String.Compare(Path.GetFileName(file), GlobalApplicationShortcutName, StringComparison.OrdinalIgnoreCase) == 0) File.Delete(file);
                    }
                }
                catch (Exception) 
                {
                }
            }
        }

        /// <summary>
        /// Removes the all-users desktop shortcut only when asked, using the same path that
        /// AddDesktopShortcut builds.
        /// </summary>
        private static void RemoveDesktopShortcut(bool desktopCheck)
        {
            // only attempt to remove the shortcut if asked to do so
            if (desktopCheck) 
            {
                try
                {
                    // formulate the all users desktop path
                    string desktopFolder = string.Empty;

                    string allUsers = System.Environment.ExpandEnvironmentVariables("%ALLUSERSPROFILE%");
                    string dFolder = Path.GetFileName(GetFolderPath(SpecialFolder.Desktop));

                    desktopFolder = Path.Combine(allUsers, dFolder);

                    // ----------------------- desktop shortcut

                    string desktopPath = Path.Combine(desktopFolder, GlobalApplicationShortcutName);

                    // delete a shortcut if it exists
                    if (File.Exists(desktopPath)) File.Delete(desktopPath);
                }
                catch (Exception) 
                {
                }
            }
        }

        /// <summary>
        /// Checks two sibling names, including the one HasFormatsSiblingProduct checks. Whenever
        /// that method returns true, this one does too.
        /// </summary>
        private static bool HasSiblingProduct()
        {
            return HasAnyProduct(new[] { "Express", "AutoMap" });
        }
        /// <summary>
        /// Checks only the single sibling name that shares the Formats folders.
        /// </summary>
        private static bool HasFormatsSiblingProduct()
        {
            return HasAnyProduct(new[] { "AutoMap" });
        }

        /// <summary>
        /// Returns true as soon as any name has an uninstall key, plain or with an " x64" suffix,
        /// whose DisplayName is not empty. Registry.LocalMachine follows the process bitness, so a
        /// 32-bit process reads the redirected 32-bit view.
        /// </summary>
        private static bool HasAnyProduct(string[] productNames)
        {
            const string uninstallRoot = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\";
            const string prodNamePrefix = "SyveTia ePublisher ";
            foreach (string productName in productNames)
            {
                string suffix = prodNamePrefix + productName;
                // Both the plain and " x64" uninstall key names are checked, e.g. "SyveTia
                // ePublisher AutoMap x64".
                string[] renderedKeyNames = new[] { suffix, suffix + " x64" };
                foreach (string renderedKeyName in renderedKeyNames)
                {
                    string keyPath = uninstallRoot + renderedKeyName;
                    try
                    {
                        // If the key is missing, OpenSubKey returns null and the next name form is
                        // tried. An error while opening or reading a key also moves on to the next
                        // form.
                        using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(keyPath))
                        {
                            if (rk != null)
                            {
                                object uninstallString = rk.GetValue("DisplayName");
                                if (uninstallString != null && !string.IsNullOrEmpty(uninstallString.ToString()))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    catch
                    {
                        // check the next key
                    }
                }
            }
            // Also returned for an empty name list, which means no sibling product was found.
            return false;
        }

        /// <summary>
        /// The application's Help folder is always removed. Shared folders are removed only when
        /// the registry check finds no sibling that uses them. For example, if only the sibling
        /// outside the formats list is installed, Helpers and Adapters stay but Formats is removed.
        /// </summary>
        private static void RemoveDirectories(string installPath)
        {
            // ONLY remove the shared directories if there is no other product installed
            bool bHasAnotherProduct = HasSiblingProduct();
            bool bHasAnotherFormatsProduct = HasFormatsSiblingProduct();

            // remove the application's Help directory
            RemoveDirectory(Path.Combine(Path.Combine(installPath, GlobalApplicationDirectoryName), "Help"));

            if (!bHasAnotherProduct)
            {
                RemoveDirectory(Path.Combine(installPath, "Helpers"));
                RemoveDirectory(Path.Combine(installPath, "Adapters"));

            }

            if (!bHasAnotherFormatsProduct)
            {
                RemoveDirectory(Path.Combine(installPath, "Formats"));
                string path = Path.Combine(installPath, "Formats");

                if (Directory.Exists(path))
                {
                    DeleteDirectoryWEZFiles(path);

                }

                // In each sibling archive folder, only the folders expanded from .wez files are
                // deleted. The archives and the sibling folders themselves remain.
                foreach (string pv in GetArchiveDirectoryList())
                {
                    path = Path.Combine(Path.Combine(Path.GetDirectoryName(installPath), pv), "Formats");

                    DeleteDirectoryWEZFiles(path);

                }
            }
        }
        
        /// <summary>
        /// Deletes the folder and everything in it if it exists. Any error, such as a locked file,
        /// is ignored, so parts of the tree may remain.
        /// </summary>
        private static void RemoveDirectory(string directoryPath)
        {
            try
            {
                //remove the directory
                if (Directory.Exists(directoryPath)) Directory.Delete(directoryPath, true);
            }
            catch {}
        }
    }
}
