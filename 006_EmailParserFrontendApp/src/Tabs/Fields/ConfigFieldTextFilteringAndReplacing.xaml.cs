namespace EmailParserFrontendApp.Tabs.Fields
{
    public partial class ConfigFieldTextFilteringAndReplacing : EpItemSubPanel
    {
        public ConfigFieldTextFilteringAndReplacing()
        {
            InitializeComponent();
        }
    }
}
