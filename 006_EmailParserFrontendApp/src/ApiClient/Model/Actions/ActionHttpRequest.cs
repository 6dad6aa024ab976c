namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionHttpRequest",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionHttpRequest : EmailParserFrontendApp.ApiClient.Model.Actions.Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OAuth2_access_tokenField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailParserFrontendApp.ApiClient.Model.Actions.ActionHttpRequest.AuthorizationType authorization_typeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string basic_auth_passwordField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string basic_auth_userField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bearer_token_auth_tokenField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string bodyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<string> body_namesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailParserFrontendApp.ApiClient.Model.Actions.ActionHttpRequest.BodyType body_typeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<string> body_valuesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<string> header_namesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<string> header_valuesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string urlField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailParserFrontendApp.ApiClient.Model.Actions.ActionHttpRequest.HttpVerb verbField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OAuth2_access_token
        {
            get
            {
                return this.OAuth2_access_tokenField;
            }
            set
            {
                if ((object.ReferenceEquals(this.OAuth2_access_tokenField, value) != true))
                {
                    this.OAuth2_access_tokenField = value;
                    this.RaisePropertyChanged("OAuth2_access_token");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailParserFrontendApp.ApiClient.Model.Actions.ActionHttpRequest.AuthorizationType authorization_type
        {
            get
            {
                return this.authorization_typeField;
            }
            set
            {
                if ((this.authorization_typeField.Equals(value) != true))
                {
                    this.authorization_typeField = value;
                    this.RaisePropertyChanged("authorization_type");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string basic_auth_password
        {
            get
            {
                return this.basic_auth_passwordField;
            }
            set
            {
                if ((object.ReferenceEquals(this.basic_auth_passwordField, value) != true))
                {
                    this.basic_auth_passwordField = value;
                    this.RaisePropertyChanged("basic_auth_password");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string basic_auth_user
        {
            get
            {
                return this.basic_auth_userField;
            }
            set
            {
                if ((object.ReferenceEquals(this.basic_auth_userField, value) != true))
                {
                    this.basic_auth_userField = value;
                    this.RaisePropertyChanged("basic_auth_user");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string bearer_token_auth_token
        {
            get
            {
                return this.bearer_token_auth_tokenField;
            }
            set
            {
                if ((object.ReferenceEquals(this.bearer_token_auth_tokenField, value) != true))
                {
                    this.bearer_token_auth_tokenField = value;
                    this.RaisePropertyChanged("bearer_token_auth_token");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string body
        {
            get
            {
                return this.bodyField;
            }
            set
            {
                if ((object.ReferenceEquals(this.bodyField, value) != true))
                {
                    this.bodyField = value;
                    this.RaisePropertyChanged("body");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> body_names
        {
            get
            {
                return this.body_namesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.body_namesField, value) != true))
                {
                    this.body_namesField = value;
                    this.RaisePropertyChanged("body_names");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailParserFrontendApp.ApiClient.Model.Actions.ActionHttpRequest.BodyType body_type
        {
            get
            {
                return this.body_typeField;
            }
            set
            {
                if ((this.body_typeField.Equals(value) != true))
                {
                    this.body_typeField = value;
                    this.RaisePropertyChanged("body_type");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> body_values
        {
            get
            {
                return this.body_valuesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.body_valuesField, value) != true))
                {
                    this.body_valuesField = value;
                    this.RaisePropertyChanged("body_values");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> header_names
        {
            get
            {
                return this.header_namesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.header_namesField, value) != true))
                {
                    this.header_namesField = value;
                    this.RaisePropertyChanged("header_names");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> header_values
        {
            get
            {
                return this.header_valuesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.header_valuesField, value) != true))
                {
                    this.header_valuesField = value;
                    this.RaisePropertyChanged("header_values");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string url
        {
            get
            {
                return this.urlField;
            }
            set
            {
                if ((object.ReferenceEquals(this.urlField, value) != true))
                {
                    this.urlField = value;
                    this.RaisePropertyChanged("url");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailParserFrontendApp.ApiClient.Model.Actions.ActionHttpRequest.HttpVerb verb
        {
            get
            {
                return this.verbField;
            }
            set
            {
                if ((this.verbField.Equals(value) != true))
                {
                    this.verbField = value;
                    this.RaisePropertyChanged("verb");
                }
            }
        }
        [System.Runtime.Serialization.DataContractAttribute(
             Name = "ActionHttpRequest.AuthorizationType",
             Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

        public enum AuthorizationType
        {

            [System.Runtime.Serialization.EnumMemberAttribute()]
            NoAuth = 0,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            BasicAuth = 1,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            BearerToken = 2,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            OAuth1 = 3,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            OAuth2 = 4,
        }
        [System.Runtime.Serialization.DataContractAttribute(
             Name = "ActionHttpRequest.BodyType",
             Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

        public enum BodyType
        {

            [System.Runtime.Serialization.EnumMemberAttribute()]
            Raw = 0,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            FormData = 1,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            XWWWFormUrlEncoded = 2,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            None = 3,
        }
        [System.Runtime.Serialization.DataContractAttribute(
             Name = "ActionHttpRequest.HttpVerb",
             Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

        public enum HttpVerb
        {

            [System.Runtime.Serialization.EnumMemberAttribute()]
            GET = 0,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            POST = 1,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            PUT = 2,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            PATCH = 3,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            DELETE = 4,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            COPY = 5,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            HEAD = 6,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            OPTIONS = 7,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            LINK = 8,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            UNLINK = 9,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            PURGE = 10,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            LOCK = 11,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            UNLOCK = 12,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            PROPFIND = 13,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            VIEW = 14,
        }
    }
}
