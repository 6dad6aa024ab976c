/*
 * Code-behind for the IFTTT action's settings panel. Each hyperlink click handler passes a fixed
 * IFTTT web address to Process.Start so the page opens outside the app. The panel keeps no state
 * of its own.
 */
using System.Windows.Controls;

namespace EmailParserFrontendApp.Tabs.Actions
{
    public partial class ActionIFTTTPanel : EpItemSubPanel
    {
        public ActionIFTTTPanel()
        {
            InitializeComponent();
        }

        private void hyperlink_ifttt_login_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var proc = System.Diagnostics.Process.Start("https://ifttt.com/login");
        }

        private void hyperlink_my_applets_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://ifttt.com/my_applets");
        }

        private void hyperlink_new_applet_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var proc = System.Diagnostics.Process.Start("https://ifttt.com/create");
        }

        /// <summary>
        /// Opens the IFTTT help section about the Webhooks service.
        /// </summary>
        private void hyperlink_ifttt_webhook_info_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var proc = System.Diagnostics.Process.Start("https://help.ifttt.com/hc/en-us/sections/115000414774-Webhooks");
        }

        /// <summary>
        /// Opens the same applet list as hyperlink_my_applets_Click.
        /// </summary>
        private void hyperlink_account_main_page_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var proc = System.Diagnostics.Process.Start("https://ifttt.com/my_applets");
        }

        /// <summary>
        /// Opens the Webhooks service settings page of the signed-in IFTTT account.
        /// </summary>
        private void hyperlink_webhooks_settings_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://ifttt.com/maker_webhooks/settings");
        }
    }
}
