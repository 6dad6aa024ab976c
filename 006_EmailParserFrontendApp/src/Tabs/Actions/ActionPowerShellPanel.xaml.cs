/*
 * Code-behind for the PowerShell action's panel: besides building its XAML content, its one
 * handler opens the Wikipedia JavaScript article through Process.Start when the more-info link is
 * clicked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;

namespace EmailParserFrontendApp.Tabs.Actions
{
    /// <summary>
    /// Interaction logic for WpfFramework.Code/ActionPowerShellPanel.xaml
    /// </summary>
    public partial class ActionPowerShellPanel : EpItemSubPanel
    {
        public ActionPowerShellPanel()
        {
            InitializeComponent();
        }

        private void hyperlink_more_info_Click(object sender, RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://en.wikipedia.org/wiki/JavaScript");
        }
    }
}
