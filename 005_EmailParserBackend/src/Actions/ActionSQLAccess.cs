/*
 * Defines an action whose run step only posts a status message through the output handler; it adds
 * no fields, has no properties to null-check and keeps no state to clear between emails or in
 * caches.
 */
#pragma warning disable 0168

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionSQLAccess : EmailParserBackendApi.Model.Actions.Action
    {
        public ActionSQLAccess()
        { }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
        }

        protected override void RunSpecific()
        {
            // The returned message id is kept in a local and used no further, so this run has no
            // other effect.
            ulong id = EmailParserBackendApi.InternalServices.OutputHandler.SendMessage("Connecting to MySQL database...", EmailParserBackendApi.InternalServices.OutputHandler.MessageType.general, null, null, null, -1, "", false);
        }


        public override System.Collections.Generic.List<string> ActionGetAddedFields()
        {
            // The list is always empty, so later steps get no fields from this action.
            List<string> r_added_fields = new System.Collections.Generic.List<string>();

            return r_added_fields;
        }

        public override void ClearStateBetweenEmailsSpecific()
        {
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }
    }
}
