/*
 * Fetches mail from an IMAP folder with the MailBee client and passes each new message to the base
 * class. Each source holds one Imap object. GetNewEmailSpecific replaces it while it is still
 * connected, and it is recreated after deserialization because it is not part of the saved state.
 * A download applies the configured TLS mode and port, logs in, and selects the folder. It then
 * reads only the UID and internal date of each message, filters by date, sorts, drops UIDs already
 * stored, and trims to the limit before fetching each message by UID. Test and
 * DeleteEmailFromSource open and close their own session, while GetFolders reuses an open session
 * and leaves it connected.
 */
namespace EmailParserBackend.EmailSources
{
    using System;
    using MailBee.Pop3Mail;
    using System.Linq;
    using System.Collections;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using HtmlAgilityPack;
    using MailBee.Mime;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// Class for IMAP email sources
    /// </summary>
    [Serializable]
    [DataContract]
    public class EmailSourceIMAP : EmailSourceBase
    {
        /// <summary>
        /// Live client session. It is neither a data member nor XML-serialized, so it is created in
        /// the constructor and recreated in SetValuesOnDeserialized.
        /// </summary>
        [XmlIgnore]
        private MailBee.ImapMail.Imap imap_interface;

        /// <summary>
        /// IMAP server address
        /// </summary>
        [DataMember]
        public string server_address { get; set; }
        /// <summary>
        /// The default of 993 is the usual port for IMAP over TLS, which pairs with
        /// secure_connection defaulting to true.
        /// </summary>
        [DataMember]
        public int server_port { get; set; } = 993;
        /// <summary>
        /// When true, every method that connects sets SslMode to OnConnect, so TLS starts as the
        /// connection opens; when false, it sets Manual.
        /// </summary>
        [DataMember]
        public bool secure_connection { get; set; } = true;
        [DataMember]
        public bool use_default_port { get; set; } = true;
        /// <summary>
        /// Username
        /// </summary>
        [DataMember]
        public string user_name { get; set; }
        /// <summary>
        /// Password
        /// </summary>
        [DataMember]
        public string password { get; set; }
        /// <summary>
        /// IMAP folder from where to download the emails
        /// </summary>
        [DataMember]
        public string inbox_imap_folder { get; set; } = "inbox";
        [DataMember]
        public bool use_default_imap_folder { get; set; } = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public EmailSourceIMAP()
        {
            // Each new source starts with an unconnected client, which Test, GetFolders and
            // DeleteEmailFromSource use as it is.
            this.imap_interface = new MailBee.ImapMail.Imap();
        }

