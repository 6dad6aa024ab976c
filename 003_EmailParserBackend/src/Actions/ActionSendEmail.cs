/*
 * Sends one email over SMTP using MailBee. Every server setting and message part comes from stored
 * templates whose placeholders are filled from the current email's fields. RunSpecific expands all
 * templates first, configures one server entry and attaches files. It then connects, greets, logs
 * in and sends in that order, reporting each stage through OutputHandler. Failures such as a
 * missing attachment leave the method as exceptions. After deserialization, null strings and a
 * null email template are replaced so a run can proceed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Dynamic;
using MailBee.SmtpMail;
using MailBee;
using System.IO;
using EmailParserBackend.EmailSources;

namespace EmailParserBackend.Actions
{
    [Serializable()]
    [DataContract()]
    public class ActionSendEmail : ActionBase
    {
        /// <summary>
        /// Stored in SMTP_security and mapped to MailBee settings by the switch in RunSpecific.
        /// </summary>
        public enum SMTPSecurityProtocolSendEmail
        {
            None, // 0 is None
            SSL, // 1 is SSL
            TLS, // 2 is TLS

        }

        /// <summary>
        /// A new action defaults to SSL on port 465 with empty server and credentials.
        /// </summary>
        public ActionSendEmail()
        {
            this.SMTP_server = "";
            SMTP_user_name = "";
            SMTP_password = "";
            SMTP_security = SMTPSecurityProtocolSendEmail.SSL;
            SMTP_use_default_port = true;
            SMTP_server_port = 465;
        }

        /// <summary>
        /// Template for the outgoing message. RunSpecific reads its from, to, cc, bcc, subject and
        /// both bodies after placeholder replacement, and its attachment paths as given.
        /// </summary>
        [DataMember()]
        public Email email { get; set; }

        [DataMember()]
        public String SMTP_server { get; set; }

        [DataMember()]
        public String SMTP_user_name { get; set; }

        [DataMember()]
        public String SMTP_password { get; set; }

        [DataMember()]
        public SMTPSecurityProtocolSendEmail SMTP_security { get; set; } 

        [DataMember()]
        public Boolean SMTP_use_default_port { get; set; } 

        [DataMember()]
        public int SMTP_server_port { get; set; }

        public override bool RunSpecific(Email run_with_the_fields_from_this_email)
        {
            // replace the pointholders with the contents of the string
            // make a copy because thereplacing placeholder operation still requires the original version us used as template
            string SMTP_server_RPHPV = ReplacePlaceHoldersWithFieldValues(this.SMTP_server, run_with_the_fields_from_this_email.field_value_pairs); 
            string SMTP_user_name_RPHPV = ReplacePlaceHoldersWithFieldValues(this.SMTP_user_name, run_with_the_fields_from_this_email.field_value_pairs);
            string SMTP_password_RPHPV = ReplacePlaceHoldersWithFieldValues(this.SMTP_password, run_with_the_fields_from_this_email.field_value_pairs);
            string from_RPHPV = ReplacePlaceHoldersWithFieldValues(this.email.from, run_with_the_fields_from_this_email.field_value_pairs);
            string to_RPHPV = ReplacePlaceHoldersWithFieldValues(this.email.to, run_with_the_fields_from_this_email.field_value_pairs);
            string subject_RPHPV = ReplacePlaceHoldersWithFieldValues(this.email.subject, run_with_the_fields_from_this_email.field_value_pairs);
            string cc_RPHPV = ReplacePlaceHoldersWithFieldValues(this.email.cc, run_with_the_fields_from_this_email.field_value_pairs);
            string bcc_RPHPV = ReplacePlaceHoldersWithFieldValues(this.email.bcc, run_with_the_fields_from_this_email.field_value_pairs);
            string body_RPHPV = ReplacePlaceHoldersWithFieldValues(this.email.body, run_with_the_fields_from_this_email.field_value_pairs);
            string body_html_RPHPV = ReplacePlaceHoldersWithFieldValues(this.email.body_html, run_with_the_fields_from_this_email.field_value_pairs);

            MailBee.SmtpMail.Smtp smtp = new MailBee.SmtpMail.Smtp();

            // Credentials are supplied only when both the expanded user name and password are
            // non-empty. For example, user "bob" with an empty password adds the server without
            // authentication.
            if (SMTP_user_name_RPHPV.Length > 0)
            {
                if (SMTP_password_RPHPV.Length > 0)
                {
                    SmtpServer server = smtp.SmtpServers.Add(SMTP_server_RPHPV, SMTP_user_name_RPHPV, SMTP_password_RPHPV, AuthenticationMethods.Auto);
                }
                else
                {
                    smtp.SmtpServers.Add(SMTP_server_RPHPV);
                }
            }
            else
            {
                smtp.SmtpServers.Add(SMTP_server_RPHPV);
            }
            // Index 0 is the entry added just above, and the stored port is applied to it.
            smtp.SmtpServers[0].Port = this.SMTP_server_port;

            // Only the SSL choice sets SslMode to OnConnect, so the secure channel starts as soon
            // as the connection opens. None and TLS set only SslProtocol and leave the mode at
            // MailBee's default.
            switch (this.SMTP_security)
            {
                case SMTPSecurityProtocolSendEmail.None:
                    smtp.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Auto;
                    break;
                case SMTPSecurityProtocolSendEmail.SSL:
                    smtp.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Auto;
                    smtp.SmtpServers[0].SslMode = MailBee.Security.SslStartupMode.OnConnect;
                    break;
                case SMTPSecurityProtocolSendEmail.TLS:
                    smtp.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Auto;
                    break;
            }

            // Specify the sender of the message.
            smtp.From.AsString = from_RPHPV;

            // Specify who should receive the message (one or more addressee groups per line).
            smtp.To.AsString = to_RPHPV;
            smtp.Cc.AsString = cc_RPHPV;
            smtp.Bcc.AsString = bcc_RPHPV;

            // Specify the subject of the message.
            smtp.Subject = subject_RPHPV;

            // Specify the message's body.
            smtp.BodyPlainText = body_RPHPV;
            smtp.BodyHtmlText = body_html_RPHPV;

            // Add attachments
            foreach (string file_path in this.email.attachments)
            {
                // Every path is checked before any connection is made, so one missing file aborts
                // the action with nothing sent.
                if (File.Exists(file_path) == true)
                {
                    bool add_attachment_op_result = smtp.AddAttachment(file_path);
                }
                else
                {
                    throw new Exception("Attachment " + file_path + " cannot be added as such file does not exist. SMTP transmission aborted.");
                }
            }


            // Send the message.

            OutputHandler.SendMessage("Connecting to the SMTP server...", OutputHandler.MessageType.general, null, null);
            // Connect opens the session that Hello, Login and Send then use, so this order must be
            // kept.
            smtp.Connect();
            bool handshake = smtp.Hello();

            OutputHandler.SendMessage("Logging to the SMTP server...", OutputHandler.MessageType.general, null, null);
            bool login = smtp.Login();

            OutputHandler.SendMessage("Sending email...", OutputHandler.MessageType.general, null, null);
            bool res = smtp.Send();

            OutputHandler.SendMessage("The email has been sent.", OutputHandler.MessageType.general, null, null);

            // Reached only when none of the calls above threw.
            return true;
        }

        /// <summary>
        /// Sending adds no fields, so the list is always empty.
        /// </summary>
        public override List<string> ActionGetAddedFields()
        {
            return new List<string>
            {
                
            };
        }

        /// <summary>
        /// RunSpecific reads Length on the credential strings and members of email, so these must
        /// not be null. The security choice and port are value types and keep whatever was
        /// deserialized.
        /// </summary>
        [OnDeserialized()]
        void AfterDeserialization(StreamingContext sc)
        {
            // not to break wiht exception
            if (this.SMTP_server == null)
                this.SMTP_server = "";

            if (this.SMTP_user_name == null)
                this.SMTP_user_name = "";

            if (this.SMTP_password == null)
                this.SMTP_password = "";

            if (this.email == null)
            {
                this.email = new Email();
            }
        }
    }
}
