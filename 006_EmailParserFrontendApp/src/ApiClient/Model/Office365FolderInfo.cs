namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "Office365FolderInfo",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class Office365FolderInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string display_nameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string entity_idField;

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
        public string display_name
        {
            get
            {
                return this.display_nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.display_nameField, value) != true))
                {
                    this.display_nameField = value;
                    this.RaisePropertyChanged("display_name");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string entity_id
        {
            get
            {
                return this.entity_idField;
            }
            set
            {
                if ((object.ReferenceEquals(this.entity_idField, value) != true))
                {
                    this.entity_idField = value;
                    this.RaisePropertyChanged("entity_id");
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
