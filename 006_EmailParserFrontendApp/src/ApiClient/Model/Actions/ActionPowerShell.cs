namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionPowerShell",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionPowerShell : EmailParserFrontendApp.ApiClient.Model.Actions.Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string script_contentField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string script_content
        {
            get
            {
                return this.script_contentField;
            }
            set
            {
                if ((object.ReferenceEquals(this.script_contentField, value) != true))
                {
                    this.script_contentField = value;
                    this.RaisePropertyChanged("script_content");
                }
            }
        }
    }
}
