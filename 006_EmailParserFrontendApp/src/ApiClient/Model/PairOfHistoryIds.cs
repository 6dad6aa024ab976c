namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "PairOfHistoryIds",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class PairOfHistoryIds : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ulong events_history_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ulong output_history_idField;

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
        public ulong events_history_id
        {
            get
            {
                return this.events_history_idField;
            }
            set
            {
                if ((this.events_history_idField.Equals(value) != true))
                {
                    this.events_history_idField = value;
                    this.RaisePropertyChanged("events_history_id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ulong output_history_id
        {
            get
            {
                return this.output_history_idField;
            }
            set
            {
                if ((this.output_history_idField.Equals(value) != true))
                {
                    this.output_history_idField = value;
                    this.RaisePropertyChanged("output_history_id");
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
