namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "SourceIdEmailUidPair",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class SourceIdEmailUidPair : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string email_uidField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int source_idField;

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
        public string email_uid
        {
            get
            {
                return this.email_uidField;
            }
            set
            {
                if ((object.ReferenceEquals(this.email_uidField, value) != true))
                {
                    this.email_uidField = value;
                    this.RaisePropertyChanged("email_uid");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int source_id
        {
            get
            {
                return this.source_idField;
            }
            set
            {
                if ((this.source_idField.Equals(value) != true))
                {
                    this.source_idField = value;
                    this.RaisePropertyChanged("source_id");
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
