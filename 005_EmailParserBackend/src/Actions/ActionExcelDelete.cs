/*
 * Declares a serializable Excel action type with no settings of its own: running it does nothing
 * and succeeds, it adds no email fields, reports itself as not authorized online, and holds no
 * cached state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionExcelDelete : Action
    {
        public ActionExcelDelete()
        {
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
        }

        protected override bool RunSpecific()
        {
            return true;
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        public override ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new ItemAuthorizationInfo() { is_authorized = false };
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }
    }
}
