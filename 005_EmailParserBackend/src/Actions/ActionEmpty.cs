/*
 * A workflow action with no behaviour: it logs that it does nothing and returns true so the
 * following actions still run. It adds no fields, has no properties to fix for null, and needs no
 * login.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionEmpty : Action
    {
        public ActionEmpty () : base ()
        {
        }

        protected override bool RunSpecific()
        {
            // Returning true lets the workflow move on to the next action.
            ulong id = Static.OutputHandler.SendMessage("This action does not have any defined behavior. Moving on...", Static.OutputHandler.MessageType.general);
            return true;
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {

        }

        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new Item.ItemAuthorizationInfo { is_authorized = true };
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }
    }
}
