/*
 * Config panel for an Office 365 email source, tying the source in its DataContext to an OAuth
 * panel and a folder picker. Each DataContext change rebuilds the OAuth panel's settings, with
 * callbacks that read the source's name and react to a finished authorization. It also subscribes
 * to the shared ItemsStore change event so the OAuth panel refreshes when this source changes, and
 * Closing removes that subscription. Browsing folders opens BrowseOffice365FoldersDialog and
 * copies the chosen folder's id and name back into the source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using EmailParserFrontendApp.ApiClient;
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.ApiClient.Model.Sources;
using EmailParserFrontendApp.InternalServices;


namespace EmailParserFrontendApp.Tabs.Sources
{    
    /// <summary>
    /// Interaction logic for ConfigSourceOffice365.xaml
    /// </summary>
    public partial class ConfigSourceOffice365 : EpItemSubPanel
    {
        public ConfigSourceOffice365()
        {                                    
            this.InitializeComponent();                  
        }      

        /// <summary>
        /// Runs whenever a new source is bound, so the OAuth panel always points at the current
        /// item.
        /// </summary>
        private void EpItemSubPanel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                BitmapImage bitmap_source_icon = new BitmapImage();
                bitmap_source_icon.BeginInit();
                bitmap_source_icon.UriSource = new Uri("/resources/icons/office365_icon.png", UriKind.Relative);
                bitmap_source_icon.EndInit();
                // item_id comes from the new DataContext; if that is null or not an Item, the cast
                // throws and the catch leaves the panel's settings unchanged.
                this.panel_oauth.control_parameters = new OAuthPanel.OAuthPanelParameters()
                {
                    service_name = "Office 365",
                    image_source_of_service_icon = bitmap_source_icon,                    
                    url_remove_auth = "/api/office365/oauthtokenformailaccess/remove/?item_id={0}",
                    item_id = (e.NewValue as ApiClient.Model.Item).id,
                    service_type = ApiClient.Model.OAuthServiceType.MicrosoftGraph,
                    GetAccountEmailAddress = GetAccountEmailAddress,
                    OnAuthorized = OnAuthorized,                    
                    waiting_for_authorization_extra_info = "It could be that your browser for authorization doesn't open immediately - if not please check out your other desktops or running applications in case your browser is open elsewhere and needs attention",                    
                };

                // The matching unsubscribe is in Closing; without it the store would keep calling
                // this panel after it closed.
                ItemsStore.SourcesFiltersParsersFieldsOrActionsListHaveChanged += this.UpdateOAuthControlIfItemChanged;
            } catch
            {

            }
        }

        /// <summary>
        /// The store hands over a batch of change events; only those whose sender is this same
        /// source, matched by id, refresh the OAuth panel.
        /// </summary>
        private void UpdateOAuthControlIfItemChanged(object sender, List<(object, EventArgs)> accumulated_list_change_events)
        {
            try
            {
                if (accumulated_list_change_events.Any(o => (o.Item1 is SourceOffice365 && (o.Item1 as SourceOffice365).id == (this.DataContext as SourceOffice365).id)))
                {                    
                    this.panel_oauth.EmailAddressChanged();                                       
                }
            } catch
            {

            }
        }

        /* Asks the UI thread for the name of the selected source */
        public string GetAccountEmailAddress()
        {
            // Stays empty if the DataContext is not a SourceOffice365.
            string returned = "";

            // Invoke blocks until the lambda has run, so returned is already set when the method
            // returns.
            this.Dispatcher.Invoke(() =>
            {
                try
                {
                    var selected_source = this.DataContext as SourceOffice365;                    
                    returned = selected_source.name;
                }
                catch
                {

                }                
            });

            return returned;
        }

        /* Tell the server to retry as soon as it can */
        public void OnAuthorized()
        {
            // The id is read here, on the calling thread, because the DataContext is a dependency
            // property and can't be read from the Task.Run thread.
            int id = (this.DataContext as SourceOffice365).id;

            // The task runs without being awaited; any error in the status check, the reset or the
            // refresh is swallowed.
            var t = System.Threading.Tasks.Task.Run(() =>
            {
                try {
                    // If the source is NOT running, tell the server to get a move on
                    if (!Proxy.client.GetItemStatus(id).StartsWith("Running"))
                    {
                        // A source that is not running is reset so the server tries it again soon
                        // after authorization.
                        Proxy.client.ResetSource(id);

                        this.Dispatcher.Invoke(() =>
                        {
                            try
                            {
                                MainWindow parentwindow = Window.GetWindow(this) as MainWindow;
                                if (parentwindow != null)
                                {
                                    // Wakes the main window's refresh so the new status shows
                                    // without waiting for its next cycle.
                                    parentwindow.force_output_and_event_refresh.Set();
                                }
                            } catch
                            {

                            }
                        });
                    }
                }
                catch
                {

                }
            });
        }

        private void button_browse_folders_Click(object sender, RoutedEventArgs e)
        {
            var source = this.DataContext as SourceOffice365;
            
            // The current folder is rebuilt from the fields stored on the source, so the dialog
            // can preselect it.
            BrowseOffice365FoldersDialog dlg = new BrowseOffice365FoldersDialog(source, new Office365FolderInfo() { display_name = source.inbox_folder_display_name, entity_id = source.inbox_folder_entity_id });
            dlg.Owner = Window.GetWindow(this);            
            dlg.ShowDialog();

            if (dlg.DialogResult != null)
            {
                // The source is changed only when the dialog confirmed a folder; cancelling leaves
                // it as it was.
                if (dlg.DialogResult == true)
                {
                    source.inbox_folder_entity_id = dlg.currently_selected_folder.entity_id;
                    source.inbox_folder_display_name = dlg.currently_selected_folder.display_name;
                    // The folder fields were set in code, so the textbox is told to reread its
                    // bound value.
                    this.textbox_office365_folder.GetBindingExpression(TextBox.TextProperty).UpdateTarget();                    
                }
            }
        }

        public override void Closing()
        {            
            // The store subscription is dropped first, so change events stop reaching this panel
            // before the base class and the status indicator shut down.
            ItemsStore.SourcesFiltersParsersFieldsOrActionsListHaveChanged -= this.UpdateOAuthControlIfItemChanged;
            base.Closing();
            this.panel_email_source_status_indicator.Closing();
        }
    }
}
