namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionTXT",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionTXT : Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TXT_file_pathField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool insert_line_breakField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int text_file_encoding_indexField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string text_templateField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TXT_file_path
        {
            get
            {
                return this.TXT_file_pathField;
            }
            set
            {
                if ((object.ReferenceEquals(this.TXT_file_pathField, value) != true))
                {
                    this.TXT_file_pathField = value;
                    this.RaisePropertyChanged("TXT_file_path");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool insert_line_break
        {
            get
            {
                return this.insert_line_breakField;
            }
            set
            {
                if ((this.insert_line_breakField.Equals(value) != true))
                {
                    this.insert_line_breakField = value;
                    this.RaisePropertyChanged("insert_line_break");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int text_file_encoding_index
        {
            get
            {
                return this.text_file_encoding_indexField;
            }
            set
            {
                if ((this.text_file_encoding_indexField.Equals(value) != true))
                {
                    this.text_file_encoding_indexField = value;
                    this.RaisePropertyChanged("text_file_encoding_index");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string text_template
        {
            get
            {
                return this.text_templateField;
            }
            set
            {
                if ((object.ReferenceEquals(this.text_templateField, value) != true))
                {
                    this.text_templateField = value;
                    this.RaisePropertyChanged("text_template");
                }
            }
        }
    }
}
