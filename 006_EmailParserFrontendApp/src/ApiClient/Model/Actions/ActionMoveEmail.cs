namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionMoveEmail",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionMoveEmail : Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string destination_folderField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string destination_folder
        {
            get
            {
                return this.destination_folderField;
            }
            set
            {
                if ((object.ReferenceEquals(this.destination_folderField, value) != true))
                {
                    this.destination_folderField = value;
                    this.RaisePropertyChanged("destination_folder");
                }
            }
        }
    }
}
