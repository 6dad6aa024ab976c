/*
 * Adds an attached Html property to WebBrowser so a string of markup can be set or bound in XAML.
 * Whenever the value changes, OnHtmlChanged renders the new string in the browser.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace EmailParserFrontendApp.Tabs
{
    public class BrowserBehavior
    {
        /// <summary>
        /// Registered with OnHtmlChanged as its change callback, so every new value is pushed
        /// straight into the browser.
        /// </summary>
        public static readonly DependencyProperty HtmlProperty =
            DependencyProperty.RegisterAttached ( "Html", typeof ( string ), typeof ( BrowserBehavior ), new FrameworkPropertyMetadata ( OnHtmlChanged ) );

        [AttachedPropertyBrowsableForType ( typeof ( WebBrowser ) )]
        public static string GetHtml ( WebBrowser d ) { return ( string ) d . GetValue ( HtmlProperty ); }

        public static void SetHtml ( WebBrowser d, string value ) { d . SetValue ( HtmlProperty, value ); }

        static void OnHtmlChanged ( DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e )
        {
            // On any other element type the cast yields null and the value is stored but never
            // shown.
            WebBrowser webBrowser = dependencyObject as WebBrowser;

            try
            {
                if ( webBrowser != null )
                {
                    // Any exception thrown while navigating is caught and dropped.
                    webBrowser . NavigateToString ( e . NewValue as string );
                }
            }
            catch ( Exception ) {}
        }
    }
}
