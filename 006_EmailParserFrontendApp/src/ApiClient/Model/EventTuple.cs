namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "EventTuple",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class EventTuple : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailParserFrontendApp.ApiClient.Model.Event evField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ulong history_idField;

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
        public EmailParserFrontendApp.ApiClient.Model.Event ev
        {
            get
            {
                return this.evField;
            }
            set
            {
                if ((object.ReferenceEquals(this.evField, value) != true))
                {
                    this.evField = value;
                    this.RaisePropertyChanged("ev");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ulong history_id
        {
            get
            {
                return this.history_idField;
            }
            set
            {
                if ((this.history_idField.Equals(value) != true))
                {
                    this.history_idField = value;
                    this.RaisePropertyChanged("history_id");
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
