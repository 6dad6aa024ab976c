using System.Collections.ObjectModel;

namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionHub",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionHub : Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<int> run_after_these_itemsField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<int> run_after_these_items
        {
            get
            {
                return this.run_after_these_itemsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.run_after_these_itemsField, value) != true))
                {
                    this.run_after_these_itemsField = value;
                    this.RaisePropertyChanged("run_after_these_items");
                }
            }
        }
    }
}
