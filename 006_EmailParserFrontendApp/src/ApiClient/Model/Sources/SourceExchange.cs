namespace EmailParserFrontendApp.ApiClient.Model.Sources
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "SourceExchange",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Sources")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class SourceExchange : EmailParserFrontendApp.ApiClient.Model.Sources.Source
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool access_a_shared_mailboxField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string exchange_web_service_urlField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string inbox_folderField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string passwordField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string shared_mailbox_email_addressField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool use_default_credentialsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string user_nameField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool access_a_shared_mailbox
        {
            get
            {
                return this.access_a_shared_mailboxField;
            }
            set
            {
                if ((this.access_a_shared_mailboxField.Equals(value) != true))
                {
                    this.access_a_shared_mailboxField = value;
                    this.RaisePropertyChanged("access_a_shared_mailbox");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string exchange_web_service_url
        {
            get
            {
                return this.exchange_web_service_urlField;
            }
            set
            {
                if ((object.ReferenceEquals(this.exchange_web_service_urlField, value) != true))
                {
                    this.exchange_web_service_urlField = value;
                    this.RaisePropertyChanged("exchange_web_service_url");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string inbox_folder
        {
            get
            {
                return this.inbox_folderField;
            }
            set
            {
                if ((object.ReferenceEquals(this.inbox_folderField, value) != true))
                {
                    this.inbox_folderField = value;
                    this.RaisePropertyChanged("inbox_folder");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                if ((object.ReferenceEquals(this.passwordField, value) != true))
                {
                    this.passwordField = value;
                    this.RaisePropertyChanged("password");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string shared_mailbox_email_address
        {
            get
            {
                return this.shared_mailbox_email_addressField;
            }
            set
            {
                if ((object.ReferenceEquals(this.shared_mailbox_email_addressField, value) != true))
                {
                    this.shared_mailbox_email_addressField = value;
                    this.RaisePropertyChanged("shared_mailbox_email_address");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool use_default_credentials
        {
            get
            {
                return this.use_default_credentialsField;
            }
            set
            {
                if ((this.use_default_credentialsField.Equals(value) != true))
                {
                    this.use_default_credentialsField = value;
                    this.RaisePropertyChanged("use_default_credentials");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string user_name
        {
            get
            {
                return this.user_nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.user_nameField, value) != true))
                {
                    this.user_nameField = value;
                    this.RaisePropertyChanged("user_name");
                }
            }
        }
    }
}
