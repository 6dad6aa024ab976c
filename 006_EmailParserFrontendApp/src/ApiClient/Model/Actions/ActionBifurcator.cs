namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "ActionBifurcator",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class ActionBifurcator : Action
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BifurcatorCondition conditionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string left_sideField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BifurcatorLeftSideType left_side_typeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string right_sideField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BifurcatorCondition condition
        {
            get
            {
                return this.conditionField;
            }
            set
            {
                if ((this.conditionField.Equals(value) != true))
                {
                    this.conditionField = value;
                    this.RaisePropertyChanged("condition");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string left_side
        {
            get
            {
                return this.left_sideField;
            }
            set
            {
                if ((object.ReferenceEquals(this.left_sideField, value) != true))
                {
                    this.left_sideField = value;
                    this.RaisePropertyChanged("left_side");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BifurcatorLeftSideType left_side_type
        {
            get
            {
                return this.left_side_typeField;
            }
            set
            {
                if ((this.left_side_typeField.Equals(value) != true))
                {
                    this.left_side_typeField = value;
                    this.RaisePropertyChanged("left_side_type");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string right_side
        {
            get
            {
                return this.right_sideField;
            }
            set
            {
                if ((object.ReferenceEquals(this.right_sideField, value) != true))
                {
                    this.right_sideField = value;
                    this.RaisePropertyChanged("right_side");
                }
            }
        }
    }
}
