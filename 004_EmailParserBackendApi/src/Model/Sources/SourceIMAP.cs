/*
 * Reads one IMAP mailbox as an email source: it checks the connection settings, keeps a cached
 * logged-on connection for listing, searching, fetching, moving and deleting messages, and detects
 * new mail through IMAP IDLE or by polling. Where these methods nest locks, they take the
 * connection mutex before the dictionary mutex. Each periodic check first confirms the connection.
 * It then either keeps a separate idling connection, whose incoming data starts a one-second
 * one-shot timer, or scans for new messages directly. New messages are found by comparing every
 * mailbox UID against a dictionary from UID to received date, and this dictionary must be filled
 * once before a scan will enqueue anything. On servers without the SORT extension, the same
 * dictionary also acts as a date cache for ordering search results.
 */
#pragma warning disable IDE0017 // Simplify object initialization
#pragma warning disable CS0168 // remove unused error warnings
#pragma warning disable IDE0060 // remove unused argument warning

using EmailParserBackendApi.InternalServices;
using MailBee;
using MailBee.ImapMail;
using MailBee.Mime;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace EmailParserBackendApi.Model.Sources
{
    [Serializable]
    [DataContract]
    public class SourceIMAP : Source
    {
        /// <summary>
        /// Host name or address to connect to; the parameter check rejects null or blank values.
        /// </summary>
        [DataMember] public string server_address { get; set; }

        /// <summary>
        /// Passed to Connect as given; 993 is the standard port for IMAP over implicit TLS, which
        /// matches the default of secure_connection.
        /// </summary>
        [DataMember] public int server_port { get; set; } = 993;
        /// <summary>
        /// When true, TLS starts as soon as the socket connects; when false, the connection is made
        /// without TLS.
        /// </summary>
        [DataMember] public bool secure_connection { get; set; } = true;
        [DataMember] public bool use_default_port { get; set; } = true;

        /// <summary>
        /// Folder selected on every new connection; DeleteEmail also reselects it before deleting.
        /// </summary>
        [DataMember] public string inbox_imap_folder { get; set; } = "INBOX";

        [DataMember] public string user_name { get; set; }
        [DataMember] public string password { get; set; }

        /// <summary>
        /// Guards cached_imap_interface and every command sent on it; callers take it again after
        /// GetLoggedOnImapObject returns, since the object is shared across methods.
        /// </summary>
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        object mutex_using_cached_logged_on_imap_interface = new object();

        /// <summary>
        /// Main logged-on connection; it is reused while it stays connected and logged in and still
        /// answers NOOP, and is otherwise replaced by GetLoggedOnImapObject.
        /// </summary>
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        Imap cached_imap_interface = null;

        /// <summary>
        /// Mutex for the second cached connection, taken only by
        /// GetLoggedOnImapObjectForPreventingIdlingTimeout.
        /// </summary>
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        object mutex_using_cached_logged_on_imap_interface_2 = new object();

        /// <summary>
        /// Second connection with the same reuse rules as the main one, kept apart from the main
        /// lock.
        /// </summary>
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        Imap cached_imap_interface_2 = null;

        /// <summary>
        /// Dedicated connection left in IDLE state; its DataReceived handler starts the
        /// notification timer.
        /// </summary>
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        Imap imap_interface_for_idling = null;

        /// <summary>
        /// Set when an idling connection is installed; the check rebuilds the idling connection
        /// once it is more than five minutes old.
        /// </summary>
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        DateTime imap_interface_for_idling_creation_time = DateTime.MinValue;

        /// <summary>
        /// Null means IDLE support has not been asked yet; ResetSpecific sets it back to null so
        /// the next check asks again.
        /// </summary>
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        bool? is_imap_idling_supported = null;

        /// <summary>
        /// Volatile because the check, the thread-pool DelayedEmailCheck and the timer callbacks
        /// read it without a lock. While it is false, the new-mail scan does nothing.
        /// </summary>
        [IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        private volatile bool is_filled_uid_date_dict = false;

        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        private object mutex_using_dictionary_of_email_uid_date = new object();

        /// <summary>
        /// Maps each known message UID to its internal (received) date. A UID missing from here
        /// counts as new mail.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, IgnoreDataMember]
        private Dictionary<long, DateTime> dictionary_of_email_uid_date = new Dictionary<long, DateTime>();

        /// <summary>
        /// One-shot timer that runs the new-mail scan one second after the idling connection
        /// reports a message.
        /// </summary>
        [NonSerialized, IgnoreDataMember, System.Xml.Serialization.XmlIgnore]
        System.Timers.Timer timer_imap_notification_ = null;

        /// <summary>
        /// Because AutoReset is false, each Start produces a single Elapsed callback, and that
        /// callback runs on a thread-pool thread rather than the caller's.
        /// </summary>
        SourceIMAP()
        {
            timer_imap_notification_ = new System.Timers.Timer(1000.0);
            timer_imap_notification_.AutoReset = false;
            timer_imap_notification_.Enabled = false;
            timer_imap_notification_.Elapsed += new System.Timers.ElapsedEventHandler(this.timer_imap_notification_Elapsed);
        }

        /// Make sure that nothing is null. Perform any necessary fixes for this source
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            // Data contract deserialization runs no constructors or field initializers, so fields
            // that are not persisted arrive null and are recreated here.
            if (mutex_using_cached_logged_on_imap_interface == null)
                mutex_using_cached_logged_on_imap_interface = new object();

            if (mutex_using_dictionary_of_email_uid_date == null)
                mutex_using_dictionary_of_email_uid_date = new object();

            if (dictionary_of_email_uid_date == null)
                dictionary_of_email_uid_date = new Dictionary<long, DateTime>();

            if (timer_imap_notification_ == null)
            {
                timer_imap_notification_ = new System.Timers.Timer(1000.0);
                timer_imap_notification_.AutoReset = false;
                timer_imap_notification_.Enabled = false;
                // This handler runs the same new-mail scan as the one wired in the constructor.
                timer_imap_notification_.Elapsed += new System.Timers.ElapsedEventHandler(this.CheckandFillDictUidDate);
            }
        }

        // this gets called by the base Check() method
        /// Do any source specific actions to Check() and if something new is found 
        /// then call the base EnqueueEmail(email, parent_email, emails_to_enqueue)
        protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
        {
            try
            {
                // True only when the cached connection exists, is logged in and answers NOOP; this
                // probe never reconnects by itself.
                bool reconnected = CheckImapConnection();
                if (!reconnected)
                {
                    SetStatus("Attempting to Reconnect...");
                    // Fetching the object forces a fresh connect, login and folder selection; if
                    // any of them throws, the catch below counts it as a check error.
                    Imap imap = GetLoggedOnImapObject();
                    SetStatus("Logged in. Successfully Checked for new emails.");
                }
                
                // The capability answer is cached, so only the first check after a reset asks the
                // server.
                if (ServerSupportsIdling())
                {
                    // start idling notification
                    if (null == imap_interface_for_idling || true == imap_interface_for_idling.IsAborted ||
                       false == imap_interface_for_idling.IsConnected || false == imap_interface_for_idling.IsIdle ||
                       (DateTime.Now - imap_interface_for_idling_creation_time) > new TimeSpan(0, 5, 0))
                    {
                        // Reached when the idling connection is missing, aborted, disconnected,
                        // out of IDLE or more than five minutes old; a healthy, younger connection
                        // is left alone between checks.
                        StartIdlingImap();
                        // StartIdlingImap returns early without replacing the field when IDLE
                        // fails to start, so this reads the previous connection's state, or finds
                        // the field still null.
                        if (null == imap_interface_for_idling || false == imap_interface_for_idling.IsIdle)
                        {
                            // Dropping all connections and clearing the dictionary makes the next
                            // check start with a fresh login and a full refill.
                            ResetSpecific();
                            SetStatus("Lost connection to server. Will attempt to reconnect on next check...");
                            consecutive_check_for_new_email_errors++;
                        }
                        else
                        {
                            // Runs on the thread pool so the check returns without waiting for the
                            // dictionary fill or the timer.
                            Task.Run(new Action(DelayedEmailCheck));
                        }
                    }
                }
                else
                {
                    // The first polling check fills the dictionary, so the scan right after it
                    // normally finds nothing new because every current UID is already recorded.
                    if (false == is_filled_uid_date_dict)
                        FillDictUidDate();

                    SetStatus("Using server that doesen't support idling. Checking for new emails...");
                    GetListOfNewEmails(null);
                    SetStatus("Logged in. Successfully Checked for new emails.");
                }
            }
            catch (Exception exc)
            {
                SetStatus("Error checking email source: " + exc.Message);
                // Counts failed checks in a row; the lost-connection branch above adds to the same
                // counter.
                consecutive_check_for_new_email_errors++;
            }
        }

        // this get an email from it's uid provided by the GetListOfEmails() method
        protected override Email GetEmailFromUidSpecific(string uid)
        {
            try
            {
                Imap imap = GetLoggedOnImapObject();

                lock(mutex_using_cached_logged_on_imap_interface)
                {
                    // The uid string is used as a UID set; an empty result means no message with
                    // that UID exists in the selected folder.
                    EnvelopeCollection envelopes = imap.DownloadEnvelopes(uid, true);

                    if (envelopes.Count == 0)
                    {
                        throw new Exception("Error in SourceIMAP - Email with uid - " + uid + " - not found on server.");
                    }
                    else
                    {
                        // The whole message is downloaded by the UID the server returned and
                        // wrapped with the caller's uid string and this source.
                        return new Email(imap.DownloadEntireMessage(envelopes[0].Uid, true), uid, this);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        // this is called for any initialization checks that need to be done ex: (all mandatory properties are present, 
        // ip address is valid format, etc.)
        protected override void CheckThatWeHaveTheEssentialParametersSpecific()
        {
            // The name must begin with an English letter followed only by letters, digits or
            // underscores: "Inbox_2" passes, while "2inbox" or "my inbox" throw.
            if (name == null || System.Text.RegularExpressions.Regex.IsMatch(name, @"^[a-zA-Z][a-zA-Z0-9_]*$") == false)
                throw new Exception("Name can only contain numbers, underscores and english characters");

            if (server_address == null || string.IsNullOrWhiteSpace(server_address))
                throw new Exception("Invalid Server Address");

            if (user_name == null || string.IsNullOrWhiteSpace(user_name))
                throw new Exception("Invalid User Name");

            if (password == null || string.IsNullOrWhiteSpace(password))
                throw new Exception("Invalid Password");
        }

        // reset this email source to the beggining
        protected override void ResetSpecific()
        {
            try
            {
                // Clearing these makes the next check ask again about IDLE support and rebuild the
                // UID dictionary from scratch.
                is_imap_idling_supported = null;
                is_filled_uid_date_dict = false;
                dictionary_of_email_uid_date = new Dictionary<long, DateTime>();
            }
            catch { }

            try
            {
                // Each teardown step has its own empty catch, so a failure in one step does not
                // skip the others.
                lock (mutex_using_cached_logged_on_imap_interface)
                {
                    if (null != cached_imap_interface)
                    {
                        if (true == cached_imap_interface.IsConnected)
                        {
                            bool ok = cached_imap_interface.Disconnect();
                            cached_imap_interface = null;
                        }
                    }
                }
            }
            catch { }

            try
            {
                // Stopping the timer first keeps a pending scan from running against a connection
                // that is being torn down.
                if (timer_imap_notification_ != null)
                    timer_imap_notification_.Stop();
                // IDLE is stopped and ended before disconnecting, and the field is cleared so the
                // next check builds a new idling connection.
                if (null != imap_interface_for_idling)
                {
                    if (imap_interface_for_idling.IsIdle == true)
                    {
                        imap_interface_for_idling.StopIdle();
                        bool ok = imap_interface_for_idling.EndIdle();
                    }
                    if (imap_interface_for_idling.IsConnected == true)
                    {
                        bool ok = imap_interface_for_idling.Disconnect();
                    }
                    imap_interface_for_idling = null;
                }
            }
            catch { }
        }

        /// This gets called on LOAD(). After all the source settings are copied from the old to the new object.
        /// This is used if there we need to save the source settings from the old object into the new object after a recompile
        protected override void TakeOtherEmailSourceSettingsSpecific(Source old_email_source)
        {
            // Settings from a source of another type are ignored. For the same type the dictionary
            // reference itself is taken over, so the new source keeps every known UID and does not
            // treat old mail as new.
            if (this.GetType() != old_email_source.GetType())
                return;

            SourceIMAP source_imap = old_email_source as SourceIMAP;
            this.dictionary_of_email_uid_date = source_imap.dictionary_of_email_uid_date;
            this.is_filled_uid_date_dict = source_imap.is_filled_uid_date_dict;
        }

        // perform anything necessary such as looking up all already loaded emails
        void FillDictUidDate()
        {
            // The connection is fetched before the locks are taken; GetLoggedOnImapObject takes
            // the same connection lock itself, and Monitor locks are reentrant on the same thread.
            Imap imap = GetLoggedOnImapObject();
            bool downloaded = false;

            lock (mutex_using_cached_logged_on_imap_interface)
            {
                lock (mutex_using_dictionary_of_email_uid_date)
                {
                    try
                    {
                        // The refill starts empty so UIDs of messages removed from the server drop
                        // out.
                        dictionary_of_email_uid_date.Clear();

                        // With the UID flag off, 1:* selects every message by sequence number, and
                        // only internal dates are fetched.
                        EnvelopeCollection envelopes = imap.DownloadEnvelopes("1:*", false, EnvelopeParts.InternalDate, 0);

                        foreach (Envelope envelope in envelopes)
                            dictionary_of_email_uid_date.Add(envelope.Uid, envelope.DateReceived);
                        downloaded = true;

                        // Saves the UID that the dictionary enumerates last as the last known
                        // email. On an empty mailbox, Last() throws after downloaded is already
                        // true, so the catch returns but the finally still marks the dictionary
                        // filled.
                        LastEmails.UpdateLastKnownEmail(this.id, dictionary_of_email_uid_date.Last().Key.ToString());
                    }
                    catch { return; }
                    finally
                    {
                        // Marks the dictionary filled only once the envelopes arrived, so a failed
                        // download is retried on a later check.
                        is_filled_uid_date_dict = downloaded;
                    }
                }
            }
        }

        // count the number of emails found.. server side search is implemented and required for this
        public override Tuple<List<string>, int> GetListOfEmailUidsSpecific(string search_query, EmailSortOrder sort_order, int page_number, int emails_per_page, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
        {
            try
            {
                // Only an unfiltered, newest-first listing takes the fast path, which needs no
                // search or sort command.
                if (string.IsNullOrWhiteSpace(search_query) == true && sort_order == EmailSortOrder.by_date_descending)
                    return GetListOfEmailsWithoutSearchingDescending(page_number, emails_per_page, report_progress_func, is_task_cancelled_funct);
                else
                    return GetListOfEmailUids(search_query, sort_order, page_number, emails_per_page, report_progress_func, is_task_cancelled_funct);
            }
            catch
            {
                throw;
            }
        }

        Tuple<List<string>, int> GetListOfEmailsWithoutSearchingDescending(int page_number, int emails_per_page, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
        {
            try
            {
                Imap imap = GetLoggedOnImapObject();

                // The progress callback is called with no null check, so callers must pass one.
                report_progress_func(0, "Connected to Imap Server!");

                lock (mutex_using_cached_logged_on_imap_interface)
                {
                    report_progress_func(0, "Updating list of emails...");

                    EnvelopeCollection envelopes;

                    // Fetching no envelope parts yields only the UIDs and sequence positions,
                    // which is enough to build a page.
                    Task<EnvelopeCollection> imap_task = imap.DownloadEnvelopesAsync("1:*", false, EnvelopeParts.None, 0);
                    // Polls every 500 ms and calls Abort when the caller cancels, to break off the
                    // pending command; IsCompleted is also true for a faulted task, so either
                    // state ends the loop.
                    while (true)
                    {
                        if (true == is_task_cancelled_funct())
                            imap.Abort();
                        Thread.Sleep(500);
                        if (imap_task.IsCompleted == true) break;
                        if (imap_task.IsFaulted == true) break;
                    }
                    // A failed or aborted download gives an empty page with a total of zero.
                    if (false == imap_task.IsFaulted)
                        envelopes = imap_task.Result;
                    else
                        envelopes = new EnvelopeCollection();

                    List<long> ordered_uids = new List<long>();
                    // Sequence order follows mailbox order, so reversing it puts the most recently
                    // added messages first.
                    envelopes.Reverse(); // sort them from newer to older
                    foreach (Envelope envelope in envelopes)
                        ordered_uids.Add(envelope.Uid);

                    // Pages are numbered from 1: page 3 with 20 per page skips 40 UIDs and returns
                    // the 41st to 60th.
                    int page_start_index = emails_per_page * (page_number - 1);

                    // The second item is the total number of messages, not the page size, so the
                    // caller can work out how many pages there are.
                    return new Tuple<List<string>, int>((
                        from i in (from j in ordered_uids select j).Skip(page_start_index).Take(emails_per_page) select i.ToString()).ToList(), 
                        envelopes.Count);
                }
            }
            catch { throw; }
        }

        Tuple<List<string>, int> GetListOfEmailUids(string search_query, EmailSortOrder sort_order, int page_number, int emails_per_page, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
        {
            try
            {
                Imap imap = GetLoggedOnImapObject();

                report_progress_func(0, "Connected to Imap Server!");

                lock (mutex_using_cached_logged_on_imap_interface)
                {
                    if (string.IsNullOrWhiteSpace(search_query) == true)
                    {
                        report_progress_func(0, "Updating list of emails...");
                    }
                    else
                    {
                        report_progress_func(0, "Searching For Emails...");
                    }

                    // An empty query becomes null criteria. Otherwise the IMAP TEXT key matches
                    // the text anywhere in the header or body, with the query passed through
                    // ImapUtils.ToLiteral.
                    string escaped_search_query;
                    if (string.IsNullOrEmpty(search_query))
                        escaped_search_query = null;
                    else
                        escaped_search_query = "TEXT " + ImapUtils.ToLiteral(search_query);

                    // With server-side SORT, one command filters and orders the results and the
                    // dictionary is not touched; without it, the code further down orders by
                    // cached received dates.
                    if (imap.GetExtension("SORT") != null)
                    {
                        string imap_sorting_arg;
                        // Sort orders other than the four listed fall back to ascending date.
                        switch (sort_order)
                        {
                            case EmailSortOrder.by_date_ascending: imap_sorting_arg = "DATE"; break;
                            case EmailSortOrder.by_date_descending: imap_sorting_arg = "REVERSE DATE"; break;
                            case EmailSortOrder.by_sender_address_ascending: imap_sorting_arg = "FROM"; break;
                            case EmailSortOrder.by_sender_address_descending: imap_sorting_arg = "REVERSE FROM"; break;
                            default: imap_sorting_arg = "DATE"; break;
                        }
                        
                        UidCollection ordered_uids;

                        try
                        {
                            // UTF-8 matching is tried first; the leading true asks for UIDs, which
                            // is why the result is cast to UidCollection.
                            Task<MessageIndexCollection> filter_task = imap.SortedSearchAsync(true, escaped_search_query, "UTF-8", imap_sorting_arg);
                            while (true)
                            {
                                if (true == is_task_cancelled_funct())
                                    imap.Abort();
                                Thread.Sleep(500);
                                if (filter_task.IsCompleted == true) break;
                                if (filter_task.IsFaulted == true) break;
                            }
                            // If the server refused the command, GetAwaiter().GetResult() rethrows
                            // the task's original exception rather than an AggregateException, so
                            // the catch below can test it for BADCHARSET; any other failure gives
                            // an empty result.
                            if (false == filter_task.IsFaulted)
                                ordered_uids = (UidCollection)filter_task.Result;
                            else if (filter_task.Exception.InnerException is MailBeeImapNegativeResponseException)
                                ordered_uids = (UidCollection)filter_task.GetAwaiter().GetResult();
                            else
                                ordered_uids = new UidCollection();
                                
                        }
                        catch (MailBeeImapNegativeResponseException exc)
                        {
                            // BADCHARSET is the IMAP response code for an unsupported charset, so
                            // the same search is repeated without naming one; any other refusal
                            // propagates.
                            if (exc.Message.IndexOf("BADCHARSET", System.StringComparison.InvariantCultureIgnoreCase) >= 0)
                            {
                                Task < MessageIndexCollection > filter_task = imap.SortedSearchAsync(true, escaped_search_query, null, imap_sorting_arg);
                                while (true)
                                {
                                    if (true == is_task_cancelled_funct())
                                        imap.Abort();
                                    Thread.Sleep(500);
                                    if (filter_task.IsCompleted == true) break;
                                    if (filter_task.IsFaulted == true) break;
                                }
                                if (false == filter_task.IsFaulted)
                                    ordered_uids = (UidCollection)filter_task.Result;
                                else
                                    ordered_uids = new UidCollection();
                            }
                            else
                            {
                                throw;
                            }
                        }

                        // Paging keeps the server's order, using the same 1-based page arithmetic
                        // as the fast path.
                        List<long> uids = (from i in ordered_uids.ToArray() select i).ToList();
                        int page_start_index = emails_per_page * (page_number - 1);

                        List<string> return_list = (from i in (from j in uids select j).Skip(page_start_index).Take(emails_per_page) select i.ToString()).ToList();
                        if (string.IsNullOrWhiteSpace(search_query) == true)
                        {
                            report_progress_func(100, "Successfully Updated list of emails");
                        }
                        else
                        {
                            report_progress_func(100, "Successfully Searched For emails");
                        }
                        // The total counts every match, not only the UIDs on the returned page.
                        return new Tuple<List<string>, int>(return_list, ordered_uids.Count);
                    }

                    // The dictionary lock stays held across the search, the new-mail scan and the
                    // date lookups, so the date cache cannot change while results are ordered.
                    lock (mutex_using_dictionary_of_email_uid_date)
                    {
                        UidCollection uids_filtered;
                        try
                        {
                            uids_filtered = (UidCollection)imap.Search(true, escaped_search_query, "UTF-8");
                        }
                        catch (MailBeeImapNegativeResponseException exc) 
                        {
                            if (exc.Message.IndexOf("BADCHARSET", System.StringComparison.InvariantCultureIgnoreCase) >= 0)
                            {
                                // Same BADCHARSET fallback as the sorted path: the search is
                                // repeated without a charset.
                                uids_filtered = (UidCollection)imap.Search(true, escaped_search_query, null);
                            }
                            else
                            {
                                throw;
                            }
                        } 

                        List<long> filtered_uids_list = (from i in uids_filtered.ToArray() select i).ToList();

                        // Uids the new-mail scan has not seen are enqueued first, so caching their
                        // dates below does not keep them from being enqueued.
                        GetListOfNewEmails();

                        // The query is lazy, so Count() and Aggregate() each rerun the filter
                        // against the dictionary.
                        var not_loaded_uids = 
                            filtered_uids_list.Where(uid_is_not_in_dictionary).Select(k => k.ToString());

                        if (not_loaded_uids.Count() > 0)
                        {
                            // Joined into a comma-separated UID set, for example 41,42,57.
                            string query = not_loaded_uids.Aggregate((x, y) => x.ToString() + "," + y.ToString());

                            // Dates are fetched only for matches not already cached, so a repeated
                            // search fetches each UID's date at most once.
                            foreach (Envelope envelope in imap.DownloadEnvelopes(query, true, EnvelopeParts.InternalDate, 0))
                                dictionary_of_email_uid_date.Add(envelope.Uid, envelope.DateReceived);
                        }

                        // Matches whose date could not be fetched are left out of the page; the
                        // rest are ordered by received date, newest first.
                        var ordered_loaded_uids = filtered_uids_list.Where(uid_is_in_dictionary).OrderByDescending(uid_to_sendtime);
                        int page_start_index = emails_per_page * (page_number - 1);

                        var returned_uids = (from j in ordered_loaded_uids select j).Skip(page_start_index).Take(emails_per_page).Select(i => i.ToString());
                        if (string.IsNullOrWhiteSpace(search_query) == true)
                        {
                            report_progress_func(100, "Successfully Updated list of emails");
                        }
                        else
                        {
                            report_progress_func(100, "Successfully Searched For emails");
                        }
                        // The total is the server's match count, which can be larger than the
                        // number of UIDs that could be ordered.
                        return new Tuple<List<string>, int>(returned_uids.ToList(), uids_filtered.Count);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        // count the brief emails found... server side search is implemented and required for this
        public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
        {
            try
            {
                Imap imap = GetLoggedOnImapObject();

                lock (mutex_using_cached_logged_on_imap_interface)
                {
                    EnvelopeCollection all_downloaded_envelopes = new EnvelopeCollection();

                    int downloaded_envelope_count = 0;
                    int total_envelopes_to_download = uids.Count;

                    // An empty mailbox or an empty uid list skips the download, and the result is
                    // an empty list.
                    if (imap.MessageCount > 0)
                    {
                        if (uids.Count > 0)
                        {
                            // UIDs are fetched ten per command. With 25 UIDs the chunks are 10, 10
                            // and 5, and the progress reported before each chunk is 0%, 40% and
                            // 80%.
                            foreach (var uid_chunk in ChunkBy<string>(uids, 10))
                            {
                                report_progress_func((downloaded_envelope_count * 100) / total_envelopes_to_download, "Downloaded " + downloaded_envelope_count.ToString() + "/" + total_envelopes_to_download.ToString() + " envelopes.");

                                // convert the string uids into a sequence
                                string uid_sequence = uid_chunk.Aggregate((x, y) => x + "," + y);

                                EnvelopeCollection downloaded_envelopes = new EnvelopeCollection();

                                // The leading true marks the set as UIDs; both the internal date
                                // and the envelope fields read below are requested.
                                downloaded_envelopes = imap.DownloadEnvelopes(uid_sequence, true, EnvelopeParts.InternalDate | EnvelopeParts.MailBeeEnvelope, 0);

                                downloaded_envelope_count += downloaded_envelopes.Count;

                                foreach (Envelope envelope in downloaded_envelopes)
                                    all_downloaded_envelopes.Add(envelope);
                            }
                        }
                    }

                    List<BriefEmail> brief_emails = new List<BriefEmail>();
                    Dictionary<string, BriefEmail> dict_downloaded_envelopes = new Dictionary<string, BriefEmail>();

                    // A second envelope with an already used UID makes Add throw, and the empty
                    // catch keeps the first one; an envelope whose sender cannot be read is
                    // skipped the same way.
                    foreach (Envelope envelope in all_downloaded_envelopes)
                    {
                        try
                        {
                            string from_address_or_name = null;
                            // The display name is preferred; a sender without one is shown by its
                            // bare address.
                            if (false == string.IsNullOrEmpty(envelope.From.DisplayName))
                                from_address_or_name = envelope.From.DisplayName;
                            else
                                from_address_or_name = envelope.From.Email;

                            // could cause exceptions for duplicate emails like when gmail archives an email tagged with 2 labels
                            dict_downloaded_envelopes.Add(envelope.Uid.ToString(), new BriefEmail
                            {
                                email_source_id = this.id,
                                from = from_address_or_name,
                                sent_date_time = envelope.Date,
                                subject = envelope.Subject,
                                uid = envelope.Uid.ToString()
                            });
                        }
                        catch { }
                    }

                    // to be sure, go in with th original uid list and see if we found info for all of them, also keep the order of the already ordered list
                    foreach (string uid in uids)
                    {
                        try
                        {
                            // The result follows the caller's order, and UIDs for which no
                            // envelope arrived are dropped.
                            if (dict_downloaded_envelopes.ContainsKey(uid))
                                brief_emails.Add(dict_downloaded_envelopes[uid]);
                        }
                        catch { }
                    }

                    // Without SORT, the dates seen here are added to the dictionary so later
                    // date-ordered searches need not fetch them again; existing entries are kept.
                    if (imap.GetExtension("SORT") == null)
                    {
                        lock (mutex_using_dictionary_of_email_uid_date)
                        {
                            foreach (Envelope envelope in all_downloaded_envelopes)
                            {
                                if (!dictionary_of_email_uid_date.ContainsKey(envelope.Uid))
                                    dictionary_of_email_uid_date.Add(envelope.Uid, envelope.DateReceived);
                            }
                        }
                    }

                    return brief_emails;
                }
            }
            catch
            {
                throw;
            }
        }

        public List<List<T>> ChunkBy<T>(List<T> source, int chunkSize)
        {
            // Groups items by index divided by chunkSize: with 23 items and size 10, indexes 0-9,
            // 10-19 and 20-22 form three lists. A chunkSize of zero throws DivideByZeroException.
            return source
                .Select((x, i) => new { Index = i, Value = x })
                .GroupBy(x => x.Index / chunkSize)
                .Select(x => x.Select(v => v.Value).ToList())
                .ToList();
        }

        public override int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid)
        {
            // not going to process in ui for imap emails.
            return 0;
        }

        // this is to check what optional features are supported by this email source
        public override SourceFeatureSet GetSupportedFeatures()
        {
            SourceFeatureSet supported_features = new SourceFeatureSet();

            // Sorting is reported only when the server lists SORT; any connection failure reports
            // it as unsupported instead of throwing.
            try
            {
                Imap imap = GetLoggedOnImapObject();

                lock (mutex_using_cached_logged_on_imap_interface)
                {
                    supported_features.sorting = imap.GetExtension("SORT") != null;
                }
            }
            catch
            {
                supported_features.sorting = false;
            }

            // Searching, listing and deleting are reported as supported without asking the server.
            supported_features.searching = true;
            supported_features.listing = true;
            supported_features.deleting = true;

            return supported_features;
        }

        // move the email onto the destination_label
        public override void MoveEmailTo(Email email_being_moved, string destination_label_or_folder_name)
        {
            OutputHandler.SendMessage("Moving email to " + destination_label_or_folder_name);

            Imap imap = GetLoggedOnImapObject();

            lock (mutex_using_cached_logged_on_imap_interface)
            {
                // GetFolders takes the same lock again on this thread, which Monitor allows. The
                // folder name must match exactly, case included, or a new folder is created.
                if (GetFolders().Exists(x => x.Equals(destination_label_or_folder_name)) == false)
                {
                    // create it
                    imap.CreateFolder(destination_label_or_folder_name);
                }
                // Moves by the UID stored in the email's fields, then expunges the selected
                // folder.
                bool ok_move = imap.MoveMessages(email_being_moved.fields.GetValue(Global_Constants.FIELD_NAME_UID), true, destination_label_or_folder_name);
                bool ok_expunge = imap.Expunge();
            }

            OutputHandler.SendMessage("Done moving email to " + destination_label_or_folder_name);
        }

        // this deletes the email entirely
        public override void DeleteEmail(string email_uid)
        {
            Imap imap = GetLoggedOnImapObject();

            lock (mutex_using_cached_logged_on_imap_interface)
            {
                // The inbox is reselected first so the UID refers to a message in that folder.
                bool ok_select = imap.SelectFolder(inbox_imap_folder);

                // The leading true marks email_uid as a UID; the expunge that follows removes the
                // message permanently.
                bool ok_delete = imap.DeleteMessages(email_uid, true);

                bool ok_expunge = imap.Expunge();
            }
        }

        public List<string> GetFolders()
        {
            try
            {
                List<string> returned_folder_list = new List<string>();

                FolderCollection folders = new FolderCollection();

                Imap imap = GetLoggedOnImapObject();

                lock (mutex_using_cached_logged_on_imap_interface)
                {
                    // Only the download holds the lock; the names are copied out after it is
                    // released.
                    folders = imap.DownloadFolders();
                }

                foreach (Folder mbfold in folders)
                {
                    returned_folder_list.Add(mbfold.Name);
                }

                return returned_folder_list;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Unlike GetLoggedOnImapObject, this only probes: a missing, disconnected or logged-out
        /// connection, or a NOOP that throws, gives false, and nothing is replaced.
        /// </summary>
        bool CheckImapConnection()
        {
            lock (mutex_using_cached_logged_on_imap_interface)
            {
                if (null != cached_imap_interface)
                {
                    if (true == cached_imap_interface.IsConnected)
                    {
                        if (true == cached_imap_interface.IsLoggedIn)
                        {
                            try
                            {
                                cached_imap_interface.Noop();
                            }
                            catch
                            {
                                return false;
                            }

                            return true;
                        }
                    }
                }
                return false;
            }
        }

        Imap GetLoggedOnImapObject()
        {
            // this needs to see if the current cached one is still usable
            lock (mutex_using_cached_logged_on_imap_interface)
            {
                if (null != cached_imap_interface)
                {
                    if (cached_imap_interface.IsConnected == true)
                    {
                        if (cached_imap_interface.IsLoggedIn == true)
                        {
                            bool bad_connection = false;
                            try
                            {
                                // A NOOP round-trip shows the server still answers before the
                                // cached object is reused.
                                bool ok_noop = cached_imap_interface.Noop();
                            }
                            catch
                            {
                                bad_connection = true;
                            }
                            if (false == bad_connection)
                                return cached_imap_interface;
                        }
                    }
                }

                {
                    // A new object connects, logs in with automatic authentication and selects the
                    // configured folder before it is cached and returned; the results of these
                    // calls are not inspected.
                    cached_imap_interface = new Imap();
                    if (true == secure_connection)
                        cached_imap_interface.SslMode = MailBee.Security.SslStartupMode.OnConnect;
                    else
                        cached_imap_interface.SslMode = MailBee.Security.SslStartupMode.Manual;

                    bool ok_connect = cached_imap_interface.Connect(server_address, server_port);

                    bool ok_login = cached_imap_interface.Login(user_name, password, AuthenticationMethods.Auto);

                    bool ok_selection = cached_imap_interface.SelectFolder(inbox_imap_folder);

                    return cached_imap_interface;
                }
            }
        }

        /// <summary>
        /// Same reuse-or-reconnect rules as GetLoggedOnImapObject, but on its own connection and
        /// mutex, so it never waits on the main connection's lock.
        /// </summary>
        Imap GetLoggedOnImapObjectForPreventingIdlingTimeout()
        {
            // this needs to see if the current cached one is still usable
            lock (mutex_using_cached_logged_on_imap_interface_2)
            {
                if (null != cached_imap_interface_2)
                {
                    if (cached_imap_interface_2.IsConnected == true)
                    {
                        if (cached_imap_interface_2.IsLoggedIn == true)
                        {
                            bool bad_connection = false;
                            try
                            {
                                bool ok_noop = cached_imap_interface_2.Noop();
                            }
                            catch
                            {
                                bad_connection = true;
                            }
                            if (false == bad_connection)
                                return cached_imap_interface_2;
                        }
                    }
                }

                {
                    cached_imap_interface_2 = new Imap();
                    if (true == secure_connection)
                        cached_imap_interface_2.SslMode = MailBee.Security.SslStartupMode.OnConnect;
                    else
                        cached_imap_interface_2.SslMode = MailBee.Security.SslStartupMode.Manual;

                    bool ok_connect = cached_imap_interface_2.Connect(server_address, server_port);

                    bool ok_login = cached_imap_interface_2.Login(user_name, password, AuthenticationMethods.Auto);

                    bool ok_selection = cached_imap_interface_2.SelectFolder(inbox_imap_folder);

                    return cached_imap_interface_2;
                }
            }
        }

        /// <summary>
        /// Called from both timer handlers, the polling check and the non-SORT search path; the
        /// parameter is not used.
        /// </summary>
        void GetListOfNewEmails(ReportProgressFunc _ = null)
        {
            var ok = OutputHandler.SendMessage("Imap Idle Response Recieved", OutputHandler.MessageType.debug);
            // Before the first fill every UID would look new, so the scan waits until the
            // dictionary has been filled.
            if (false == is_filled_uid_date_dict)
                return;

            Imap imap = GetLoggedOnImapObject();

            lock (mutex_using_cached_logged_on_imap_interface)
            {
                lock (mutex_using_dictionary_of_email_uid_date)
                {
                    // Any failure ends this scan quietly; UIDs whose dates were not recorded stay
                    // unknown and are picked up by the next scan.
                    try
                    {
                        // Lists every message by sequence range to learn all current UIDs.
                        EnvelopeCollection envelopes = imap.DownloadEnvelopes("1:*", false, EnvelopeParts.None, 0);

                        List<string> unloaded_uids = new List<string>();

                        foreach (Envelope envelope in envelopes)
                        {
                            if (!dictionary_of_email_uid_date.ContainsKey(envelope.Uid))
                            {
                                unloaded_uids.Add(envelope.Uid.ToString());
                            }
                        }

                        // Example: if the dictionary holds 10, 11 and 12 and the mailbox has 10,
                        // 11, 12, 15 and 16, then 15 and 16 get their dates recorded, the
                        // last-enumerated UID is saved, both are enqueued and one list-changed
                        // event is sent.
                        if (unloaded_uids.Count > 0)
                        {
                            foreach (string unloaded_uid in unloaded_uids)
                            {
                                var ok2 = OutputHandler.SendMessage("Flagging For Download -> " + unloaded_uid, OutputHandler.MessageType.debug);
                            }

                            string query = unloaded_uids.Aggregate((x, y) => x.ToString() + "," + y.ToString());

                            // Recording the dates before enqueueing means the next scan no longer
                            // counts these UIDs as new.
                            foreach (Envelope envelope in imap.DownloadEnvelopes(query, true, EnvelopeParts.InternalDate, 0))
                                dictionary_of_email_uid_date.Add(envelope.Uid, envelope.DateReceived);

                            int ep_item_id = this.id;
                            long uid_to_save = dictionary_of_email_uid_date.Last().Key;

                            LastEmails.UpdateLastKnownEmail(ep_item_id, uid_to_save.ToString());

                            EnqueueEmail(unloaded_uids);

                            var ok3 = OutputHandler.SendEvent(new Event()
                            {
                                ep_item_id = this.id,
                                event_type = EventType.inbox_email_list_changed
                            });
                        }
                    }
                    catch { return; }
                }
            }
        }

        void StartIdlingImap()
        {
            // Builds a fresh connection for IDLE and subscribes to its raw data before connecting;
            // login uses only the listed authentication methods.
            Imap idling_imap = new Imap();

            idling_imap.DataReceived += Imapobj_OnDataReceived;

            if (true == secure_connection)
                idling_imap.SslMode = MailBee.Security.SslStartupMode.OnConnect;
            else
                idling_imap.SslMode = MailBee.Security.SslStartupMode.Manual;

            bool ok_connect = idling_imap.Connect(server_address, server_port);

            bool ok_login = idling_imap.Login(user_name, password, AuthenticationMethods.Regular | AuthenticationMethods.SaslDigestMD5 | AuthenticationMethods.SaslGssApi);

            bool ok_selection = idling_imap.SelectFolder(inbox_imap_folder);

            // IdleAsync is not awaited; the loop below checks only whether IDLE has begun.
            Task<bool> idling_task = idling_imap.IdleAsync();

            // Polls IsIdle every 500 ms, up to nine times (about 4.5 seconds), before treating
            // IDLE as failed.
            int count = 0;
            bool idling;
            do
            {
                Thread.Sleep(500);
                idling = idling_imap.IsIdle;
                count++;
            } while (false == idling && count < 9);

            // A failed start is torn down, and any previous idling connection is left in place
            // untouched.
            if (false == idling)
            {
                var ok = OutputHandler.SendMessage("Imap Idling Failed to start.", OutputHandler.MessageType.debug);
                idling_imap.DataReceived -= Imapobj_OnDataReceived;
                try
                {
                    if (idling_imap.IsConnected == true)
                        idling_imap.Disconnect();
                }
                catch
                {
                    idling_imap.Abort();
                }
                return;
            }

            // The old idling connection is stopped only after the new one is idling, and the timer
            // is stopped first so a pending scan does not run during the swap.
            if (null != imap_interface_for_idling)
            {
                try
                {
                    if (timer_imap_notification_ != null)
                        timer_imap_notification_.Stop();
                    if (null != imap_interface_for_idling)
                    {
                        if (imap_interface_for_idling.IsIdle == true)
                        {
                            imap_interface_for_idling.StopIdle();
                            bool ok_end = imap_interface_for_idling.EndIdle();
                        }
                        if (imap_interface_for_idling.IsConnected == true)
                        {
                            bool ok_logoff = imap_interface_for_idling.Disconnect();
                        }
                        imap_interface_for_idling = null;
                    }
                }
                catch { }
            }

            imap_interface_for_idling = idling_imap;
            imap_interface_for_idling_creation_time = DateTime.Now;
        }

        private void Imapobj_OnDataReceived(object sender, DataTransferEventArgs e)
        {
            // Handles raw traffic from the idling connection, decoded with the platform's default
            // encoding.
            string text = System.Text.Encoding.Default.GetString(e.Data);
            // Looks for lines containing text such as "[Uid:123] mail"; each match starts the
            // one-second timer that runs the new-mail scan.
            var reg = new Regex(@"\[Uid\:(\d+)\] mail");
            string[] lines = text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string line in lines)
            {
                var match = reg.Match(line);
                if (match.Success)
                {
                    var ok3 = OutputHandler.SendMessage("We have " + match.Groups[1].Value, OutputHandler.MessageType.debug);

                    timer_imap_notification_.Start();
                }
            }
        }

        /// <summary>
        /// Walks all messages in sequence order and enqueues every UID after the given one. With
        /// UIDs 5, 7, 9 and 12 and email_uid "7", it enqueues 9 and 12.
        /// </summary>
        public override void EnqueueEmailsSince(string email_uid)
        {
            var ok = OutputHandler.SendMessage("Attempting to find new emails since user set their current position", OutputHandler.MessageType.debug);
            Imap imap = GetLoggedOnImapObject();

            lock (mutex_using_cached_logged_on_imap_interface)
            {
                try
                {
                    EnvelopeCollection envelopes = imap.DownloadEnvelopes("1:*", false, EnvelopeParts.None, 0);

                    List<string> unloaded_uids = new List<string>();
                    bool found = false;

                    for (int i = 0; i < envelopes.Count; i++)
                    {
                        if (false == found)
                        {
                            // UIDs are compared as strings, so email_uid must match the decimal
                            // form exactly.
                            if (envelopes[i].Uid.ToString().Equals(email_uid) == true)
                            {
                                found = true;
                                continue;
                            }
                        }

                        if (true == found)
                        {
                            unloaded_uids.Add(envelopes[i].Uid.ToString());
                        }
                    }
                    // If the UID is not found, or belongs to the last message, an empty list is
                    // enqueued.
                    EnqueueEmail(unloaded_uids);
                }
                catch { throw; }
            }
        }

        /// <summary>
        /// Any exception ends this scan quietly; the next notification or check tries again.
        /// </summary>
        private void timer_imap_notification_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                GetListOfNewEmails();
            }
            catch { }
        }

        /// <summary>
        /// Runs on the thread pool after a new idling connection starts. The first time it fills
        /// the dictionary instead of scanning; after that it starts the timer so a scan follows one
        /// second later.
        /// </summary>
        void DelayedEmailCheck()
        {
            // if it hasn't been completed yet, do an inconclusive email check
            if (false == is_filled_uid_date_dict)
            {
                FillDictUidDate();
                return;
            }
            timer_imap_notification_.Start();
        }

        /// <summary>
        /// Handler wired by CheckAndFixNullPropertiesSpecific; it runs the same scan and swallows
        /// errors in the same way.
        /// </summary>
        private void CheckandFillDictUidDate(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                GetListOfNewEmails();
            }
            catch { }
        }

        bool ServerSupportsIdling()
        {
            // IDLE support is looked up in the server's capability list once and cached until
            // ResetSpecific clears it.
            if (null == is_imap_idling_supported)
            {
                Imap imap = GetLoggedOnImapObject();
                lock (mutex_using_cached_logged_on_imap_interface)
                {
                    is_imap_idling_supported = (null != imap.GetExtension("IDLE"));
                }
            }

            return (bool)is_imap_idling_supported;
        }

        /// <summary>
        /// Used as a LINQ predicate in GetListOfEmailUids while that method holds the dictionary
        /// lock.
        /// </summary>
        bool uid_is_not_in_dictionary(long uid)
        {
            return !dictionary_of_email_uid_date.ContainsKey(uid);
        }

        bool uid_is_in_dictionary(long uid)
        {
            return dictionary_of_email_uid_date.ContainsKey(uid);
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown UID, so it is applied only after filtering
        /// with uid_is_in_dictionary.
        /// </summary>
        DateTime uid_to_sendtime(long uid) { return dictionary_of_email_uid_date[uid]; }
    }
}
