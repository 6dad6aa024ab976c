namespace EmailParserFrontendApp.ApiClient.Model.Sources
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "SourceEmpty",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Sources")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class SourceEmpty : EmailParserFrontendApp.ApiClient.Model.Sources.Source
    {
    }
}
