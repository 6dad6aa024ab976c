namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "BriefEmail",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class BriefEmail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int email_source_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fromField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool is_processedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailParserFrontendApp.ApiClient.Model.Email.LabelColor label_colorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string label_textField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime sent_date_timeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string subjectField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string toField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string uidField;

        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int email_source_id
        {
            get
            {
                return this.email_source_idField;
            }
            set
            {
                if ((this.email_source_idField.Equals(value) != true))
                {
                    this.email_source_idField = value;
                    this.RaisePropertyChanged("email_source_id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string from
        {
            get
            {
                return this.fromField;
            }
            set
            {
                if ((object.ReferenceEquals(this.fromField, value) != true))
                {
                    this.fromField = value;
                    this.RaisePropertyChanged("from");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool is_processed
        {
            get
            {
                return this.is_processedField;
            }
            set
            {
                if ((this.is_processedField.Equals(value) != true))
                {
                    this.is_processedField = value;
                    this.RaisePropertyChanged("is_processed");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailParserFrontendApp.ApiClient.Model.Email.LabelColor label_color
        {
            get
            {
                return this.label_colorField;
            }
            set
            {
                if ((this.label_colorField.Equals(value) != true))
                {
                    this.label_colorField = value;
                    this.RaisePropertyChanged("label_color");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string label_text
        {
            get
            {
                return this.label_textField;
            }
            set
            {
                if ((object.ReferenceEquals(this.label_textField, value) != true))
                {
                    this.label_textField = value;
                    this.RaisePropertyChanged("label_text");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime sent_date_time
        {
            get
            {
                return this.sent_date_timeField;
            }
            set
            {
                if ((this.sent_date_timeField.Equals(value) != true))
                {
                    this.sent_date_timeField = value;
                    this.RaisePropertyChanged("sent_date_time");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string subject
        {
            get
            {
                return this.subjectField;
            }
            set
            {
                if ((object.ReferenceEquals(this.subjectField, value) != true))
                {
                    this.subjectField = value;
                    this.RaisePropertyChanged("subject");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string to
        {
            get
            {
                return this.toField;
            }
            set
            {
                if ((object.ReferenceEquals(this.toField, value) != true))
                {
                    this.toField = value;
                    this.RaisePropertyChanged("to");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string uid
        {
            get
            {
                return this.uidField;
            }
            set
            {
                if ((object.ReferenceEquals(this.uidField, value) != true))
                {
                    this.uidField = value;
                    this.RaisePropertyChanged("uid");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
