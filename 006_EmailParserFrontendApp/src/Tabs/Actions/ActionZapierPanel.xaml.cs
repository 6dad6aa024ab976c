/*
 * Code-behind for the Zapier action's panel. Its two link handlers pass fixed web addresses to
 * Process.Start.
 */
using System.Windows;

namespace EmailParserFrontendApp.Tabs.Actions
{
    /// <summary>
    /// Interaction logic for WpfFramework.Code/ActionZapierPanel.xaml
    /// </summary>
    public partial class ActionZapierPanel : EpItemSubPanel
    {
        public ActionZapierPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the IFTTT login page, the same address the IFTTT panel's login link uses.
        /// </summary>
        private void hyperlink_zapier_login_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var proc = System.Diagnostics.Process.Start("https://ifttt.com/login");
        }

        /// <summary>
        /// Opens the IFTTT help section about Webhooks.
        /// </summary>
        private void hyperlink_zapier_webhook_info_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var proc = System.Diagnostics.Process.Start("https://help.ifttt.com/hc/en-us/sections/115000414774-Webhooks");
        }
    }
}
