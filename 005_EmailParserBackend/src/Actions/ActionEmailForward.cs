/*
 * Sends a new message through an SMTP server carrying the processed email's body and attachments.
 * The sender, recipients, subject and server credentials all come from placeholder templates.
 * RunSpecific validates the raw settings, expands every template against the email's fields, and
 * configures a MailBee Smtp object with one server. It copies the HTML and plain-text bodies from
 * fields and stages the attachments as temporary files so they can be attached by path. It then
 * connects, greets, logs in and sends, in that order, and afterwards deletes the temporary
 * attachment files.
 */
using MailBee.Mime;
using MailBee.Security;
using MailBee.SmtpMail;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionEmailForward : Action
    {
        /// <summary>
        /// The defaults pair SSL with port 465; the default subject combines the Date and Subject
        /// placeholders.
        /// </summary>
        public ActionEmailForward () : base ()
        {
            SMTP_server = "";
            SMTP_user_name = "";
            SMTP_password = "";
            SMTP_security = SMTPSecurityProtocolForward.SSL;
            SMTP_use_default_port = true;
            SMTP_server_port = 465;
            email_From = "";
            email_To = "";
            email_Subject = "<Date> <Subject>";
            email_CC = "";
            email_BCC = "";
        }

        [DataMember]
        public string SMTP_server { get; set; }

        [DataMember]
        public string SMTP_user_name { get; set; }

        [DataMember]
        public string SMTP_password { get; set; }

        /// <summary>
        /// Chooses how the connection is secured in the switch inside RunSpecific.
        /// </summary>
        public enum SMTPSecurityProtocolForward
        {
            None,
            SSL,
            TLS
        }

        [DataMember]
        public SMTPSecurityProtocolForward SMTP_security { get; set; }

        [DataMember]
        public Boolean SMTP_use_default_port { get; set; }

        /// <summary>
        /// Applied to the single configured server on every run.
        /// </summary>
        [DataMember]
        public Int32 SMTP_server_port { get; set; }

        /// <summary>
        /// Sender template; it may contain placeholders such as an extracted author address.
        /// </summary>
        [DataMember]
        public string email_From { get; set; }

        /// <summary>
        /// Recipient template; like CC and BCC, it is assigned as one address string after
        /// expansion.
        /// </summary>
        [DataMember]
        public string email_To { get; set; }

        [DataMember]
        public string email_Subject { get; set; }

        [DataMember]
        public string email_CC { get; set; }

        [DataMember]
        public string email_BCC { get; set; }

        /// <summary>
        /// Restores values that deserialisation left null. The subject gets its template default
        /// back rather than an empty string, which SanityCheckParameters would reject.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {

            if (SMTP_server == null)
            {
                SMTP_server = "";
            }

            if (SMTP_user_name == null)
            {
                SMTP_user_name = "";
            }

            if (SMTP_password == null)
            {
                SMTP_password = "";
            }

            if (email_From == null)
            {
                email_From = "";
            }

            if (email_To == null)
            {
                email_To = "";
            }

            if (email_Subject == null)
            {
                email_Subject = "<Date> <Subject>";
            }

            if (email_CC == null)
            {
                email_CC = "";
            }

            if (email_BCC == null)
            {
                email_BCC = "";
            }

        }
        /// <summary>
        /// Checks the unexpanded templates: the server, sender, recipient and subject must contain
        /// non-whitespace text, or an exception with guidance stops the action. CC and BCC may be
        /// empty. A template made only of placeholders passes here even if it later expands to
        /// nothing.
        /// </summary>
        private void SanityCheckParameters()
        {
            if (SMTP_server == null || SMTP_server.Trim().Length == 0)
            {
                throw new Exception("Action Email Forward: There is no value for the SMTP_server field. " +
                    "The email forward action needs you to specify a valid SMTP server " +
                    "in order to forward the emails processed by the parser");
            }

            if (email_From == null || email_From.Trim().Length == 0)
            {
                throw new Exception(  "Action Email Forward: The field 'email_From' has no value. The property only accepts a valid email adddress." +

                                       " Your email program must be registered in this field as the sender of the email. You can put any email address in here, " +
                                       " but usually the email address associated with the author of the email is put here, which might be provided by an " +
                                       " Extraction rule. However, some email servers do not accept emails from senders that are not registered in the SMTP server " +
                                       " as valid users of that SMTP server. That is the reason why you need to also provide a valid SMTP login and password. " +
                                       " This is usually the same as the user for the email account used to send the email, however. Of course, if your user " +
                                       " has the authority to send emails that pretend to be from different email addresses, you can put them in here. " +
                                       " In this case, you need also to specify a destination for the possible re-send of the email forwarded, in case the " +
                                       " email address specified here is not valid.");
            }

            if (email_To == null || email_To.Trim().Length == 0)
            {
                throw new Exception(  "Action Email Forward: The field 'email_To' has no value. It only accepts a valid email adddress. " +

                                           " Your email program must be registered in this email address  as the sender of the email. You can put any email address in here, " +
                                           " but usually your organization's email address is put here, because the idea of forwarding an email is so that someone can " +
                                           " take a look and decide if the information in that email is useful and correct. The recipient of the email ensures you that " +
                                           " so that you can take some action based on the information extracted from the email. However, some email servers do not accept emails from " +
                                           " senders that are not registered in the SMTP server as valid users of that SMTP server. That is the reason why you need to also provide " +
                                           " a valid SMTP login and password. This is usually the same as the user for the email account used to send the email, however. Of course, " +
                                           " if your user has the authority to send emails that pretend to be sent from different email addresses, you can put them in here.");
            }

            if (email_Subject == null || email_Subject.Trim().Length == 0)
            {
                throw new Exception("The field email_subject can not be empty.");
            }
        }

        protected override bool RunSpecific()
        {
            SanityCheckParameters();

            // Every template, including the server and the credentials, is expanded against the
            // fields of the email being processed.
            string email_From_Expanded = ReplacePlaceHoldersWithFieldValues(email_From, Static.EmailProcessor.email_being_processed.fields);

            string email_To_Expanded = ReplacePlaceHoldersWithFieldValues(email_To, Static.EmailProcessor.email_being_processed.fields);

            string email_Subject_Expanded = ReplacePlaceHoldersWithFieldValues(email_Subject, Static.EmailProcessor.email_being_processed.fields);

            string email_CC_Expanded = ReplacePlaceHoldersWithFieldValues(email_CC, Static.EmailProcessor.email_being_processed.fields);

            string email_BCC_Expanded = ReplacePlaceHoldersWithFieldValues(email_BCC, Static.EmailProcessor.email_being_processed.fields);

            string SMTP_server_Expanded = ReplacePlaceHoldersWithFieldValues(SMTP_server, Static.EmailProcessor.email_being_processed.fields);

            string SMTP_user_name_Expanded = ReplacePlaceHoldersWithFieldValues(SMTP_user_name, Static.EmailProcessor.email_being_processed.fields);

            string SMTP_password_Expanded = ReplacePlaceHoldersWithFieldValues(SMTP_password, Static.EmailProcessor.email_being_processed.fields);

            Smtp smtp = new Smtp();

            // Credentials are used only when both expanded values are non-empty; otherwise the
            // server is added without authentication data.
            if (SMTP_user_name_Expanded.Length > 0 && SMTP_password_Expanded.Length > 0)
            {
                smtp.SmtpServers.Add(SMTP_server_Expanded, SMTP_user_name_Expanded, SMTP_password_Expanded, AuthenticationMethods.All);
            }
            else
            {
                SmtpServer smtp_server = smtp.SmtpServers.Add(SMTP_server_Expanded);
            }

            // Index 0 is the server just added, since this Smtp object is new and receives exactly
            // one server.
            smtp.SmtpServers[0].Port = SMTP_server_port;

            switch (SMTP_security)
            {
                // None sets SSL to manual start, so nothing is negotiated on connect. SSL
                // negotiates immediately on connect with an automatically chosen protocol. TLS
                // only selects Tls1 as the protocol.
                case SMTPSecurityProtocolForward.None:
                    smtp.SmtpServers[0].SslMode = SslStartupMode.Manual;
                    break;
                case SMTPSecurityProtocolForward.SSL:
                    smtp.SmtpServers[0].SslProtocol = SecurityProtocol.Auto;
                    smtp.SmtpServers[0].SslMode = SslStartupMode.OnConnect;
                    break;
                case SMTPSecurityProtocolForward.TLS:
                    smtp.SmtpServers[0].SslProtocol = SecurityProtocol.Tls1;
                    break;
            }

            smtp.From.AsString = email_From_Expanded;
            smtp.To.AsString = email_To_Expanded;
            smtp.Cc.AsString = email_CC_Expanded;
            smtp.Bcc.AsString = email_BCC_Expanded;

            smtp.Subject = email_Subject_Expanded;

            MailMessage message = new MailMessage();

            // The bodies come from the parsed fields, not from the MailBee message object.
            smtp.BodyHtmlText = Static.EmailProcessor.email_being_processed.fields.GetValue("message_body_html");

            smtp.BodyPlainText = Static.EmailProcessor.email_being_processed.fields.GetValue("message_body_text");

            // Each attachment is written to the system temp folder so AddAttachment can read it
            // from the path in SavedAs.
            foreach (Attachment mailbee_attachment in Static.EmailProcessor.email_being_processed.mailbee_email.Attachments)
            {
                bool success = mailbee_attachment.SaveToFolder(Path.GetTempPath(), true);

                bool success_adding_attachment = smtp.AddAttachment(mailbee_attachment.SavedAs);
            }

            ulong id = Static.OutputHandler.SendMessage("Connecting to SMTP server...", Static.OutputHandler.MessageType.general);

            // Connect, Hello and Login must run in this order before Send.
            smtp.Connect();

            smtp.Hello();

            ulong id2 = Static.OutputHandler.SendMessage("Logging on...", Static.OutputHandler.MessageType.general);

            bool login_worked = smtp.Login();

            ulong id3 = Static.OutputHandler.SendMessage("Forwarding email...", Static.OutputHandler.MessageType.general);

            bool success_sending_email = smtp.Send();

            // Removes the temporary copies; deletion errors are ignored so a locked or missing
            // file does not fail the action.
            foreach (Attachment mailbee_attachment in Static.EmailProcessor.email_being_processed.mailbee_email.Attachments)
            {
                try
                {
                    File.Delete(mailbee_attachment.SavedAs);
                }
                catch
                {

                }
            }

            return true;
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new Item.ItemAuthorizationInfo { is_authorized = true };
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }
    }
}
