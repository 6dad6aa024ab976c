/*
 * Manages the Windows service named EmailParser by querying the service control manager and by
 * launching the net, sc and taskkill tools with the runas verb, waiting for each to exit.
 * IsInstalled is the base check, IsRunning builds on it, and Start and Stop build on IsRunning, so
 * each call queries the live state again instead of caching it. InstallAndStart and Uninstall
 * chain these steps: create then start, or stop then delete. Most failures are swallowed or only
 * reported through DebugModeHelper, so callers never get an error back.
 * GetEmailParserServiceEXEPath picks the service executable from three candidate locations.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;

namespace EmailParserFrontendApp.InternalServices
{
    public static class WindowsServiceHelper
    {
        /// <summary>
        // Returns if the windows service is installed
        /// </summary>
        public static bool IsInstalled()
        {
            //check if the service is installed
            ServiceController[] services = ServiceController.GetServices();
            // Matches on DisplayName with an exact, case-sensitive comparison, while every other
            // method addresses the service by its service name. The two agree here because sc
            // create without a displayname option uses the service name as the display name.
            return services.FirstOrDefault(s => s.DisplayName.Equals("EmailParser")) is not null;
        }
        /// <summary>
        /// Returns if the windows service EmailParser is running
        /// </summary>
        public static bool IsRunning()
        {
            // Checking installation first avoids building a ServiceController for a missing
            // service, whose Status read would throw; the catch below still covers any other
            // failure.
            if (!IsInstalled())
            {
                return false;
            }
            try
            {
                ServiceController service_instance = new("EmailParser");
                ServiceControllerStatus status = service_instance.Status;
                bool is_running = status == ServiceControllerStatus.Running;
                service_instance.Close();
                // These messages go only through DebugModeHelper, so they give no feedback to the
                // user beyond whatever that helper shows.
                if (is_running) { DebugModeHelper.ShowDebugMessage("Windows Service is RUNNING"); } else { DebugModeHelper.ShowDebugMessage("Windows Service is Stopped"); }
                return is_running;

            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// If the service is installed it sends a start command
        /// </summary>
        public static void Start()
        {
            // IsRunning also returns false when the service is missing or the query fails, so net
            // start is still tried in those cases and any exception is ignored.
            if (!IsRunning())
            {
                try
                {
                    DebugModeHelper.ShowDebugMessage("Calling net start EmailParser");
                    // The runas verb requests elevation, because starting or stopping a service
                    // needs administrator rights.
                    ProcessStartInfo restart_info = new("net", "start EmailParser")
                    {
                        Verb = "runas"
                    };
                    Process restart = Process.Start(restart_info);
                    // WaitForExit blocks the calling thread until net finishes, so callers see the
                    // new state only after this returns.
                    restart.WaitForExit();
                }
                catch { }
            }
        }
        /// <summary>
        /// If the service is installed and it is running it sends a stop command
        /// </summary>
        public static void Stop()
        {
            if (IsRunning())
            {
                try
                {
                    DebugModeHelper.ShowDebugMessage("Calling net stop EmailParser");
                    ProcessStartInfo stopInfo = new("net", "stop EmailParser")
                    {
                        Verb = "runas"
                    };
                    Process stop = Process.Start(stopInfo);
                    stop.WaitForExit();
                    //Kill any running process

                    ProcessStartInfo pkil = new("taskkill", "/f /im EmailParserService.exe")
                    {
                        Verb = "runas"
                    };
                    // Runs only if net stop returned without throwing; taskkill /f then force-ends
                    // every process with the image name EmailParserService.exe, so none stays
                    // alive after the stop.
                    Process pk = Process.Start(pkil);
                    pk.WaitForExit();
                }
                catch { }
            }
        }
        /// <summary>
        /// Installs the windows service if it's not installed yet
        /// </summary>
        public static void Install()
        {
            if (!IsInstalled())
            {
                try
                {
                    string path = GetEmailParserServiceEXEPath();
                    DebugModeHelper.ShowDebugMessage($"Calling sc create EmailParser binpath= {path} start= demand");
                    // The resulting command is sc create EmailParser binpath= "\"path\"" start=
                    // demand; the escaped inner quotes keep the path quoted inside the stored
                    // binary path, so a path with spaces still starts the right file. start=
                    // demand registers it for manual start.
                    ProcessStartInfo sc_create_info = new("sc", $"create EmailParser binpath= \"\\\"{path}\\\"\" start= demand")
                    {
                        Verb = "runas"
                    };
                    Process p = Process.Start(sc_create_info);
                    p.WaitForExit();
                }
                catch (Exception e)
                {
                    DebugModeHelper.ShowDebugMessage($"Error installing service: {e.Message} {e.StackTrace}");
                }
            }
            else
            {
                DebugModeHelper.ShowDebugMessage("The service is already installed!");
            }
        }

        /// <summary>
        /// Installs the windows service if it's not installed yet
        /// </summary>
        public static void InstallAndStart()
        {
            if (!IsInstalled())
            {
                try
                {
                    string path = GetEmailParserServiceEXEPath();
                    DebugModeHelper.ShowDebugMessage($"Calling sc create EmailParser binpath= {path} start= demand");
                    ProcessStartInfo sc_create_info = new("sc", $"create EmailParser binpath= \"\\\"{path}\\\"\" start= demand")
                    {
                        Verb = "runas"
                    };
                    Process p = Process.Start(sc_create_info);
                    p.WaitForExit();
                }
                catch (Exception e)
                {
                    DebugModeHelper.ShowDebugMessage($"Error installing service: {e.Message} {e.StackTrace}");
                }
            }
            else
            {
                DebugModeHelper.ShowDebugMessage("The service is already installed!");
            }
            // Start runs whether the service already existed, was just created, or failed to
            // install; in the last case IsRunning reports false, net start fails and the error is
            // swallowed.
            Start();
        }

        /// <summary>
        /// Uninstalls the windows service if it's installed
        /// </summary>
        public static void Uninstall()
        {
            if (IsInstalled())
            {
                try
                {
                    // Stopping first means the service is not running when sc delete is issued,
                    // and its processes have been ended by Stop.
                    Stop();
                    string path = GetEmailParserServiceEXEPath();
                    DebugModeHelper.ShowDebugMessage($"Uninstalling the service using sc delete EmailParser");
                    ProcessStartInfo sc_delete_info = new("sc", $"delete EmailParser")
                    {
                        Verb = "runas"
                    };
                    Process p = Process.Start(sc_delete_info);
                    p.WaitForExit();
                }
                catch (Exception e)
                {
                    DebugModeHelper.ShowDebugMessage($"Error uninstalling service: {e.Message} {e.StackTrace}");
                }
            }
            else
            {
                DebugModeHelper.ShowDebugMessage("The service is not installed. Nothing to do.");
            }
        }
        /// <summary>
        /// Opens the windows system management application
        /// </summary>
        public static void ShowServices()
        {
            try
            {
                Process p = Process.Start("services.msc");
            }
            catch (Exception e)
            {
                DebugModeHelper.ShowDebugMessage($"Error opening Management Services {e.Message} {e.StackTrace}");
            }
        }
        /// <summary>
        /// Changes the service starting mode to manual
        /// </summary>
        public static void ChangeStartModeToManual()
        {
            if (IsInstalled())
            {
                try
                {
                    // start=demand sets manual start, so the service runs only when asked, as
                    // through Start.
                    ProcessStartInfo csc_config_info = new("sc", "config EmailParser start=demand")
                    {
                        Verb = "runas"
                    };
                    Process csc_config = Process.Start(csc_config_info);
                    csc_config.WaitForExit();
                }
                catch { }
            }
        }
        /// <summary>
        /// Changes the service starting mode to automatic
        /// </summary>
        public static void ChangeStartModeToAutomatic()
        {
            if (IsInstalled())
            {
                try
                {
                    // start=auto makes Windows start the service at boot.
                    ProcessStartInfo csc_config_info = new("sc", "config EmailParser start=auto")
                    {
                        Verb = "runas"
                    };
                    Process csc_config = Process.Start(csc_config_info);
                    csc_config.WaitForExit();
                }
                catch { }
            }
        }
        private static string GetEmailParserServiceEXEPath()
        {
            // GetFullPath resolves against the current working directory, so this first candidate
            // depends on how the app was launched. The other two are relative to the folder of the
            // executing assembly. For an assembly in C:\App\Frontend they resolve to
            // C:\App\EmailParserService.exe and C:\App\EmailParserService\EmailParserService.exe.
            string exact_path = Path.GetFullPath(@"EmailParserService.exe");
            string parent_folder_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\..\EmailParserService.exe";

            string service_folder_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\..\EmailParserService\EmailParserService.exe";
            // The first existing candidate wins, in the order working directory, parent folder,
            // then service subfolder.
            if (File.Exists(exact_path))
            {
                return exact_path;
            }
            else if (File.Exists(parent_folder_path))
            {
                return parent_folder_path;
            }
            else if (File.Exists(service_folder_path))
            {
                return service_folder_path;
            }
            else
            {
                // The exception propagates to the caller; Install and InstallAndStart catch it and
                // report its message and stack trace through DebugModeHelper.
                throw new Exception($"Cannot install the Windows Service EmailParserService because the file was not found in the path: {exact_path} nor {parent_folder_path} nor {service_folder_path}!");
            }
        }
    }
}
