using EmailParserFrontendApp.InternalServices;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows;

namespace EmailParserFrontendApp
{
    /// <summary>
    /// The start: one front end per session. A second start hands its settings file (the first
    /// argument), or else the request to come to the front, to the running one and ends.
    /// </summary>
    public partial class App : Application
    {
        private Mutex single_instance_mutex;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            string settings_file_path = e.Args.Length > 0 && File.Exists(e.Args[0]) ? e.Args[0] : null;

            single_instance_mutex = new Mutex(true, "EmailParserFrontendApp" + Process.GetCurrentProcess().SessionId, out bool first_instance);
            if (!first_instance)
            {
                if (settings_file_path != null)
                    ListenerOpenFileAndGoToTop.SendLoadSettingsFile(settings_file_path);
                else
                    ListenerOpenFileAndGoToTop.SendShowOnTop();
                Shutdown();
                return;
            }

            var main_window = new MainWindow();
            MainWindow = main_window;
            ListenerOpenFileAndGoToTop.InitializeListener(
                path => Dispatcher.Invoke(() => main_window.LoadSettingsFile(path)),
                () => Dispatcher.Invoke(() => main_window.Activate()),
                main_window);
            main_window.Show();
            if (settings_file_path != null)
                main_window.LoadSettingsFile(settings_file_path);
        }
    }
}
