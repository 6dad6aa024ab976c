using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.ServiceProcess;

namespace SyveTia.RasterizerHelper
{
    /// <summary>
    /// The results of an installation. Each failure maps to one distinct code so that the
    /// caller can tell exactly what went wrong instead of "installation failed", and so that
    /// scripted installs can branch on the outcome.
    /// </summary>
    public enum InstallResult
    {
        /// <summary>The printer is installed and verified.</summary>
        Success = 0,

        /// <summary>Bad command line.</summary>
        InvalidArguments = 1,

        /// <summary>Not run elevated; administrator rights are required.</summary>
        NotElevated = 2,

        /// <summary>The Print Spooler is disabled, cannot be started, or is not reachable.</summary>
        SpoolerUnavailable = 3,

        /// <summary>One or more PostScript driver files were not found.</summary>
        DriverFilesNotFound = 4,

        /// <summary>Copying driver files into the printer driver directory failed.</summary>
        StagingFailed = 5,

        /// <summary>AddPrinterDriver refused (typically a v3 driver blocked by policy or protected print mode).</summary>
        AddDriverFailed = 6,

        /// <summary>AddPrinter failed for an unexpected reason (not "printer already exists").</summary>
        AddPrinterFailed = 7,

        /// <summary>The printer could not be opened afterwards.</summary>
        VerificationFailed = 8,

        /// <summary>An unexpected error.</summary>
        UnexpectedError = 9
    }

    /// <summary>
    /// Win32 print spooler error codes.
    /// </summary>
    internal enum PrinterErrors
    {
        /// <summary>
        /// Values are Win32 spooler error codes compared against the last error returned by the
        /// Printer wrappers; they must keep these exact numbers.
        /// </summary>
        PrinterDriverAlreadyExists = 1795,
        UknownPort = 1796,
        UknownPrintDriver = 1797,
        UknownPrintProcessor = 1798,
        InvalidSeparatorFile = 1799,
        InvalidPriority = 1800,
        InvalidPrinterName = 1801,
        /// <summary>
        /// CreateRasterizer treats this code from AddPrinter as a kept, existing printer rather
        /// than a failure.
        /// </summary>
        PrinterAlreadyExists = 1802,
        InvalidPrinterCommand = 1803,
        InvalidDataType = 1804,
        InvalidEnvironment = 1805
    }

    /// <summary>
    /// Installs the "SyveTia Rasterizer" printer that produces PostScript for the rasterizer.
    ///
    ///   1. Reports the environment: Windows version and architecture, process architecture
    ///      and elevation.
    ///   2. Checks the Print Spooler: a disabled spooler is reported as a failure, a stopped
    ///      one is started.
    ///   3. Asks Windows where printer drivers live ("Printer driver directory") for the
    ///      native architecture, falling back to the spooler's default environment.
    ///   4. Locates the PostScript driver files: the Microsoft pscript5 driver packages in
    ///      the DriverStore (ntprint.inf_*), then the driver directory's version-3
    ///      subdirectory and the driver directory itself.
    ///   5. Copies them, together with the PPD, into the printer driver directory unless
    ///      they are already there.
    ///   6. Removes any previous driver registration, then creates the driver and the
    ///      printer through AddPrinterDriver and AddPrinter.
    ///   7. Verifies that the new printer can be opened.
    ///
    /// Every step fails with a distinct result (see <see cref="InstallResult"/>) and a
    /// message explaining what is wrong and how to fix it. All progress and diagnostics go
    /// to the install log.
    ///
    /// SYVETIA.PPD comes from the Rasterizer folder of the ePublisher installation
    /// (passed with /rasterizerPath=) and becomes the driver's data file. PSCRIPT5.DLL,
    /// PS5UI.DLL and PSCRIPT.NTF are supplied by Windows; PSCRIPT.HLP is used when found.
    /// </summary>
    public class SyveTiaRasterizer
    {
        /// <summary>
        /// Used as both the printer name and the driver name, so DeleteDriver, AddPrinterDriver,
        /// AddPrinter and the verification all address the same registration.
        /// </summary>
        private const string RasterizerName = "SyveTia Rasterizer";
        /// <summary>
        /// AddPrinter requires a port name; this one is a standard port, and the printer is only
        /// used to produce PostScript through the driver.
        /// </summary>
        private const string RasterizerPort = "LPT1:";
        private const string RasterizerPrintProcessor = "WinPrint";