        /// <summary>
        /// Method to download new emails from the email source
        /// </summary>
        /// <param name="max_number_of_emails_to_be_downloaded">Maximum amount of emails to download</param>
        public override void GetNewEmailSpecific(int max_number_of_emails_to_be_downloaded)
        {
            try
            {
                //Check connection, but don't reuse it, a new one is always needed
                if (this.imap_interface.IsConnected)
                {
                    try
                    {
                        // Disposing and replacing the client drops a session left open, for
                        // example by GetFolders, so the download always starts with a fresh
                        // connect and login; any error while disposing is swallowed.
                        this.imap_interface.Dispose();
                        this.imap_interface = new MailBee.ImapMail.Imap();
                    }
                    catch { }
                }

                if (this.secure_connection) this.imap_interface.SslMode = MailBee.Security.SslStartupMode.OnConnect;
                else this.imap_interface.SslMode = MailBee.Security.SslStartupMode.Manual;
                OutputHandler.SendMessage("Connecting to " + this.server_address, OutputHandler.MessageType.general);
                bool success_connect = this.imap_interface.Connect(this.server_address, this.server_port);

                // Login offers the LOGIN, PLAIN and NTLM SASL methods together, so the client can
                // use whichever one the server supports.
                bool success_login = this.imap_interface.Login(this.user_name, this.password, MailBee.AuthenticationMethods.SaslLogin | MailBee.AuthenticationMethods.SaslPlain | MailBee.AuthenticationMethods.SaslNtlm);

                OutputHandler.SendMessage("Connecting to folder " + this.inbox_imap_folder, OutputHandler.MessageType.general);
                bool success_select_folder = this.imap_interface.SelectFolder(this.inbox_imap_folder);

                OutputHandler.SendMessage("Retrieving email from folder ...", OutputHandler.MessageType.general);
                MailBee.ImapMail.EnvelopeCollection envelopes;
                // Only the UIDs and internal dates are fetched, which is enough for the date filter
                // and the sort. An empty folder skips the server call and yields an empty collection.
                if (this.imap_interface.MessageCount > 0) envelopes = this.imap_interface.DownloadEnvelopes("ALL", false, MailBee.ImapMail.EnvelopeParts.InternalDate | MailBee.ImapMail.EnvelopeParts.Uid, 0);
                else envelopes = new MailBee.ImapMail.EnvelopeCollection();

                IEnumerable<string> new_unprocessed_uids;
                // The date filter is strict, so a message received exactly at the cutoff is left
                // out. Newest-first sorts ascending on purpose, because the Reverse below turns
                // the order around.
                if ((this.ignore_emails_older_than_is_enabled))
                {
                    if(this.process_newer_messages_first) new_unprocessed_uids = envelopes.Cast<MailBee.ImapMail.Envelope>().Where(z => z.DateReceived > this.ignore_emails_older_than).OrderBy(z => z.DateReceived).Select(z => z.Uid.ToString());
                    else new_unprocessed_uids = envelopes.Cast<MailBee.ImapMail.Envelope>().Where(z => z.DateReceived > this.ignore_emails_older_than).OrderByDescending(z => z.DateReceived).Select(z => z.Uid.ToString());
                }
                else
                {
                    if (this.process_newer_messages_first) new_unprocessed_uids = envelopes.Cast<MailBee.ImapMail.Envelope>().OrderBy(z => z.DateReceived).Select(z => z.Uid.ToString());
                    else new_unprocessed_uids = envelopes.Cast<MailBee.ImapMail.Envelope>().OrderByDescending(z => z.DateReceived).Select(z => z.Uid.ToString());
                }
                // UIDs are compared as strings, so stored UIDs must use the same plain decimal
                // form that CreateEmail receives below.
                var existing_uids = this.GetAllEmailsUids();
                // Except removes stored UIDs and keeps the sorted order, and Reverse then puts the
                // wanted end first. Example with newest first: UIDs 10, 11 and 12 in date order,
                // with 11 already stored, give 10, 12, which reverses to 12, 10; a limit of 1 then
                // keeps 12.
                List<string> uids_to_download = new_unprocessed_uids.Except(existing_uids).Reverse().ToList();

                if (uids_to_download.Count == 0) OutputHandler.SendMessage("No new emails found", OutputHandler.MessageType.general);
                else
                {
                    string detected_email;
                    // Chooses singular or plural for the count message only.
                    if (uids_to_download.Count > 1) detected_email = "emails";
                    else detected_email = "email";
                    OutputHandler.SendMessage("Detected " + uids_to_download.Count + " new " + detected_email, OutputHandler.MessageType.general);

                    string order_name;
                    if (this.process_newer_messages_first) order_name = "newest"; else order_name = "oldest";
                    // Trimming keeps the front of the reversed list, which holds the newest or the
                    // oldest messages depending on process_newer_messages_first.
                    if (uids_to_download.Count > max_number_of_emails_to_be_downloaded)
                    {
                        // The singular wording covers a limit of 1 or less.
                        if (max_number_of_emails_to_be_downloaded > 1) OutputHandler.SendMessage("More than maximum number allowed emails detected. Downloading only " + max_number_of_emails_to_be_downloaded + " " + order_name + " emails", OutputHandler.MessageType.general);
                        else OutputHandler.SendMessage("More than maximum number allowed emails detected. Downloading only 1 new email", OutputHandler.MessageType.general);
                        uids_to_download = uids_to_download.GetRange(0, max_number_of_emails_to_be_downloaded);
                    }

                    int current_emails_download = 1;
                    foreach (var email_uid in uids_to_download)
                    {
                        OutputHandler.SendMessage("Downloading email " + (current_emails_download++) + "/" + uids_to_download.Count, OutputHandler.MessageType.general);
                        // The true argument makes the number a UID rather than a sequence number,
                        // which matches the UIDs read from the envelopes. A null result skips that
                        // message without stopping the loop.
                        MailMessage message = this.imap_interface.DownloadEntireMessage(long.Parse(email_uid), true);

                        if (message != null)
                        {
                            // The server UID, as a string, is stored with the email and is the key
                            // that later downloads and deletions use.
                            Email email = this.CreateEmail(message, message.UidOnServer.ToString(), 0, "");
                        }
                    }
                }

                OutputHandler.SendMessage("Disconnecting ...", OutputHandler.MessageType.general);
                // The connection is closed here on success, and the catch below closes it on
                // failure before rethrowing, so the caller still receives the original error.
                if (this.imap_interface.IsConnected) this.imap_interface.Disconnect();
            }
            catch
            {
                if (this.imap_interface.IsConnected) this.imap_interface.Disconnect();

                throw;
            }
        }

