/*
 * Sends a copy of the email being processed through the SMTP server configured on the action,
 * using the MailBee Smtp component. RunSpecific checks the required settings and applies
 * placeholder replacement to the addresses, the subject, the server name and the credentials. It
 * then sets the port and security and copies the HTML and plain-text bodies from the email's
 * fields. Attachments come from the email's MailBee message and pass through the temporary folder.
 * After connecting, logging in and sending, it deletes those temporary attachment files.
 */
using System;
using System.Collections.Generic;
using MailBee.SmtpMail;
using MailBee.Mime;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class ActionEmailForward : Action
    {
        public enum SMTPSecurityProtocolForward
        { None, SSL, TLS }

        /// <summary>
        /// Defaults are TLS on port 587 with every text setting empty.
        /// </summary>
        public ActionEmailForward() : base()
        {
            SMTP_server = "";
            SMTP_user_name = "";
            SMTP_password = "";
            SMTP_security = SMTPSecurityProtocolForward.TLS;
            SMTP_use_default_port = true;
            SMTP_server_port = 587;

            email_From = "";
            email_To = "";
            email_Subject = "";
            email_CC = "";
            email_BCC = "";
        }

        [System.Runtime.Serialization.DataMember()]
        public string SMTP_server { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string SMTP_user_name { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string SMTP_password { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public SMTPSecurityProtocolForward SMTP_security { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public bool SMTP_use_default_port { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public int SMTP_server_port { get; set; }


        [System.Runtime.Serialization.DataMember()]
        public string email_From { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string email_To { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string email_Subject { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string email_CC { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public string email_BCC { get; set; }

        /// <summary>
        /// Replaces every null text setting with an empty string, so the replacement calls and
        /// length checks in RunSpecific never see null.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (SMTP_server == null) SMTP_server = "";
            if (SMTP_user_name == null) SMTP_user_name = "";
            if (SMTP_password == null) SMTP_password = "";

            if (email_From == null) email_From = "";
            if (email_To == null) email_To = "";
            if (email_Subject == null) email_Subject = "";
            if (email_CC == null) email_CC = "";
            if (email_BCC == null) email_BCC = "";
        }
        /// <summary>
        /// These checks run on the raw templates, before placeholder replacement, so a template
        /// that later expands to an empty string still passes. CC and BCC are optional.
        /// </summary>
        private void CheckParameters()
        {
            if (SMTP_server == null || SMTP_server.Trim().Length == 0)
                throw new Exception("SMTP server name cannot be empty!");
            if (email_From == null || email_From.Trim().Length == 0)
                throw new Exception("You need to specify the \"From\" email address.");
            if (email_To == null || email_To.Trim().Length == 0)
                throw new Exception("You need to specify the \"To\" email address.");
            if (email_Subject == null || email_Subject.Trim().Length == 0)
                throw new Exception("You need to specify the \"Subject\".");
        }
        protected override void RunSpecific()
        {
            // Validation comes first, so a missing setting fails before any connection is made or
            // any temporary file is written.
            CheckParameters();
            //Replace the fields in the text fields
            string email_From_t = ReplacePlaceHoldersWithFieldValues(email_From, InternalServices.EmailProcessor.email_being_processed.fields);
            string email_To_t = ReplacePlaceHoldersWithFieldValues(email_To, InternalServices.EmailProcessor.email_being_processed.fields);
            string email_Subject_t = ReplacePlaceHoldersWithFieldValues(email_Subject, InternalServices.EmailProcessor.email_being_processed.fields);
            string email_CC_t = ReplacePlaceHoldersWithFieldValues(email_CC, InternalServices.EmailProcessor.email_being_processed.fields);
            string email_BCC_t = ReplacePlaceHoldersWithFieldValues(email_BCC, InternalServices.EmailProcessor.email_being_processed.fields);
            
            // The server name and the credentials may also contain placeholders.
            string SMTP_server_t = ReplacePlaceHoldersWithFieldValues(SMTP_server, InternalServices.EmailProcessor.email_being_processed.fields);
            string SMTP_user_name_t = ReplacePlaceHoldersWithFieldValues(SMTP_user_name, InternalServices.EmailProcessor.email_being_processed.fields);
            string SMTP_password_t = ReplacePlaceHoldersWithFieldValues(SMTP_password, InternalServices.EmailProcessor.email_being_processed.fields);
        
            //Perform the send
            Smtp forwarder = new Smtp();
            // Credentials are used only when both the user name and the password are non-empty
            // after replacement. Otherwise the server is added without authentication.
            if (SMTP_user_name_t.Length > 0 && SMTP_password_t.Length > 0)
                forwarder.SmtpServers.Add(SMTP_server_t, SMTP_user_name_t, SMTP_password_t, MailBee.AuthenticationMethods.Auto);
            else
                forwarder.SmtpServers.Add(SMTP_server_t);
            // The configured port is always applied to the single server just added.
            forwarder.SmtpServers[0].Port = SMTP_server_port;
            // SSL starts encryption as soon as the connection opens. TLS limits the allowed
            // protocols to TLS 1.0 through 1.2 and keeps the component's default startup mode.
            switch (SMTP_security)
            {
                case SMTPSecurityProtocolForward.None:
                    forwarder.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Auto;
                    break;
                case SMTPSecurityProtocolForward.SSL:
                    forwarder.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Auto;
                    forwarder.SmtpServers[0].SslMode = MailBee.Security.SslStartupMode.OnConnect;
                    break;
                case SMTPSecurityProtocolForward.TLS:
                    forwarder.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Tls1 | MailBee.Security.SecurityProtocol.Tls11 | MailBee.Security.SecurityProtocol.Tls12;
                    break;
            }

            // Each address string is assigned whole, so one field can hold a list of addresses.
            forwarder.From.AsString = email_From_t;
            forwarder.To.AsString = email_To_t;
            forwarder.Cc.AsString = email_CC_t;
            forwarder.Bcc.AsString = email_BCC_t;

            forwarder.Subject = email_Subject_t;

            MailMessage copy = new MailMessage();

            // The bodies come from the extracted fields rather than the MailBee message, so an
            // earlier action that changed those fields changes what is forwarded.
            forwarder.BodyHtmlText = InternalServices.EmailProcessor.email_being_processed.fields.GetValue(Global_Constants.FIELD_NAME_BODY_HTML_TEXT);
            forwarder.BodyPlainText = InternalServices.EmailProcessor.email_being_processed.fields.GetValue(Global_Constants.FIELD_NAME_BODY_PLAIN_TEXT);

            foreach (Attachment at in InternalServices.EmailProcessor.email_being_processed.mailbee_email.Attachments)
            {
                // SavedAs holds the path the attachment was written to. AddAttachment reads that
                // file, and the cleanup loop deletes it.
                bool attachmentSaved = at.SaveToFolder(System.IO.Path.GetTempPath(), true);
                forwarder.AddAttachment(at.SavedAs);
            }

            InternalServices.OutputHandler.SendMessage($"Connecting to SMTP server...");
            // The session is opened step by step, with connect, then greeting, then login, before
            // Send.
            bool connect = forwarder.Connect();
            bool hello = forwarder.Hello();
            InternalServices.OutputHandler.SendMessage($"Logging in to SMTP server...");
            bool login = forwarder.Login();
            InternalServices.OutputHandler.SendMessage($"Sending email...");
            // UTF-8 is set just before sending, so non-ASCII subjects, names and bodies use one
            // encoding.
            forwarder.Message.Charset = "utf-8";
            forwarder.RequestEncoding = System.Text.Encoding.UTF8;
            forwarder.Send();
            InternalServices.OutputHandler.SendMessage($"Email sent.");

            // Cleanup runs only after Send returns. A delete that fails is ignored, so a sent
            // email never ends in an error.
            foreach (Attachment at in InternalServices.EmailProcessor.email_being_processed.mailbee_email.Attachments)
            {
                try
                {
                    System.IO.File.Delete(at.SavedAs);
                }
                catch
                {
                    //Do nothing
                }
            }
        }
        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }
        public override void ClearCachedPropertiesSpecific()
        {
        }

        public override void ClearStateBetweenEmailsSpecific()
        {
            //Do nothing
        }
    }
}
