namespace EmailParserFrontendApp.ApiClient.Model.Fields
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "FieldRegExp",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Fields")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class FieldRegExp : EmailParserFrontendApp.ApiClient.Model.Fields.Field
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string expressionField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string expression
        {
            get
            {
                return this.expressionField;
            }
            set
            {
                if ((object.ReferenceEquals(this.expressionField, value) != true))
                {
                    this.expressionField = value;
                    this.RaisePropertyChanged("expression");
                }
            }
        }
    }
}
