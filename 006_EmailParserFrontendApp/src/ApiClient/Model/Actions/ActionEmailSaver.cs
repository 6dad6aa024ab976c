namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionEmailSaver",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionEmailSaver : Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailFormat save_as_formatField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string save_emails_toField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailFormat save_as_format
        {
            get
            {
                return this.save_as_formatField;
            }
            set
            {
                if ((this.save_as_formatField.Equals(value) != true))
                {
                    this.save_as_formatField = value;
                    this.RaisePropertyChanged("save_as_format");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string save_emails_to
        {
            get
            {
                return this.save_emails_toField;
            }
            set
            {
                if ((object.ReferenceEquals(this.save_emails_toField, value) != true))
                {
                    this.save_emails_toField = value;
                    this.RaisePropertyChanged("save_emails_to");
                }
            }
        }
        [System.Runtime.Serialization.DataContractAttribute(
             Name = "ActionEmailSaver.EmailFormat",
             Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

        public enum EmailFormat
        {

            [System.Runtime.Serialization.EnumMemberAttribute()]
            EML = 0,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            MSG = 1,
        }
    }
}
