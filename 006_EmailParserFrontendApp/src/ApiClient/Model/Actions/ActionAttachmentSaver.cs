namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionAttachmentSaver",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionAttachmentSaver : Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string attachment_filterField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private IfAlreadyExists if_already_existsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SaveAttachmentAs save_attachment_asField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string save_attachment_as_textField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string save_email_attachments_toField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string attachment_filter
        {
            get
            {
                return this.attachment_filterField;
            }
            set
            {
                if ((object.ReferenceEquals(this.attachment_filterField, value) != true))
                {
                    this.attachment_filterField = value;
                    this.RaisePropertyChanged("attachment_filter");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IfAlreadyExists if_already_exists
        {
            get
            {
                return this.if_already_existsField;
            }
            set
            {
                if ((this.if_already_existsField.Equals(value) != true))
                {
                    this.if_already_existsField = value;
                    this.RaisePropertyChanged("if_already_exists");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SaveAttachmentAs save_attachment_as
        {
            get
            {
                return this.save_attachment_asField;
            }
            set
            {
                if ((this.save_attachment_asField.Equals(value) != true))
                {
                    this.save_attachment_asField = value;
                    this.RaisePropertyChanged("save_attachment_as");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string save_attachment_as_text
        {
            get
            {
                return this.save_attachment_as_textField;
            }
            set
            {
                if ((object.ReferenceEquals(this.save_attachment_as_textField, value) != true))
                {
                    this.save_attachment_as_textField = value;
                    this.RaisePropertyChanged("save_attachment_as_text");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string save_email_attachments_to
        {
            get
            {
                return this.save_email_attachments_toField;
            }
            set
            {
                if ((object.ReferenceEquals(this.save_email_attachments_toField, value) != true))
                {
                    this.save_email_attachments_toField = value;
                    this.RaisePropertyChanged("save_email_attachments_to");
                }
            }
        }
        [System.Runtime.Serialization.DataContractAttribute(
             Name = "ActionAttachmentSaver.IfAlreadyExists",
             Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

        public enum IfAlreadyExists
        {

            [System.Runtime.Serialization.EnumMemberAttribute()]
            overwrite = 0,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            add_consecutive_number = 1,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            keep_existing_file = 2,
        }
        [System.Runtime.Serialization.DataContractAttribute(
             Name = "ActionAttachmentSaver.SaveAttachmentAs",
             Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

        public enum SaveAttachmentAs
        {

            [System.Runtime.Serialization.EnumMemberAttribute()]
            the_original_file_name = 0,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            the_following_file_name = 1,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            the_original_file_name_apppending_this_text = 2,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            the_original_file_name_appending_email_date_and_time = 3,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            the_original_file_name_prepending_this_text = 4,
        }
    }
}
