namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "OAuthState",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public enum OAuthState
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        not_authorized = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        waiting_from_authorization_in_browser = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        no_refresh_token = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        authorized = 3,
    }
}
