namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "OAuthServiceType",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public enum OAuthServiceType
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        GMail = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        GoogleSheets = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        MicrosoftGraph = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Other = 3,
    }
}
