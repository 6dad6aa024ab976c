/*
 * Email source that fetches messages from a POP3 mailbox through MailBee's Pop3 client.
 * GetNewEmailSpecific connects with or without SSL depending on secure_connection, logs in, lists
 * message UIDs, maps each to its 1-based index, drops UIDs already stored according to
 * GetAllEmailsUids, caps the rest at the requested maximum and downloads each one into
 * CreateEmail. Test runs the same connect and login steps and then disconnects, and
 * DeleteEmailFromSource connects only when needed and deletes one message by UID. All three share
 * the single pop_interface created in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using MailBee.Mime;

namespace EmailParserBackend.EmailSources
{
    [Serializable]
    [DataContract]
    public class EmailSourcePOP : EmailSourceBase
    {
        [DataMember]
        public string server_address { get; set; } = "";
        /// <summary>
        /// 995 is the standard port for POP3 over SSL, matching secure_connection defaulting to
        /// true.
        /// </summary>
        [DataMember]
        public int server_port { get; set; } = 995;
        [DataMember]
        public string user_name { get; set; } = "";
        [DataMember]
        public string password { get; set; } = "";
        [DataMember]
        public bool secure_connection { get; set; } = true;
        [DataMember]
        public bool use_default_port { get; set; } = true;


        /// <summary>
        /// One client reused across calls and excluded from XML serialization; GetNewEmailSpecific
        /// may replace it with a fresh instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        MailBee.Pop3Mail.Pop3 pop_interface;

        public EmailSourcePOP() : base()
        {
            pop_interface = new MailBee.Pop3Mail.Pop3();
        }

        public override void GetNewEmailSpecific(int max_number_of_emails_to_be_downloaded)
        {
            try
            {
                // A connection left open by an earlier call is dropped by disposing the client and
                // creating a new one; errors while doing so are ignored.
                if (pop_interface.IsConnected)
                {
                    try
                    {
                        pop_interface.Dispose();

                        pop_interface = new MailBee.Pop3Mail.Pop3();
                    }
                    catch { }
                }

                pop_interface.InboxPreloadOptions = MailBee.Pop3Mail.Pop3InboxPreloadOptions.Uidl;

                OutputHandler.SendMessage(A.N.M(23959) + server_address, OutputHandler.MessageType.general);

                // With secure_connection the session is encrypted from the start; otherwise SSL is
                // set to manual start, which nothing here triggers.
                if (secure_connection)
                {
                    pop_interface.SslMode = MailBee.Security.SslStartupMode.OnConnect;
                }
                else
                {
                    pop_interface.SslMode = MailBee.Security.SslStartupMode.Manual;
                }

                bool bConnected = pop_interface.Connect(server_address, server_port);

                OutputHandler.SendMessage(A.N.M(24024) + user_name, OutputHandler.MessageType.general);

                // Secure sessions let MailBee pick the authentication method, while plain ones use
                // Regular.
                if (secure_connection)
                {
                    bool bLoggedOn = pop_interface.Login(user_name, password, MailBee.AuthenticationMethods.Auto);
                }
                else
                {
                    bool bLoggedOn = pop_interface.Login(user_name, password, MailBee.AuthenticationMethods.Regular);
                }

                OutputHandler.SendMessage(A.N.M(22855),
                                          OutputHandler.MessageType.general);

                string[] uids = pop_interface.GetMessageUids();                

                Dictionary<string, int> dict_of_uids = new Dictionary<string, int>();
                // POP3 message numbers start at 1, so position i maps to i + 1; UIDs [a, b, c]
                // give a to 1, b to 2 and c to 3.
                for (int i = 0; i < uids.Length; i++)
                {
                    dict_of_uids.Add(uids[i], i + 1);
                }

                string[] source_emails_uid = GetAllEmailsUids();

                // Removes stored UIDs and reverses the rest so later-listed messages come first:
                // stored {a} and server [a, b, c] give [c, b].
                List<string> uids_of_emails_to_be_processed = uids.Except(source_emails_uid).Reverse().ToList();

                if (uids_of_emails_to_be_processed.Count == 0)
                {
                    OutputHandler.SendMessage(A.N.M(21996), OutputHandler.MessageType.general);
                }
                else
                {
                    string email_counts_str;
                    if (uids_of_emails_to_be_processed.Count > 1)
                    {
                        email_counts_str = A.N.M(22023);
                    }
                    else
                    {
                        email_counts_str = A.N.M(22036);
                    }
                    OutputHandler.SendMessage(A.N.M(22899) + uids_of_emails_to_be_processed.Count + A.N.M(22047) + email_counts_str,
                                              OutputHandler.MessageType.general);

                    // Keeps the first entries of the reversed list: with [c, b] and a maximum of
                    // 1, only c is downloaded.
                    if (uids_of_emails_to_be_processed.Count > max_number_of_emails_to_be_downloaded)
                    {
                        if (max_number_of_emails_to_be_downloaded > 1)
                        {
                            OutputHandler.SendMessage(A.N.M(24045) + max_number_of_emails_to_be_downloaded + A.N.M(23359),
                                                      OutputHandler.MessageType.general);
                        }
                        else
                        {
                            OutputHandler.SendMessage(A.N.M(22912),
                                                      OutputHandler.MessageType.general);
                        }
                        uids_of_emails_to_be_processed = uids_of_emails_to_be_processed.GetRange(0, max_number_of_emails_to_be_downloaded);
                    }

                    int counter = 1;
                    foreach (string uid in uids_of_emails_to_be_processed)
                    {
                        int index_on_server = dict_of_uids[uid];

                        if (index_on_server != -1 && index_on_server != 0)
                        {
                            OutputHandler.SendMessage(A.N.M(22578) + counter++ + A.N.M(4616) + uids_of_emails_to_be_processed.Count,
                                                  OutputHandler.MessageType.general);

                            MailBee.Mime.MailMessage mail_message = pop_interface.DownloadEntireMessage(index_on_server);

                            if (mail_message != null)
                            {
                                // The email is keyed by the UID and index reported on the
                                // downloaded message rather than by the loop's uid value.
                                Email email = CreateEmail(mail_message, mail_message.UidOnServer.ToString(), mail_message.IndexOnServer);
                            }
                        }
                    }
                }

                OutputHandler.SendMessage(A.N.M(22981),
                                          OutputHandler.MessageType.general);

                // Disconnects after success as well; the catch disconnects and rethrows, so no
                // session outlives the call.
                if (pop_interface.IsConnected) pop_interface.Disconnect();
            }
            catch
            {
                if (pop_interface.IsConnected) pop_interface.Disconnect();

                throw;
            }
        }

        public override void Test()
        {
            try
            {
                pop_interface.InboxPreloadOptions = MailBee.Pop3Mail.Pop3InboxPreloadOptions.Uidl;

                if (secure_connection)
                {
                    pop_interface.SslMode = MailBee.Security.SslStartupMode.OnConnect;
                }
                else
                {
                    pop_interface.SslMode = MailBee.Security.SslStartupMode.Manual;
                }

                OutputHandler.SendMessage(A.N.M(23959) + server_address,
                                          OutputHandler.MessageType.general);

                bool bConnected = pop_interface.Connect(server_address, server_port);


                OutputHandler.SendMessage(A.N.M(23008) + user_name,
                                          OutputHandler.MessageType.general);

                if (secure_connection)
                {
                    bool bLoggedOn = pop_interface.Login(user_name, password, MailBee.AuthenticationMethods.Auto);
                }
                else
                {
                    bool bLoggedOn = pop_interface.Login(user_name, password, MailBee.AuthenticationMethods.Regular);
                }

                OutputHandler.SendMessage(A.N.M(22981),
                                          OutputHandler.MessageType.general);

                if (pop_interface.IsConnected) pop_interface.Disconnect();

                OutputHandler.SendMessage(A.N.M(217), OutputHandler.MessageType.general);
            }
            catch
            {
                if (pop_interface.IsConnected) pop_interface.Disconnect();

                throw;
            }

        }

        public override void DeleteEmailFromSource(Email email_to_be_deleted)
        {
            OutputHandler.SendMessage(A.N.M(24090),
                                      OutputHandler.MessageType.general);

            pop_interface.InboxPreloadOptions = MailBee.Pop3Mail.Pop3InboxPreloadOptions.Uidl;

            if (secure_connection)
            {
                pop_interface.SslMode = MailBee.Security.SslStartupMode.OnConnect;
            }
            else
            {
                pop_interface.SslMode = MailBee.Security.SslStartupMode.Manual;
            }

            // Connects and logs in only when the client is not already in that state, so a live
            // session is reused.
            if (!pop_interface.IsConnected)
            {
                OutputHandler.SendMessage(A.N.M(23959) + server_address,
                                          OutputHandler.MessageType.general);

                bool bConnected = pop_interface.Connect(server_address, server_port);
            }

            if (!pop_interface.IsLoggedIn)
            {
                OutputHandler.SendMessage(A.N.M(23008) + user_name,
                                          OutputHandler.MessageType.general);

                // Here the authentication method is always Auto, whatever secure_connection is.
                pop_interface.Login(user_name, password, MailBee.AuthenticationMethods.Auto);
            }

            OutputHandler.SendMessage(A.N.M(24169), OutputHandler.MessageType.general);
            int index_of_message_to_be_deleted = pop_interface.GetMessageIndexFromUid(email_to_be_deleted.Uid);

            // A return of 0 is treated as the UID not being found on the server, and the deletion
            // is abandoned with an exception.
            if (index_of_message_to_be_deleted == 0)
            {
                throw new Exception(A.N.M(24198));
            }

            // POP3 only marks the message here; the server removes it once the session ends with
            // QUIT, and the Disconnect that follows ends the session.
            pop_interface.DeleteMessage(index_of_message_to_be_deleted);

            pop_interface.Disconnect();

        }
    }
}
