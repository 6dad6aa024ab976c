/*
 * Builds the header of an item tab. It shows the one name text block that matches the model type
 * in DataContext: Source, Filter, Parser, Field or Action. Close, close all and close all but this
 * clicks are forwarded to the delegates given to the constructor. After a save, a saved or error
 * icon replaces the close button for one second, and a DispatcherTimer then restores it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using FontAwesome5;
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.ApiClient.Model.Sources;
using EmailParserFrontendApp.ApiClient.Model.Filters;
using EmailParserFrontendApp.ApiClient.Model.Parsers;
using EmailParserFrontendApp.ApiClient.Model.Fields;
using EmailParserFrontendApp.ApiClient.Model.Actions;

namespace EmailParserFrontendApp.Tabs
{
    /// <summary>
    /// Interaction logic for TabHeader.xaml
    /// </summary>
    public partial class TabHeader : UserControl
    {
        /// <summary>
        /// Started by each save animation. Its first tick hides the icons and stops it, so it fires
        /// once per Start.
        /// </summary>
        private DispatcherTimer hide_saving_icon_in_1_sec = new DispatcherTimer();

        /// <summary>
        /// Callers must pass non-null handlers, since the click methods invoke them without
        /// checking.
        /// </summary>
        private EventHandler on_close_button_click             = null;
        private EventHandler on_close_all_button_click         = null;
        private EventHandler on_close_all_but_this_button_click = null;


        public TabHeader ( EventHandler on_close_button_click, EventHandler on_close_all_button_click, EventHandler on_close_all_but_this_button_click )
        {
            InitializeComponent();
            
            this . on_close_button_click              = on_close_button_click;
            this . on_close_all_button_click          = on_close_all_button_click;
            this . on_close_all_but_this_button_click = on_close_all_but_this_button_click;

            // The one-second interval is how long a save icon stays in place of the close button.
            hide_saving_icon_in_1_sec . Interval       = new TimeSpan ( 0, 0, 1 );
            hide_saving_icon_in_1_sec . Tick          += HideSavingIconsIn1second_Tick;
            hide_saving_icon_in_1_sec . Stop ();

            // Both save icons start hidden, so only the close button is visible at first.
            anim_item_error . Visibility = Visibility . Hidden;
            anim_item_saved . Visibility = Visibility . Hidden;
        }

        /// <summary>
        /// Both icons are hidden whichever one was shown. Stopping here keeps the timer from firing
        /// again each second.
        /// </summary>
        private void HideSavingIconsIn1second_Tick ( object sender, EventArgs e )
        {
            anim_item_error   . Visibility = Visibility . Hidden;
            anim_item_saved   . Visibility = Visibility . Hidden;

            button_close      . Visibility = Visibility . Visible;

            hide_saving_icon_in_1_sec . Stop ();
        }

        private void button_close_Click ( object sender, RoutedEventArgs e )
        {
            // The sender forwarded is the clicked button, not this header.
            on_close_button_click . Invoke ( sender, e );
        }

        /// <summary>
        /// The context menu close shares the same handler as the close button.
        /// </summary>
        private void menuitem_close_Click ( object sender, RoutedEventArgs e )
        {
            on_close_button_click . Invoke ( sender, e );
        }

        private void menuitem_close_all_Click ( object sender, RoutedEventArgs e )
        {
            on_close_all_button_click . Invoke ( sender, e );
        }

        private void menuitem_close_all_but_this_Click ( object sender, RoutedEventArgs e )
        {
            on_close_all_but_this_button_click . Invoke ( sender, e );
        }

        /// <summary>
        /// The close button is hidden while the icon shows, so the tab cannot be closed during the
        /// one-second window.
        /// </summary>
        public void ShowSavingCompletedAnim ()
        {
            anim_item_saved   . Visibility = Visibility . Visible;

            button_close      . Visibility = Visibility . Hidden;

            hide_saving_icon_in_1_sec . Start ();
        }

        public void ShowSavingFailedAnim ()
        {
            anim_item_error   . Visibility = Visibility . Visible;

            button_close      . Visibility = Visibility . Hidden;

            hide_saving_icon_in_1_sec . Start ();
        }

        /// <summary>
        /// Switches on the type of the new DataContext. If it matches none of the five types, null
        /// included, the visibilities stay as they were.
        /// </summary>
        private void UserControl_DataContextChanged ( object sender, DependencyPropertyChangedEventArgs e )
        {
            object o = e . NewValue;

            if      ( o is Source email_source )
            {
                textblock_email_source_name   . Visibility = Visibility . Visible;
                textblock_email_filter_name   . Visibility = Visibility . Hidden;
                textblock_parser_name         . Visibility = Visibility . Hidden;
                textblock_field_name          . Visibility = Visibility . Hidden;
                textblock_action_name         . Visibility = Visibility . Hidden;
            }
            else if ( o is Filter email_filter )
            {
                textblock_email_source_name   . Visibility = Visibility . Hidden;
                textblock_email_filter_name   . Visibility = Visibility . Visible;
                textblock_parser_name         . Visibility = Visibility . Hidden;
                textblock_field_name          . Visibility = Visibility . Hidden;
                textblock_action_name         . Visibility = Visibility . Hidden;
            }
            else if ( o is Parser parser )
            {
                textblock_email_source_name   . Visibility = Visibility . Hidden;
                textblock_email_filter_name   . Visibility = Visibility . Hidden;
                textblock_parser_name         . Visibility = Visibility . Visible;
                textblock_field_name          . Visibility = Visibility . Hidden;
                textblock_action_name         . Visibility = Visibility . Hidden;
            }
            else if ( o is Field field )
            {
                textblock_email_source_name   . Visibility = Visibility . Hidden;
                textblock_email_filter_name   . Visibility = Visibility . Hidden;
                textblock_parser_name         . Visibility = Visibility . Hidden;
                textblock_field_name          . Visibility = Visibility . Visible;
                textblock_action_name         . Visibility = Visibility . Hidden;
            }
            else if ( o is ApiClient.Model.Actions.Action action )
            {
                textblock_email_source_name   . Visibility = Visibility . Hidden;
                textblock_email_filter_name   . Visibility = Visibility . Hidden;
                textblock_parser_name         . Visibility = Visibility . Hidden;
                textblock_field_name          . Visibility = Visibility . Hidden;
                textblock_action_name         . Visibility = Visibility . Visible;
            }
        }
    }
}
