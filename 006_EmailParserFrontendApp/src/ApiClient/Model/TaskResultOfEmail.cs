namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "TaskResultOfEmail",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class TaskResultOfEmail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string error_messageField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string progress_messageField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int progress_percentField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailParserFrontendApp.ApiClient.Model.Email resultField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailParserFrontendApp.ApiClient.Model.TaskStatus statusField;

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
        public string error_message
        {
            get
            {
                return this.error_messageField;
            }
            set
            {
                if ((object.ReferenceEquals(this.error_messageField, value) != true))
                {
                    this.error_messageField = value;
                    this.RaisePropertyChanged("error_message");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string progress_message
        {
            get
            {
                return this.progress_messageField;
            }
            set
            {
                if ((object.ReferenceEquals(this.progress_messageField, value) != true))
                {
                    this.progress_messageField = value;
                    this.RaisePropertyChanged("progress_message");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int progress_percent
        {
            get
            {
                return this.progress_percentField;
            }
            set
            {
                if ((this.progress_percentField.Equals(value) != true))
                {
                    this.progress_percentField = value;
                    this.RaisePropertyChanged("progress_percent");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailParserFrontendApp.ApiClient.Model.Email result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                if ((object.ReferenceEquals(this.resultField, value) != true))
                {
                    this.resultField = value;
                    this.RaisePropertyChanged("result");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailParserFrontendApp.ApiClient.Model.TaskStatus status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                if ((this.statusField.Equals(value) != true))
                {
                    this.statusField = value;
                    this.RaisePropertyChanged("status");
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
