using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace EmailParserBackendApi.Model.Actions
{
    /// <summary>
    /// A cloud-function action that only reports it is not implemented. It adds no fields and has
    /// no state to clear.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ActionAzureFunction : Action
    {
        public ActionAzureFunction() : base()
        {
            // nothing to do - this is here so that it is clear that the base construction is being called, and it's not just forgotten about
        }

        protected override void RunSpecific()
        {
            // Sends a general message instead of an error, so running this action does nothing
            // beyond the notice.
            ulong z = InternalServices.OutputHandler.SendMessage("This feature has not been implemented.", InternalServices.OutputHandler.MessageType.general);
        }

        public override List<String> ActionGetAddedFields()
        {
            return new List<string>();
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }

        public override void ClearStateBetweenEmailsSpecific()
        {
        }
    }
}
