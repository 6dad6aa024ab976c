namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionIFTTT",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionIFTTT : EmailParserFrontendApp.ApiClient.Model.Actions.Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<string> fields_to_sendField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ifttt_event_nameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ifttt_webhook_keyField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> fields_to_send
        {
            get
            {
                return this.fields_to_sendField;
            }
            set
            {
                if ((object.ReferenceEquals(this.fields_to_sendField, value) != true))
                {
                    this.fields_to_sendField = value;
                    this.RaisePropertyChanged("fields_to_send");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ifttt_event_name
        {
            get
            {
                return this.ifttt_event_nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ifttt_event_nameField, value) != true))
                {
                    this.ifttt_event_nameField = value;
                    this.RaisePropertyChanged("ifttt_event_name");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ifttt_webhook_key
        {
            get
            {
                return this.ifttt_webhook_keyField;
            }
            set
            {
                if ((object.ReferenceEquals(this.ifttt_webhook_keyField, value) != true))
                {
                    this.ifttt_webhook_keyField = value;
                    this.RaisePropertyChanged("ifttt_webhook_key");
                }
            }
        }
    }
}