        /// <summary>
        /// Method to only test the connection to the email source
        /// </summary>
        public override void Test()
        {
            try
            {
                // Uses the held client as it is, without the replacement the download performs,
                // and ends by disconnecting on both success and failure.
                if (this.secure_connection) this.imap_interface.SslMode = MailBee.Security.SslStartupMode.OnConnect;
                else this.imap_interface.SslMode = MailBee.Security.SslStartupMode.Manual;
                OutputHandler.SendMessage("Connecting to " + this.server_address, OutputHandler.MessageType.general);
                bool success_connect = this.imap_interface.Connect(this.server_address, this.server_port);
                // Each progress message is sent before its step, so the last message shown tells
                // which step failed.
                OutputHandler.SendMessage("Logging in with " + this.user_name, OutputHandler.MessageType.general);
                bool success_login = this.imap_interface.Login(this.user_name, this.password, MailBee.AuthenticationMethods.SaslLogin | MailBee.AuthenticationMethods.SaslPlain | MailBee.AuthenticationMethods.SaslNtlm);
                OutputHandler.SendMessage("Connecting to folder " + this.inbox_imap_folder, OutputHandler.MessageType.general);
                bool success_select_folder = this.imap_interface.SelectFolder(this.inbox_imap_folder);
                OutputHandler.SendMessage("Disconnecting ...", OutputHandler.MessageType.general);
                if (this.imap_interface.IsConnected) this.imap_interface.Disconnect();
                OutputHandler.SendMessage("Connection successful", OutputHandler.MessageType.general);
            }
            catch
            {
                if (this.imap_interface.IsConnected) this.imap_interface.Disconnect();
                throw;
            }
        }

        public List<string> GetFolders()
        {
            try
            {
                List<String> result = new List<string>();

                // Connects and logs in only when no session is open; this login offers only the
                // SaslLogin method.
                if (!this.imap_interface.IsConnected)
                {
                    if (this.secure_connection) this.imap_interface.SslMode = MailBee.Security.SslStartupMode.OnConnect;
                    else this.imap_interface.SslMode = MailBee.Security.SslStartupMode.Manual;
                    bool success_connect = this.imap_interface.Connect(this.server_address, this.server_port);
                    this.imap_interface.Login(this.user_name, this.password, MailBee.AuthenticationMethods.SaslLogin);
                }

                // Collects the Name of every folder the server lists; the session stays open
                // afterwards.
                foreach (MailBee.ImapMail.Folder folder in this.imap_interface.DownloadFolders())
                {
                    result.Add(folder.Name);
                }

                return result;
            }
            catch
            {
                // The catch only rethrows, so errors reach the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Method to delete an email from the email source
        /// </summary>
        /// <param name="email_to_be_deleted"></param>
        public override void DeleteEmailFromSource(Email email_to_be_deleted)
        {
            // Opens its own session for each deletion; exceptions propagate to the caller.
            if (this.secure_connection) this.imap_interface.SslMode = MailBee.Security.SslStartupMode.OnConnect;
            else this.imap_interface.SslMode = MailBee.Security.SslStartupMode.Manual;
            OutputHandler.SendMessage("Connecting to " + this.server_address, OutputHandler.MessageType.general);
            bool success_connect = this.imap_interface.Connect(this.server_address, this.server_port);
            OutputHandler.SendMessage("Logging in with " + this.user_name, OutputHandler.MessageType.general);
            bool success_login = this.imap_interface.Login(this.user_name, this.password, MailBee.AuthenticationMethods.SaslLogin | MailBee.AuthenticationMethods.SaslPlain | MailBee.AuthenticationMethods.SaslNtlm);
            OutputHandler.SendMessage("Connecting to folder " + this.inbox_imap_folder, OutputHandler.MessageType.general);
            this.imap_interface.SelectFolder(this.inbox_imap_folder);
            OutputHandler.SendMessage("Deleting email ...", OutputHandler.MessageType.general);
            // The true argument marks the value as a UID, so the message is flagged as deleted.
            // Expunge then permanently removes every flagged message in the selected folder.
            imap_interface.DeleteMessages(email_to_be_deleted.Uid, true);
            imap_interface.Expunge();
            OutputHandler.SendMessage("Disconnecting ...", OutputHandler.MessageType.general);
            if (this.imap_interface.IsConnected) this.imap_interface.Disconnect();
            OutputHandler.SendMessage("Connection successful", OutputHandler.MessageType.general);
        }

        /// <summary>
        /// Runs after the serializer has filled the data members, so the source is ready for Test,
        /// GetFolders or a download, each of which uses the client without a null check.
        /// </summary>
        [OnDeserialized]
        private void SetValuesOnDeserialized(StreamingContext context)
        {
            //Since this field is not serialized it will still be null after deserializing an object of this type. So set here.
            if (this.imap_interface == null) this.imap_interface = new MailBee.ImapMail.Imap();
        }
    }
}
