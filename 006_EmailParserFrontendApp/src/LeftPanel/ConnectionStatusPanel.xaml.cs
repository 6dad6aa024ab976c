/*
 * Shows the backend connection state as one of three panels (connecting, connected, error) and
 * offers links to retry, restart the service, open preferences or open a support page. The panel
 * starts in the Loading layout. It looks up its host MainWindow once it is loaded, and the retry,
 * restart and preferences links call back into that window.
 */
using EmailParserFrontendApp.InternalServices;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace EmailParserFrontendApp.LeftPanel
{
    /// <summary>
    /// Interaction logic for ConnectionStatusPanel.xaml
    /// </summary>
    public partial class ConnectionStatusPanel : UserControl
    {
        /// <summary>
        /// Set only in UserControl_Loaded; it is null before then, or if the host window is not a
        /// MainWindow.
        /// </summary>
        private MainWindow main_window;

        public ConnectionStatusPanel()
        {
            InitializeComponent();

            // Sets the connecting layout before any connection result arrives.
            ChangeUIState(MainWindow.UIState.Loading);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            main_window = Window.GetWindow(this) as MainWindow;
        }

        /// <summary>
        /// Exactly one of the three panels is visible afterwards, for each handled state.
        /// </summary>
        public void ChangeUIState(MainWindow.UIState ui_state)
        {
            switch (ui_state)
            {
                case MainWindow.UIState.Loading:
                    panel_connected.Visibility = Visibility.Collapsed;
                    panel_connecting.Visibility = Visibility.Visible;
                    panel_connection_error.Visibility = Visibility.Collapsed;

                    textblock_progress_message.Visibility = Visibility.Collapsed;
                    // Clears error text left over from an earlier failure when a new attempt
                    // begins.
                    textblock_connection_error_details.Text = "";
                    break;
                case MainWindow.UIState.LoadingError:
                    panel_connected.Visibility = Visibility.Collapsed;
                    panel_connecting.Visibility = Visibility.Collapsed;
                    panel_connection_error.Visibility = Visibility.Visible;

                    // The error details text is kept here, so any message already placed in it
                    // stays on screen.
                    textblock_progress_message.Visibility = Visibility.Collapsed;
                    break;
                case MainWindow.UIState.Loaded:
                    panel_connected.Visibility = Visibility.Visible;
                    panel_connecting.Visibility = Visibility.Collapsed;
                    panel_connection_error.Visibility = Visibility.Collapsed;

                    textblock_progress_message.Visibility = Visibility.Collapsed;
                    textblock_progress_message.Text = "";
                    textblock_connection_error_details.Text = "";
                    break;
                default:
                    // Any other state leaves the panels as they were.
                    return;
            }
        }

        private void hyperlink_go_to_the_website_Click(object sender, RoutedEventArgs e)
        {
            var result = Process.Start("https://www.LanvaVel.com/Support");
        }

        private void hyperlink_restart_service_Click(object sender, RoutedEventArgs e)
        {
            // Installs and then starts the Windows service before the window tries to reconnect to
            // it.
            WindowsServiceHelper.Install();
            WindowsServiceHelper.Start();

            main_window.ForceBackendReconnection();
        }

        private void hyperlink_retry_connection_Click(object sender, RoutedEventArgs e)
        {
            main_window.ForceBackendReconnection();
        }

        private void hyperlink_show_preferences_Click(object sender, RoutedEventArgs e)
        {
            main_window.ShowSettingsDialog(0);
        }
    }
}
