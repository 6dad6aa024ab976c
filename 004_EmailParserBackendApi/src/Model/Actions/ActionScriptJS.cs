/*
 * Stores a script text as a serialized setting and replaces null with an empty string. The step
 * adds no fields and keeps no cached or per-email state to clear.
 */
using System;
using System.Collections.Generic;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class ActionScriptJS : Action
    {
        public ActionScriptJS() : base() {}

        [System.Runtime.Serialization.DataMember()]
        public string script { get; set; } = "";

        protected override void RunSpecific()
        {
        }
        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (script == null) script = "";
        }
        public override void ClearCachedPropertiesSpecific()
        {
            //Nothing to clear
        }

        public override void ClearStateBetweenEmailsSpecific()
        {
            //Do nothing
        }
    }
}
