namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionScriptJS",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionScriptJS : EmailParserFrontendApp.ApiClient.Model.Actions.Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string scriptField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string script
        {
            get
            {
                return this.scriptField;
            }
            set
            {
                if ((object.ReferenceEquals(this.scriptField, value) != true))
                {
                    this.scriptField = value;
                    this.RaisePropertyChanged("script");
                }
            }
        }
    }
}
