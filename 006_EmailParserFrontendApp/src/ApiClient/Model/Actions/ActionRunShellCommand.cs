namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionRunShellCommand",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionRunShellCommand : EmailParserFrontendApp.ApiClient.Model.Actions.Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string shell_commandField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string shell_command
        {
            get
            {
                return this.shell_commandField;
            }
            set
            {
                if ((object.ReferenceEquals(this.shell_commandField, value) != true))
                {
                    this.shell_commandField = value;
                    this.RaisePropertyChanged("shell_command");
                }
            }
        }
    }
}
