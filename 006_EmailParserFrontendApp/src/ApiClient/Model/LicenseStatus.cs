namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "LicenseStatus",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public enum LicenseStatus
    {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        evaluation = 0,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        evaluation_expired = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        licensed = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        license_expired = 3,
    }
}
