namespace EmailParserFrontendApp.ApiClient.Model.Sources
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "SourcePOP",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Sources")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class SourcePOP : EmailParserFrontendApp.ApiClient.Model.Sources.Source
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string passwordField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool secure_connectionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string server_addressField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int server_portField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool use_default_portField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string user_nameField;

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
        public bool secure_connection
        {
            get
            {
                return this.secure_connectionField;
            }
            set
            {
                if ((this.secure_connectionField.Equals(value) != true))
                {
                    this.secure_connectionField = value;
                    this.RaisePropertyChanged("secure_connection");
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
