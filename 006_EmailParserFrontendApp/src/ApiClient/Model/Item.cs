namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "Item",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Sources.Source))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Filters.Filter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Parsers.Parser))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.Action))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Fields.Field))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class Item : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool enabledField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int group_numberField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;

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
        public bool enabled
        {
            get
            {
                return this.enabledField;
            }
            set
            {
                if ((this.enabledField.Equals(value) != true))
                {
                    this.enabledField = value;
                    this.RaisePropertyChanged("enabled");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int group_number
        {
            get
            {
                return this.group_numberField;
            }
            set
            {
                if ((this.group_numberField.Equals(value) != true))
                {
                    this.group_numberField = value;
                    this.RaisePropertyChanged("group_number");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id
        {
            get
            {
                return this.idField;
            }
            set
            {
                if ((this.idField.Equals(value) != true))
                {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.nameField, value) != true))
                {
                    this.nameField = value;
                    this.RaisePropertyChanged("name");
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
