/*
 * Sends one empty general message to the output handler on each run and does nothing else. It adds
 * no fields, fixes no properties and holds no cached or per-email state, so every other overridden
 * hook is empty.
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
    public class ActionEmpty : Action
    {
      
        public ActionEmpty()
        {
        }
      
        protected override void RunSpecific()
        {

            ulong id = InternalServices.OutputHandler.SendMessage("", OutputHandler.MessageType.general);
        }


        public override List<string> ActionGetAddedFields()
        {
            List<string> ret = new List<string>();
            return ret;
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
