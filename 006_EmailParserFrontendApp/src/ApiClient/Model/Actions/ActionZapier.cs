namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionZapier",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionZapier : EmailParserFrontendApp.ApiClient.Model.Actions.Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<string> fields_to_sendField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string zapier_webhook_urlField;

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
        public string zapier_webhook_url
        {
            get
            {
                return this.zapier_webhook_urlField;
            }
            set
            {
                if ((object.ReferenceEquals(this.zapier_webhook_urlField, value) != true))
                {
                    this.zapier_webhook_urlField = value;
                    this.RaisePropertyChanged("zapier_webhook_url");
                }
            }
        }
    }
}
