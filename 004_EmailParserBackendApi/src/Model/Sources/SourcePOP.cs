/*
 * Tracks a POP3 mailbox for new messages and serves listing, fetching and deleting of its emails.
 * Most work goes through one cached MailBee Pop3 connection, which connect_and_login reuses,
 * re-logs in or replaces. A UID-to-index dictionary, rebuilt from the server's UIDL reply, maps
 * UIDs to the message numbers that POP3 commands take. The new-mail check, email fetch, listing
 * and delete methods take one shared lock around the connection and that dictionary. Because POP3
 * message numbers can shift after a deletion, the dictionary is renumbered on delete and replaced
 * on each later check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace EmailParserBackendApi.Model.Sources
{
    /// <summary>
    /// The DataMember properties hold the saved configuration. The IgnoreDataMember fields are
    /// runtime caches and are rebuilt after loading.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class SourcePOP : Source
    {
        [DataMember()]
        public String server_address { get; set; } = "";

        /// <summary>
        /// Passed straight to Connect in connect_and_login, so 995 is what is used unless it is
        /// changed.
        /// </summary>
        [DataMember()]
        public int server_port { get; set; } = 995;

        [DataMember()]
        public String user_name { get; set; } = "";

        [DataMember()]
        public String password { get; set; } = "";

        [DataMember()]
        public bool secure_connection { get; set; } = true;

        [DataMember()]
        public bool use_default_port { get; set; } = true;

        /////////////////////////////////////
        /// CACHED RUNTIME properties
        /////////////////////////////////////

        [IgnoreDataMember()]
        [XmlIgnore]
        private MailBee.Pop3Mail.Pop3 cached_pop_interface = null;

        /// <summary>
        /// Set just before each new connection is made; connect_and_login reuses the cached
        /// connection only while this time is under 30 seconds old.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore]
        private DateTime? last_cached_pop_interface_login = null;

        /// <summary>
        /// Maps each UID to its message number on the server, for example "abc" to 3 for the UIDL
        /// line "3 abc". It is the baseline that later checks compare against to find new mail.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore]
        private Dictionary<String, int> uids_index_dict = new Dictionary<String, int>();

        /// <summary>
        /// C# locks are reentrant, so methods holding this lock can call get_uids_dict_from_pop3,
        /// which takes it again, without deadlocking.
        /// </summary>
        [IgnoreDataMember()]
        [XmlIgnore]
        private Object mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict = new Object();

        public SourcePOP() : base()
        {
            // nothing to do - this is here so that it is clear that the base construction is being called, and it's not just forgotten about
        }

        /// <summary>
        /// The first call, or any call made while the cached connection is not connected, only
        /// connects and records the server's current UIDs as the baseline, then returns without
        /// queueing anything. Later calls queue whatever UIDs are new compared with that baseline.
        /// </summary>
        protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
        {
            try
            {
                lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                {
                    // connect to the specified POP service if we are not already connected
                    if (((cached_pop_interface != null) && (cached_pop_interface.IsConnected)))
                    {
                        // already connected
                    }
                    else
                    {
                        SetStatus("Connecting to pop server...");

                        bool got_unviewed_count = false;

                        lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                        {
                            // Any failure to connect or log in throws or leaves the flag false. In
                            // the false case the dictionary keeps its old content.
                            MailBee.Pop3Mail.Pop3 pop_interface = connect_and_login();
                            got_unviewed_count = ((pop_interface.IsConnected) && (pop_interface.IsLoggedIn));
                        }

                        if (got_unviewed_count)
                        {
                            SetStatus("Logged in. Getting uids from pop...");
                            uids_index_dict = get_uids_dict_from_pop3();  // this is locked inside this function
                        }
                        else
                        {

                        }

                        // Returning here means the messages found while the baseline is set up are
                        // never queued as new.
                        return;
                    }


                    // check what the new emails are, and queue the new ones
                    Dictionary<String, int> server_uids_index_dict = get_uids_dict_from_pop3();
                    // Works out the new UIDs before the dictionary is replaced. Afterwards every
                    // entry is already present, so the loop below only takes the first branch.
                    List<KeyValuePair<String, int>> new_emails_uids = server_uids_index_dict.Where(M => uids_index_dict.ContainsKey(M.Key) == false).ToList();
                    // The dictionary is replaced with the server's current UIDL, so indexes stay
                    // valid and removed UIDs are dropped; the loop below then only rewrites entries.
                    uids_index_dict = server_uids_index_dict;
                    if (new_emails_uids.Count > 0)
                    {
                        // add new emails to the local dictionary
                        foreach (KeyValuePair<String, int> new_email_uid_pair in new_emails_uids)
                        {
                            if (uids_index_dict.ContainsKey(new_email_uid_pair.Key))
                            {
                                uids_index_dict[new_email_uid_pair.Key] = new_email_uid_pair.Value;
                            }
                            else if (!uids_index_dict.ContainsKey(new_email_uid_pair.Key))
                            {
                                uids_index_dict.Add(new_email_uid_pair.Key, new_email_uid_pair.Value);
                            }
                        }

                        // Only the UIDs are queued. The indexes stay in uids_index_dict for the
                        // download that follows.
                        EnqueueEmail(new_emails_uids.Select(M => M.Key).ToList());
                        InternalServices.OutputHandler.SendEvent(new Event() { ep_item_id = id, event_type = EventType.inbox_email_list_changed });
                    }
                    else
                    {
                        // no new emails
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are not rethrown. The status shows the message, and the base class can
                // read the error counter.
                this.SetStatus("ERROR: " + e.Message);
                this.consecutive_check_for_new_email_errors++;
            }
        }

        // connect to the specified POP service if we are not already connected
        MailBee.Pop3Mail.Pop3 connect_and_login()
        {
            // Any exception in this check, for example on a dropped socket, is swallowed, and a
            // fresh connection is made below.
            try
            {
                // if we already have a valid connection, then no changes need to be made
                if (cached_pop_interface != null)
                {
                    if (cached_pop_interface.IsConnected)
                    {
                        // A failed Noop2 skips the Disconnect and Dispose calls. The old object is
                        // simply replaced by the new one below.
                        if (cached_pop_interface.Noop2())
                        {
                            if (last_cached_pop_interface_login.HasValue)
                            {
                                // Reused only when the login is under 30 seconds old. A session
                                // active for 40 seconds is closed and reopened, which lets the
                                // server apply pending deletions and return a fresh message list.
                                if ((DateTime.Now - last_cached_pop_interface_login.Value) < new TimeSpan(0, 0, 30))
                                {
                                    return this.cached_pop_interface;
                                }
                            }

                            cached_pop_interface.Disconnect();
                            cached_pop_interface.Dispose();
                        }
                        else
                        {
                            // command timed out, so connection needs to be restarted
                        }
                    }
                }
            }
            catch
            {
                // there is no valid cached pop interface - do nothing
            }

            // Recorded before connecting, so the time is updated even if Connect or Login later
            // throws.
            last_cached_pop_interface_login = DateTime.Now;

            // there was no valid cached pop connection, so make a new one
            this.cached_pop_interface = new MailBee.Pop3Mail.Pop3();
            this.cached_pop_interface.InboxPreloadOptions = MailBee.Pop3Mail.Pop3InboxPreloadOptions.None;
            // With secure_connection, TLS starts as soon as the socket opens. Otherwise SSL is
            // left to be started by hand, and the shown code never starts it.
            if (this.secure_connection)
            {
                this.cached_pop_interface.SslMode = MailBee.Security.SslStartupMode.OnConnect;
            }
            else
            {
                this.cached_pop_interface.SslMode = MailBee.Security.SslStartupMode.Manual;
            }

            // The results of Connect and Login are not checked here. Callers test IsConnected and
            // IsLoggedIn, or let later commands fail.
            bool connect_result = this.cached_pop_interface.Connect(this.server_address, this.server_port);

            // Secure connections let the library pick the authentication method. Plain connections
            // use Regular, that is, the USER and PASS commands.
            if (this.secure_connection)
            {
                bool login_result = this.cached_pop_interface.Login(this.user_name, this.password, MailBee.AuthenticationMethods.Auto);
            }
            else
            {
                bool login_result = this.cached_pop_interface.Login(this.user_name, this.password, MailBee.AuthenticationMethods.Regular);
            }

            return this.cached_pop_interface;
        }

        // ====================================================================================================================
        // UID generation functions
        // ====================================================================================================================
        #region UID generation functions

        // Event handler function to show the client/server interaction. 
        // Called on each send/receive.It can be used e.g. to log the client/server interaction, 
        // or just monitor what is going on.
        private void OnDataOut(Object sender, MailBee.DataTransferEventArgs e)
        {
            // Writes raw protocol traffic to the console, decoded with the system default
            // encoding.
            System.Console.Write("Message to server: " + Encoding.Default.GetString(e.Data));
        }

        private void OnDataIn(Object sender, MailBee.DataTransferEventArgs e)
        {
            System.Console.Write(Encoding.Default.GetString(e.Data));
        }

        /// <summary>
        /// Builds a fresh UID-to-index map from a UIDL command on the current connection. It also
        /// reports the UID with the highest index as the last known email.
        /// </summary>
        Dictionary<String, int> get_uids_dict_from_pop3()
        {
            lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
            {
                MailBee.Pop3Mail.Pop3 pop_interface = this.connect_and_login();
                Dictionary<String, int> uids_index_dict = new Dictionary<String, int>();

                // get uids of messages
                bool uidl_succeeded = pop_interface.ExecuteCustomCommand("UIDL", true); // specify multiline

                // Matches lines of the form "<number> <uid>". The "+OK" status line and the lone
                // "." terminator fail the match and are skipped.
                Regex uidl_line_regex = new Regex(@"^\s*(\d+)\s+(\S+)\s*$");
                // Splitting on both CR and LF with RemoveEmptyEntries gives one entry per response
                // line, whatever the line endings are.
                String[] lines = pop_interface.GetServerResponse().Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                ValueTuple<string, int> last_index_and_new_email_uid = new ValueTuple<string, int>("", 0); ;

                foreach (String line_i in lines)
                {
                    Match m = uidl_line_regex.Match(line_i);

                    if (m.Success)
                    {
                        // A number too large for Int32, or a UID that appears twice, throws inside
                        // this try. That line is then dropped; for a duplicate, the first entry
                        // wins.
                        try
                        {
                            int int_id = System.Int32.Parse(m.Groups[1].Value);
                            uids_index_dict.Add(m.Groups[2].Value, int_id);

                            // Keeps the UID with the largest index. Given lines "1 a", "2 b" and
                            // "3 c", "c" is recorded.
                            if (int_id > last_index_and_new_email_uid.Item2)
                            {
                                last_index_and_new_email_uid = new ValueTuple<string, int>(m.Groups[2].Value, int_id);
                            }
                        }
                        catch
                        {

                        }
                    }
                }

                // record the uid of the last email on the server
                InternalServices.LastEmails.UpdateLastKnownEmail(this.id, last_index_and_new_email_uid.Item1);

                return uids_index_dict;
            }
        }

        /// <summary>
        /// Downloads the full message at the index stored for this UID. The index comes from the
        /// last UIDL refresh or delete, so it assumes the server's numbering has not shifted since
        /// then.
        /// </summary>
        protected override Email GetEmailFromUidSpecific(string uid)
        {
            try
            {
                lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                {
                    MailBee.Pop3Mail.Pop3 pop_interface = this.connect_and_login();

                    // A UID not seen in the last refresh cannot be turned into a message number,
                    // so the request fails instead of downloading some other message.
                    if (uids_index_dict.ContainsKey(uid) == false)
                    {
                        throw new Exception("Attempting to get email with uid " + uid + ", but there are no connections currently that have a record of this uid on the server.");
                    }
                    MailBee.Mime.MailMessage tmp = pop_interface.DownloadEntireMessage(uids_index_dict[uid]);
                    return new Email(tmp, uid, this);
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Checks the configuration before use and throws with a message meant for the user at the
        /// first missing or invalid value.
        /// </summary>
        protected override void CheckThatWeHaveTheEssentialParametersSpecific()
        {
            // Only lower-case letters, digits and underscores are allowed: "john_pop" passes,
            // while "John Pop" or an empty name fails.
            if ((this.name == null) || (Regex.IsMatch(this.name, @"^[_a-z0-9]+$") == false))
            {
                throw new Exception("Each email pop must be named, something like 'john_pop,'. The name can only contain lower case letters, or numbers. No spaces are allowed.");
            }

            if (this.server_address == null || (string.IsNullOrEmpty(this.server_address)))
            {
                throw new Exception("You need to specify the pop server to connect to. For Gmail pops, this is 'pop.gmail.com'.");
            }

            if (this.user_name == null || (string.IsNullOrEmpty(this.user_name)))
            {
                throw new Exception("You need to specify the email address of the account that is being used on the pop server.");
            }

            if (this.password == null || (string.IsNullOrEmpty(this.password)))
            {
                throw new Exception("You need to specify the password to use to access the specified pop account");
            }
        }

        /// <summary>
        /// Closes and drops the cached connection and clears the UID baseline. Afterwards the next
        /// new-mail check treats the mailbox as first seen. Any exception is swallowed.
        /// </summary>
        protected override void ResetSpecific()
        {
            try
            {
                lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                {
                    // break link to pop3 interface
                    if (this.cached_pop_interface != null)
                    {
                        if (cached_pop_interface.IsConnected)
                        {
                            this.cached_pop_interface.Disconnect();
                        }
                        cached_pop_interface.Dispose();
                        this.cached_pop_interface = null;
                    }

                    // reset the data that stores the uids for the emails currently on the server
                    uids_index_dict.Clear();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deserialization skips field initializers, so these ignored runtime fields can be null on
        /// a loaded object. They are recreated here before use.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict == null)
            {
                mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict = new object();
            }

            if (uids_index_dict == null)
            {
                uids_index_dict = new Dictionary<String, int>();
            }
        }

        /// <summary>
        /// Used when this source replaces an older one. A baseline is carried over only from
        /// another SourcePOP.
        /// </summary>
        protected override void TakeOtherEmailSourceSettingsSpecific(Source old_email_source)
        {
            if (this.GetType() != old_email_source.GetType())
            {
                return;
            }

            // The same dictionary instance is then shared with the old source, not copied.
            this.uids_index_dict = ((SourcePOP)old_email_source).uids_index_dict;
        }

        /// <summary>
        /// Pages through the server's UIDs with the newest message first. The second value returned
        /// is the count of UIDs in the cached dictionary, not a count fetched here.
        /// </summary>
        public override Tuple<List<string>, int> GetListOfEmailUidsSpecific(String search_query, EmailSortOrder sort_order, int page_number, int emails_per_page, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
        {
            try
            {
                lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                {
                    // Pages start at 1: page 2 with 20 per page skips the first 20 UIDs and takes
                    // the next 20.
                    int starting_index = (page_number - 1) * emails_per_page;

                    // Reverse puts the highest message numbers, which are the most recently added,
                    // first. Page numbers below 1 give a negative start, and Skip then treats it
                    // as zero.
                    List<string> requierd_uids = this.connect_and_login().GetMessageUids().Reverse().Skip(starting_index).Take(emails_per_page).Select(M => M.ToString()).ToList();
                    return new Tuple<List<string>, int>(requierd_uids, this.uids_index_dict.Count);
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// POP3 has no folders or labels, so this only reports an error message and leaves the
        /// email where it is.
        /// </summary>
        public override void MoveEmailTo(Email email_being_moved, string label_or_folder_name)
        {
            InternalServices.OutputHandler.SendMessage("A POP source doesn't have a concept of 'applying a label', by moving an email. Ignoring this request to move this email.", InternalServices.OutputHandler.MessageType.error);
        }

        /// <summary>
        /// Looks up the index of each requested UID and skips any UID it does not know. Headers are
        /// then downloaded in runs of consecutive indexes and turned into BriefEmail entries.
        /// </summary>
        public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<String> uids, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
        {
            try
            {
                lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                {
                    List<int> index_list = new List<int>();

                    // Turns each downloaded header's IndexOnServer back into its UID. Two UIDs
                    // with the same index would throw on Add.
                    Dictionary<int, string> index_to_uid_dictionary = new Dictionary<int, string>();

                    foreach (String uid in uids)
                    {
                        if (uids_index_dict.ContainsKey(uid))
                        {
                            index_list.Add(uids_index_dict[uid]);
                            index_to_uid_dictionary.Add(uids_index_dict[uid], uid);
                        }
                    }

                    // For example, indexes 5, 3, 4 and 8 give the ranges (3,5) and (8,8).
                    List<Tuple<int, int>> ranges_of_indexes = get_contiguous_ranges(index_list);

                    MailBee.Pop3Mail.Pop3 pop_interface = this.connect_and_login();
                    List<BriefEmail> brief_emails = new List<BriefEmail>();

                    foreach (Tuple<int, int> contiguous_range in ranges_of_indexes)
                    {
                        // The second argument is a count: the range (3,5) asks for 5 - 3 + 1 = 3
                        // headers starting at message 3.
                        foreach (MailBee.Mime.MailMessage message_headers in pop_interface.DownloadMessageHeaders(contiguous_range.Item1, contiguous_range.Item2 - contiguous_range.Item1 + 1))
                        {
                            String from;
                            // Shows the sender's display name, or falls back to the bare address
                            // when no display name is set.
                            if (string.IsNullOrWhiteSpace(message_headers.From.DisplayName))
                            {
                                from = message_headers.From.Email;
                            }
                            else
                            {
                                from = message_headers.From.DisplayName;
                            }

                            brief_emails.Add(new BriefEmail()
                            {
                                uid = index_to_uid_dictionary[message_headers.IndexOnServer],
                                subject = message_headers.Subject,
                                from = from,
                                sent_date_time = message_headers.Date,
                                email_source_id = this.id
                            });
                        }
                    }

                    return brief_emails;
                }
            }
            catch
            {
                throw;
            }

            // ---------------------------------------------------------
            // Local functions
            // ---------------------------------------------------------
            List<Tuple<int, int>> get_contiguous_ranges(List<int> indexes) // This function orders the list, and, wherever there are ranges of consecutive emails, it converts
                                                                           // the range into a tuple of <first_index, last_index>. Each range is then passed to DownloadMessageHeaders,
                                                                           // so that the headers are downloaded in as few calls as possible.
            {
                // Sorting lets each run be found by walking upward from its lowest index.
                int[] sorted_index_list = indexes.OrderBy(M => M).ToArray();
                List<Tuple<int, int>> ranges_of_indexes = new List<Tuple<int, int>>();

                for (int i = 0; i < sorted_index_list.Length; i++)
                {
                    int range_starting_point = sorted_index_list[i];
                    int span_of_this_range = 0;

                    while (true)
                    {
                        // Counts how many consecutive values, starting at the current one, are in
                        // the list. For 3, 4, 5 the span reaches 3 and stops when 6 is missing.
                        if (Array.IndexOf(sorted_index_list, range_starting_point + span_of_this_range) == -1)
                        {
                            break;
                        }

                        span_of_this_range++;
                    }

                    if (span_of_this_range > 0)
                    {
                        // The run ends at sorted_index_list[i + span - 1], so a span of 3 starting
                        // at position 0 ends at position 2.
                        ranges_of_indexes.Add(new Tuple<int, int>(range_starting_point, sorted_index_list[i + span_of_this_range - 1]));
                        // Skips the rest of the run; the loop's own i++ then moves to the first
                        // index after it.
                        i += span_of_this_range - 1;
                    }

                }
                return ranges_of_indexes;
            }
        }

        /// <summary>
        /// Without search or sorting support there is no page lookup, so callers get a
        /// NotSupportedException.
        /// </summary>
        public override int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Tells callers that only listing and deleting are offered, matching the methods above
        /// that throw or do nothing.
        /// </summary>
        public override SourceFeatureSet GetSupportedFeatures()
        {
            return new SourceFeatureSet()
            {
                searching = false,
                sorting = false,
                listing = true,
                deleting = true
            };
        }

        /// <summary>
        /// POP3 only carries out deletions when the session ends, so the session is closed and
        /// reopened. The deleted UID is removed and later indexes are shifted down to match.
        /// </summary>
        public override void DeleteEmail(string email_uid)
        {
            // The lookup, the deletion and the renumbering all run under the lock, so no other
            // call can use stale indexes part way through.
            lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
            {
                MailBee.Pop3Mail.Pop3 pop_interface = this.connect_and_login();

                if (uids_index_dict.ContainsKey(email_uid) == false)
                {
                    throw new Exception("Couldn't delete email because the pop source didn't have details of the required deletion email uid : ");
                }

                int index = uids_index_dict[email_uid];
                // The message is only marked for deletion until the session ends.
                bool delete_sucess = pop_interface.DeleteMessage(index);
                // Ending the session here commits the deletion on the server.
                cached_pop_interface.Disconnect();

                if (delete_sucess)
                {
                    uids_index_dict.Remove(email_uid);
                    // Messages after the deleted one move down by one: deleting index 3 of 5 turns
                    // indexes 4 and 5 into 3 and 4.
                    foreach (String key_i in uids_index_dict.Where(M => M.Value > index).Select(M => M.Key).ToList())
                    {
                        uids_index_dict[key_i] = uids_index_dict[key_i] - 1;
                    }
                }

                // The cached connection is now disconnected, so this call opens and logs in to a
                // fresh session.
                MailBee.Pop3Mail.Pop3 pop_interface2 = this.connect_and_login(); // this is so that we can synchronize with the pop service about what emails have been deleted
            }
        }

        /// <summary>
        /// Queues every message that comes after the given UID in the server's numbering. The UID
        /// baseline is not updated here.
        /// </summary>
        public override void EnqueueEmailsSince(string uid_of_last_known_email)
        {
            lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
            {
                MailBee.Pop3Mail.Pop3 pop_interface = this.connect_and_login();

                if (pop_interface.IsConnected)
                {
                    if (pop_interface.IsLoggedIn)
                    {
                        int start_location = this.cached_pop_interface.GetMessageIndexFromUid(uid_of_last_known_email);
                        int end_location = this.cached_pop_interface.InboxMessageCount;
                        // A start index of zero or less, or one at or past the inbox count, means
                        // there is nothing after it to queue.
                        if (start_location <= 0 || (start_location >= end_location))
                        {
                            // nothing to do
                            return;
                        }

                        List<String> new_uids = new List<string>();
                        // If the last known UID is at index 7 and the inbox holds 10 messages, the
                        // UIDs at indexes 8, 9 and 10 are queued.
                        for (int i = start_location + 1; i <= end_location; i++)
                        {
                            String uid = pop_interface.GetMessageUidFromIndex(i);
                            if (uid != null)
                            {
                                new_uids.Add(uid);
                            }
                        }

                        if (new_uids.Count > 0)
                        {
                            EnqueueEmail(new_uids);
                        }
                    }
                    else
                    {
                        // not logged in - nothing to do
                    }
                }
                else
                {
                    // not connected - nothing to do
                }
            }
        }
    }
}
