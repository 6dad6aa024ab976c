namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionEmailLabel",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionEmailLabel : Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool add_labelField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Email.LabelColor label_colorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string label_textField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool add_label
        {
            get
            {
                return this.add_labelField;
            }
            set
            {
                if ((this.add_labelField.Equals(value) != true))
                {
                    this.add_labelField = value;
                    this.RaisePropertyChanged("add_label");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Email.LabelColor label_color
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
    }
}
