/*
 * Deletes the email being processed from the source it came from. RunSpecific looks up that source
 * in ItemsStore by the email's associated source id and passes the email's "Id" field to its
 * DeleteEmail.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EmailParserBackend.Model;
using EmailParserBackend.InternalServices;
using EmailParserBackend.Model.Sources;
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
    public class ActionEmailDeleter : Action
    {
       
        public ActionEmailDeleter()
        {
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
           
        }

        protected override void RunSpecific()
        {
            InternalServices.OutputHandler.SendMessage("Attempting to delete email with id: " + InternalServices.EmailProcessor.email_being_processed.fields.GetValue("Id"));
            Item its_item = ItemsStore.GetItemFromId(InternalServices.EmailProcessor.email_being_processed.associated_email_source_id);
            // If the id finds nothing, or finds an item that is not a Source, an exception is
            // thrown before any deletion.
            if (its_item == null || !(its_item is Source))
                throw new Exception("ItemsStore for email not found.");
            (its_item as Source).DeleteEmail(InternalServices.EmailProcessor.email_being_processed.fields.GetValue("Id"));
        }


        public override List<string> ActionGetAddedFields()
        {
            List<string> ret = new List<string>();
            return ret;
        }

        public override void ClearCachedPropertiesSpecific()
        {

        }

        public override void ClearStateBetweenEmailsSpecific()
        {

        }
    }
}
