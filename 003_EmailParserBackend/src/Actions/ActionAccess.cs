using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using System.Data.Odbc;
using System.Data.OleDb;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionAccess : ActionBase
    {
        public ActionAccess()
        {            
        }

        /// <summary>
        /// This action does nothing and always reports success, so children waiting for success
        /// always run.
        /// </summary>
        public override bool RunSpecific(EmailParserBackend.EmailSources.Email run_with_the_fields_from_this_email)
        {
            return true;
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
        }
    }
}
