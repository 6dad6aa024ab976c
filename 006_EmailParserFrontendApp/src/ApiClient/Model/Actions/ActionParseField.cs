using EmailParserFrontendApp.ApiClient.Model.Fields;

namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionParseField",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionParseField : Action
    {
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Field fieldField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Field field
        {
            get
            {
                return this.fieldField;
            }
            set
            {
                if ((object.ReferenceEquals(this.fieldField, value) != true))
                {
                    this.fieldField = value;
                    this.RaisePropertyChanged("field");
                }
            }
        }
    }
}
