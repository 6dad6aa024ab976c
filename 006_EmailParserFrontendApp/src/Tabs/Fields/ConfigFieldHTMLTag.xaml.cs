namespace EmailParserFrontendApp.Tabs.Fields
{
    public partial class ConfigFieldHTMLTag : EpItemSubPanel
    {
        public ConfigFieldHTMLTag()
        {
            InitializeComponent();
        }
    }
}
