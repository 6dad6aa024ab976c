namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionMsSQL",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionMsSQL : EmailParserFrontendApp.ApiClient.Model.Actions.Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string connection_stringField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sql_sentenceField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string connection_string
        {
            get
            {
                return this.connection_stringField;
            }
            set
            {
                if ((object.ReferenceEquals(this.connection_stringField, value) != true))
                {
                    this.connection_stringField = value;
                    this.RaisePropertyChanged("connection_string");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sql_sentence
        {
            get
            {
                return this.sql_sentenceField;
            }
            set
            {
                if ((object.ReferenceEquals(this.sql_sentenceField, value) != true))
                {
                    this.sql_sentenceField = value;
                    this.RaisePropertyChanged("sql_sentence");
                }
            }
        }
    }
}
