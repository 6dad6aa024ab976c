namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "EmailSortOrder",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public enum EmailSortOrder
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        by_date_ascending = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        by_date_descending = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        by_sender_address_ascending = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        by_sender_address_descending = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        none = 4,
    }
}
