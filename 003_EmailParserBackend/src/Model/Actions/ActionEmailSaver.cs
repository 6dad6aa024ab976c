/*
 * Saves the raw email being processed into a folder, as .eml or, through MailBee's MsgConvert, as
 * .MSG, naming the file after the email's "Id" field. It then stores the file name and full path
 * in two fields. ActionGetAddedFields declares those two fields by the same names used in
 * SetValue.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EmailParserBackend.Model;
using EmailParserBackend.InternalServices;
using MailBee.Mime;
using MailBee.SmtpMail;
using System.IO;

using System.Text.RegularExpressions; //Regex.IsMatch() 
using Amazon.Lambda;
using Newtonsoft.Json;
using Amazon.Lambda.Model;
using System.Web.UI.WebControls;
using System.Web;
using MailBee.Outlook;

namespace EmailParserBackend.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionEmailSaver : Action
    {
        [DataMember]
        public string save_emails_to { get; set; }
        [DataMember]
        public EmailFormat save_as_format { get; set; }

        public enum EmailFormat
        {
            EML = 0,
            MSG = 1
        }

        public ActionEmailSaver()
        {

           
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (this.save_emails_to == null) this.save_emails_to = "";
        }

        protected override void RunSpecific()
        {
            string resolved_save_emails_to = ReplacePlaceHoldersWithFieldValues(save_emails_to, InternalServices.EmailProcessor.email_being_processed.fields, FieldValueEncodeType.None);

            string remove = "[^\\w\\s@\\.\\-\\+\\@]+"; //remove all but letters, numbers, whitespace and .-_+@ characters
            string email_id_clean = Regex.Replace(InternalServices.EmailProcessor.email_being_processed.fields.GetValue("Id"), remove, "");
            // The resolved folder and the cleaned id are joined with one backslash.
            string path_filename = resolved_save_emails_to + "\\" + email_id_clean;

            if (save_as_format == EmailFormat.MSG)
            {
                string msg_file = path_filename + ".MSG";
                // The converter works from files, so the message is first saved as EML to a temp
                // file; an existing MSG target is deleted before conversion, and the temp file is
                // removed afterwards.
                string tmp_file = System.IO.Path.GetTempFileName();
                InternalServices.OutputHandler.SendMessage("Saving email file in: " + msg_file);
                bool save = InternalServices.EmailProcessor.email_being_processed.mailbee_email.SaveMessage(tmp_file);
                MsgConvert converter = new MsgConvert();
                if (File.Exists(msg_file))
                    File.Delete(msg_file);
                converter.EmlToMsg(tmp_file, msg_file);
                File.Delete(tmp_file);
                InternalServices.EmailProcessor.email_being_processed.fields.SetValue("Last email file name saved",System.IO.Path.GetFileName(msg_file));
                InternalServices.EmailProcessor.email_being_processed.fields.SetValue("Last email full path saved",msg_file);

            }
            else
            {
                string eml_file = path_filename + ".eml";
                InternalServices.OutputHandler.SendMessage("Saving email file in: " + eml_file);
                bool save = InternalServices.EmailProcessor.email_being_processed.mailbee_email.SaveMessage(eml_file);
                InternalServices.EmailProcessor.email_being_processed.fields.SetValue("Last email file name saved",System.IO.Path.GetFileName(eml_file));
                InternalServices.EmailProcessor.email_being_processed.fields.SetValue("Last email full path saved",eml_file);
            }
        }


        public override List<string> ActionGetAddedFields()
        {
            List<string> ret = new List<string>();
            ret.Add("Last email file name saved");
            ret.Add("Last email full path saved");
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
