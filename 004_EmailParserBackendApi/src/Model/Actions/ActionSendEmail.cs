/*
 * Sends one email over SMTP with the MailBee library, using the settings stored on the action.
 * RunSpecific checks the raw settings with Check and replaces field placeholders in each setting.
 * It then configures one SMTP server entry with its port and encryption, fills in the envelope,
 * body and attachments, and finally connects, greets, logs in and sends. The DataSent and
 * DataReceived handlers write the protocol traffic to the debug log. The hide_sent_data flag is
 * set only around Login and makes DataSent mask what is sent at that time. A rejected send
 * disconnects and throws, while attachment problems are only logged.
 */
using MailBee.Mime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace EmailParserBackendApi.Model.Actions
{
    [DataContract, Serializable]
    public class ActionSendEmail : Action
    {
        /// <summary>
        /// Encryption choices that the switch in RunSpecific maps onto MailBee server settings.
        /// </summary>
        public enum SMTPSecurityProtocolSendEmail
        {
            None,
            SSL,
            TLS,
        }

        // Set while logging in so that credentials are not written to the log
        [NonSerialized]
        private bool hide_sent_data = false;

        /// <summary>
        /// Sets every string to empty, encryption to TLS and the port to 587;
        /// CheckAndFixNullPropertiesSpecific restores these string and port defaults after
        /// deserialization leaves them null or zero.
        /// </summary>
        public ActionSendEmail()
        {
            this.SMTP_server = "";
            this.SMTP_user_name = "";
            this.SMTP_password = "";
            this.SMTP_security = SMTPSecurityProtocolSendEmail.TLS;
            this.SMTP_use_default_port = true;
            this.SMTP_server_port = 587;
            this.from = "";
            this.to = "";
            this.cc = "";
            this.bcc = "";
            this.subject = "";
            this.body_plain_text = "";
            this.body_html = "";
            this.attach_files_at = "";
        }

        [DataMember]
        //
        // Name of the SMTP server to send the email.
        //
        public string SMTP_server { get; set; }

        [DataMember]
        //
        // User name to connect to SMTP server.
        //
        public string SMTP_user_name { get; set; }

        /// <summary>
        /// Stored with the other settings as entered; any placeholders in it are replaced at send
        /// time like every other setting.
        /// </summary>
        [DataMember]
        //
        // Password to connect to SMTP server.
        //
        public string SMTP_password { get; set; }

        [DataMember]
        //
        // Defines the use of encryption while connecting to SMTP server.
        //
        public SMTPSecurityProtocolSendEmail SMTP_security { get; set; }

        [DataMember]
        //
        // Indicates whether the default SMTP port number should be used.
        //
        public bool SMTP_use_default_port { get; set; }

        /// <summary>
        /// Applied to the server entry on every run; a stored 0 is turned into 587 by
        /// CheckAndFixNullPropertiesSpecific.
        /// </summary>
        [DataMember]
        //
        // The specified SMTP server port number.
        //
        public int SMTP_server_port { get; set; }

        [DataMember]
        //
        // Sender email address.
        //
        public string from { get; set; }

        [DataMember]
        //
        // To field of the email.
        //
        public string to { get; set; }

        [DataMember]
        //
        // CC field.
        //
        public string cc { get; set; }

        [DataMember]
        //
        // BCC field.
        //
        public string bcc { get; set; }

        [DataMember]
        //
        // Subject field.
        //
        public string subject { get; set; }

        [DataMember]
        //
        // Text to be set as the body of the email.
        //
        public string body_plain_text { get; set; }

        [DataMember]
        //
        // Body of the email with HTML formatting.
        //
        public string body_html { get; set; }

        /// <summary>
        /// Either a single file or a directory; for a directory, only the files directly inside it
        /// are attached.
        /// </summary>
        [DataMember]
        //
        // Path to a file or directory to attach to the email.
        //
        public string attach_files_at { get; set; }

        /// <summary>
        /// Turns every null string into an empty one and a zero port into 587, so RunSpecific can
        /// read Length without null checks. SMTP_security and SMTP_use_default_port are left
        /// unchanged.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (this.SMTP_server == null)
            {
                this.SMTP_server = "";
            }

            if (this.SMTP_user_name == null)
            {
                this.SMTP_user_name = "";
            }

            if (this.SMTP_password == null)
            {
                this.SMTP_password = "";
            }

            if (this.SMTP_server_port == 0)
            {
                this.SMTP_server_port = 587;
            }

            if (this.from == null)
            {
                this.from = "";
            }

            if (this.to == null)
            {
                this.to = "";
            }

            if (this.cc == null)
            {
                this.cc = "";
            }

            if (this.bcc == null)
            {
                this.bcc = "";
            }

            if (this.subject == null)
            {
                this.subject = "";
            }

            if (this.body_plain_text == null)
            {
                this.body_plain_text = "";
            }

            if (this.body_html == null)
            {
                this.body_html = "";
            }

            if (this.attach_files_at == null)
            {
                this.attach_files_at = "";
            }
        }

        /// <summary>
        /// Tests the templates before placeholders are replaced, so a non-blank template that
        /// resolves to an empty value still passes. Server, sender, recipient and subject are
        /// tested in that order, and the first blank one throws.
        /// </summary>
        private void Check()
        {
            if (string.IsNullOrWhiteSpace(this.SMTP_server))
            {
                throw new Exception("The SMTP server is not defined");
            }

            if (string.IsNullOrWhiteSpace(this.from))
            {
                throw new Exception("The email field is not specified");
            }

            if ((string.IsNullOrWhiteSpace(this.to)))
            {
                throw new Exception("You must define a destination email address");
            }

            if (string.IsNullOrWhiteSpace(this.subject))
            {
                throw new Exception("Subject text is required");
            }
        }

        protected override void RunSpecific()
        {
            Check();

            // Every setting, password included, is resolved against the fields of the email
            // currently being processed.
            string SMTP_server_fixed_name = ReplacePlaceHoldersWithFieldValues(this.SMTP_server, InternalServices.EmailProcessor.email_being_processed.fields);
            string SMTP_user_name_fixed = ReplacePlaceHoldersWithFieldValues(this.SMTP_user_name, InternalServices.EmailProcessor.email_being_processed.fields);
            string SMTP_password_fixed = ReplacePlaceHoldersWithFieldValues(this.SMTP_password, InternalServices.EmailProcessor.email_being_processed.fields);
            string from_fixed = ReplacePlaceHoldersWithFieldValues(this.from, InternalServices.EmailProcessor.email_being_processed.fields);
            string to_fixed_name = ReplacePlaceHoldersWithFieldValues(this.to, InternalServices.EmailProcessor.email_being_processed.fields);
            string subject_fixed = ReplacePlaceHoldersWithFieldValues(this.subject, InternalServices.EmailProcessor.email_being_processed.fields);
            string cc_fixed = ReplacePlaceHoldersWithFieldValues(this.cc, InternalServices.EmailProcessor.email_being_processed.fields);
            string bcc_fixed = ReplacePlaceHoldersWithFieldValues(this.bcc, InternalServices.EmailProcessor.email_being_processed.fields);
            string body_plain_text_fixed = ReplacePlaceHoldersWithFieldValues(this.body_plain_text, InternalServices.EmailProcessor.email_being_processed.fields);
            string body_html_fixed = ReplacePlaceHoldersWithFieldValues(this.body_html, InternalServices.EmailProcessor.email_being_processed.fields);
            string attach_files_at_fixed = ReplacePlaceHoldersWithFieldValues(this.attach_files_at, InternalServices.EmailProcessor.email_being_processed.fields);

            // The using block disposes the session even when a later step throws.
            using (MailBee.SmtpMail.Smtp smtpSession = new MailBee.SmtpMail.Smtp())
            {
                // The handlers are attached before Connect, so all traffic from the greeting
                // onward is logged.
                smtpSession.DataReceived += new MailBee.DataTransferEventHandler(smtpSession_DataReceived);
                smtpSession.DataSent += new MailBee.DataTransferEventHandler(smtpSession_DataSent);

                // Credentials are attached only when both the user name and the password are
                // non-empty; a user name without a password adds the server with no credentials.
                if (SMTP_user_name_fixed.Length > 0)
                {
                    if (SMTP_password_fixed.Length > 0)
                    {
                        MailBee.SmtpMail.SmtpServer smpt_server = smtpSession.SmtpServers.Add(SMTP_server_fixed_name, SMTP_user_name_fixed, SMTP_password_fixed, MailBee.AuthenticationMethods.Auto);
                    }
                    else
                    {
                        smtpSession.SmtpServers.Add(SMTP_server_fixed_name);
                    }
                }
                else
                {
                    smtpSession.SmtpServers.Add(SMTP_server_fixed_name);
                }

                // Index 0 is the only server entry, since exactly one Add runs above.
                smtpSession.SmtpServers[0].Port = this.SMTP_server_port;

                switch (this.SMTP_security)
                {
                    // None still sets SslProtocol to Auto and leaves SslMode as it is.
                    case SMTPSecurityProtocolSendEmail.None:
                        {
                            smtpSession.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Auto;
                            break;
                        }
                    case SMTPSecurityProtocolSendEmail.SSL:
                        {
                            smtpSession.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Auto;
                            // SSL starts encryption as soon as the connection opens.
                            smtpSession.SmtpServers[0].SslMode = MailBee.Security.SslStartupMode.OnConnect;
                            break;
                        }
                    case SMTPSecurityProtocolSendEmail.TLS:
                        {
                            // TLS limits the allowed protocols to TLS 1.0, 1.1 and 1.2 without
                            // changing SslMode.
                            smtpSession.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Tls1 | MailBee.Security.SecurityProtocol.Tls11 | MailBee.Security.SecurityProtocol.Tls12;
                            break;
                        }
                }

                // Empty cc and bcc strings are assigned as they are, along with the other
                // addresses.
                smtpSession.From.AsString = from_fixed;
                smtpSession.To.AsString = to_fixed_name;
                smtpSession.Cc.AsString = cc_fixed;
                smtpSession.Bcc.AsString = bcc_fixed;

                // Construct message
                smtpSession.Subject = subject_fixed;

                smtpSession.BodyPlainText = body_plain_text_fixed;
                smtpSession.BodyHtmlText = body_html_fixed;

                // Add Attachments to email
                if (attach_files_at_fixed.Length > 0)
                    try
                    {
                        // If it is a directory take all files
                        if ((File.GetAttributes(attach_files_at_fixed) & FileAttributes.Directory) == FileAttributes.Directory)
                        {
                            // Directory.GetFiles with no search option lists only top-level files,
                            // so subdirectories are not attached.
                            foreach (string filenameattach in Directory.GetFiles(attach_files_at_fixed))
                            {
                                InternalServices.OutputHandler.SendMessage("Attaching file: " + filenameattach);
                                bool bfileAttachedsuccefuly = smtpSession.AddAttachment(filenameattach);
                            }
                        }
                        else
                        {
                            InternalServices.OutputHandler.SendMessage("Attaching file: " + attach_files_at_fixed);
                            bool bfileAttachedsuccefuly = smtpSession.AddAttachment(attach_files_at_fixed);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure here, such as a path that does not exist, is logged, and
                        // sending goes on without the remaining attachments.
                        InternalServices.OutputHandler.SendMessage("Could not attach files at " + attach_files_at_fixed + ": " + ex.Message);
                    }

                // Log into the server
                // value of returned variable tells you whether the operation was completed successfully or not
                var log_id = InternalServices.OutputHandler.SendMessage("Connecting to SMTP server");
                // Hello follows Connect and comes before Login.
                smtpSession.Connect();
                bool bresult = smtpSession.Hello();
                log_id = InternalServices.OutputHandler.SendMessage("Logging in to SMTP server");
                // The flag is set just before Login and cleared in finally, so a failed login does
                // not leave later traffic hidden.
                hide_sent_data = true;
                try
                {
                    bresult = smtpSession.Login();
                }
                finally
                {
                    hide_sent_data = false;
                }

                // Send the message
                // check the value of returned variable to see if message was accepted by the server

                log_id = InternalServices.OutputHandler.SendMessage("Sending email...");
                // UTF-8 is set on both the message and the request just before Send.
                smtpSession.Message.Charset = "utf-8";
                smtpSession.RequestEncoding = System.Text.Encoding.UTF8;


                // False means the server did not accept the message. The session is then
                // disconnected, with any error ignored, before the exception is thrown.
                if (smtpSession.Send() == true)
                {
                    log_id = InternalServices.OutputHandler.SendMessage("Email was accepted by the server successfully.");
                }
                else
                {
                    try
                    {
                        smtpSession.Disconnect();
                    }
                    catch { }

                    throw new Exception("Error sending email. Mail was not accepted by the server.");
                }

                try
                {
                    // After a successful send, an error while disconnecting is ignored so that it
                    // does not turn the result into a failure.
                    smtpSession.Disconnect();
                }
                catch { }
            }
        }

        /// <summary>
        /// Logs each outgoing chunk. While hide_sent_data is set it shows [hidden]. A chunk under
        /// 256 bytes is shown in full; a larger one shows only its first 256 bytes plus "...", so a
        /// 1000-byte chunk logs bytes 0 to 255 and then "...". Errors while logging are swallowed
        /// so they do not break the SMTP session.
        /// </summary>
        private void smtpSession_DataSent(object sender, MailBee.DataTransferEventArgs e)
        {
            try
            {
                string s;

                if (hide_sent_data)
                {
                    s = "[hidden]";
                }
                else if (e.Data.Length < 256)
                {
                    // Bytes are decoded with Encoding.Default.
                    s = Encoding.Default.GetString(e.Data);
                }
                else
                {
                    byte[] firstbytesdata = new byte[256];
                    System.Buffer.BlockCopy(e.Data, 0, firstbytesdata, 0, 256);
                    s = Encoding.Default.GetString(firstbytesdata) + "...";
                }

                var log_id = InternalServices.OutputHandler.SendMessage("DataSent: " + s, InternalServices.OutputHandler.MessageType.debug);
            }
            catch { }
        }

        /// <summary>
        /// Logs received data in full, without masking or truncation; errors while logging are
        /// swallowed.
        /// </summary>
        private void smtpSession_DataReceived(object sender, MailBee.DataTransferEventArgs e)
        {
            try
            {
                string s = Encoding.Default.GetString(e.Data);
                var log_id = InternalServices.OutputHandler.SendMessage("DataReceived: " + s, InternalServices.OutputHandler.MessageType.debug);
            }
            catch { }
        }

        /// <summary>
        /// This action adds no fields to the email.
        /// </summary>
        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        public override void ClearCachedPropertiesSpecific()
        {

        }

        public override void ClearStateBetweenEmailsSpecific()
        {

        }
    }
}
