/*
 * Holds a script text as a serialized setting, starting as "" and set back to "" when null, so
 * readers never see null. It declares no added fields and keeps no cached or per-email state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EmailParserBackend.Model;
using EmailParserBackend.InternalServices;
using MailBee.Mime;
using MailBee.SmtpMail;

using System.Text.RegularExpressions; //Regex.IsMatch() 
using Amazon.Lambda;
using Newtonsoft.Json;
using Amazon.Lambda.Model;
using System.Web.UI.WebControls;
using System.Web;

namespace EmailParserBackend.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionScriptJS : Action
    {
        /// <summary>
        /// The initializer covers new instances; CheckAndFixNullPropertiesSpecific covers
        /// deserialized ones, since DataContract deserialization runs no initializers.
        /// </summary>
        [DataMember]
        public string script { get; set; } = "";

        public ActionScriptJS()
        {
        }

        protected override void RunSpecific()
        {
        }


        public override List<string> ActionGetAddedFields()
        {
            List<string> ret = new List<string>();

            return ret;
        }
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (script == null) script = "";
        }

        public override void ClearCachedPropertiesSpecific()
        {

        }

        public override void ClearStateBetweenEmailsSpecific()
        {

        }
    }
}