        /// <summary>
        /// Service name of the Print Spooler as known to the service control manager, not its
        /// display name.
        /// </summary>
        private const string SpoolerServiceName = "Spooler";
        private const int SpoolerStartTimeoutSeconds = 30;

        // File supplied from the Rasterizer folder of the ePublisher installation.
        private const string WWPPD = "SYVETIA.PPD";
        /// <summary>
        /// Required: registered as the driver's only dependent file and located in the same search
        /// as the driver libraries.
        /// </summary>
        private const string NTF   = "PSCRIPT.NTF";

        // Windows's own PostScript driver files, copied from one of the sources below.
        private const string PS5DLL  = "PSCRIPT5.DLL";   // the driver entry point (the driver library)
        /// <summary>
        /// Becomes DRIVER_INFO ConfigFile; PS5DLL becomes DriverPath.
        /// </summary>
        private const string PS5UI   = "PS5UI.DLL";      // the driver's UI module ("configuration file")

        /// <summary>
        /// A missing name in this list makes LocateDriverFiles fail with DriverFilesNotFound; the
        /// order only affects the log.
        /// </summary>
        private static readonly string[] RequiredDriverFileNames =
        {
            PS5DLL, PS5UI, NTF
        };

        /// <summary>
        /// Files here are searched like the required ones, but a miss is only logged and the driver
        /// registers without them.
        /// </summary>
        private static readonly string[] OptionalDriverFileNames =
        {
            "PSCRIPT.HLP"
        };

        // Version-3 subdirectory of the printer driver directory.
        private const string Version3DriverSubdirectory = "3";
        /// <summary>
        /// Must match the entry in OptionalDriverFileNames, because the help file is looked up in
        /// the staged-file map by this name and yields null when it was not found.
        /// </summary>
        private const string PSHLP = "PSCRIPT.HLP";

        /// <summary>
        /// Every step writes progress and failures here; Install assumes it is non-null.
        /// </summary>
        private readonly InstallLog mLog;
        private string mSrcPPDFile;
        /// <summary>
        /// Null means the spooler's default environment; it is passed unchanged to DeleteDriver and
        /// AddPrinterDriver so both act on the same environment.
        /// </summary>
        private string mEnvironment;
        /// <summary>
        /// Set by ResolveDriverDirectory, and never null or empty after it succeeds; staging,
        /// searching and the DriverStore architecture all derive from it.
        /// </summary>
        private string mDriverDirectory;

        // Destination file name (in the driver directory) -> path it was staged to.
        private readonly Dictionary<string, string> mStagedFiles =
            new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The log is stored, not owned; callers keep responsibility for flushing or closing it.
        /// </summary>
        public SyveTiaRasterizer(InstallLog log)
        {
            mLog = log;
        }

        /// <summary>
        /// True if the "SyveTia Rasterizer" printer exists. Safe to call without elevation.
        /// </summary>
        public static bool IsInstalled
        {
            get
            {
                int lastError;
                // The error code is discarded here; a failure to open and a missing printer both
                // read as false.
                return Printer.IsPrinterInstalled(RasterizerName, out lastError);
            }
        }

