/*
 * Sends a copy of the email being processed through a configured SMTP server using MailBee's Smtp
 * class. Addresses, subject, server and credentials are all templates whose {field} placeholders
 * are resolved against the current email's fields at run time. The body comes from the "Body html"
 * and "Body text" fields. Attachments are written to the temp folder, attached by path and deleted
 * after sending. The client steps run in order: Connect, Hello, Login, then Send.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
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

namespace EmailParserBackend.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionEmailForward : Action
    {
        [DataMember]
        public string SMTP_server { get; set; }
        [DataMember]
        public string SMTP_user_name { get; set; }
        [DataMember]
        public string SMTP_password { get; set; }
        [DataMember]
        public SMTPSecurityProtocolForward SMTP_security { get; set; }
     
        [DataMember]
        public bool SMTP_use_default_port { get; set; }
        [DataMember]
        public int SMTP_server_port  { get; set; }
        [DataMember]
        public string email_From { get; set; }
        [DataMember]
        public string email_To { get; set; }
        [DataMember]
        public string email_Subject { get; set; }
        [DataMember]
        public string email_CC { get; set; }
        [DataMember]
        public string email_BCC { get; set; }

        /// <summary>
        /// In RunSpecific only SSL changes the connection mode; None and TLS both just set the
        /// protocol to Auto.
        /// </summary>
        public enum SMTPSecurityProtocolForward
        {
            None = 0,
            SSL = 1,
            TLS = 2
        }

        /// <summary>
        /// Defaults to SSL on port 465, with a subject template that inserts the original Subject
        /// field.
        /// </summary>
        public ActionEmailForward()
        {
            this.SMTP_server = "";
            this.SMTP_user_name = "";
            this.SMTP_password = "";
            SMTP_security = SMTPSecurityProtocolForward.SSL;
            SMTP_use_default_port = true;
            SMTP_server_port = 465;
            this.email_From = "";
            this.email_To = "";
            this.email_Subject = "Forward from: {Subject}";
            this.email_CC = "";
            this.email_BCC = "";
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (this.SMTP_server == null) this.SMTP_server = "";
            if (this.SMTP_user_name == null) this.SMTP_user_name = "";
            if (this.SMTP_password == null) this.SMTP_password = "";
            if (this.email_From == null) this.email_From = "";
            if (this.email_To == null) this.email_To = "";
            // The subject falls back to its template rather than "" because ValidateProperties
            // rejects an empty subject.
            if (this.email_Subject == null) this.email_Subject = "Forward from: {Subject}";
            if (this.email_CC == null) this.email_CC = "";
            if (this.email_BCC == null) this.email_BCC = "";
        }

        private void ValidateProperties()
        {
            // Validation checks the unresolved templates, so "{Sender}" passes here even if that
            // field later resolves to "".
            if (SMTP_server == null || SMTP_server.Trim().Length == 0)
                throw new Exception("No SMTP server provided");
            if (email_From == null || email_From.Trim().Length == 0)
                throw new Exception("No email FROM address provided");
            if (email_To == null || email_To.Trim().Length == 0)
                throw new Exception("No email TO address provided");
            if (email_Subject == null || email_Subject.Trim().Length == 0)
                throw new Exception("No email SUBJECT provided");
        }

        protected override void RunSpecific()
        {
            ValidateProperties();
            string resolved_email_From = ReplacePlaceHoldersWithFieldValues(email_From, InternalServices.EmailProcessor.email_being_processed.fields, FieldValueEncodeType.None);
            string resolved_email_To = ReplacePlaceHoldersWithFieldValues(email_To, InternalServices.EmailProcessor.email_being_processed.fields, FieldValueEncodeType.None);
            string resolved_email_Subject = ReplacePlaceHoldersWithFieldValues(email_Subject, InternalServices.EmailProcessor.email_being_processed.fields, FieldValueEncodeType.None);
            string resolved_email_CC = ReplacePlaceHoldersWithFieldValues(email_CC, InternalServices.EmailProcessor.email_being_processed.fields, FieldValueEncodeType.None);
            string resolved_email_BCC = ReplacePlaceHoldersWithFieldValues(email_BCC, InternalServices.EmailProcessor.email_being_processed.fields, FieldValueEncodeType.None);

            string resolved_SMTP_server = ReplacePlaceHoldersWithFieldValues(SMTP_server, InternalServices.EmailProcessor.email_being_processed.fields, FieldValueEncodeType.None);
            string resolved_SMTP_user_name = ReplacePlaceHoldersWithFieldValues(SMTP_user_name, InternalServices.EmailProcessor.email_being_processed.fields, FieldValueEncodeType.None);
            string resolved_SMTP_password = ReplacePlaceHoldersWithFieldValues(SMTP_password, InternalServices.EmailProcessor.email_being_processed.fields, FieldValueEncodeType.None);
            Smtp SMTP_Client = new Smtp();
            // Credentials are passed only when both user name and password resolve to non-empty
            // text; otherwise the server is added with just its address.
            if (resolved_SMTP_user_name.Length > 0 && resolved_SMTP_password.Length > 0)
                SMTP_Client.SmtpServers.Add(resolved_SMTP_server, resolved_SMTP_user_name, resolved_SMTP_password);
            else
                SMTP_Client.SmtpServers.Add(resolved_SMTP_server);
            // Index 0 is the single server added just above.
            SMTP_Client.SmtpServers[0].Port = SMTP_server_port;
            switch (this.SMTP_security)
            {
                case SMTPSecurityProtocolForward.None:
                    SMTP_Client.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Auto;
                    break;
                case SMTPSecurityProtocolForward.SSL:
                    SMTP_Client.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Auto;
                    // OnConnect starts SSL as soon as the connection opens, which matches the
                    // default port 465.
                    SMTP_Client.SmtpServers[0].SslMode = MailBee.Security.SslStartupMode.OnConnect;
                    break;
                case SMTPSecurityProtocolForward.TLS:
                    SMTP_Client.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Auto;
                    break;
            }

            SMTP_Client.From.AsString = resolved_email_From;
            SMTP_Client.To.AsString = resolved_email_To;
            SMTP_Client.Cc.AsString = resolved_email_CC;
            SMTP_Client.Bcc.AsString = resolved_email_BCC;
            SMTP_Client.Subject = resolved_email_Subject;
            MailMessage msg = new MailMessage();
            // The body is taken from the extracted fields, not re-read from the MIME message.
            SMTP_Client.BodyHtmlText = InternalServices.EmailProcessor.email_being_processed.fields.GetValue("Body html");
            SMTP_Client.BodyPlainText = InternalServices.EmailProcessor.email_being_processed.fields.GetValue("Body text");

            foreach(Attachment att in InternalServices.EmailProcessor.email_being_processed.mailbee_email.Attachments)
            {
                // Each attachment is written to the system temp folder, and its SavedAs path is
                // used both to attach it and to delete it afterwards.
                bool sv = att.SaveToFolder(Path.GetTempPath(), true);
                SMTP_Client.AddAttachment(att.SavedAs);
            }

            ulong id = InternalServices.OutputHandler.SendMessage("SMTP connection opening...");
            bool connected = SMTP_Client.Connect();
            bool hello = SMTP_Client.Hello();
            id = InternalServices.OutputHandler.SendMessage("SMTP login...");
            bool validated = SMTP_Client.Login();
            id = InternalServices.OutputHandler.SendMessage("SMTP sending email...");
            SMTP_Client.Message.Charset = "utf-8";
            SMTP_Client.RequestEncoding = System.Text.Encoding.UTF8;
            
            bool sent = SMTP_Client.Send();
            // The temporary attachment copies are removed after Send, and any deletion error is
            // ignored.
            foreach (Attachment att in InternalServices.EmailProcessor.email_being_processed.mailbee_email.Attachments)
            {
                try
                {
                    File.Delete(att.SavedAs);
                }
                catch { }
            }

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
