/*
 * Defines a serializable data-contract action type whose run step, deserialization hook and
 * state-clearing hooks all do nothing, so running it changes neither the email nor any state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using System.Data.Odbc;
using System.Data.OleDb;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionAccess : EmailParserBackendApi.Model.Actions.Action
    {
        public ActionAccess()
        {            
        }

        protected override void RunSpecific()
        {
        }

        public override List<string> ActionGetAddedFields()
        {
            // A new empty list is returned on each call, so this action never declares any field
            // that later actions could read.
            return new List<string>();
        }

        protected override void CheckAndFixNullPropertiesSpecific() { }
        public override void ClearCachedPropertiesSpecific() { }
        public override void ClearStateBetweenEmailsSpecific() { }

        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
        }
    }
}
