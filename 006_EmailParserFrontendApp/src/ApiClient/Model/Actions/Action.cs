namespace EmailParserFrontendApp.ApiClient.Model.Actions
{
    [System.Runtime.Serialization.DataContractAttribute(
         Name = "Action",
         Namespace = "http://schemas.datacontract.org/2004/07/EmailParserBackendApi.Model.Actions")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionEmpty))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionStaticFields))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionODBC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionMySQL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionMsSQL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionInsertToGoogleSheet))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionExcel))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionCSV))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionTXT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionHttpRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionEmailForward))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionMoveEmail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionEmailLabel))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionEmailDeleter))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionParseField))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionAttachmentSaver))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionSendEmail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionEmailSaver))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionScriptJS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionPowerShell))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionScriptCS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionAzureFunction))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionAwsLambda))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionIFTTT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionZapier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionRunShellCommand))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionRunExternalProgram))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionBifurcator))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionHub))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EmailParserFrontendApp.ApiClient.Model.Actions.ActionRepeat))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]

    public class Action : EmailParserFrontendApp.ApiClient.Model.Item
    {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int apply_to_output_from_idField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private EmailParserFrontendApp.ApiClient.Model.RunCondition run_conditionField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int apply_to_output_from_id
        {
            get
            {
                return this.apply_to_output_from_idField;
            }
            set
            {
                if ((this.apply_to_output_from_idField.Equals(value) != true))
                {
                    this.apply_to_output_from_idField = value;
                    this.RaisePropertyChanged("apply_to_output_from_id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EmailParserFrontendApp.ApiClient.Model.RunCondition run_condition
        {
            get
            {
                return this.run_conditionField;
            }
            set
            {
                if ((this.run_conditionField.Equals(value) != true))
                {
                    this.run_conditionField = value;
                    this.RaisePropertyChanged("run_condition");
                }
            }
        }
    }
}
