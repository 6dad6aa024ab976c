namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "BifurcatorLeftSideType",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public enum BifurcatorLeftSideType
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        FieldExpression = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        LastActionOutput = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        FullEmailOutput = 2,
    }
}