        /// <summary>
        /// Runs the steps in a fixed order and stops at the first failure, returning its distinct
        /// result; files may already have been copied when a later step fails.
        /// </summary>
        public InstallResult Install(string srcPPDFilePath)
        {
            mSrcPPDFile = srcPPDFilePath;

            ReportEnvironment();

            // Checked before anything touches the spooler, so a wrong path fails fast with
            // InvalidArguments.
            if (!File.Exists(srcPPDFilePath))
            {
                mLog.Error("The PPD file '{0}' does not exist. Pass /rasterizerPath=<path to syvetia.ppd> (the Rasterizer folder of the ePublisher installation).", srcPPDFilePath);
                return InstallResult.InvalidArguments;
            }

            // Read-only check first, so that a disabled spooler is reported without
            // requiring elevation:
            Dictionary<string, string> driverFileSources;
            bool needsStart;
            if (!CheckSpooler(out needsStart))
            {
                return InstallResult.SpoolerUnavailable;
            }
            // Elevation is demanded only when the spooler actually has to be started, so a running
            // spooler lets the read-only steps proceed unelevated.
            if (needsStart)
            {
                if (!CheckElevation("start the Print Spooler service and install the printer"))
                {
                    return InstallResult.NotElevated;
                }
                if (!StartSpooler())
                {
                    return InstallResult.SpoolerUnavailable;
                }
            }

            // Where Windows keeps printer drivers, and where the PostScript driver files
            // come from:
            if (!ResolveDriverDirectory())
            {
                return InstallResult.SpoolerUnavailable;
            }
            // Locating runs before the elevation check, so a missing-files problem is reported
            // even when the program is not elevated.
            if (!LocateDriverFiles(out driverFileSources))
            {
                return InstallResult.DriverFilesNotFound;
            }

            // Everything from here on writes into the driver directory or registers with the
            // spooler, which requires administrator rights.
            if (!CheckElevation("install the printer"))
            {
                return InstallResult.NotElevated;
            }

            if (!StageFiles(driverFileSources))
            {
                return InstallResult.StagingFailed;
            }

            // Returns AddDriverFailed or AddPrinterFailed itself, so its result is passed through
            // unchanged.
            InstallResult created = CreateRasterizer();
            if (created != InstallResult.Success)
            {
                return created;
            }

            // AddPrinter reporting "already exists" is still counted as success, so opening the
            // printer is the check that it is really usable.
            if (!VerifyPrinter())
            {
                return InstallResult.VerificationFailed;
            }

            return InstallResult.Success;
        }

        /// <summary>
        /// Records the Windows version and architecture, the process architecture, elevation
        /// and the PPD file - anything that can explain why installation fails.
        /// </summary>
        private void ReportEnvironment()
        {
            mLog.WriteLine("Windows: {0}", DescribeWindows());
            mLog.WriteLine("Process: {0}, {1}",
                Environment.Is64BitProcess ? "64-bit" : "32-bit",
                IsElevated() ? "elevated" : "not elevated");
            mLog.WriteLine("PPD file: {0}", mSrcPPDFile);
        }

