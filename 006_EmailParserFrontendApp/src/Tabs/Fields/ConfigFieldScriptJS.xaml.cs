/*
 * Code-behind for a XAML-defined sub-panel, extending EpItemSubPanel, that only builds its layout
 * on construction.
 */
namespace EmailParserFrontendApp.Tabs.Fields
{
    /// <summary>
    ///     Interaction logic for ConfigFieldScriptJS.xaml
    /// </summary>
    public partial class ConfigFieldScriptJS : EpItemSubPanel
    {
        public ConfigFieldScriptJS()
        {
            // The XAML-generated InitializeComponent must run before anything touches the panel's
            // named controls, which exist only after it.
            InitializeComponent();
        }

        
        private void Script_referenced_assemblies_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        }
    }
}
