namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "LicenseCodeValidationResult",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public enum LicenseCodeValidationResult
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        valid = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        invalid = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        valid_but_expired = 2,
    }
}
