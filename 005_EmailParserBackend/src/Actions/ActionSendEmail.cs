/*
 * Sends one email per run through the MailBee SMTP client, using settings stored as data-contract
 * properties. RunSpecific checks the required settings first. It then expands field placeholders
 * in every setting from the email being processed, and configures server, security and recipients.
 * Next it attaches the files of one folder and finally connects, greets, logs in, sends and
 * disconnects. The two data-transfer handlers log the SMTP dialogue as debug output and share
 * smtp_auth_in_progress: the received handler sets it and the sent handler reads it to mask
 * credentials.
 */
#pragma warning disable 0168

using System;
using System.IO;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionSendEmail : Action
    {
        [DataMember]
        public string SMTP_server { get; set; }

        [DataMember]
        public string SMTP_user_name { get; set; }

        [DataMember]
        public string SMTP_password { get; set; }

        [DataMember]
        public SMTPSecurityProtocolSendEmail SMTP_security { get; set; }

        [DataMember]
        public bool SMTP_use_default_port { get; set; }

        [DataMember]
        public int SMTP_server_port { get; set; }

        [DataMember]
        public string from { get; set; }

        [DataMember]
        public string to { get; set; }

        [DataMember]
        public string cc { get; set; }

        [DataMember]
        public string bcc { get; set; }

        [DataMember]
        public string subject { get; set; }

        [DataMember]
        public string body_plain_text { get; set; }

        [DataMember]
        public string body_html { get; set; }

        [DataMember]
        public string attach_files_at { get; set; }

        /// <summary>
        /// Written by smtp1_DataReceived after each server reply and read by smtp1_DataSent for the
        /// next client data; NonSerialized keeps this per-session flag out of binary serialization.
        /// </summary>
        [NonSerialized]
        private bool smtp_auth_in_progress;

        /// <summary>
        /// With these defaults the server is SSL on port 465 and all texts are empty, so a fresh
        /// action fails the sanity check until server, from, to and subject are filled in.
        /// </summary>
        public ActionSendEmail()
        {
            SMTP_server = "";
            SMTP_user_name = "";
            SMTP_password = "";
            SMTP_security = SMTPSecurityProtocolSendEmail.SSL;
            SMTP_use_default_port = true;
            SMTP_server_port = 465;
            from = "";
            to = "";
            cc = "";
            bcc = "";
            subject = "";
            body_plain_text = "";
            body_html = "";
            attach_files_at = "";
        }

        /// <summary>
        /// Null strings become empty so later Length checks and placeholder expansion always get
        /// text. A port of 0, the value of an unset int, becomes 465.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (SMTP_server == null) { SMTP_server = ""; }
            if (SMTP_user_name == null) { SMTP_user_name = ""; }
            if (SMTP_password == null) { SMTP_password = ""; }
            if (SMTP_server_port == 0) { SMTP_server_port = 465; }

            if (from == null) { from = ""; }
            if (to == null) { to = ""; }
            if (cc == null) { cc = ""; }
            if (bcc == null) { bcc = ""; }
            if (subject == null) { subject = ""; }
            if (body_plain_text == null) { body_plain_text = ""; }
            if (body_html == null) { body_html = ""; }
            if (attach_files_at == null) { attach_files_at = ""; }
        }

        /// <summary>
        /// Checks the raw settings before placeholders are expanded, so a setting that is only a
        /// placeholder passes here even if it later expands to empty. It throws on the first
        /// missing value in the order server, from, to, subject. Cc, bcc, bodies and credentials
        /// may be blank.
        /// </summary>
        void PerformBasiCSanityCheck()
        {
            if (String.IsNullOrWhiteSpace(SMTP_server)) { throw new Exception("SMTP server is not specified. The email cannot be sent until this setting is fixed."); }
            if (String.IsNullOrWhiteSpace(from)) { throw new Exception("From is not specified. The email cannot be sent until this setting is fixed."); }
            if (String.IsNullOrWhiteSpace(to)) { throw new Exception("To is not specified. The email cannot be sent until this setting is fixed."); }
            if (String.IsNullOrWhiteSpace(subject)) { throw new Exception("Subject is not specified. The email cannot be sent until this setting is fixed."); }
        }

        protected override bool RunSpecific()
        {
            PerformBasiCSanityCheck();

            // Each setting is expanded against the fields of the email being processed, so one
            // configured action can send different text per email.
            string SMTP_server_ = ReplacePlaceHoldersWithFieldValues(SMTP_server, Static.EmailProcessor.email_being_processed.fields);
            string SMTP_user_name_ = ReplacePlaceHoldersWithFieldValues(SMTP_user_name, Static.EmailProcessor.email_being_processed.fields);
            string SMTP_password_ = ReplacePlaceHoldersWithFieldValues(SMTP_password, Static.EmailProcessor.email_being_processed.fields);

            string from_ = ReplacePlaceHoldersWithFieldValues(from, Static.EmailProcessor.email_being_processed.fields);
            string to_ = ReplacePlaceHoldersWithFieldValues(to, Static.EmailProcessor.email_being_processed.fields);
            string subject_ = ReplacePlaceHoldersWithFieldValues(subject, Static.EmailProcessor.email_being_processed.fields);
            string cc_ = ReplacePlaceHoldersWithFieldValues(cc, Static.EmailProcessor.email_being_processed.fields);
            string bcc_ = ReplacePlaceHoldersWithFieldValues(bcc, Static.EmailProcessor.email_being_processed.fields);
            string body_plain_text_ = ReplacePlaceHoldersWithFieldValues(body_plain_text, Static.EmailProcessor.email_being_processed.fields);
            string body_html_ = ReplacePlaceHoldersWithFieldValues(body_html, Static.EmailProcessor.email_being_processed.fields);
            string attach_files_at_ = ReplacePlaceHoldersWithFieldValues(attach_files_at, Static.EmailProcessor.email_being_processed.fields);

            using (MailBee.SmtpMail.Smtp smtp1 = new MailBee.SmtpMail.Smtp())
            {
                smtp1.DataReceived += smtp1_DataReceived;
                smtp1.DataSent += smtp1_DataSent;

                // Authentication is requested only when both the expanded user name and password
                // are non-empty. If either is empty, the server is added without credentials.
                if (SMTP_user_name_.Length > 0 && SMTP_password_.Length > 0)
                {
                    //Specify that we need to use authentication to send the email.
                    MailBee.SmtpMail.SmtpServer mbsrv = smtp1.SmtpServers.Add(SMTP_server_, SMTP_user_name_, SMTP_password_, MailBee.AuthenticationMethods.Auto);
                }
                else
                {
                    MailBee.SmtpMail.SmtpServer mbsrv = smtp1.SmtpServers.Add(SMTP_server_);
                }
                // Index 0 is the server added just above, the first one added to this new client.
                smtp1.SmtpServers[0].Port = SMTP_server_port;
                // TLS selects the Tls1 protocol; None and SSL both select Auto.
                switch (SMTP_security)
                {
                    case SMTPSecurityProtocolSendEmail.None: smtp1.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Auto; break;
                    case SMTPSecurityProtocolSendEmail.SSL: smtp1.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Auto; break;
                    case SMTPSecurityProtocolSendEmail.TLS: smtp1.SmtpServers[0].SslProtocol = MailBee.Security.SecurityProtocol.Tls1; break;
                }

                smtp1.From.AsString = from_;
                smtp1.To.AsString = to_;
                smtp1.Cc.AsString = cc_;
                smtp1.Bcc.AsString = bcc_;
                smtp1.Subject = subject_;
                smtp1.BodyPlainText = body_plain_text_;
                smtp1.BodyHtmlText = body_html_;

                // Only files directly inside the folder named by the expanded path are attached,
                // not those in subfolders. Any exception, such as a missing folder, is caught and
                // ignored, so the email is still sent with whatever was attached before the
                // failure.
                if (attach_files_at_.Length > 0)
                {
                    try
                    {
                        string[] filePaths = Directory.GetFiles(attach_files_at_);
                        for (int i = 0; i < filePaths.Length; i++)
                        {
                            string file_path = filePaths[i];
                            // One general message is logged per file before it is attached.
                            ulong message_id0 = Static.OutputHandler.SendMessage("Attaching file: " + file_path, Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
                            bool aaa = smtp1.AddAttachment(file_path);
                        }
                    }
                    catch
                    {
                    }
                }

                ulong message_id = Static.OutputHandler.SendMessage("Connecting to email server...", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
                // The client is connected and greeted before Login, and Send is attempted only
                // after all three steps.
                bool b = smtp1.Connect();

                bool c = smtp1.Hello();

                ulong message_id2 = Static.OutputHandler.SendMessage("Logging in to email server...", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
                smtp1.Login();

                ulong message_id3 = Static.OutputHandler.SendMessage("Sending email...", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
                // A false result from Send triggers a best-effort disconnect and then throws, so
                // the caller sees an exception rather than a false return. Disconnect errors are
                // ignored so they cannot replace that exception.
                if (smtp1.Send() == true)
                {
                    Static.OutputHandler.SendMessage("Email sent successfully.", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
                }
                else
                {
                    try
                    {
                        bool d = smtp1.Disconnect();
                    }
                    catch { }
                    throw new Exception("Email was not sent. This is probably due to a configuration error. Open Output and Debug window to view the full log of the background process.");
                }

                // On success the disconnect is attempted with its errors ignored, the method
                // returns true, and the using block then disposes the client.
                try
                {
                    bool d = smtp1.Disconnect();
                }
                catch { }
                return true;
            }
        }

        /// <summary>
        /// Logs each chunk the client sends, decoded with the system default encoding. The chunk is
        /// replaced by a mask when the previous server reply was a 334 challenge or when it starts
        /// with AUTH, so the AUTH exchange does not reach the debug log. Exceptions are caught so
        /// logging cannot disturb the send.
        /// </summary>
        private void smtp1_DataSent(object Sender, MailBee.DataTransferEventArgs args)
        {
            try
            {
                string dataSent = System.Text.Encoding.Default.GetString(args.Data);
                if (smtp_auth_in_progress || dataSent.StartsWith("AUTH ", StringComparison.OrdinalIgnoreCase))
                {
                    dataSent = "[authentication data hidden]" + Environment.NewLine;
                }
                Static.OutputHandler.SendMessage("SMTP CLIENT: " + dataSent, Static.OutputHandler.MessageType.debug, null, null, null, -1, "", false);
            }
            catch { }
        }

        /// <summary>
        /// Logs each server reply and updates smtp_auth_in_progress. The flag is true only when the
        /// reply starts with 334, the SMTP authentication challenge code, so the next client data
        /// is masked. Any other reply clears it.
        /// </summary>
        private void smtp1_DataReceived(object Sender, MailBee.DataTransferEventArgs args)
        {
            try
            {
                string responseReceived = System.Text.Encoding.Default.GetString(args.Data);
                smtp_auth_in_progress = responseReceived.StartsWith("334");
                ulong id = Static.OutputHandler.SendMessage("SMTP SERVER: " + responseReceived, Static.OutputHandler.MessageType.debug, null, null, null, -1, "", false);
            }
            catch { }
        }

        public override System.Collections.Generic.List<string> ActionGetAddedFields()
        {
            System.Collections.Generic.List<string> r_added_fields = new System.Collections.Generic.List<string>();

            // no "added fields" are created by this action

            return r_added_fields;
        }

        /// <summary>
        /// Always reports the action as authorized.
        /// </summary>
        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            Item.ItemAuthorizationInfo a = new Item.ItemAuthorizationInfo();
            a.is_authorized = true;
            return a;
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }

        public enum SMTPSecurityProtocolSendEmail
        {
            None, SSL, TLS
        }
    }
}
