namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionMySQL",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionMySQL : EmailParserFrontendApp.ApiClient.Model.Actions.Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string database_nameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string passwordField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string server_addressField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int server_portField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string sql_sentenceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool use_default_portField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string user_nameField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string database_name
        {
            get
            {
                return this.database_nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.database_nameField, value) != true))
                {
                    this.database_nameField = value;
                    this.RaisePropertyChanged("database_name");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string password
        {
            get
            {
                return this.passwordField;
            }
            set
            {
                if ((object.ReferenceEquals(this.passwordField, value) != true))
                {
                    this.passwordField = value;
                    this.RaisePropertyChanged("password");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string server_address
        {
            get
            {
                return this.server_addressField;
            }
            set
            {
                if ((object.ReferenceEquals(this.server_addressField, value) != true))
                {
                    this.server_addressField = value;
                    this.RaisePropertyChanged("server_address");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int server_port
        {
            get
            {
                return this.server_portField;
            }
            set
            {
                if ((this.server_portField.Equals(value) != true))
                {
                    this.server_portField = value;
                    this.RaisePropertyChanged("server_port");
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool use_default_port
        {
            get
            {
                return this.use_default_portField;
            }
            set
            {
                if ((this.use_default_portField.Equals(value) != true))
                {
                    this.use_default_portField = value;
                    this.RaisePropertyChanged("use_default_port");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string user_name
        {
            get
            {
                return this.user_nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.user_nameField, value) != true))
                {
                    this.user_nameField = value;
                    this.RaisePropertyChanged("user_name");
                }
            }
        }
    }
}
