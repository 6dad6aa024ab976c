namespace EmailParserFrontendApp.ApiClient.Model.Sources
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "SourceOffice365",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Sources")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class SourceOffice365 : EmailParserFrontendApp.ApiClient.Model.Sources.Source
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool access_a_shared_mailboxField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string inbox_folder_display_nameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string inbox_folder_entity_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string shared_mailbox_email_addressField;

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
        public string inbox_folder_display_name
        {
            get
            {
                return this.inbox_folder_display_nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.inbox_folder_display_nameField, value) != true))
                {
                    this.inbox_folder_display_nameField = value;
                    this.RaisePropertyChanged("inbox_folder_display_name");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string inbox_folder_entity_id
        {
            get
            {
                return this.inbox_folder_entity_idField;
            }
            set
            {
                if ((object.ReferenceEquals(this.inbox_folder_entity_idField, value) != true))
                {
                    this.inbox_folder_entity_idField = value;
                    this.RaisePropertyChanged("inbox_folder_entity_id");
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
    }
}
