using System.Collections.ObjectModel;

namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionRepeat",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionRepeat : Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<string> iterate_on_these_fieldsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> iterate_on_these_fields
        {
            get
            {
                return this.iterate_on_these_fieldsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.iterate_on_these_fieldsField, value) != true))
                {
                    this.iterate_on_these_fieldsField = value;
                    this.RaisePropertyChanged("iterate_on_these_fields");
                }
            }
        }
    }
}
