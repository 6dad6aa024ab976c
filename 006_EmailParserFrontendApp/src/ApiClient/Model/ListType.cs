namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ListType",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public enum ListType
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        sources = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        filters = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        parsers = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        fields = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        actions = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        none = 5,
    }
}
