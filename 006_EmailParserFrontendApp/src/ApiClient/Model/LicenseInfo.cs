namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "LicenseInfo",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class LicenseInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime license_expires_onField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime license_issued_onField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailParserFrontendApp.ApiClient.Model.LicenseStatus license_statusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string licensed_toField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int trial_days_leftField;

        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime license_expires_on
        {
            get
            {
                return this.license_expires_onField;
            }
            set
            {
                if ((this.license_expires_onField.Equals(value) != true))
                {
                    this.license_expires_onField = value;
                    this.RaisePropertyChanged("license_expires_on");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime license_issued_on
        {
            get
            {
                return this.license_issued_onField;
            }
            set
            {
                if ((this.license_issued_onField.Equals(value) != true))
                {
                    this.license_issued_onField = value;
                    this.RaisePropertyChanged("license_issued_on");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailParserFrontendApp.ApiClient.Model.LicenseStatus license_status
        {
            get
            {
                return this.license_statusField;
            }
            set
            {
                if ((this.license_statusField.Equals(value) != true))
                {
                    this.license_statusField = value;
                    this.RaisePropertyChanged("license_status");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string licensed_to
        {
            get
            {
                return this.licensed_toField;
            }
            set
            {
                if ((object.ReferenceEquals(this.licensed_toField, value) != true))
                {
                    this.licensed_toField = value;
                    this.RaisePropertyChanged("licensed_to");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int trial_days_left
        {
            get
            {
                return this.trial_days_leftField;
            }
            set
            {
                if ((this.trial_days_leftField.Equals(value) != true))
                {
                    this.trial_days_leftField = value;
                    this.RaisePropertyChanged("trial_days_left");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
