/*
 * Builds the editing panel for a C# script field from its XAML through InitializeComponent in the
 * constructor; the code-behind does no other work, as its collection-changed handler contains no
 * statements.
 */
using System.Windows;
using System.Collections.Specialized;
using EmailParserFrontendApp.ApiClient.Model.Fields;
using EmailParserFrontendApp.ApiClient.Model;
using System.Windows.Controls;
using static EmailParserFrontendApp.Tabs.Fields.ConfigFieldStartsAfterContinuesUntil;
using EmailParserFrontendApp.InternalServices;

namespace EmailParserFrontendApp.Tabs.Fields
{
    /// <summary>
    /// Interaction logic for ConfigFieldScriptCS.xaml
    /// </summary>
    public partial class ConfigFieldScriptCS : EpItemSubPanel
    {
        public ConfigFieldScriptCS()
        {
            InitializeComponent();
        }

        private void Script_referenced_assemblies_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
        }
    }
}
