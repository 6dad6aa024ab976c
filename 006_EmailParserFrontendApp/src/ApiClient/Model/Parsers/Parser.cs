namespace EmailParserFrontendApp.ApiClient.Model.Parsers
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "Parser",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Parsers")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class Parser : EmailParserFrontendApp.ApiClient.Model.Item
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int applied_to_emails_from_emailsource_or_filter_idField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int applied_to_emails_from_emailsource_or_filter_id
        {
            get
            {
                return this.applied_to_emails_from_emailsource_or_filter_idField;
            }
            set
            {
                if ((this.applied_to_emails_from_emailsource_or_filter_idField.Equals(value) != true))
                {
                    this.applied_to_emails_from_emailsource_or_filter_idField = value;
                    this.RaisePropertyChanged("applied_to_emails_from_emailsource_or_filter_id");
                }
            }
        }
    }
}
