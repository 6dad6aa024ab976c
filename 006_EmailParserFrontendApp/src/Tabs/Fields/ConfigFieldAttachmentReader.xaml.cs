namespace EmailParserFrontendApp.Tabs.Fields
{
    public partial class ConfigFieldAttachmentReader : EpItemSubPanel
    {
        public ConfigFieldAttachmentReader()
        {
            InitializeComponent();
        }
    }
}
