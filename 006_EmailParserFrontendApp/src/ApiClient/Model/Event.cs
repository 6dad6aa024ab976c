namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "Event",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class Event : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ep_item_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string event_extra_infoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailParserFrontendApp.ApiClient.Model.EventType event_typeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int item_moved_new_indexField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailParserFrontendApp.ApiClient.Model.ListType list_typeField;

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
        public int ep_item_id
        {
            get
            {
                return this.ep_item_idField;
            }
            set
            {
                if ((this.ep_item_idField.Equals(value) != true))
                {
                    this.ep_item_idField = value;
                    this.RaisePropertyChanged("ep_item_id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string event_extra_info
        {
            get
            {
                return this.event_extra_infoField;
            }
            set
            {
                if ((object.ReferenceEquals(this.event_extra_infoField, value) != true))
                {
                    this.event_extra_infoField = value;
                    this.RaisePropertyChanged("event_extra_info");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailParserFrontendApp.ApiClient.Model.EventType event_type
        {
            get
            {
                return this.event_typeField;
            }
            set
            {
                if ((this.event_typeField.Equals(value) != true))
                {
                    this.event_typeField = value;
                    this.RaisePropertyChanged("event_type");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int item_moved_new_index
        {
            get
            {
                return this.item_moved_new_indexField;
            }
            set
            {
                if ((this.item_moved_new_indexField.Equals(value) != true))
                {
                    this.item_moved_new_indexField = value;
                    this.RaisePropertyChanged("item_moved_new_index");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailParserFrontendApp.ApiClient.Model.ListType list_type
        {
            get
            {
                return this.list_typeField;
            }
            set
            {
                if ((this.list_typeField.Equals(value) != true))
                {
                    this.list_typeField = value;
                    this.RaisePropertyChanged("list_type");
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
