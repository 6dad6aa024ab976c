namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionCSV",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionCSV : EmailParserFrontendApp.ApiClient.Model.Actions.Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<string> columnsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string csv_file_pathField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private char separatorField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> columns
        {
            get
            {
                return this.columnsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.columnsField, value) != true))
                {
                    this.columnsField = value;
                    this.RaisePropertyChanged("columns");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string csv_file_path
        {
            get
            {
                return this.csv_file_pathField;
            }
            set
            {
                if ((object.ReferenceEquals(this.csv_file_pathField, value) != true))
                {
                    this.csv_file_pathField = value;
                    this.RaisePropertyChanged("csv_file_path");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public char separator
        {
            get
            {
                return this.separatorField;
            }
            set
            {
                if ((this.separatorField.Equals(value) != true))
                {
                    this.separatorField = value;
                    this.RaisePropertyChanged("separator");
                }
            }
        }
    }
}
