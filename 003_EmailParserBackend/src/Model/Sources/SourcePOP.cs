/*
 * A POP3 mail source that keeps one logged-in connection and a map from each server uid to its
 * message index, both guarded by a single lock object. The periodic check logs in when no live
 * connection exists and records the current listing as the known set; later checks enqueue any uid
 * missing from that set and raise an inbox-changed event. Listing, header fetches, downloads and
 * deletion all obtain the connection through GetPopInterface, which reuses it for up to 30 seconds
 * after login and otherwise reconnects. Uids and indexes come from parsing a custom command's
 * response, and deletion rebuilds the map because indexes shift.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EmailParserBackend.InternalServices;
using System.Web;
using System.Xml.Serialization;
using MailBee;
using MailBee.Mime;
using MailBee.Pop3Mail;
using Pop3 = MailBee.Pop3Mail.Pop3;
using Imap = MailBee.ImapMail.Imap;
using MailBee.Security;
using System.Text.RegularExpressions;

namespace EmailParserBackend.Model.Sources
{
    [Serializable()]
    [DataContract()]
    public class SourcePOP : Source
    {
        [DataMember()]
        public string server_address { get; set; } = "";
        [DataMember()]
        public int server_port { get; set; } = 995;
        [DataMember()]
        public string user_name { get; set; } = "";
        [DataMember()]
        public string password { get; set; } = "";
        [DataMember()]
        public bool secure_connection { get; set; } = true;
        [DataMember()]
        public bool use_default_port { get; set; } = true;

        /// <summary>
        /// Time the current connection was opened and logged in. GetPopInterface uses it to decide
        /// whether the cached connection is recent enough to hand back without reconnecting.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        DateTime? last_cached_pop_interface_login;
        [IgnoreDataMember(), XmlIgnore()]
        Pop3 cached_pop_interface;

        /// <summary>
        /// Server uid to 1-based message index for every email already seen. A uid's presence here
        /// is what marks it as not new, and lookups by uid elsewhere depend on it.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        private Dictionary<string, int> uids_index_dict = new Dictionary<string, int>();

        /// <summary>
        /// Guards both the cached connection and uids_index_dict. Monitor locks are re-entrant for
        /// the same thread, so the nested locks taken through GetUidsAndIndexes and the login
        /// branch do not block.
        /// </summary>
        [IgnoreDataMember(), XmlIgnore()]
        private object mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict
            = new object();


        public SourcePOP() { }

        protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
        {
            try
            {
                lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                {
                    if(cached_pop_interface != null && cached_pop_interface.IsConnected)
                    {
                        //ok, our connection is still good,  let's check for new emails

                        var uids_and_indexes_dict = GetUidsAndIndexes();
                        // Only uids absent from the known map count as new, so a uid seen in an
                        // earlier check is never enqueued again.
                        var new_uids_and_indexes = uids_and_indexes_dict.Where(x => !uids_index_dict.ContainsKey(x.Key)).ToList();

                        if(new_uids_and_indexes.Count() > 0)
                        {
                            foreach (var item in new_uids_and_indexes)
                            {
                                if (uids_index_dict.ContainsKey(item.Key))
                                {
                                    uids_index_dict[item.Key] = item.Value;
                                }
                                else if (!uids_index_dict.ContainsKey(item.Key))
                                {
                                    // Each new uid is recorded before enqueueing, so the next
                                    // check treats it as known.
                                    uids_index_dict.Add(item.Key, item.Value);
                                }
                            }

                            //and queue up the new emails
                            EnqueueEmail(new_uids_and_indexes.Select(x => x.Key).ToList());

                            // Raised only when at least one new uid was found, so unchanged
                            // inboxes produce no event.
                            OutputHandler.SendEvent(new Event() { ep_item_id = id, event_type = EventType.inbox_email_list_changed });
                        };
                    }
                    else
                    {
                        //ok we need to do a login first
                        SetStatus(Strings.Dict[7118]);

                        // First pass after a login: the listing read below replaces the known map
                        // without enqueueing anything, so emails already in the inbox become the
                        // baseline and only later arrivals are enqueued.
                        bool login_suceeded = false;

                        lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                        {
                            var pop_interface = GetPopInterface();
                            login_suceeded = pop_interface.IsConnected && pop_interface.IsLoggedIn;
                        }

                        // A failed login leaves the status set and returns without touching the
                        // known map.
                        if (!login_suceeded)
                            return;

                        SetStatus(Strings.Dict[13917]);

                        //ok let's get the listing - if we need to.
                        uids_index_dict = GetUidsAndIndexes();
                    }
                    
                }
            }
            catch (Exception e)
            {
                // The status shows the prefix text followed by the exception message, and the base
                // class's error counter grows by one per failed check.
                SetStatus(Strings.Dict[6886] + e.Message);
                consecutive_check_for_new_email_errors++;
            }

            
        }

        /// <summary>
        /// Returns the cached connection only if it is connected, answers a NOOP, and was logged in
        /// under 30 seconds ago; otherwise it opens a new connection and logs in. For example, with
        /// a login at t=0, a call at t=20s reuses it and a call at t=40s reconnects, even on a
        /// healthy link, since the timestamp is set only at login.
        /// </summary>
        private Pop3 GetPopInterface()
        {
            //we want to re-use our loggedin thingy
            try
            {
                if (
                    cached_pop_interface != null
                    && cached_pop_interface.IsConnected
                )
                {
                    //ok, we're connect, but to speed up queries we won't check if we're logged in.

                    if (cached_pop_interface.Noop2())
                    {
                        //if we are a loggedin and live connection - cool.
                        if (last_cached_pop_interface_login.HasValue)
                        {

                            if (
                                (DateTime.Now - last_cached_pop_interface_login.Value)
                                < new TimeSpan(0, 0, 30) //if we JUST did some network stuff recently, we'll foregite the check 
                            )
                            {
                                return cached_pop_interface;
                            }

                        }

                        //ok let's reconnect.
                        cached_pop_interface.Disconnect();
                        cached_pop_interface.Dispose();

                    }

                }


            }
            catch
            {

            }

            // Stamped before connecting, so the 30-second reuse window runs from this attempt.
            last_cached_pop_interface_login = DateTime.Now;

            cached_pop_interface = new Pop3();

            // No message list is loaded at login; listings are fetched on demand by
            // GetUidsAndIndexes and the header and uid calls.
            cached_pop_interface.InboxPreloadOptions = Pop3InboxPreloadOptions.NoPreload;

            if (secure_connection)
            {

                // Secure mode starts TLS as soon as the socket connects; otherwise TLS is left to
                // be started manually, which nothing here does.
                cached_pop_interface.SslMode = SslStartupMode.OnConnect;
            }
            else
            {
                cached_pop_interface.SslMode = SslStartupMode.Manual;
            }

            
            
            
            
            // Connect or Login failures propagate to the caller, whose catch reports them.
            cached_pop_interface.Connect(server_address, server_port);


            if (secure_connection)
            {
                var login_result = cached_pop_interface.Login(user_name, password, AuthenticationMethods.Auto);
            }
            else
            {
                cached_pop_interface.Login(user_name, password, AuthenticationMethods.Regular);
            }

            return cached_pop_interface;

        }

        /// <summary>
        /// Debug-style event handlers that write raw protocol bytes to the console, decoded with
        /// the default encoding; the read handler prefixes a new line and "C: ".
        /// </summary>
        private void ReadPopDataTransferring(object sender, DataTransferEventArgs e)
        {
            Console.Write("\r\nC: " + Encoding.Default.GetString(e.Data));
        }
        private void WritePopDataTransferring(object sender, DataTransferEventArgs e)
        {
            Console.Write(Encoding.Default.GetString(e.Data));
        }

        /// <summary>
        /// Builds a fresh uid-to-index map from the server and, as a side effect, reports the uid
        /// with the highest index to LastEmails as the last known email.
        /// </summary>
        private Dictionary<string,int> GetUidsAndIndexes()
        {
            lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
            {
                var pop_interface = GetPopInterface();

                //grab the listings
                var returnme = new Dictionary<string, int>();

                // The reply to this custom command is read as a whole through GetServerResponse
                // below, one entry per line.
                var worked = pop_interface.ExecuteCustomCommand("TOP 1 *", true);

                // Group 2 captures the message number and group 3 the uid as a run of printable
                // non-space ASCII. For example, "(%ab 3 0) ('UIDL' 'XYZ1')" yields uid XYZ1 at
                // index 3. Lines that do not match are ignored.
                Regex uid_parser = new Regex(@"(\([\w\d%]* (\d+) 0\)) \('UIDL' '([\x21-\x7E]+)'\)");

                var lines = pop_interface.GetServerResponse().Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);

                (string, int) uid_of_last_known_email = ("", 0);

                foreach (var line in lines)
                {
                    var match = uid_parser.Match(line);
                    if(match.Success)
                    {
                        try
                        {
                            // Group 2 is the inner message number; a line whose number does not
                            // parse is dropped by the empty catch.
                            var index = int.Parse(match.Groups[2].Value);
                            // A uid already present makes Add throw, and the catch below drops
                            // that line, so the first occurrence wins.
                            returnme.Add(match.Groups[3].Value, index);
                            if(index > uid_of_last_known_email.Item2)
                            {
                                uid_of_last_known_email = (match.Groups[3].Value, index);
                            }
                        }catch
                        {

                        }
                        
                    }
                }

                // If no line matched, the initial placeholder tuple is passed on unchanged.
                LastEmails.UpdateLastKnownEmail(id, uid_of_last_known_email.Item1);

                return returnme;
            }
        }

        protected override Email GetEmailFromUidSpecific(string uid)
        {
            try
            {
                lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                {
                    var pop_interface = GetPopInterface();

                    // Only uids already in the known map can be downloaded, because the download
                    // call takes the message index rather than the uid.
                    if (!uids_index_dict.ContainsKey(uid))
                        throw new Exception("We make no guarentees that we've found all emails yet in this source, but we've definitely not found uid " + uid + ".");

                    return new Email(pop_interface.DownloadEntireMessage(uids_index_dict[uid]), uid, this);
                }


            }
            catch
            {
                throw;
            }
        }

        protected override void CheckThatWeHaveTheEssentialParametersSpecific()
        {
            // The checks run in order and the first failing one throws, so a source missing
            // several values reports only the first.
            if(name == null || !Regex.IsMatch( name, Strings.Dict[7277]))
            {
                throw new Exception(Strings.Dict[11958]);
            }

            if (server_address == null || string.IsNullOrEmpty(server_address))
                throw new Exception(Strings.Dict[14203]);

            if (user_name == null || string.IsNullOrEmpty(user_name))
                throw new Exception(Strings.Dict[14272]);

            if (password == null || string.IsNullOrEmpty(password))
                throw new Exception(Strings.Dict[14331]);
        }

        /// <summary>
        /// Closes and discards the connection and forgets all known uids, so the next check logs in
        /// again and takes a new baseline without enqueueing existing mail. Errors during the
        /// disconnect are swallowed.
        /// </summary>
        protected override void ResetSpecific()
        {
            try
            {
                lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                {
                    if (
                        cached_pop_interface != null
                        &&
                        cached_pop_interface.IsConnected
                    )
                    {
                        var disconnected = (cached_pop_interface?.Disconnect() ?? false);
                    }
                    
                    cached_pop_interface?.Dispose();
                    cached_pop_interface = null;

                    uids_index_dict.Clear();
                }
            }
            catch { }

           
        }

        /// <summary>
        /// These fields are excluded from serialization, so an instance built by a serializer that
        /// skips field initializers can hold nulls here; this restores them before use.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict == null)
            {
                mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict
                    = new object();
            }

            if (uids_index_dict == null)
            {
                uids_index_dict = new Dictionary<string, int>();
            }
        }

        protected override void TakeOtherEmailSourceSettingsSpecific(Source old_email_source)
        {
            if (this.GetType() != old_email_source.GetType())
                return;

            // The old source's dictionary object itself is taken over, not copied, so both sources
            // share one map from here on. A source of another type leaves this map as it was.
            uids_index_dict = (old_email_source as SourcePOP).uids_index_dict;
        }

        /// <summary>
        /// Paging ignores the search query and sort order. The server's uid list is reversed, then
        /// (page_number − 1) × emails_per_page entries are skipped; page 3 with 20 per page skips
        /// 40 and takes the next 20. The returned total is the size of the known map, not the
        /// length of the server list.
        /// </summary>
        public override Tuple<List<string>, int> GetListOfEmailUidsSpecific(string search_query, EmailSortOrder sort_order, int page_number, int emails_per_page)
        {
            

            try
            {
                lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                {
                    var uids = new List<string>();

                    // A page number of 1 gives a skip of 0; zero or negative pages give a negative
                    // skip, which Skip treats as none.
                    var skipper = (page_number - 1) * emails_per_page;

                    var uids_to_grab_corresponding_to_arp = GetPopInterface()
                        .GetMessageUids()
                        .Reverse()
                        .Skip(skipper)
                        .Take(emails_per_page);

                    

                    return new Tuple<List<string>, int>(uids_to_grab_corresponding_to_arp.Select(x => x.ToString()).ToList(), uids_index_dict.Count);
                }

            }
            catch
            {
                throw;
            }
            
        }

        public override void MoveEmailTo(Email email_being_moved, string label_or_folder_name)
        {
            // Moving is not carried out for this source; the call only posts an error-category
            // message and returns.
            ulong mess_handle = OutputHandler.SendMessage(Strings.Dict[14388], OutputHandler.MessageType.error);

            return;
        }

        /// <summary>
        /// Fetches sender, subject and date for the given uids by downloading headers in runs of
        /// consecutive indexes. Uids absent from the known map are dropped, and results come back
        /// in ascending index order, not in the order of the input list.
        /// </summary>
        public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids)
        {
            try
            {

                lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
                {
                    var indexes = new List<int>();

                    // Despite its name this maps index back to uid, so each downloaded header can
                    // be matched to its uid through IndexOnServer. A uid listed twice in the input
                    // makes this Add throw.
                    var uid_to_index_dict = new Dictionary<int, string>();

                    foreach (var uid in uids)
                    {
                        if (uids_index_dict.ContainsKey(uid))
                        {
                            indexes.Add(uids_index_dict[uid]);
                            uid_to_index_dict.Add(uids_index_dict[uid], uid);
                        }


                    }


                    var index_ranges = MakeIndexesIntoTuples(indexes);

                    var pop = GetPopInterface();

                    var returnme = new List<BriefEmail>();

                    foreach (var index_range in index_ranges)
                    {
                        // Each range is downloaded in one call, the count being inclusive; the
                        // range (3,5) asks for 3 headers starting at index 3.
                        foreach (MailMessage message in pop.DownloadMessageHeaders(index_range.Item1, index_range.Item2 - index_range.Item1 + 1))
                        {
                            string from;
                            // The display name is preferred, and the bare address is used when the
                            // name is blank.
                            if (string.IsNullOrWhiteSpace(message.From.DisplayName))
                            {
                                from = message.From.Email;
                            }
                            else
                            {
                                from = message.From.DisplayName;
                            }

                            returnme.Add
                            (
                                new BriefEmail()
                                {
                                    uid = uid_to_index_dict[message.IndexOnServer],
                                    subject = message.Subject,
                                    from = from,
                                    sent_date_time = message.Date,
                                    email_source_id = this.id,
                                }
                            );
                        }
                    }

                    return returnme;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sorts the indexes and collapses consecutive runs into inclusive (first, last) pairs. For
        /// example, [9,3,5,4] sorts to [3,4,5,9] and yields (3,5) and (9,9). An empty input gives
        /// an empty list.
        /// </summary>
        private List<Tuple<int, int>> MakeIndexesIntoTuples(List<int> indexes)
        {
            int[] array = indexes.OrderBy(x => x).ToArray();

            List<Tuple<int, int>> ranges = new List<Tuple<int, int>>();

            for (int i = 0; i < array.Length; i++)
            {
                int start_number = array[i];
                int next_number_in_range = 0;
                int next_number_to_look_for = start_number;

                while(true)
                {
                    // Counts how many consecutive numbers from start_number are present;
                    // start_number itself always is, so the count is at least 1 here.
                    if (Array.IndexOf(array, next_number_to_look_for) == -1)
                        break;

                    next_number_in_range++;
                    next_number_to_look_for++;
                }

                if(next_number_in_range != 0)
                {
                    ranges.Add(new Tuple<int, int>(start_number, array[i + next_number_in_range - 1]));
                    // Jumps past the run just recorded, so the loop's own increment lands on the
                    // first number after it.
                    i += next_number_in_range - 1;
                }
                
                
            }
            return ranges;
        }

        public override int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid)
        {
            throw new NotImplementedException();
        }

        public override SourceFeatureSet GetSupportedFeatures()
        {
            // Search and sort are reported unsupported, in line with the uid listing ignoring
            // both.
            return new SourceFeatureSet
            {
                searching = false,
                sorting = false,
                listing = true,
                deleting = true
            };
        }

        /// <summary>
        /// Deletes by the index recorded for the uid and throws for a uid not in the known map.
        /// </summary>
        public override void DeleteEmail(string email_uid)
        {
            lock (mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
            {
                var pop_interface = GetPopInterface();

                if (!uids_index_dict.ContainsKey(email_uid))
                {
                    throw new Exception("We don't know about this email.");
                }

                var index = uids_index_dict[email_uid];

                var worked = pop_interface.DeleteMessage(index);

                //the pop interface doesnt autoupdagte, so we'll reconnect
                var disconnected = cached_pop_interface?.Disconnect() ?? false;

                // The uid map is rebuilt from a fresh listing, since indexes above the deleted one
                // have shifted.
                var newpopinterface = GetPopInterface();
                uids_index_dict = GetUidsAndIndexes();
            }
        }

        /// <summary>
        /// Enqueues every email whose index is above the one holding the given uid. For example, if
        /// that uid sits at index 7 of 10, indexes 8, 9 and 10 are enqueued.
        /// </summary>
        public override void EnqueueEmailsSince(string uid_of_last_known_email)
        {
            lock(mutex_using_cached_logged_in_pop_interface_and_or_the_uids_index_dict)
            {
                var pop_interface = GetPopInterface();
                if (!pop_interface.IsConnected)
                    return;

                if (!pop_interface.IsLoggedIn)
                    return;


                // cached_pop_interface is the same object GetPopInterface just returned.
                var index_of_last_known_email = cached_pop_interface.GetMessageIndexFromUid(uid_of_last_known_email);
                
                var number_of_emails_in_inbox = cached_pop_interface.InboxMessageCount;

                // Nothing is enqueued when the index is not positive or when the uid already holds
                // the last index, since then no newer message exists.
                if (
                    index_of_last_known_email <= 0
                    || index_of_last_known_email >= number_of_emails_in_inbox
                )
                    return;


                List<string> to_enqueue = new List<string>();

                //+1 because we skip the first one.
                for (int i = index_of_last_known_email + 1; i<= number_of_emails_in_inbox; i++)
                {
                    var uid = pop_interface.GetMessageUidFromIndex(i);
                    // Indexes for which no uid comes back are skipped rather than enqueued.
                    if (uid != null)
                        to_enqueue.Add(uid);
                }


                if(to_enqueue.Count > 0)
                    EnqueueEmail(to_enqueue);
            }
            

        }


    }
}
