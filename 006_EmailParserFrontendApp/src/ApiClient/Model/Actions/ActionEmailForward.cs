using System.Diagnostics;

namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionEmailForward",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionEmailForward : Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SMTP_passwordField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SMTPSecurityProtocolForward SMTP_securityField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SMTP_serverField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SMTP_server_portField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SMTP_use_default_portField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SMTP_user_nameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string email_BCCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string email_CCField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string email_FromField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string email_SubjectField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string email_ToField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SMTP_password
        {
            get
            {
                return this.SMTP_passwordField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SMTP_passwordField, value) != true))
                {
                    this.SMTP_passwordField = value;
                    this.RaisePropertyChanged("SMTP_password");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SMTPSecurityProtocolForward SMTP_security
        {
            get
            {
                return this.SMTP_securityField;
            }
            set
            {
                if ((this.SMTP_securityField.Equals(value) != true))
                {
                    this.SMTP_securityField = value;
                    this.RaisePropertyChanged("SMTP_security");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SMTP_server
        {
            get
            {
                return this.SMTP_serverField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SMTP_serverField, value) != true))
                {
                    this.SMTP_serverField = value;
                    this.RaisePropertyChanged("SMTP_server");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SMTP_server_port
        {
            get
            {
                return this.SMTP_server_portField;
            }
            set
            {
                if ((this.SMTP_server_portField.Equals(value) != true))
                {
                    this.SMTP_server_portField = value;
                    this.RaisePropertyChanged("SMTP_server_port");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SMTP_use_default_port
        {
            get
            {
                return this.SMTP_use_default_portField;
            }
            set
            {
                if ((this.SMTP_use_default_portField.Equals(value) != true))
                {
                    this.SMTP_use_default_portField = value;
                    this.RaisePropertyChanged("SMTP_use_default_port");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SMTP_user_name
        {
            get
            {
                return this.SMTP_user_nameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.SMTP_user_nameField, value) != true))
                {
                    this.SMTP_user_nameField = value;
                    this.RaisePropertyChanged("SMTP_user_name");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string email_BCC
        {
            get
            {
                return this.email_BCCField;
            }
            set
            {
                if ((object.ReferenceEquals(this.email_BCCField, value) != true))
                {
                    this.email_BCCField = value;
                    this.RaisePropertyChanged("email_BCC");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string email_CC
        {
            get
            {
                return this.email_CCField;
            }
            set
            {
                if ((object.ReferenceEquals(this.email_CCField, value) != true))
                {
                    this.email_CCField = value;
                    this.RaisePropertyChanged("email_CC");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string email_From
        {
            get
            {
                return this.email_FromField;
            }
            set
            {
                if ((object.ReferenceEquals(this.email_FromField, value) != true))
                {
                    this.email_FromField = value;
                    this.RaisePropertyChanged("email_From");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string email_Subject
        {
            get
            {
                return this.email_SubjectField;
            }
            set
            {
                if ((object.ReferenceEquals(this.email_SubjectField, value) != true))
                {
                    this.email_SubjectField = value;
                    this.RaisePropertyChanged("email_Subject");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string email_To
        {
            get
            {
                return this.email_ToField;
            }
            set
            {
                if ((object.ReferenceEquals(this.email_ToField, value) != true))
                {
                    this.email_ToField = value;
                    this.RaisePropertyChanged("email_To");
                }
            }
        }
        [System.Runtime.Serialization.DataContractAttribute(
             Name = "ActionEmailForward.SMTPSecurityProtocolForward",
             Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

        public enum SMTPSecurityProtocolForward
        {

            [System.Runtime.Serialization.EnumMemberAttribute()]
            None = 0,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            SSL = 1,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            TLS = 2,
        }
    }
}
