/*
 * Reads a POP3 mailbox through the MailBee Pop3 client and reports new messages by their UIDL
 * uids. One logged-in connection is cached and replaced when it stops answering or is 30 seconds
 * old. A map from uid to message number, updated from each UIDL listing, lets later calls download
 * bodies and headers by number. A single lock object guards the connection and the map in the
 * methods that check, list and download, and because a C# lock can be re-entered by the thread
 * holding it, the nested helpers that take it again don't block. The first check, or one after a
 * reset, only records the mailbox; later checks enqueue uids missing from the map.
 */
namespace EmailParserBackend.EmailSources
{
    using System;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System.Linq;
    using MailBee.Pop3Mail;
    using MailBee;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable]
    [DataContract]
    public class EmailSourcePOP : EmailSource
    {

        /// <summary>
        /// Time the cached connection was opened; GetLoggedInPop3Interface replaces a connection
        /// once it is 30 seconds old.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        private DateTime? last_cached_pop_interface_login;
        /// <summary>
        /// Client reused across calls; it is null before the first connection and after
        /// ResetSpecific, which the check for new emails takes as the cue to record a baseline.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        private Pop3 cached_pop_interface;

        [DataMember]
        public string server_address { get; set; } = "";
        [DataMember]
        public int server_port { get; set; } = 995;
        [DataMember]
        public string user_name { get; set; } = "";
        [DataMember]
        public string password { get; set; } = "";
        /// <summary>
        /// When true, SSL starts with the connection and all authentication methods are allowed;
        /// when false, there is no SSL at connect and authentication is automatic.
        /// </summary>
        [DataMember]
        public bool secure_connection { get; set; } = true;
        [DataMember]
        public bool use_default_port { get; set; } = true;

        [XmlIgnore]
        [IgnoreDataMember]
        private Dictionary<string, int> uids_index_dict = new Dictionary<string, int>();  // this way we will give each uid in POP a unique id - we will need this because pop does not save an unique number.
                                                                                          //Unfortunately since the ids might change, this isn't such a good solution.
        [XmlIgnore]
        [IgnoreDataMember]
        private object mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict = new object();


        public EmailSourcePOP()
        {

        }


        /// <summary>
        /// Compares the server's UIDL listing with uids_index_dict and enqueues only uids not seen
        /// before. The baseline branch needs either no client yet or a dropped connection with an
        /// empty index. Otherwise a fresh listing also refreshes the stored numbers of known uids,
        /// since POP3 message numbers shift when messages are removed. Any exception sets the
        /// status to its message and counts as a failed check.
        /// </summary>
        protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
        {
            try
            {

                lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                {
                    if ((cached_pop_interface == null) || (!cached_pop_interface.IsConnected && uids_index_dict.Count == 0))
                    {
                        SetStatus("Connecting to POP.");
                        // On the first check, after a reset, or while the index is still empty
                        // (say, the first connection failed), every message already in the mailbox
                        // is taken as known and nothing is enqueued, so only messages arriving
                        // after this point are reported as new. After a dropped connection, the
                        // listing below reconnects and is compared with the index.
                        uids_index_dict = UpdateUidsIndexDict();
                        SetStatus("Waiting for next refresh.");
                        return;
                    }

                    //contains <uid, pop3_index>
                    Dictionary<string, int> uids_index_on_server = UpdateUidsIndexDict();
                    // Example: with index {x: 2} and listing {x: 1, y: 2}, y is new, the next loop
                    // updates x to 1, y is added with 2, and only y is enqueued.
                    List<KeyValuePair<string, int>> email_in_inbox_that_are_new = uids_index_on_server.Where(x => !uids_index_dict.ContainsKey(x.Key)).ToList();
                    foreach (KeyValuePair<string, int> p in uids_index_on_server)
                    {
                        if (uids_index_dict.ContainsKey(p.Key))
                        {
                            uids_index_dict[p.Key] = p.Value;
                        }
                    }
                    if (email_in_inbox_that_are_new.Count != 0)
                    {
                        foreach (KeyValuePair<string, int> p in email_in_inbox_that_are_new)
                        {
                            if (uids_index_dict.ContainsKey(p.Key))
                            {
                                uids_index_dict[p.Key] = p.Value;
                            }
                            else if (!uids_index_dict.ContainsKey(p.Key))
                            {
                                uids_index_dict.Add(p.Key, p.Value);
                            }
                        }

                        // New uids enter the map before EnqueueEmail, so GetEmailFromUidSpecific
                        // can find their numbers when they are fetched. The
                        // inbox_email_list_changed event is sent only when something new was
                        // found.
                        EnqueueEmail(email_in_inbox_that_are_new.Select(x => x.Key).ToList());

                        ulong sequence_number = EmailParserBackend.Static.OutputHandler.SendEvent(new Service.Event { ep_item_id = this.id, event_type = Service.EventType.inbox_email_list_changed });
                    }
                }

            }
            catch (Exception e)
            {
                SetStatus("Exception when executing operation in POP drive object: " + e.Message);
                consecutive_check_for_new_email_errors++;
            }
        }


        /// <summary>
        /// Returns a logged-in client, reusing the cached one only while it is connected, answers
        /// Noop2 and was opened less than 30 seconds ago; an older one is disconnected and disposed
        /// first. Errors while testing or closing the old client are ignored and a new one is
        /// built, but errors from Connect or Login reach the caller. Callers hold the lock, because
        /// the client is shared.
        /// </summary>
        private Pop3 GetLoggedInPop3Interface()
        {
            try
            {
                if (cached_pop_interface != null &&
                    cached_pop_interface.IsConnected &&
                    cached_pop_interface.Noop2())
                {
                    if (last_cached_pop_interface_login.HasValue &&
                        (DateTime.Now - last_cached_pop_interface_login.Value) < new TimeSpan(0, 0, 30)) // past experiences have shown us that for certain email providers and services like gmail.com,
                                                                                // the connection will drop after a while if we maintain it alive for too long.
                                                                                // In that case the only way to be able to use the connection again is to reconnect.
                                                                                // In order to prevent this dropping of the connection, we want to roll over a new connection every so often
                    {
                        return cached_pop_interface;
                    }

                    var disconnect_success = cached_pop_interface.Disconnect();
                    cached_pop_interface.Dispose();
                }
            }
            catch  // something must be wrong with the existing pop3, so get a new one
            {
                
            }

            last_cached_pop_interface_login = DateTime.Now;
            cached_pop_interface = new Pop3();
            // Nothing about the inbox is preloaded at connect; the UIDL listing and the downloads
            // are requested explicitly later.
            cached_pop_interface.InboxPreloadOptions = Pop3InboxPreloadOptions.None;
            if (secure_connection)
            {
                cached_pop_interface.SslMode = MailBee.Security.SslStartupMode.OnConnect;
            }
            else
            {
                cached_pop_interface.SslMode = MailBee.Security.SslStartupMode.Manual;
            }
            cached_pop_interface.Connect(server_address, server_port);
            if (secure_connection)
            {
                cached_pop_interface.Login(user_name, password, MailBee.AuthenticationMethods.All);
            }
            else
            {
                bool success2 = cached_pop_interface.Login(user_name, password, MailBee.AuthenticationMethods.Auto);
            }

            
            return cached_pop_interface;
        }
        /// <summary>
        /// Writes the bytes sent on the connection to the console, decoded with the system default
        /// encoding and prefixed with "SENT: "; the handler below does the same for received bytes,
        /// without a prefix.
        /// </summary>
        private void lifetime_socket_DataSent(object sender, DataTransferEventArgs e)
        {
            Console.Write("SENT: " + System.Text.Encoding.Default.GetString(e.Data));
        }
        private void lifetime_socket_DataReceived(object sender, DataTransferEventArgs e)
        {
            Console.Write(System.Text.Encoding.Default.GetString(e.Data));
        }

        /// <summary>
        /// Builds a fresh uid-to-number map from one UIDL listing. It leaves uids_index_dict
        /// untouched; the caller decides what to store.
        /// </summary>
        private Dictionary<string, int> UpdateUidsIndexDict()
        {
            lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
            {
                Pop3 pop_interface = GetLoggedInPop3Interface();

                var uids_index = new Dictionary<string, int>();

                // The second argument asks for a multi-line response, which is what UIDL returns
                // when given no message number: a status line, one "number uid" line per message
                // and a closing "." line.
                bool success = pop_interface.ExecuteCustomCommand("UIDL", true);


                // Anchored at both ends of the line, so the status line and the closing "." line do
                // not match; a uid with characters outside this class does not match either and is
                // skipped.
                Regex uid_in_server_response = new Regex(@"^(\d+) ([\x21-\x7E]+)$");
                string server_response = pop_interface.GetServerResponse();
                // Splitting on both CR and LF, with empty entries removed, gives one entry per
                // line whether lines end in CRLF or a bare LF.
                string[] explode = server_response.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);  //split the server response into separate lines
                for (int i = 0; i < explode.Length; i++)
                {
                    string s = explode[i];
                    Match m = uid_in_server_response.Match(s);
                    if (m.Success)
                    {
                        try
                        {
                            // Example: "3 QZ7a" adds uid "QZ7a" with number 3. A repeated uid
                            // makes Add throw, and a number too large for int makes int.Parse
                            // throw; either way the line is skipped, so the first entry for a uid
                            // wins.
                            uids_index.Add(m.Groups[2].Value, int.Parse(m.Groups[1].Value));
                        }
                        catch
                        {
                            
                        }                        
                        
                    }
                }

                return uids_index;
            }
        }

        /// <summary>
        /// Downloads a whole message by the number stored for its uid, so the number is only as
        /// current as the last listing. A uid that was never put in the map throws instead of
        /// downloading anything.
        /// </summary>
        protected override Email GetEmailFromUidSpecific(string uid)
        {
            try
            {
                lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                {
                    var pop_interface = GetLoggedInPop3Interface();

                    if (!uids_index_dict.ContainsKey(uid))
                    {
                        throw new Exception("The pop3 email source with the uid '" + uid + "' does not have that email in its index. This is a bug. This means that the index has to be refreshed and that pop3 source must not have supplied an uid to the EP core.");
                    }

                    MailBee.Mime.MailMessage mail_message = pop_interface.DownloadEntireMessage(uids_index_dict[uid]);   // by index to make it faster
                    return new Email(mail_message, uid, this);
                }
                
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Rejects settings that cannot be used to connect: a name that fails the pattern below, or
        /// an empty server address, user name or password.
        /// </summary>
        protected override void CheckThatWeHaveTheEssentialParametersSpecific()
        {
            // The name must start with an ASCII capital letter followed by 3 to 93 characters,
            // none of them \ / : * ? " < > or |; "Inbox" passes, while "inbox" and "In:box" fail.
            if (name == null || !Regex.IsMatch(name, @"^[A-Z](?:(?![\\\/:*?""<>|])[\s\S]){3,93}$"))
            {
                throw new Exception("The name of the email source must be between 4 and 24 characters long and not contain any special symbols that aren't allowed in names of folders in Windows. Specifically it must not contain: \\\\\\\\, /, :, *, ?, \", <, >, |.");
            }

            if ((server_address == null) || String.IsNullOrEmpty(server_address))
            {
                throw new Exception("The server address must be set in the email source.");
            }

            if ((user_name == null) || String.IsNullOrEmpty(user_name))
            {
                throw new Exception("The user name must be set in the email source.");
            }

            if ((password == null) || String.IsNullOrEmpty(password))
            {
                throw new Exception("The password must be set in the email source.");
            }
        }

        /// <summary>
        /// Closes and drops the cached client and empties the index, so the next check records a
        /// new baseline instead of enqueueing the whole mailbox. An exception stops the remaining
        /// steps and is ignored.
        /// </summary>
        protected override void ResetSpecific()
        {

            try
            {
                lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                {
                    if (cached_pop_interface != null)
                    {
                        if (cached_pop_interface.IsConnected)
                        {
                            cached_pop_interface.Disconnect();
                        }
                        cached_pop_interface.Dispose();
                        cached_pop_interface = null;
                    }
                    uids_index_dict.Clear();
                }
                
            }
            catch
            {

            }
        }


        /// <summary>
        /// The client, index and lock are ignored by both serializers, and DataContractSerializer
        /// runs no constructors or field initializers. So after loading, the lock and the index can
        /// be null, and they are recreated here.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict == null)
            {
                mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict = new object();
            }
            if (uids_index_dict == null)
            {
                uids_index_dict = new Dictionary<string, int>();
            }
        }

        /// <summary>
        /// Carries the uid index over from an earlier source of the same type. The dictionary
        /// object itself is shared, not copied, so both sources then read and change the same map.
        /// A source of another type leaves the index as it is.
        /// </summary>
        protected override void TakeOtherEmailSourceSettingsSpecific(EmailSource old_email_source)
        {
            if (GetType() != old_email_source.GetType())
            {
                return;
            }
            EmailSourcePOP typed_old_email_source = (EmailSourcePOP)old_email_source;

            uids_index_dict = typed_old_email_source.uids_index_dict;
        }

        /// <summary>
        /// Returns one page of 25 uids from the live server list in reversed order, together with
        /// the size of uids_index_dict as the total. page_number starts at 1: page 1 skips 0 uids
        /// and page 3 skips 50.
        /// </summary>
        public override Tuple<List<string>, long> GetListOfEmailUidsSpecific(string search_query, Service.EmailSortOrder sort_order, long page_number)
        {
            try
            {
                lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                {
                    int results_per_page = 25;
                    List<string> uids_in_result_page = new List<string>();
                    int index_of_first_uid_in_result_page = (Int32)(page_number - 1) * results_per_page;
                    IEnumerable<string> uids_for_result_page = GetLoggedInPop3Interface().GetMessageUids().Reverse().Skip(index_of_first_uid_in_result_page).Take(results_per_page);
                    return new Tuple<List<string>, long>(uids_for_result_page.Select(x => x.ToString()).ToList(), uids_index_dict.Count);
                }
                
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Only reports an error message; the email stays where it is.
        /// </summary>
        public override void MoveEmailTo(Email email_being_moved, string label_or_folder_name)
        {
            ulong sequence_number = EmailParserBackend.Static.OutputHandler.SendMessage("It is not possible to move POP3 emails to a different folder or flag them with a label, because POP3 does not have that functionality.", EmailParserBackend.Static.OutputHandler.MessageType.error);
        }
        
        /// <summary>
        /// Downloads sender, subject and date for the given uids. Unknown uids are dropped, and the
        /// rest become message numbers grouped into runs of consecutive numbers, fetched one run
        /// per header request; numbers 3, 4, 5 and 9 take two requests. Results come in ascending
        /// message-number order, not in the order of uids.
        /// </summary>
        public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids)
        {
            try
            {

                lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                {
                    var uids_string_to_index = new List<int>();
                    var uids_index_to_string = new Dictionary<int, string>();
                    foreach (string u in uids)
                    {
                        if (uids_index_dict.ContainsKey(u))
                        {
                            uids_string_to_index.Add(uids_index_dict[u]);
                            uids_index_to_string.Add(uids_index_dict[u], u);
                        }
                    }

                    List<Tuple<int, int>> ranges = GetFromAndToIndexesFromListOfIntegers(uids_string_to_index);
   
                    var pop_interface = GetLoggedInPop3Interface();
                    var result = new List<BriefEmail>();

                    foreach (Tuple<int, int> range in ranges)
                    {
                        // The second argument is a count, so range (3, 5) asks for 3 messages
                        // starting at number 3.
                        foreach (MailBee.Mime.MailMessage m in pop_interface.DownloadMessageHeaders(range.Item1, range.Item2 - range.Item1 + 1))
                        {
                            string from;
                            // The display name is preferred; when it is blank, the sender's
                            // address is used.
                            if (string.IsNullOrWhiteSpace(m.From.DisplayName))
                            {
                                from = m.From.Email;
                            }
                            else
                            {
                                from = m.From.DisplayName;
                            }
                            result.Add(new BriefEmail { uid = uids_index_to_string[m.IndexOnServer], subject = m.Subject, from = from, sent_date_time = m.Date, email_source_id = id });
                        }
                        
                    }

                    return result;

                }

                
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// This function determines ranges from the supplied list of numbers. 
        /// E.g.: [1, 2, 3] will be turned into [1-3],
        /// while [1, 5, 9] will be turned into [1], [5], [9].
        /// </summary>
        /// <param name="L"></param>
        /// <returns></returns>
        private List<Tuple<int, int>> GetFromAndToIndexesFromListOfIntegers(List<int> L)
        {
            var numbers = L.OrderBy(x => x).ToArray();
            var ranges = new List<Tuple<int, int>>();
            for (var i = 0; i < numbers.Length; i++)
            {
                int n = numbers[i];
                int count = 0;
                // Counts how many consecutive numbers starting at n are present. For [3, 4, 5, 9]
                // and n = 3, it finds 3, 4 and 5 but not 6, so count is 3.
                for (int n2 = n; Array.IndexOf(numbers, n2) != -1; n2++)
                {
                    count++;
                }
                
                if (count != 0)
                {
                    // The run ends at element i + count - 1, here numbers[2] = 5, giving (3, 5). i
                    // then moves to that last element, so the loop's own increment lands on 9,
                    // which yields (9, 9).
                    ranges.Add(new Tuple<int, int>(n, numbers[i + count - 1]));
                    i += count - 1;
                }
            }
            return ranges;
        }
            
        
        /// <summary>
        /// This source cannot find the page for a given uid; the method always throws.
        /// </summary>
        public override int GetPageNumberForEmailSpecific(string search_query, Service.EmailSortOrder sort_order, string email_uid)
        {
            throw new NotSupportedException();
        }
        

        /// <summary>
        /// Listing is reported as supported and searching and sorting are not;
        /// GetListOfEmailUidsSpecific ignores its search and sort arguments.
        /// </summary>
        public override EmailSourceFeatureSet GetSupportedFeatures()
        {
            return new EmailSourceFeatureSet
            {
                searching = false,
                sorting = false,
                listing = true,
                deleting = false
            };
        }

        public override void DeleteEmail(string email_uid)
        {
            throw new Exception("it is not possible to delete emails in POP! At least not with the code we have written until now.");
        }


        /// <summary>
        /// Reports authorization as granted without contacting the server.
        /// </summary>
        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new Item.ItemAuthorizationInfo
            {
                is_authorized = true
            };
        }

    }

}
