namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "FieldNameList",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class FieldNameList : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string email_and_parser_item_nameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<string> field_listField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int item_idField;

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
        public string email_and_parser_item_name
        {
            get
            {
                return this.email_and_parser_item_nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.email_and_parser_item_nameField, value) != true))
                {
                    this.email_and_parser_item_nameField = value;
                    this.RaisePropertyChanged("email_and_parser_item_name");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> field_list
        {
            get
            {
                return this.field_listField;
            }
            set
            {
                if ((object.ReferenceEquals(this.field_listField, value) != true))
                {
                    this.field_listField = value;
                    this.RaisePropertyChanged("field_list");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int item_id
        {
            get
            {
                return this.item_idField;
            }
            set
            {
                if ((this.item_idField.Equals(value) != true))
                {
                    this.item_idField = value;
                    this.RaisePropertyChanged("item_id");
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
