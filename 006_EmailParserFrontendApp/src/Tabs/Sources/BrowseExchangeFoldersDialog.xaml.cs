/*
 * Shows a modal list of folders for an Exchange source and records the one the user picks. Opening
 * the window starts a BackgroundWorker that asks the server to start a folder-listing task, then
 * polls for its result. When the result arrives, the list is filled and shown on the UI thread; if
 * it fails, the error text is shown instead. Closing through the button or a double-click stores
 * the selection, or an empty string when there is none, in the public field for the caller to
 * read.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using System.Windows.Controls;
using EmailParserFrontendApp.ApiClient;
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.ApiClient.Model.Sources;


namespace EmailParserFrontendApp.Tabs.Sources
{
    /// <summary>
    /// Interaction logic for BrowseExchangeFoldersDialog.xaml
    /// </summary>
    public partial class BrowseExchangeFoldersDialog : Window
    {        
        /// <summary>
        /// The source whose id is sent to the server when folders are requested.
        /// </summary>
        SourceExchange current_email_source;
        /// <summary>
        /// Holds the folder passed in, so it can be preselected, and then the folder chosen when
        /// the window closes.
        /// </summary>
        public string currently_selected_folder = null;

        // you will need a list to push data to the UI
        private ObservableCollection<string> retrieved_list_of_items { get; set; }
            = new ObservableCollection<string>();

        // Get ready to run a task in the background
        private BackgroundWorker background_worker_get_folders = new BackgroundWorker();

        public BrowseExchangeFoldersDialog(SourceExchange current_email_source, string currently_selected_folder_param)
        {
            InitializeComponent();

            this.current_email_source = current_email_source;
            this.currently_selected_folder = currently_selected_folder_param;

            // The spinner is the only part shown until the worker ends; the list and the error
            // text stay hidden until then.
            stackpanel_running_animation.Visibility = Visibility.Visible;
            textblock_error.Visibility = Visibility.Hidden;
            listview_imap_folders.Visibility = Visibility.Hidden;
            listview_imap_folders.ItemsSource = retrieved_list_of_items;
        }

        // Let's wire up a proper async method so we don't lock up the UI while running the top items query
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {                      
            // The handler is attached on Loaded, so the server call starts only once the window
            // exists and its Dispatcher can take results.
            this.background_worker_get_folders.DoWork += Background_worker_get_folders_DoWork;
            this.background_worker_get_folders.RunWorkerAsync();
        }
        
        private void Background_worker_get_folders_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The server returns a task id at once; the folder list is collected later by
                // polling with that id.
                int task = Proxy.client.BeginTaskGetExchangeFolders(current_email_source.id);

                TaskResultOfArrayOfstring task_result;
                int safe_counter = 0;

                // Polls at most 20 times with a one-second pause after each call, so the wait is
                // capped at about 20 seconds.
                do
                {
                    task_result = Proxy.client.GetTaskResultGetExchangeFolders(task);

                    System.Threading.Thread.Sleep(1000);

                    ++safe_counter;

                    // Any status other than Running (done or errored) ends the polling early.
                    if (task_result.status != ApiClient.Model.TaskStatus.Running)
                        break;
                }
                while (safe_counter < 20);

                if (task_result.status == ApiClient.Model.TaskStatus.Errored)
                {
                    // The message becomes the visible error text in the catch block below.
                    throw new Exception(".  Error message was " + task_result.error_message);
                }

                if (safe_counter >= 20)
                    throw new Exception(".  It timed out.  Server host must be too slow to respond.");

                // Connection worked! Show the folder tree
                this.Dispatcher.Invoke(() =>
                {                    
                    foreach (var folder in task_result.result) {
                        var f = folder;
                        this.retrieved_list_of_items.Add(f);

                        // Plain string equality, so the stored folder is preselected only when its
                        // name matches exactly, including case.
                        if (f.Equals(this.currently_selected_folder))
                        {
                            this.listview_imap_folders.SelectedItem = f;
                        }
                    }
                    if (this.listview_imap_folders.SelectedItem != null)
                    {
                        // Scrolls a preselected folder into view, which matters for long lists.
                        this.listview_imap_folders.ScrollIntoView(this.listview_imap_folders.SelectedItem);
                    }
                    this.listview_imap_folders.ItemsSource = task_result.result;
                    this.stackpanel_running_animation.Visibility = Visibility.Hidden;
                    this.textblock_error.Visibility = Visibility.Hidden;
                    this.listview_imap_folders.Visibility = Visibility.Visible;
                });
            }
            catch (Exception ex)
            {
                try
                {
                    // Errors from polling or from the Dispatcher call land here; the spinner and
                    // list are hidden and the message is shown.
                    this.Dispatcher.Invoke(() =>
                    {
                        this.stackpanel_running_animation.Visibility = Visibility.Hidden;                    
                        this.textblock_error.Visibility = Visibility.Visible;                    
                        this.listview_imap_folders.Visibility = Visibility.Hidden;
                        this.textblock_error.Text = ex.Message;                    
                    });
                }
                catch
                {

                }
            }
        }

        private void button_close_Click(object sender, RoutedEventArgs e)
        {
            // Same rule as the double-click handler: the selected string is kept, or an empty
            // string when nothing is selected.
            if (this.listview_imap_folders.SelectedValue != null)
                this.currently_selected_folder = this.listview_imap_folders.SelectedValue as string;
            else
                this.currently_selected_folder = "";

            this.Close();
        }

        private void OnItemMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {            
            if (this.listview_imap_folders.SelectedValue != null)
                this.currently_selected_folder = this.listview_imap_folders.SelectedValue as string;
            else
                this.currently_selected_folder = "";

            this.Close();
        }
    }
}
