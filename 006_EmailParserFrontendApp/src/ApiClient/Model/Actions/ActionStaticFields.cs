using System.Collections.ObjectModel;

namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionStaticFields",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionStaticFields : Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<string> field_namesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<string> field_valuesField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool replace_existing_fieldsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> field_names
        {
            get
            {
                return this.field_namesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.field_namesField, value) != true))
                {
                    this.field_namesField = value;
                    this.RaisePropertyChanged("field_names");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> field_values
        {
            get
            {
                return this.field_valuesField;
            }
            set
            {
                if ((object.ReferenceEquals(this.field_valuesField, value) != true))
                {
                    this.field_valuesField = value;
                    this.RaisePropertyChanged("field_values");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool replace_existing_fields
        {
            get
            {
                return this.replace_existing_fieldsField;
            }
            set
            {
                if ((this.replace_existing_fieldsField.Equals(value) != true))
                {
                    this.replace_existing_fieldsField = value;
                    this.RaisePropertyChanged("replace_existing_fields");
                }
            }
        }
    }
}
