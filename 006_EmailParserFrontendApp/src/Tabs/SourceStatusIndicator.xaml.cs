/*
 * Shows the backend status of the Source held in DataContext and keeps it current. On each
 * DataContext change it drops the handler for the old source, subscribes through EventRedirector
 * to events for the new source id, and fetches the current status once. item_status_changed events
 * then update the text directly. The reset button calls ResetSource on a background task and then
 * signals MainWindow to refresh. Closing must be called when the control goes away so the event
 * subscription is released.
 */
using EmailParserFrontendApp.ApiClient;
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.ApiClient.Model.Filters;
using EmailParserFrontendApp.ApiClient.Model.Sources;
using EmailParserFrontendApp.InternalServices;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace EmailParserFrontendApp.Tabs
{
    /// <summary>
    /// Interaction logic for SourceStatusIndicator.xaml
    /// </summary>
    public partial class SourceStatusIndicator : UserControl
    {
        public SourceStatusIndicator()
        {
            InitializeComponent();

            // The control starts in the not-busy state until a status is known.
            SetValue ( DoingSomeWorkProperty, false );
        }


        /// <summary>
        /// Holds the same text as textblock_email_source_status so it can be bound from outside.
        /// </summary>
        public static readonly DependencyProperty ShownStatusTextProperty = DependencyProperty.Register( "ShownStatusText", typeof ( string ), typeof ( SourceStatusIndicator ), new UIPropertyMetadata ( null ) );
        /// <summary>
        /// Private flag that is set to true while a reset runs, or while the last status starts
        /// with "Processing".
        /// </summary>
        private static readonly DependencyProperty DoingSomeWorkProperty  = DependencyProperty.Register( "DoingSomeWork",  typeof ( bool ),   typeof ( SourceStatusIndicator ) );


        private void UserControl_DataContextChanged ( object sender, DependencyPropertyChangedEventArgs e )
        {
            if ( e.OldValue is Source email_source )
            {
                Source _ = this . DataContext as Source;

                // Removes the handler that was registered for the previous source, so its events
                // stop reaching this control before the new subscription is added.
                EventRedirector . UnsubscribeFromEPEvents ( ReceivedBackendEventForThisSource );
            }

            if ( this . DataContext is Source now_shown_email_source )
            {
                EventRedirector . SubscribeToEventForThisEPItem ( ReceivedBackendEventForThisSource, now_shown_email_source . id );
            }

            // Events only report changes, so the current status is fetched once here to fill the
            // text right away.
            if ( this . DataContext is Source email_item_now_shown )
            {
                UpdateSourceStatusTextBlock ( email_item_now_shown . id );
            } 
        }

        /// <summary>
        /// Releases the event subscription. Without this call, backend events keep calling into
        /// this control after its tab is gone.
        /// </summary>
        public void Closing ()
        {
            EventRedirector . UnsubscribeFromEPEvents ( ReceivedBackendEventForThisSource );
        }


        private void button_reset_email_source_Click ( object sender, RoutedEventArgs e )
        {
            try
            {
                // The busy flag and the "resetting" text are shown at once, before the backend
                // call starts.
                SetValue      ( DoingSomeWorkProperty,                                                                   true );
                textblock_resetting             . Visibility = Visibility . Visible;
                textblock_email_source_status   . Visibility = Visibility . Hidden;

                int source_id = ( DataContext as Source ) . id;

                // The sleep and the API call run off the UI thread, so the window stays responsive
                // during the wait.
                Task t = Task . Run ( delegate {

                    Thread . Sleep ( 2000 ); // Give the GUI time to refresh and the backend event time to register, so the indicator will pick it up.

                    // A failed reset is ignored. The UI below is restored either way.
                    try
                    {
                        ApiClient . Proxy . client . ResetSource ( source_id );
                    }
                    catch ( Exception ) {}
  
                    // Visibility and window access must happen on the UI thread, so this block is
                    // marshalled back through the Dispatcher.
                    this . Dispatcher . Invoke ( () => {  
                      
                        textblock_resetting.Visibility               = Visibility.Hidden;
                        textblock_email_source_status.Visibility     = Visibility.Visible;

                        // Yields null when the control is not hosted in a MainWindow, and then no
                        // refresh is signalled.
                        MainWindow main_window = Window.GetWindow(this) as MainWindow;
                        if (main_window != null)
                        {
                            main_window . force_output_and_event_refresh . Set (); // to immediately see in the small zoomed out map the item reset
                        }
                    });
                    
                });
            }
            catch ( Exception ) {}
        }

        /// <summary>
        /// Runs for every event sent for this source. Only status changes are used, and
        /// event_extra_info carries the new status text.
        /// </summary>
        private void ReceivedBackendEventForThisSource ( Event e )
        {
            if ( e . event_type == EventType . item_status_changed )
            {
                UpdateSourceStatusTextBlock( e . ep_item_id, e . event_extra_info );
            }
        }

        /// <summary>
        /// With no status given it asks the backend. On the UI thread the call runs in a new task,
        /// and from any other thread it runs right there. With a status given it applies that text
        /// directly, or via InvokeAsync when off the UI thread. Every path sets the text block,
        /// ShownStatusText and DoingSomeWork. For example, "Processing…" sets DoingSomeWork to
        /// true, and any text not starting with "Processing" sets it to false.
        /// </summary>
        private void UpdateSourceStatusTextBlock ( int this_email_source_item_id, string status = null )
        {
            try
            {
                if ( status == null )
                {
                    if ( Dispatcher . CheckAccess() )
                    {
                        // We have access!
                        Task t1 = Task . Factory . StartNew ( delegate {

                            try
                            {
                                string status_2 = ApiClient . Proxy . client . GetItemStatus(this_email_source_item_id);

                                // Dispatcher calls are needed here because the fetch ran on a pool
                                // thread and UI objects can only be touched on the dispatcher
                                // thread.
                                _ = Dispatcher . InvokeAsync ( delegate {

                                    textblock_email_source_status . Text = status_2;

                                    SetValue ( ShownStatusTextProperty, status_2 );
                                    SetValue ( DoingSomeWorkProperty,   status_2 . StartsWith ( "Processing" ) );

                                }, System.Windows.Threading.DispatcherPriority.Normal );
                            }
                            catch ( Exception ) {} //This can occur when the program is being quit while this task is running.
                        });
                    }
                    else
                    {
                        // We can't touch the GUI object from this thread, so the text is set on the GUI thread:
                        string status_2 = ApiClient . Proxy . client . GetItemStatus(this_email_source_item_id);

                        _ = Dispatcher.InvokeAsync ( delegate {

                            textblock_email_source_status .Text = status_2;

                            SetValue ( ShownStatusTextProperty, status_2 );
                            SetValue ( DoingSomeWorkProperty,   status_2 . StartsWith ( "Processing" ) );

                        }, System.Windows.Threading.DispatcherPriority.Normal );
                    }
                }
                else
                {
                    if ( Dispatcher . CheckAccess() )
                    {
                        textblock_email_source_status . Text = status;

                        SetValue ( ShownStatusTextProperty, status );
                        SetValue ( DoingSomeWorkProperty,   status . StartsWith ( "Processing" ) );
                    }
                    else
                    {
                        _ = Dispatcher . InvokeAsync ( delegate {

                            textblock_email_source_status . Text = status;

                            SetValue ( ShownStatusTextProperty, status );
                            SetValue ( DoingSomeWorkProperty,   status . StartsWith ( "Processing" ) );

                        }, System.Windows.Threading.DispatcherPriority.Normal );
                    }
                }                  
            }
            catch ( Exception ) {}
        }
    }
}
