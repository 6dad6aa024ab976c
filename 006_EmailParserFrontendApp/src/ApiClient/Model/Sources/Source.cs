namespace EmailParserFrontendApp.ApiClient.Model.Sources
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "Source",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Sources")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Sources.SourceWebAppMailbox))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Sources.SourceIMAP))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Sources.SourceOffice365))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Sources.SourcePOP))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Sources.SourceGmail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Sources.SourceFileSystemFolder))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Sources.SourceExchange))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Sources.SourceEmpty))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class Source : EmailParserFrontendApp.ApiClient.Model.Item
    {
    }
}
