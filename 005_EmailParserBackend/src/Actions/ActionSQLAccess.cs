#pragma warning disable 0168

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionSQLAccess : Action
    {
        public ActionSQLAccess()
        { }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
        }

        protected override bool RunSpecific()
        {
            ulong id = Static.OutputHandler.SendMessage("Connecting to MySQL database...", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
            return true;
        }


        public override System.Collections.Generic.List<string> ActionGetAddedFields()
        {
            List<string> r_added_fields = new System.Collections.Generic.List<string>();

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