        /// <summary>
        /// Always returns text: if the registry key is missing or unreadable, it falls back to
        /// Environment.OSVersion, which can misreport newer Windows versions.
        /// </summary>
        private static string DescribeWindows()
        {
            string osArch = Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit";
            try
            {
                // The OS view, not the process view (which is why Is64BitOperatingSystem is used).
                RegistryView view = Environment.Is64BitOperatingSystem
                    ? RegistryView.Registry64 : RegistryView.Registry32;
                using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
                using (RegistryKey key = hklm.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
                {
                    if (key != null)
                    {
                        List<string> parts = new List<string>();
                        string product = Convert.ToString(key.GetValue("ProductName", string.Empty));
                        string displayVersion = Convert.ToString(key.GetValue("DisplayVersion", string.Empty));
                        string build = Convert.ToString(key.GetValue("CurrentBuildNumber", string.Empty));
                        object ubr = key.GetValue("UBR");
                        if (product.Length > 0) parts.Add(product);
                        if (displayVersion.Length > 0) parts.Add(displayVersion);
                        if (build.Length > 0)
                        {
                            // UBR is the update revision; for example, build 19045 with UBR 3803
                            // is shown as "(build 19045.3803)".
                            parts.Add("(build " + build + (ubr != null ? "." + ubr : string.Empty) + ")");
                        }
                        parts.Add(osArch);
                        return string.Join(" ", parts.ToArray());
                    }
                }
            }
            catch (Exception)
            {
                // Fall through to the .NET version string.
            }
            return Environment.OSVersion.VersionString + ", " + osArch;
        }

        /// <summary>
        /// Membership in the Administrators role of the current token; under UAC a non-elevated
        /// token reports false. Any failure counts as not elevated.
        /// </summary>
        private static bool IsElevated()
        {
            try
            {
                using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
                {
                    return new WindowsPrincipal(identity).IsInRole(WindowsBuiltInRole.Administrator);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool CheckElevation(string purpose)
        {
            if (IsElevated())
            {
                return true;
            }
            mLog.Error("Administrator rights are required to {0}. Run this program from an elevated command prompt (Run as administrator).", purpose);
            return false;
        }

        #region Print Spooler

        /// <summary>
        /// Determines the state of the Print Spooler service. Start mode Disabled is fatal:
        /// Windows will not install or use any printer while the spooler is disabled. The fix
        /// (which requires administrator rights) is to set the service's startup type to
        /// Automatic and start it.
        /// </summary>
        /// <param name="needsStart">Set to true when the service is not running and must be started.</param>
        /// <returns>False when the spooler is unusable and installation cannot continue.</returns>
        private bool CheckSpooler(out bool needsStart)
        {
            ServiceController spooler = null;
            needsStart = false;
            mLog.WriteLine("Checking the Print Spooler service ({0})...", SpoolerServiceName);
            try
            {
                // Disposed in finally; reading Status or StartType throws if the service is
                // missing or access is denied, which is caught below.
                spooler = new ServiceController(SpoolerServiceName);
                ServiceControllerStatus status = spooler.Status;
                ServiceStartMode startMode = spooler.StartType;

                if (status == ServiceControllerStatus.Running)
                {
                    mLog.WriteLine("  The Print Spooler is running (startup type: {0}).", startMode);
                    NoteStartMode(startMode);
                    return true;
                }

                // Only checked when the service is not running; a running service with another
                // start mode is reported as a note and accepted.
                if (startMode == ServiceStartMode.Disabled)
                {
                    mLog.Error("The Print Spooler service is disabled (status: {0}). Windows cannot install or use any printer while the spooler is disabled, so the \"{1}\" printer cannot be created.", status, RasterizerName);
                    mLog.WriteLine("  Have an administrator set the Print Spooler service's startup type to Automatic and start it, then run this program again from an elevated command prompt. The printer only prints locally: the \"Allow Print Spooler to accept client connections\" policy can stay disabled.");
                    return false;
                }

                // Stopped, paused, with a start/stop pending, or unknown:
                // StartSpooler() waits for whatever state the service transitions into.
                mLog.WriteLine("  The Print Spooler is {0} (startup type: {1}); it must be started.", status, startMode);
                needsStart = true;
                return true;
            }
            catch (Exception e)
            {
                mLog.Error("The Print Spooler service could not be queried: {0}", InnermostMessage(e));
                return false;
            }
            finally
            {
                if (spooler != null) spooler.Dispose();
            }
        }

        private bool StartSpooler()
        {
            ServiceController spooler = null;
            mLog.WriteLine("Starting the Print Spooler service...");
            try
            {
                // One timeout covers each wait separately, so a stop-pending service can take up
                // to twice this long before running.
                TimeSpan timeout = TimeSpan.FromSeconds(SpoolerStartTimeoutSeconds);
                spooler = new ServiceController(SpoolerServiceName);
                switch (spooler.Status)
                {
                    case ServiceControllerStatus.PausePending:
                    case ServiceControllerStatus.Paused:
                        // A pause must finish before Continue is accepted; Continue on a
                        // pause-pending service would throw.
                        spooler.WaitForStatus(ServiceControllerStatus.Paused, timeout);
                        spooler.Continue();
                        break;
                    case ServiceControllerStatus.StopPending:
                        // Finish the stop first, then start cleanly.
                        spooler.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                        spooler.Start();
                        break;
                    case ServiceControllerStatus.Stopped:
                        spooler.Start();
                        break;
                    // Running: nothing to do.
                    // StartPending, ContinuePending: already on their way; just wait.
                }
                // Waits for Running in every branch, including when the service reached Running on
                // its own between the check and here.
                spooler.WaitForStatus(ServiceControllerStatus.Running, timeout);
                mLog.WriteLine("  The Print Spooler is running.");
                NoteStartMode(spooler.StartType);
                return true;
            }
            catch (System.ServiceProcess.TimeoutException)
            {
                mLog.Error("The Print Spooler service did not reach the running state within {0} seconds. Start it (Services > Print Spooler), then run this program again from an elevated command prompt.", SpoolerStartTimeoutSeconds);
                return false;
            }
            catch (Exception e)
            {
                mLog.Error("The Print Spooler service could not be started: {0}", InnermostMessage(e));
                return false;
            }
            finally
            {
                if (spooler != null) spooler.Dispose();
            }
        }

        private void NoteStartMode(ServiceStartMode startMode)
        {
            if (startMode != ServiceStartMode.Automatic)
            {
                mLog.WriteLine("  Note: the Print Spooler's startup type is {0}, so it will not be running after a restart unless something starts it. The \"{1}\" printer needs it; consider setting the startup type to Automatic.", startMode, RasterizerName);
            }
        }

        /// <summary>
        /// Service and Win32 failures often wrap the useful message, such as access denied, inside
        /// an InvalidOperationException.
        /// </summary>
        private static string InnermostMessage(Exception exception)
        {
            while (exception.InnerException != null)
            {
                exception = exception.InnerException;
            }
            return exception.Message;
        }

        #endregion

        #region Driver directory and files

        /// <summary>
        /// The printer driver environment of the native CPU architecture
        /// (PROCESSOR_ARCHITEW6432 accounts for WOW64), or null if it is not recognized.
        /// </summary>
        private static string NativeEnvironment()
        {
            // A 32-bit process on 64-bit Windows sees PROCESSOR_ARCHITECTURE as x86; this variable
            // then holds the native value, for example AMD64.
            string arch = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432");
            if (string.IsNullOrEmpty(arch))
            {
                arch = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            }
            // The returned strings are spooler environment names and must match them exactly, for
            // example "Windows x64".
            switch ((arch ?? string.Empty).ToUpperInvariant())
            {
                case "AMD64": return "Windows x64";
                case "X86":   return "Windows NT x86";
                case "ARM64": return "Windows ARM64";
                case "IA64":  return "Windows IA64";
                default:      return null;
            }
        }

        /// <summary>
        /// Asks Windows where printer drivers live for the native environment, falling back
        /// to the spooler's default environment.
        /// </summary>
        private bool ResolveDriverDirectory()
        {
            int lastError = 0;
            mEnvironment = NativeEnvironment();
            mDriverDirectory = string.Empty;
            if (mEnvironment != null)
            {
                // The first argument is null, meaning the local machine.
                mDriverDirectory = Printer.GetDriverDirectory(null, mEnvironment, out lastError);
            }
            if (string.IsNullOrEmpty(mDriverDirectory))
            {
                // Cleared so that later calls also use the spooler's default environment, keeping
                // the directory and environment consistent.
                mEnvironment = null;
                mDriverDirectory = Printer.GetDriverDirectory(null, null, out lastError);
            }
            if (string.IsNullOrEmpty(mDriverDirectory))
            {
                mLog.Error("Windows did not report the printer driver directory ({0}). The Print Spooler is not reachable.", Printer.DescribeError(lastError));
                return false;
            }
            mLog.WriteLine("Printer driver environment: {0}", mEnvironment ?? "(spooler default)");
            mLog.WriteLine("Printer driver directory: {0}", mDriverDirectory);
            return true;
        }

        /// <summary>
        /// Finds the PostScript driver files, in order of preference:
        ///
        ///   1. The Microsoft pscript5 driver packages in the DriverStore
        ///      (System32\DriverStore\FileRepository\ntprint.inf_&lt;arch&gt;_*), newest first,
        ///      including their subfolders.
        ///   2. The driver directory's version-3 subdirectory.
        ///   3. The driver directory itself.
        ///
        /// Missing required files are a failure; missing optional files are only logged.
        /// </summary>
        private bool LocateDriverFiles(out Dictionary<string, string> sources)
        {
            // The flag on each root marks whether subfolders are searched: true only for
            // DriverStore packages, whose files sit in nested folders.
            List<KeyValuePair<string, bool>> searchRoots = new List<KeyValuePair<string, bool>>();
            List<string> missing = new List<string>();
            sources = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            mLog.WriteLine("Locating the PostScript driver files ({0}, {1})...",
                string.Join(", ", RequiredDriverFileNames),
                string.Join(", ", OptionalDriverFileNames));

            // (1) The DriverStore's own Microsoft pscript5 packages, newest first.
            foreach (string packageDirectory in DriverStorePackages())
            {
                searchRoots.Add(new KeyValuePair<string, bool>(packageDirectory, true));
            }
            // (2) The version-3 subdirectory; then (3) the driver directory itself.
            searchRoots.Add(new KeyValuePair<string, bool>(Path.Combine(mDriverDirectory, Version3DriverSubdirectory), false));
            searchRoots.Add(new KeyValuePair<string, bool>(mDriverDirectory, false));

            foreach (string name in RequiredDriverFileNames)
            {
                // The first root that contains a file wins, so different files can come from
                // different packages or folders.
                string source = FindInRoots(searchRoots, name);
                if (source != null)
                {
                    sources[name] = source;
                    mLog.WriteLine("  {0}: {1}", name, source);
                }
                else
                {
                    missing.Add(name);
                }
            }
            foreach (string name in OptionalDriverFileNames)
            {
                string source = FindInRoots(searchRoots, name);
                if (source != null)
                {
                    sources[name] = source;
                    mLog.WriteLine("  {0}: {1}", name, source);
                }
                else
                {
                    mLog.WriteLine("  {0}: not found (optional; the driver registers without it)", name);
                }
            }

            if (missing.Count > 0)
            {
                mLog.Error("The PostScript driver file(s) {0} were not found. Locations searched:", string.Join(", ", missing.ToArray()));
                foreach (KeyValuePair<string, bool> root in searchRoots)
                {
                    mLog.WriteLine("  {0}", root.Key);
                }
                mLog.WriteLine("  These files are part of every Windows edition (the Microsoft pscript5 printer driver, ntprint.inf). If this image was stripped of its inbox printer drivers, copy the files from another machine with the same Windows build into {0} and run this program again.", mDriverDirectory);
                return false;
            }
            return true;
        }

        /// <summary>Searches the given roots in order; the flag of each root enables searching its subfolders.</summary>
        private static string FindInRoots(List<KeyValuePair<string, bool>> searchRoots, string fileName)
        {
            foreach (KeyValuePair<string, bool> root in searchRoots)
            {
                string found = FindFile(root.Key, fileName, root.Value);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// The FileRepository packages of the Microsoft driver for the driver directory's
        /// architecture that contain PSCRIPT5.DLL, newest first.
        /// </summary>
        private List<string> DriverStorePackages()
        {
            List<string> packages = new List<string>();
            // The architecture comes from the resolved directory, not the process, so it matches
            // the environment the driver is registered for.
            string arch = DriverStoreArchitecture(mDriverDirectory);
            if (arch == null)
            {
                mLog.WriteLine("  Unrecognized printer driver environment folder '{0}'; skipping the DriverStore.", Path.GetFileName(mDriverDirectory));
                return packages;
            }
            string repository = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows),
                                             @"System32\DriverStore\FileRepository");
            try
            {
                List<KeyValuePair<string, Version>> found = new List<KeyValuePair<string, Version>>();
                // Only Microsoft's ntprint packages for this architecture, for example
                // ntprint.inf_amd64_1a2b..., are considered.
                foreach (string package in Directory.GetDirectories(repository, "ntprint.inf_" + arch + "_*"))
                {
                    string dll = FindFile(package, PS5DLL, true);
                    if (dll != null)
                    {
                        found.Add(new KeyValuePair<string, Version>(package, FileVersion(dll)));
                    }
                }
                found.Sort(delegate(KeyValuePair<string, Version> a, KeyValuePair<string, Version> b)
                           { return b.Value.CompareTo(a.Value); });
                foreach (KeyValuePair<string, Version> package in found)
                {
                    packages.Add(package.Key);
                }
            }
            catch (Exception e)
            {
                mLog.WriteLine("  The DriverStore could not be searched ({0}); continuing with the spooler's own folders.", e.Message);
            }
            return packages;
        }

        /// <summary>The Microsoft package architecture token of a printer driver directory.</summary>
        private static string DriverStoreArchitecture(string driverDirectory)
        {
            // Uses the last folder name of the driver directory, for example ...\spool\drivers\x64
            // gives "amd64"; the trailing separator is trimmed first so the name is not empty.
            switch (Path.GetFileName(driverDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)).ToUpperInvariant())
            {
                case "X64":    return "amd64";
                case "W32X86": return "x86";
                case "ARM64":  return "arm64";
                case "IA64":   return "ia64";
                default:       return null;
            }
        }

        /// <summary>Finds a file by exact name in root, optionally in nested subfolders too.</summary>
        private static string FindFile(string root, string fileName, bool recursive)
        {
            try
            {
                if (!Directory.Exists(root))
                {
                    return null;
                }
                string direct = Path.Combine(root, fileName);
                if (File.Exists(direct))
                {
                    return direct;
                }
                if (!recursive)
                {
                    return null;
                }
                // If several subfolders contain the name, the first match in enumeration order is
                // used.
                string[] matches = Directory.GetFiles(root, fileName, SearchOption.AllDirectories);
                return matches.Length > 0 ? matches[0] : null;
            }
            catch (Exception)
            {
                return null;  // unreadable subtree; keep searching elsewhere
            }
        }

        private static Version FileVersion(string path)
        {
            try
            {
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(path);
                return new Version(info.FileMajorPart, info.FileMinorPart, info.FileBuildPart, info.FilePrivatePart);
            }
            catch (Exception)
            {
                return new Version(0, 0, 0, 0);
            }
        }

        #endregion

        #region File staging

        /// <summary>
        /// Makes sure the PPD and every located driver file is in the printer driver
        /// directory, where AddPrinterDriver expects the driver files. Copies only when the
        /// source is not already the destination; each destination is recorded.
        /// </summary>
        private bool StageFiles(Dictionary<string, string> sources)
        {
            mLog.WriteLine("Staging the driver files into {0}...", mDriverDirectory);

            // The PPD is staged under the fixed name SYVETIA.PPD whatever its source file is
            // called, because the driver data file is looked up by that name.
            if (!StageFile(mSrcPPDFile, WWPPD))
            {
                return false;
            }

            // A failure stops staging; files already copied stay in the driver directory.
            foreach (KeyValuePair<string, string> source in sources)
            {
                if (!StageFile(source.Value, source.Key))
                {
                    return false;
                }
            }
            return true;
        }

        private bool StageFile(string sourcePath, string fileName)
        {
            string destination = Path.Combine(mDriverDirectory, fileName);
            try
            {
                // Compares full paths so that a file found in the driver directory itself is not
                // copied onto itself, which File.Copy would reject.
                if (string.Equals(Path.GetFullPath(sourcePath), Path.GetFullPath(destination), StringComparison.OrdinalIgnoreCase))
                {
                    mLog.WriteLine("  {0}: already in place", fileName);
                }
                else
                {
                    // Overwrites an existing copy, which can replace a file in use by another
                    // printer using the same name.
                    File.Copy(sourcePath, destination, true);
                    mLog.WriteLine("  {0}: copied", fileName);
                }
            }
            catch (Exception e)
            {
                mLog.Error("Copying '{0}' to '{1}' failed: {2}", sourcePath, destination, e.Message);
                return false;
            }
            // Recorded only after success, so StagedFile returns null for anything that was not
            // found or failed.
            mStagedFiles[fileName] = destination;
            return true;
        }

        private string StagedFile(string fileName)
        {
            string path;
            return mStagedFiles.TryGetValue(fileName, out path) ? path : null;
        }

        #endregion

        #region Driver and printer creation

        private InstallResult CreateRasterizer()
        {
            // Remove a previous registration first so that the driver is registered afresh.
            mLog.WriteLine("Removing any previous \"{0}\" driver registration...", RasterizerName);
            int lastError;
            // The outcome is only logged; every case, including failure, continues to
            // AddPrinterDriver.
            if (Printer.DeleteDriver(null, mEnvironment, RasterizerName, out lastError))
            {
                mLog.WriteLine("  removed.");
            }
            else if (lastError == (int)PrinterErrors.UknownPrintDriver)
            {
                mLog.WriteLine("  none registered.");
            }
            else if (lastError == Printer.ERROR_PRINTER_DRIVER_IN_USE)
            {
                mLog.WriteLine("  in use by an existing printer; it will be updated in place.");
            }
            else
            {
                mLog.WriteLine("  not removed ({0}); continuing.", Printer.DescribeError(lastError));
            }

            mLog.WriteLine("Adding the \"{0}\" printer driver (version 3)...", RasterizerName);
            DriverInfo driver = new DriverInfo();
            driver.Version = 3u;
            driver.Name = RasterizerName;
            driver.Environment = mEnvironment;              // null -> spooler default
            driver.DriverPath = StagedFile(PS5DLL);         // driver entry point (driver library)
            driver.DataFile = StagedFile(WWPPD);            // printer definition file (.ppd) - syvetia.ppd
            driver.ConfigFile = StagedFile(PS5UI);          // driver's UI module ("configuration file")
            driver.HelpFile = StagedFile(PSHLP);
            // DependentFiles is a NUL-separated list ending in an empty string; the appended NULs
            // terminate the single entry and the list.
            driver.DependentFiles = StagedFile(NTF) + "\0\0\0";  // double-NUL-terminated, ending with empty string
            driver.MonitorName = null;                      // no language monitor
            // Jobs are sent to the spooler as RAW, the data type the PostScript driver produces.
            driver.DefaultDataType = "RAW";

            if (!Printer.AddDriver(driver, out lastError))
            {
                mLog.Error("AddPrinterDriver failed: {0}", Printer.DescribeError(lastError));
                // Code 5 means the process lacked rights; any other code is taken as a policy or
                // protected-mode block.
                if (lastError == Printer.ERROR_ACCESS_DENIED)
                {
                    mLog.WriteLine("  Run this program from an elevated command prompt.");
                }
                else
                {
                    mLog.WriteLine("  Group Policy restrictions on printer driver installation (Point and Print, package point and print) and Windows protected print mode both block version 3 printer drivers such as this one. The PrintService event logs (Event Viewer > Applications and Services Logs > Microsoft > Windows > PrintService) record the specific reason.");
                }
                return InstallResult.AddDriverFailed;
            }
            mLog.WriteLine("  done.");

            // The printer needs a port; LPT1: is a standard port.
            mLog.WriteLine("Adding the \"{0}\" printer on {1}...", RasterizerName, RasterizerPort);
            PrinterInfo printerInfo = new PrinterInfo();
            printerInfo.PrinterName = RasterizerName;
            printerInfo.PortName = RasterizerPort;
            printerInfo.DriverName = RasterizerName;
            printerInfo.PrintProcessor = RasterizerPrintProcessor;

            // An empty server name means the local machine; the returned wrapper is checked with
            // IsOpen rather than compared to null.
            Printer printer = Printer.AddPrinter(string.Empty, printerInfo, out lastError);
            if (printer.IsOpen)
            {
                // The handle is only needed to confirm creation; verification reopens the printer
                // separately.
                printer.Close();
                mLog.WriteLine("  done.");
            }
            else if (lastError == (int)PrinterErrors.PrinterAlreadyExists)
            {
                mLog.WriteLine("  the printer already exists; keeping it.");
            }
            else
            {
                mLog.Error("AddPrinter failed: {0}", Printer.DescribeError(lastError));
                return InstallResult.AddPrinterFailed;
            }
            return InstallResult.Success;
        }

        #endregion

        #region Verification

        /// <summary>
        /// Confirms the result by checking that the new printer can be opened.
        /// </summary>
        private bool VerifyPrinter()
        {
            mLog.WriteLine("Verifying that the \"{0}\" printer can be opened...", RasterizerName);
            int lastError;
            // Opening the printer by name is the check, so the driver, port and printer must all
            // be consistent for this to succeed.
            if (Printer.IsPrinterInstalled(RasterizerName, out lastError))
            {
                mLog.WriteLine("  OK.");
                return true;
            }
            mLog.Error("The printer could not be opened after installation ({0}).", Printer.DescribeError(lastError));
            return false;
        }

        #endregion
    }
}
