/*
 * Defines an action with no settings or state: running it only posts a general status message and
 * returns true. It adds no fields, and its authorization check always reports it as authorized.
 */
#pragma warning disable 0168

using System;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionZapier : Action
    {
        public ActionZapier()
        { }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
        }

        protected override bool RunSpecific()
        {
            // The message id is stored in a local and used no further.
            ulong id = Static.OutputHandler.SendMessage("Placeholder.", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
            return true;
        }

        public override System.Collections.Generic.List<string> ActionGetAddedFields()
        {
            // Always empty, so later actions receive no fields from this one.
            System.Collections.Generic.List<string> r_added_fields = new System.Collections.Generic.List<string>();

            return r_added_fields;
        }

        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            Item.ItemAuthorizationInfo a = new Item.ItemAuthorizationInfo();
            a.is_authorized = true;
            return a;
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }
    }
}
