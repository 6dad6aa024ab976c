namespace EmailParserFrontendApp.ApiClient.Model
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "Email",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class Email : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailParserFrontendApp.ApiClient.Model.FieldValueList fieldsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailParserFrontendApp.ApiClient.Model.Email.LabelColor label_colorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string label_textField;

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
        public EmailParserFrontendApp.ApiClient.Model.FieldValueList fields
        {
            get
            {
                return this.fieldsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.fieldsField, value) != true))
                {
                    this.fieldsField = value;
                    this.RaisePropertyChanged("fields");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailParserFrontendApp.ApiClient.Model.Email.LabelColor label_color
        {
            get
            {
                return this.label_colorField;
            }
            set
            {
                if ((this.label_colorField.Equals(value) != true))
                {
                    this.label_colorField = value;
                    this.RaisePropertyChanged("label_color");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string label_text
        {
            get
            {
                return this.label_textField;
            }
            set
            {
                if ((object.ReferenceEquals(this.label_textField, value) != true))
                {
                    this.label_textField = value;
                    this.RaisePropertyChanged("label_text");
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
        [System.Runtime.Serialization.DataContractAttribute(
             Name = "Email.LabelColor",
             Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

        public enum LabelColor
        {

            [System.Runtime.Serialization.EnumMemberAttribute()]
            Default = 0,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            Green = 1,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            Yellow = 2,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            Blue = 3,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            Red = 4,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            Orange = 5,

            [System.Runtime.Serialization.EnumMemberAttribute()]
            Black = 6,
        }
    }
}
