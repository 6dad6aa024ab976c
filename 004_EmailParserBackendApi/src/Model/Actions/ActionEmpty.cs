/*
 * Stands in for a step with no action chosen. Running it only logs a message through
 * OutputHandler; it adds no fields and keeps no cached or per-email state.
 */
using System;
using System.Collections.Generic;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class ActionEmpty : Action
    {
        public ActionEmpty() : base() { }

        protected override void RunSpecific()
        {
            InternalServices.OutputHandler.SendMessage("No action specified for this step!");
        }
        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            //Do nothing.
        }
        public override void ClearCachedPropertiesSpecific()
        {
            //Do nothing.
        }

        public override void ClearStateBetweenEmailsSpecific()
        {
            //Do nothing
        }
    }
}
