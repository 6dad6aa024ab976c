using EmailParserFrontendApp.ApiClient;
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.InternalServices;
using EmailParserFrontendApp.Settings;
using EmailParserFrontendApp.Tabs;
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace EmailParserFrontendApp
{
    /// <summary>
    /// The main window: the left panel (connection status, item groups, items), the item tabs and
    /// the output panel. It connects to the backend, loads the items, uploads the changes made to
    /// them every second and polls the backend's output and events.
    /// </summary>
    public partial class MainWindow : Window
    {
        public enum UIState
        {
            Loading,
            Loaded,
            LoadingError
        }

        /// <summary>
        /// The word that the names of the items the program makes by itself contain.
        /// </summary>
        public const string DEFAULT_PROCESS_TRANSLATABLE_WORD = "Default";

        public TabManager tab_manager;

        /// <summary>
        /// Set to poll the backend's output and events at once instead of at the next second.
        /// </summary>
        public AutoResetEvent force_output_and_event_refresh = new AutoResetEvent(false);

        private readonly DispatcherTimer upload_timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
        private Thread polling_thread;
        private volatile bool connected;
        private volatile bool closing;
        private ulong events_history_id;
        private ulong output_history_id;

        public MainWindow()
        {
            InitializeComponent();
            tab_manager = new TabManager(tab_control, output_panel);
            DebugModeHelper.output_panel = output_panel;
            left_panel.item_activated += item => tab_manager.ShowTabEditItem(item);
            EventRedirector.SubscribeToEventsOfType(Backend_ListsReset, EventType.lists_reset);
            upload_timer.Tick += Upload_timer_Tick;
            UIPositionsAndSizes.RestorePositionAndSize(this);
        }

        /// <summary>
        /// The width of the left panel.
        /// </summary>
        public double splitter_distance
        {
            get { return column_left_panel.ActualWidth; }
            set { column_left_panel.Width = new GridLength(value); }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ForceBackendReconnection();
        }

        /// <summary>
        /// Connects anew: a new client, the items loaded again, and polling started.
        /// </summary>
        public void ForceBackendReconnection()
        {
            connected = false;
            upload_timer.Stop();
            ChangeUIState(UIState.Loading);
            Task.Run(() =>
            {
                try
                {
                    Proxy.Connect();
                    Proxy.client.GetUpTime();
                    var last_ids = Proxy.client.GetOutputAndEventsLastHistoryIds();
                    Dispatcher.Invoke(() =>
                    {
                        events_history_id = last_ids.events_history_id;
                        output_history_id = last_ids.output_history_id;
                        ItemsStore.LoadFromBackend();
                        connected = true;
                        upload_timer.Start();
                        ChangeUIState(UIState.Loaded);
                    });
                    StartPolling();
                }
                catch (Exception ex)
                {
                    Dispatcher.Invoke(() => ShowConnectionError(ex));
                }
            });
        }

        private void ShowConnectionError(Exception ex)
        {
            connected = false;
            upload_timer.Stop();
            ChangeUIState(UIState.LoadingError);
            left_panel.connection_status_panel.textblock_connection_error_details.Text = ex.Message;
        }

        private void ChangeUIState(UIState ui_state)
        {
            left_panel.connection_status_panel.ChangeUIState(ui_state);
            left_panel.ep_items_groups_tabs.ChangeUIState(ui_state);
        }

        private void StartPolling()
        {
            if (polling_thread != null)
                return;
            polling_thread = new Thread(PollOutputAndEvents) { IsBackground = true };
            polling_thread.Start();
        }

        /// <summary>
        /// Hands each new event of the backend to EventRedirector and each new output message to
        /// the output panel, on the UI thread.
        /// </summary>
        private void PollOutputAndEvents()
        {
            while (!closing)
            {
                force_output_and_event_refresh.WaitOne(1000);
                if (!connected)
                    continue;
                try
                {
                    var output_and_events = Proxy.client.GetOutputAndEvents(events_history_id, output_history_id);
                    Dispatcher.Invoke(() =>
                    {
                        foreach (var event_tuple in output_and_events.event_list)
                        {
                            events_history_id = Math.Max(events_history_id, event_tuple.history_id);
                            EventRedirector.FeedWithEvent(event_tuple.ev);
                        }
                        foreach (var output in output_and_events.output_list)
                        {
                            output_history_id = Math.Max(output_history_id, output.history_id);
                            output_panel.ShowOutput(output.content);
                        }
                    });
                }
                catch (CommunicationException ex)
                {
                    Dispatcher.Invoke(() => ShowConnectionError(ex));
                }
                catch (TimeoutException ex)
                {
                    Dispatcher.Invoke(() => ShowConnectionError(ex));
                }
            }
        }

        private void Upload_timer_Tick(object sender, EventArgs e)
        {
            if (!ItemsStore.IsTherePendingChangesToBeUploadedToTheBackend())
                return;
            try
            {
                tab_manager.ShowSavingResults(ItemsStore.UploadPendingChanges());
            }
            catch (Exception ex)
            {
                ShowConnectionError(ex);
            }
        }

        /// <summary>
        /// The backend replaced a list (after loading a settings file): the list is read again.
        /// </summary>
        private void Backend_ListsReset(Event e)
        {
            ItemsStore.ReloadList(e.list_type);
        }

        public void ShowSettingsDialog(int tab_index)
        {
            var dialog = new DialogSettings(tab_index) { Owner = this };
            dialog.ShowDialog();
        }

        /// <summary>
        /// Asks before replacing the items with those of a settings file, then uploads it.
        /// </summary>
        public void LoadSettingsFile(string settings_file_path)
        {
            var confirm = new DialogConfirmLoadSettings(settings_file_path) { Owner = this };
            confirm.ShowDialog();
            if (confirm.dialog_result == DialogConfirmLoadSettings.DialogConfirmLoadSettingsResult.Replace)
                new DialogLoadSettingsShowProgress(settings_file_path) { Owner = this }.ShowDialog();
        }

        private void menuitem_settings_Click(object sender, RoutedEventArgs e)
        {
            ShowSettingsDialog(0);
        }

        private void menuitem_exit_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            closing = true;
            upload_timer.Stop();
            tab_manager.CloseAllTabs();
            try
            {
                if (connected && ItemsStore.IsTherePendingChangesToBeUploadedToTheBackend())
                    ItemsStore.UploadPendingChanges();
            }
            catch (Exception)
            {
                // The backend is gone; the changes not sent are lost, as on any lost connection.
            }
            UIPositionsAndSizes.SavePositionAndSize(this);
        }
    }
}
