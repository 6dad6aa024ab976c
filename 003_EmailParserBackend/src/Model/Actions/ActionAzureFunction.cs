/*
 * Action subtype whose run step only posts a general-category message through OutputHandler, with
 * text from Strings.Dict. It adds no fields, and its null-fix, cache-clearing and between-email
 * hooks do nothing, so it keeps no state.
 */
using EmailParserBackend.InternalServices;
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace EmailParserBackend.Model.Actions
{
    [Serializable()]
    [DataContract()]
    public class ActionAzureFunction : Action
    {


        public ActionAzureFunction() { }

        protected override void RunSpecific()
        {
            ulong mess_handle = OutputHandler.SendMessage(Strings.Dict[14688], OutputHandler.MessageType.general);
        }

        public override List<string> ActionGetAddedFields()
        {
            // A fresh empty list each call, so this action contributes no added fields.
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
