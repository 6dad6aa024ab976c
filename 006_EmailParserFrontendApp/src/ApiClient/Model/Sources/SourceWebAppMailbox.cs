namespace EmailParserFrontendApp.ApiClient.Model.Sources
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;

    [Serializable]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="SourceWebAppMailbox", Namespace="http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Sources")]
    public class SourceWebAppMailbox : Source
    {
    }
}
