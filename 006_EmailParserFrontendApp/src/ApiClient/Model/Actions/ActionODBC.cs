namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionODBC",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionODBC : EmailParserFrontendApp.ApiClient.Model.Actions.Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string odbc_dsnField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sql_statementField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string odbc_dsn
        {
            get
            {
                return this.odbc_dsnField;
            }
            set
            {
                if ((object.ReferenceEquals(this.odbc_dsnField, value) != true))
                {
                    this.odbc_dsnField = value;
                    this.RaisePropertyChanged("odbc_dsn");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sql_statement
        {
            get
            {
                return this.sql_statementField;
            }
            set
            {
                if ((object.ReferenceEquals(this.sql_statementField, value) != true))
                {
                    this.sql_statementField = value;
                    this.RaisePropertyChanged("sql_statement");
                }
            }
        }
    }
}
