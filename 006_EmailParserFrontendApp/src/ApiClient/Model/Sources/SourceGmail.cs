namespace EmailParserFrontendApp.ApiClient.Model.Sources
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "SourceGmail",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Sources")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class SourceGmail : EmailParserFrontendApp.ApiClient.Model.Sources.Source
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string labelField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string label
        {
            get
            {
                return this.labelField;
            }
            set
            {
                if ((object.ReferenceEquals(this.labelField, value) != true))
                {
                    this.labelField = value;
                    this.RaisePropertyChanged("label");
                }
            }
        }
    }
}
