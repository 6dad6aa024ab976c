namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "HTMLCaptureMethod",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public enum HTMLCaptureMethod
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CSS = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        XPath = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TagProperties = 2,
    }
}
