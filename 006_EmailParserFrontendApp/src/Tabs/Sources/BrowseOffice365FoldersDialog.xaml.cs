/*
 * Lets the user choose one Office 365 folder for a source, preselecting the folder it already
 * uses. When the window opens, a BackgroundWorker asks the server to list the mailbox folders,
 * polls for the task's result and fills the list on the UI thread, or shows the error text on
 * failure. The choose button, a double-click and Enter all share one rule: with a selection, the
 * folder is stored and DialogResult is true; without one, the field is null and DialogResult is
 * false. Escape always cancels. Callers read currently_selected_folder only when DialogResult is
 * true.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using EmailParserFrontendApp.ApiClient;
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.ApiClient.Model.Sources;


namespace EmailParserFrontendApp.Tabs.Sources
{   
    /// <summary>
    /// Interaction logic for BrowseOffice365FoldersDialog.xaml
    /// </summary>
    public partial class BrowseOffice365FoldersDialog : Window
    {        
        /// <summary>
        /// The source whose id names the mailbox whose folders are fetched.
        /// </summary>
        SourceOffice365 current_email_source;
        /// <summary>
        /// Starts as the folder passed in (used for preselection) and ends as the folder picked, or
        /// null when the dialog is cancelled.
        /// </summary>
        public Office365FolderInfo currently_selected_folder = null;

        // you will need a list to push data to the UI
        private ObservableCollection<Office365FolderInfo> retrieved_list_of_items { get; set; }
            = new ObservableCollection<Office365FolderInfo>();

        // Get ready to run a task in the background
        private BackgroundWorker background_worker_get_folders = new BackgroundWorker();

        public BrowseOffice365FoldersDialog(SourceOffice365 current_email_source, Office365FolderInfo currently_selected_folder_param)
        {
            InitializeComponent();

            this.current_email_source = current_email_source;
            this.currently_selected_folder = currently_selected_folder_param;

            // Only the spinner is visible while the worker runs.
            stackpanel_running_animation.Visibility = Visibility.Visible;
            textblock_error.Visibility = Visibility.Hidden;
            listview_folders.Visibility = Visibility.Hidden;
            listview_folders.ItemsSource = retrieved_list_of_items;
        }

        // Let's wire up a proper async method so we don't lock up the UI while running the top items query
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {                      
            // The worker starts on Loaded, once the window and its Dispatcher exist.
            this.background_worker_get_folders.DoWork += Background_worker_get_folders_DoWork;
            this.background_worker_get_folders.RunWorkerAsync();
        }
        
        private void Background_worker_get_folders_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Gives back a task id at once; the folder list is fetched later by polling with
                // that id.
                int task = Proxy.client.BeginTaskGetOffice365Folders(current_email_source.id);

                TaskResultOfArrayOfOffice365FolderInfo task_result;
                int safe_counter = 0;

                // Up to 20 polls with a 500 ms pause after each, about 10 seconds in all, half of
                // the Exchange dialog's one-second pace.
                do
                {
                    task_result = Proxy.client.GetTaskResultGetOffice365Folders(task);

                    System.Threading.Thread.Sleep(500);

                    ++safe_counter;

                    // Stops polling once the task is no longer Running.
                    if (task_result.status != ApiClient.Model.TaskStatus.Running)
                        break;
                }
                while (safe_counter < 20);

                if (task_result.status == ApiClient.Model.TaskStatus.Errored)
                {
                    // Errors are turned into exceptions so that one catch block shows every
                    // failure in the error text.
                    throw new Exception(".  Error message was " + task_result.error_message);
                }

                if (safe_counter >= 20)
                {
                    throw new Exception(".  It timed out.  Mailbox was either too big, or the service failed to respond.");
                }
                    

                // Connection worked! Show the folder tree
                this.Dispatcher.Invoke(() =>
                {
                    // An exception while filling the list is swallowed here, so the spinner stays
                    // visible and no error is shown.
                    try
                    {                    
                        foreach (var folder in task_result.result)
                        {
                            var f = folder;
                            this.retrieved_list_of_items.Add(f);

                            // A fetched folder is compared with the passed-in one through Equals,
                            // so preselection depends on how Office365FolderInfo defines equality.
                            if (f.Equals(this.currently_selected_folder))
                            {
                                this.listview_folders.SelectedItem = f;
                            }
                        }
                        if (this.listview_folders.SelectedItem != null)
                        {
                            this.listview_folders.ScrollIntoView(this.listview_folders.SelectedItem);

                            // A preselected folder can be confirmed at once, so the button is
                            // enabled here as well as by SelectionChanged.
                            this.button_choose_this_folder.IsEnabled = true;
                        }
                        this.listview_folders.ItemsSource = task_result.result;
                        this.stackpanel_running_animation.Visibility = Visibility.Hidden;
                        this.textblock_error.Visibility = Visibility.Hidden;
                        this.listview_folders.Visibility = Visibility.Visible;
                    }
                    catch
                    {

                    }
                });
            }
            catch (Exception ex)
            {
                try
                {
                    this.Dispatcher.Invoke(() =>
                    {
                        this.stackpanel_running_animation.Visibility = Visibility.Hidden;                    
                        this.textblock_error.Visibility = Visibility.Visible;                    
                        this.listview_folders.Visibility = Visibility.Hidden;
                        this.textblock_error.Text = ex.Message;                    
                    });
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// With a selection the folder is stored and DialogResult is true; with none, null and
        /// false, so callers can trust the field when true.
        /// </summary>
        private void button_choose_this_folder_Click(object sender, RoutedEventArgs e)
        {
            if (this.listview_folders.SelectedValue != null)
            {
                this.currently_selected_folder = this.listview_folders.SelectedValue as Office365FolderInfo;                                
                this.DialogResult = true;
            }
            else
            {
                this.currently_selected_folder = null;
                this.DialogResult = false;
            }
            this.Close();
        }

        private void OnItemMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.listview_folders.SelectedValue != null)
            {
                this.currently_selected_folder = this.listview_folders.SelectedValue as Office365FolderInfo;
                this.DialogResult = true;
            }
            else
            {
                this.currently_selected_folder = null;
                this.DialogResult = false;
            }
            this.Close();
        }

        /// <summary>
        /// Keeps the choose button usable only while some folder is selected.
        /// </summary>
        private void listview_folders_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            button_choose_this_folder.IsEnabled = (this.listview_folders.SelectedItems.Count > 0);
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {            
            // Escape cancels without touching currently_selected_folder.
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
                this.Close();
            } 

            // Enter follows the same selection rule as the choose button and the double-click.
            if (e.Key == Key.Enter)
            {
                if (this.listview_folders.SelectedValue != null)
                {
                    this.currently_selected_folder = this.listview_folders.SelectedValue as Office365FolderInfo;
                    this.DialogResult = true;
                }
                else
                {
                    this.currently_selected_folder = null;
                    this.DialogResult = false;
                }
                this.Close();
            }            
        }
    }
}
