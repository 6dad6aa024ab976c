/*
 * Connects an email source to an IMAP mailbox through MailBee and serves listing, fetching, moving
 * and deleting of messages, plus detection of new mail. One cached, logged-on Imap object carries
 * every request-style call; it is guarded by mutex_using_cached_logged_on_imap_interface, and
 * GetLoggedOnImapInterface rebuilds it whenever the cached one fails a NOOP. New mail is found in
 * one of two ways: a second connection kept idling starts a one-shot timer that runs
 * CheckForNewEmails, or, when IsImapIdlingSupported is false, each base-class check calls
 * CheckForNewEmails directly. CheckForNewEmails needs dictionary_of_email_uid_date to have been
 * filled first, and it hands uids it has not seen to EnqueueEmail. ResetSpecific drops both
 * connections, the capability flag and the dictionary so that the next check starts over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MailBee.ImapMail;
using MailBee;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Timers;
using EmailParserBackend.InternalServices;

namespace EmailParserBackend.Model.Sources
{
    /// <summary>
    /// Implements the Source hooks whose names end in Specific for an IMAP account. Only the
    /// DataMember properties are persisted; connections, locks, timer and caches are rebuilt at run
    /// time.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SourceIMAP : Source
    {


        //-----------------------------------

        [XmlIgnore]
        [IgnoreDataMember]
        private Imap cached_imap_interface = null;

        //-----------------------------------

        [XmlIgnore]
        [IgnoreDataMember]
        private Imap imap_interface_for_idling = null;

        //-----------------------------------

        [XmlIgnore]
        [IgnoreDataMember]
        private DateTime imap_interface_for_idling_creation_time = DateTime.MinValue;


        //----------------------------------

        [DataMember]
        public int server_port { get; set; } = 993;

        //----------------------------------

        [DataMember]
        public bool secure_connection { get; set; } = true;

        //-----------------------------------

        [DataMember]
        public bool use_default_port { get; set; } = true;

        //-----------------------------------

        [XmlIgnore]
        [IgnoreDataMember]
        private object mutex_using_cached_logged_on_imap_interface = new object();

        /// <summary>
        /// Cached capability probe result: null means not yet asked, and ResetSpecific sets it back
        /// to null so the server is asked again.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        private bool? is_imap_idling_supported = null;


        /// <summary>
        /// Volatile because it is read outside any lock by
        /// CheckForNewEmailsAndUpdateStatusIfRequiredSpecific, CheckForNewEmails and
        /// StartWatchingForNewEmails, while FillDictionaryOfEmailUidDate writes it under the
        /// dictionary lock.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        private volatile bool is_filled_uid_date_dict = false;


        /// <summary>
        /// Wherever both locks are held, this one is taken after
        /// mutex_using_cached_logged_on_imap_interface; keep that order so two threads cannot each
        /// hold one lock and wait on the other.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        private object mutex_using_dictionary_of_email_uid_date = new object();


        /// <summary>
        /// Maps message uid to received date for the folder in inbox_imap_folder. It serves both as
        /// the set of already-known uids for new-mail detection and as the sort key in
        /// GetListOfEmailUidsSpecific when the server cannot sort.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        private Dictionary<long, DateTime> dictionary_of_email_uid_date = new Dictionary<long, DateTime>();


        //----------------------------------

        [NonSerialized]
        [XmlIgnore]
        [IgnoreDataMember]
        private Timer new_emails_check_timer = null;

        //----------------------------------

        [DataMember]
        public string inbox_imap_folder { get; set; } = "INBOX";

        //----------------------------------

        private SourceIMAP()
            : base()
        {
            // One-shot timer: with AutoReset false, each Start produces a single
            // OnNewEmailsCheckTimerElapsed call about one second later, after which the timer
            // stays stopped until started again.
            new_emails_check_timer = new Timer(1000);
            new_emails_check_timer.AutoReset = false;
            new_emails_check_timer.Enabled = false;
            new_emails_check_timer.Elapsed += new ElapsedEventHandler(OnNewEmailsCheckTimerElapsed);
        }

        //----------------------------------

        [DataMember]
        public string server_address { get; set; }


        //----------------------------------

        [DataMember]
        public string user_name { get; set; }


        //----------------------------------

        [DataMember]
        public string password { get; set; }


        //----------------------------------

        protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
        {
            // Every failure below is turned into a status message and an error count rather than
            // thrown to the caller.
            try
            {

                // The status is set before and after the logon so the user sees progress. The
                // returned interface is not used here; the call only makes sure a working cached
                // connection exists.
                if (!IsCachedImapInterfaceLoggedOn())
                {
                    SetStatus(R.Strings.Get(149));

                    Imap imap = GetLoggedOnImapInterface();

                    SetStatus(R.Strings.Get(179));
                }



                // Idling mode: the idling connection does the watching, so this branch only makes
                // sure that connection is healthy.
                if (IsImapIdlingSupported())
                {
                    // Rebuild when there is no connection, it was aborted or dropped, it has left
                    // the idle state, or it is older than five minutes. For example, a connection
                    // created 5 min 1 s ago is replaced even if it is still idling.
                    if (imap_interface_for_idling == null ||
                        imap_interface_for_idling.IsAborted ||
                        !imap_interface_for_idling.IsConnected ||
                        !imap_interface_for_idling.IsIdle ||
                        DateTime.Now - imap_interface_for_idling_creation_time > new TimeSpan(0, 5, 0))
                    {

                        StartIdlingImapInterface();

                        // StartIdlingImapInterface returns without installing anything when idling
                        // never started, so the field is checked again to see whether it
                        // succeeded.
                        if (imap_interface_for_idling == null || imap_interface_for_idling.IsIdle == false)
                        { 
                            // A failed start tears everything down, so the next check reconnects
                            // from scratch and probes the capability again.
                            this.ResetSpecific();

                            SetStatus(R.Strings.Get(286));

                            consecutive_check_for_new_email_errors += 1;
                        }
                        else
                            System.Threading.Tasks.Task.Run(() => this.StartWatchingForNewEmails());
                    }
                }

                else
                {

                    // Polling mode: the table is filled once on the first call, then each later
                    // call compares it with the server.
                    if (is_filled_uid_date_dict == false)
                        FillDictionaryOfEmailUidDate();

 
                    CheckForNewEmails();
                }

            }
            catch (Exception E)
            {
                // The exception message is appended to the localized prefix so the status shows
                // the cause.
                this.SetStatus(R.Strings.Get(114) + E.Message);

                consecutive_check_for_new_email_errors += 1;
            }

        }


        //----------------------------------

        protected override Email GetEmailFromUidSpecific(string uid)
        {
            try
            {

                // Logon happens before the lock is taken; GetLoggedOnImapInterface takes the same
                // lock itself, and Monitor locks are reentrant.
                Imap imap = GetLoggedOnImapInterface();


                lock (mutex_using_cached_logged_on_imap_interface)
                {
                    {
                        // The envelope request treats the text as a uid, not a sequence number. An
                        // empty result means the uid no longer exists on the server, and that case
                        // is reported as an exception.
                        EnvelopeCollection messages = imap.DownloadEnvelopes(uid, true);

                        if (messages.Count == 0)
                            throw new Exception(R.Strings.Get(268) + uid + R.Strings.Get(287));

                        // The full message is fetched by the uid that the server returned, while
                        // the Email keeps the caller's uid string.
                        Email email = new Email(imap.DownloadEntireMessage(messages[0].Uid, true), uid, this);


                        return email;
                    }
                }

            }
            catch
            {
                throw;
            }
        }


        //----------------------------------

        protected override void CheckThatWeHaveTheEssentialParametersSpecific()
        {

            // The first failing check throws its own message, so only one missing parameter is
            // reported per call. The name must match the pattern stored in the string table.
            if (name == null || !Regex.IsMatch(name, R.Strings.Get(136)))
                throw new Exception(R.Strings.Get(157));

            if (server_address == null || String.IsNullOrWhiteSpace(server_address))
                throw new Exception(R.Strings.Get(61));

            if (user_name == null || String.IsNullOrWhiteSpace(user_name))
                throw new Exception(R.Strings.Get(231));
        
            if (password == null || String.IsNullOrWhiteSpace(password))
                throw new Exception(R.Strings.Get(186));
        }


        //----------------------------------

        protected override void ResetSpecific()
        {
            try
            {
                // Clearing the flag and swapping in a new dictionary forces
                // FillDictionaryOfEmailUidDate to run again before new-mail detection resumes.
                is_imap_idling_supported = null;
                is_filled_uid_date_dict = false;
                dictionary_of_email_uid_date = new Dictionary<long, DateTime>();

            }
            catch
            {

            }

            try
            {
                // Each of the three teardown stages has its own try block, so a failure in one
                // does not stop the others.
                lock (mutex_using_cached_logged_on_imap_interface)
                {
                    if (cached_imap_interface != null)
                    {
                        if (cached_imap_interface.IsConnected == true)
                        {
                            cached_imap_interface.Disconnect();
                            cached_imap_interface = null;
                        }

                    }
                }

            }
            catch
            {
                
            }


 

            try
            {
                // The timer is stopped before the idling connection is closed, so a pending tick
                // does not start a check during teardown.
                if (new_emails_check_timer != null)
                    new_emails_check_timer.Stop();

                if (imap_interface_for_idling != null)
                {
                    // Idling is stopped and then ended before disconnecting, the same sequence
                    // StartIdlingImapInterface uses when it replaces an old connection.
                    if (imap_interface_for_idling.IsIdle == true)
                    {
                        imap_interface_for_idling.StopIdle();

                        imap_interface_for_idling.EndIdle();
                    }


                    if (imap_interface_for_idling.IsConnected == true)
                    {
                        imap_interface_for_idling.Disconnect();
                    }


                    imap_interface_for_idling = null;
                }


            }
            catch
            {

            }

        }


        //----------------------------------

        // fill the dictionary at the beginning so that we won't have to download the dates of all the emails for each page of the list of emails, which could slow things down. Right now, we save the dates of previously downloaded emails in the main folder (which is what we care about, not archived, spam, draft folders, etc.)

        private void FillDictionaryOfEmailUidDate()
        {

            // The locks are taken in the same order as everywhere else: the interface lock first,
            // then the dictionary lock.
            Imap imap = GetLoggedOnImapInterface();

            lock (mutex_using_cached_logged_on_imap_interface)
            {

                lock (mutex_using_dictionary_of_email_uid_date)
                {


                    bool download_succeeded = false;

                    try
                    {
                        // Cleared first, so a refill never runs into duplicate keys from an
                        // earlier fill.
                        dictionary_of_email_uid_date.Clear();


                        // The range is addressed by sequence number (isUid false), and only the
                        // internal date is requested for each message.
                        foreach (Envelope envelope in imap.DownloadEnvelopes(R.Strings.Get(225), false, EnvelopeParts.InternalDate, 0))
                            dictionary_of_email_uid_date.Add(envelope.Uid, envelope.DateReceived);

                        download_succeeded = true;

                        // Records the last key of the dictionary as the last known email. An empty
                        // mailbox makes Last throw, which the catch below turns into a failed
                        // fill.
                        LastEmails.UpdateLastKnownEmail(id, dictionary_of_email_uid_date.Last().Key.ToString());

                    }
                    catch
                    {
                        // Any error ends the fill silently; the finally block still runs and
                        // leaves the flag false.
                        return;
                    }
                    finally
                    {
                        // The flag is set only when the download completed, so a failed download
                        // leads to a full refill on the next check.
                        is_filled_uid_date_dict = download_succeeded;
                    }
                }


            }
        }



        //----------------------------------

        protected override void TakeOtherEmailSourceSettingsSpecific(Source old_email_source)
        {

            // Settings are only taken from another IMAP source; any other source type is ignored.
            if (this.GetType() != old_email_source.GetType())
                return;

            SourceIMAP source_IMAP = old_email_source as SourceIMAP;

            // This assigns the reference, so both objects share one dictionary and keep the filled
            // state, which avoids downloading the dates again.
            this.dictionary_of_email_uid_date = source_IMAP.dictionary_of_email_uid_date;
            this.is_filled_uid_date_dict = source_IMAP.is_filled_uid_date_dict;
        }

        //----------------------------------

        protected override void CheckAndFixNullPropertiesSpecific()
        {

            //----------------------------------

            if (mutex_using_cached_logged_on_imap_interface == null)
                mutex_using_cached_logged_on_imap_interface = new object();

            //----------------------------------

            if (mutex_using_dictionary_of_email_uid_date == null)
                mutex_using_dictionary_of_email_uid_date = new object();

            //----------------------------------

            if (dictionary_of_email_uid_date == null)
                dictionary_of_email_uid_date = new Dictionary<long, DateTime>();

            //----------------------------------

            if (new_emails_check_timer == null)
            {
                // The rebuilt timer uses OnRestoredNewEmailsCheckTimerElapsed, which does the same
                // as the constructor's handler. These fields are not serialized, so they can be
                // null after deserialization, and this method restores them.
                new_emails_check_timer = new Timer(1000);
                new_emails_check_timer.AutoReset = false;
                new_emails_check_timer.Enabled = false;
                new_emails_check_timer.Elapsed += new ElapsedEventHandler(OnRestoredNewEmailsCheckTimerElapsed);
            }

        }



        // see if the imap server supports IDLE extension

        private bool IsImapIdlingSupported()

        {
            // The server is asked once per connection cycle; later calls return the cached answer
            // until ResetSpecific clears it.
            if (is_imap_idling_supported != null)
                return is_imap_idling_supported.Value;


            Imap imap = GetLoggedOnImapInterface();


            lock (mutex_using_cached_logged_on_imap_interface)
            {
                // The answer is true when the server reports the extension named by the string
                // table and false when the lookup returns null.
                is_imap_idling_supported = imap.GetExtension(R.Strings.Get(150)) != null;
            }

            return is_imap_idling_supported.Value;
        }

        //----------------------------------

        public override Tuple<List<string>, int> GetListOfEmailUidsSpecific(string search_query, EmailSortOrder sort_order, int page_number, int emails_per_page)
        {
            try
            {

                // Returns this page's uids as strings together with the total number of matches.
                // The server does the sorting when it supports the extension; otherwise dates from
                // dictionary_of_email_uid_date are used.
                Imap imap = GetLoggedOnImapInterface();


                lock (mutex_using_cached_logged_on_imap_interface)
                {

                    string search_string;

                    // A null or empty query uses a fixed search string; any other query is quoted
                    // with ImapUtils.ToQuotedString and appended to a prefix.
                    if (String.IsNullOrEmpty(search_query) == true)
                        search_string = R.Strings.Get(191);

                    else
                        search_string = R.Strings.Get(221) + ImapUtils.ToQuotedString(search_query);


                    //------------------------------

                    // use the more efficient SortedSearch if possible, else use Search
                    if (imap.GetExtension(R.Strings.Get(223)) != null)
                    {

                        string extended_sort_command;

                        // Each sort order maps to one command string from the table. Ascending
                        // date and the default case share the same string.
                        switch (sort_order)
                        {

                            case EmailSortOrder.by_date_ascending:
                                
                                extended_sort_command = R.Strings.Get(291);
                               
                                break;

                            case EmailSortOrder.by_date_descending:

                                extended_sort_command = R.Strings.Get(289);

                                break;

                            case EmailSortOrder.by_sender_address_ascending:
                                
                                extended_sort_command = R.Strings.Get(76);
                                
                                break;

                            case EmailSortOrder.by_sender_address_descending:
                                
                                extended_sort_command = R.Strings.Get(93);

                                break;
                                

                            default: // we are here because sort_order equals 'none', which doesn't exist on Imap servers
                                
                                extended_sort_command = R.Strings.Get(291);
                               
                                break;



                        }


                        // SortedSearch with uid mode on returns uids already in server order, so
                        // only paging is left to do here.
                        UidCollection all_uids = (UidCollection)imap.SortedSearch(true, search_string, null, extended_sort_command);

                        List<long> uids_list = all_uids.ToArray().ToList();

                        // Pages are 1-based. For example, page 3 with 20 per page skips 40 and
                        // takes 20, giving matches 41 to 60. A page number of 0 or less gives a
                        // skip count of zero or below, which Skip treats as skipping nothing.
                        int n_to_skip = emails_per_page * (page_number - 1);

                        List<string> uids_list_for_this_page = uids_list.Skip(n_to_skip).Take(emails_per_page).Select(x => x.ToString()).ToList();

                        return new Tuple<List<string>, int>(uids_list_for_this_page, all_uids.Count);
                    }

                    else


                    
                    // we will fill emails dates dictionary now, so that we don't have to bother with many individual downloads of dates for each page of listing
                    lock (mutex_using_dictionary_of_email_uid_date)
                    {

                        // Without server sorting, all matching uids come back unsorted and are
                        // ordered here by their cached dates.
                        UidCollection all_uids = (UidCollection)imap.Search(true, search_string, null);

                        List<long> uids_list = all_uids.ToArray().ToList();

                        // as emails arrive, new uids will be added to dictionary_of_email_uid_date, so we need to only lookup new uids that are not yet in the dictionary_of_email_uid_date
                        IEnumerable<string> uids_of_emails_we_dont_know_the_dates_of = (from uid in uids_list where dictionary_of_email_uid_date.ContainsKey(uid) == false select uid.ToString());

                        // download the unknown dates
                        if (uids_of_emails_we_dont_know_the_dates_of.Count() > 0)
                        {

                            // The query above is deferred, so Count and Aggregate run it before
                            // any Add changes the dictionary. For example, uids 8, 9 and 10 join
                            // into "8,9,10", which is sent as one uid request.
                            string commaseparated_uids = uids_of_emails_we_dont_know_the_dates_of.Aggregate((current, next) => current.ToString() + "," + next.ToString());

                            // Only uids missing from the dictionary are requested, so Add never
                            // meets an existing key.
                            foreach (Envelope envelope in imap.DownloadEnvelopes(commaseparated_uids, true, EnvelopeParts.InternalDate, 0))
                                dictionary_of_email_uid_date.Add(envelope.Uid, envelope.DateReceived);

                            LastEmails.UpdateLastKnownEmail(id, dictionary_of_email_uid_date.Last().Key.ToString());
                        
                        }

                        //--------------------------

                        // now we sort uids_list
                        var uids_list_sorted_by_date_desc = from uid in uids_list where dictionary_of_email_uid_date.ContainsKey(uid) == true orderby dictionary_of_email_uid_date[uid] descending select uid;

                        int n_to_skip = emails_per_page * (page_number - 1);

                        // This ToList runs the deferred ordering while both locks are still held.
                        List<string> uids_list_for_this_page = uids_list_sorted_by_date_desc.Skip(n_to_skip).Take(emails_per_page).Select(x => x.ToString()).ToList();

                        return new Tuple<List<string>, int>(uids_list_for_this_page, all_uids.Count);

                    }


                }
            }
             catch
            {
                throw;
            }
        }



        //----------------------------------

        public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids)
        {

            try
            {

                // Returns brief entries in the same order as the uids passed in. The list must not
                // be empty, because Aggregate without a seed throws on an empty sequence.
                Imap imap = GetLoggedOnImapInterface();

                lock (mutex_using_cached_logged_on_imap_interface)
                {
    
                    string commaesparated_uids = uids.Aggregate((current, next)=> current+","+next);

                    EnvelopeCollection envelopes;


                    // On an empty folder no request is sent and the result is an empty list.
                    if (imap.MessageCount > 0)
                        envelopes = imap.DownloadEnvelopes(commaesparated_uids, true, EnvelopeParts.Envelope | EnvelopeParts.InternalDate, 0);

                    else
                        envelopes = new EnvelopeCollection();



                    List<BriefEmail> list_of_brief_emails = new List<BriefEmail>();

                    Dictionary<string, BriefEmail> dict_emails = new Dictionary<string, BriefEmail>();



                    foreach (Envelope envelope in envelopes)
                    {
                        try
                        {
                            string from_display_name_or_email;

                            // The sender's display name is preferred; when it is empty, the bare
                            // address is shown instead.
                            if (!String.IsNullOrEmpty(envelope.From.DisplayName))
                                from_display_name_or_email = envelope.From.DisplayName;

                            else
                                from_display_name_or_email = envelope.From.Email;




                            // Keyed by the uid string. A repeated uid would make Add throw, and
                            // the catch below skips that envelope.
                            dict_emails.Add(envelope.Uid.ToString(), new BriefEmail()
                            {
                                email_source_id = this.id,
                                from = from_display_name_or_email,
                                sent_date_time = envelope.Date,
                                subject = envelope.Subject,
                                uid = envelope.Uid.ToString()
                            });

                        }
                        catch
                        {
                            // the envelope might be a blank dummy one that there's an IMAP bug where we encounter one for some reason
                        }

                    } // foreach


                    // make sure the output dictionary is sorted same way as the input list

                    foreach (string uid in uids)
                    {
                        try
                        {

                            // Rebuilding the list from the input order undoes any reordering by
                            // the server. For example, input "12","7","9" returns 12, 7, 9. Uids
                            // the server did not return are left out.
                            if (dict_emails.ContainsKey(uid))
                                list_of_brief_emails.Add(dict_emails[uid]);
                        }
                        catch
                        {

                        }

                    }


 
                    // if this email source doesn't support dates dictionary, use the attached dates. Otherwise, ignore the downloaded dates if they are available. because of timezone differences, the download dates may not be as accurate and then the list may not be correctly sorted

                    if (imap.GetExtension(R.Strings.Get(223)) == null)
                    {
                        // The dates are cached only when the server cannot sort, because that is
                        // the only path that reads them. The ContainsKey check keeps Add from
                        // failing on uids that are already known.
                        lock (mutex_using_dictionary_of_email_uid_date)
                        {

                            foreach (Envelope envelope in envelopes)
                            {
                                if (!dictionary_of_email_uid_date.ContainsKey(envelope.Uid))
                                    dictionary_of_email_uid_date.Add(envelope.Uid, envelope.DateReceived);
                            }

                        }

                    } // if we're not ignoring dates


                    return list_of_brief_emails;
                    
                }
            }

            catch
            {
                throw;
            }

        }


        //----------------------------------

        public override int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid)
        {

            // IMAP is free of this functionality
            return 0;
            
            

        }

        //----------------------------------

        public override SourceFeatureSet GetSupportedFeatures()
        {
            // The sorting flag follows the server extension. If the logon or the lookup fails it
            // is false, while searching, listing and deleting are always reported as available.
            SourceFeatureSet source_feature_set = new SourceFeatureSet();

            try
            {
                Imap imap = GetLoggedOnImapInterface();

                lock (mutex_using_cached_logged_on_imap_interface)
                {
                    source_feature_set.sorting = imap.GetExtension(R.Strings.Get(223)) != null;
                }

            }
            catch
            {
                source_feature_set.sorting = false;
            }



            source_feature_set.searching = true;

            source_feature_set.listing = true;

            source_feature_set.deleting = true;

            return source_feature_set;

        }

        //----------------------------------

        public override void MoveEmailTo(Email email_being_moved, string destination_label_or_folder_name)
        {
            // The progress message is sent before the move, and a second message is sent after the
            // move completes.
            ulong msg_id = EmailParserBackend.InternalServices.OutputHandler.SendMessage(R.Strings.Get(221) + destination_label_or_folder_name);

            Imap imap = GetLoggedOnImapInterface();

            lock (mutex_using_cached_logged_on_imap_interface)
            {



                // create the folder if it doesn't exist
 
                if (this.GetFolders().Exists(S => S.Equals(destination_label_or_folder_name))==false)
                {
                    imap.CreateFolder(destination_label_or_folder_name);
                }

                // The uid is read from the email's fields under a key from the string table, and
                // the message is moved by uid.
                imap.MoveMessages(email_being_moved.fields.GetValue(R.Strings.Get(327)), true, destination_label_or_folder_name);

                // Expunge removes messages that are flagged for deletion from the current folder.
                imap.Expunge();
            }

            EmailParserBackend.InternalServices.OutputHandler.SendMessage(R.Strings.Get(407) + destination_label_or_folder_name);


        }

        //----------------------------------

        public override void DeleteEmail(string email_uid)
        {

            Imap imap = GetLoggedOnImapInterface();

            lock (mutex_using_cached_logged_on_imap_interface)
            {
            bool t;
            // The inbox folder is selected again before deleting, so the uid is looked up in that
            // folder.
            t = imap.SelectFolder(inbox_imap_folder);

            imap.DeleteMessages(email_uid, true);
            t = imap.Expunge();
            }
        }


        //-----------------------------------

        public List<string> GetFolders()
        {
            try
            {

                List<string> folder_names = new List<string>();

                Imap imap = GetLoggedOnImapInterface();


                FolderCollection folders;
                // Only the download is done under the lock; copying the names afterwards uses the
                // returned collection.
                lock (mutex_using_cached_logged_on_imap_interface)
                    folders = imap.DownloadFolders();


                foreach (MailBee.ImapMail.Folder folder in folders)
                    folder_names.Add(folder.Name);

                return folder_names;
            }
            catch
            {
                throw;
            }
        }

        //----------------------------------

        private bool IsCachedImapInterfaceLoggedOn()
        {
            // Same test as the first half of GetLoggedOnImapInterface, but it never reconnects. A
            // NOOP round trip is what shows that the session is really alive.
            lock (mutex_using_cached_logged_on_imap_interface)
            {


                if (cached_imap_interface != null)
                {

                    if (cached_imap_interface.IsConnected == true)
                    {

                        if (cached_imap_interface.IsLoggedIn == true)
                        {
                            // check if it's actually logged on, by issuing a NOOP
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

            } // lock

        }


        //----------------------------------

        private Imap GetLoggedOnImapInterface()
        {

            // Returns the cached connection if it is connected, logged in and answers a NOOP.
            // Otherwise it builds, connects and logs in a new one and selects inbox_imap_folder,
            // so every caller gets a session that already has that folder selected.
            lock (mutex_using_cached_logged_on_imap_interface)
            {


                if (cached_imap_interface != null)
                {

                    if (cached_imap_interface.IsConnected == true)
                    {

                        if (cached_imap_interface.IsLoggedIn == true)
                        {
                            // check if it's actually logged on, by issuing a NOOP
                            bool noop_failed = false;

                            try
                            {
                                cached_imap_interface.Noop();

                            }
                            catch
                            {
                                noop_failed = true;
                            }

                            if (noop_failed == false)
                                return cached_imap_interface;


                        }
                    }

                }


                // The old object is replaced rather than repaired. Any failure from Connect, Login
                // or SelectFolder propagates to the caller, and the field then holds the
                // half-set-up object, which fails the checks on the next call.
                cached_imap_interface = new Imap();

                // With secure_connection the TLS handshake happens as soon as the connection
                // opens; otherwise the connection stays plain.
                if (secure_connection == true)
                    cached_imap_interface.SslMode = MailBee.Security.SslStartupMode.OnConnect;

                else
                    cached_imap_interface.SslMode = MailBee.Security.SslStartupMode.Manual;


                cached_imap_interface.Connect(server_address, server_port);

                cached_imap_interface.Login(user_name, password, AuthenticationMethods.Auto);


                cached_imap_interface.SelectFolder(inbox_imap_folder);

                return cached_imap_interface;

            } // lock

        }


        //----------------------------------

        private void CheckForNewEmails()
        {

            ulong msg_id = EmailParserBackend.InternalServices.OutputHandler.SendMessage(R.Strings.Get(317),  OutputHandler.MessageType.debug);


           

            // Nothing is compared until the table is filled; otherwise every message on the server
            // would look new.
            if (is_filled_uid_date_dict == false)
            {
                return;
            }


            Imap imap = GetLoggedOnImapInterface();


            lock (mutex_using_cached_logged_on_imap_interface)
            {

                lock (mutex_using_dictionary_of_email_uid_date)
                {


                    try
                    {
                        // Only uids are requested here, which keeps this frequent check light.
                        EnvelopeCollection envelopes = imap.DownloadEnvelopes(R.Strings.Get(225), false, EnvelopeParts.None, 0);

                        List<string> uids_we_dont_yet_know = new List<string>();

                        foreach (Envelope envelope in envelopes)
                        {
                            // For example, if the dictionary holds 5, 6 and 7 and the server lists
                            // 5 to 9, then 8 and 9 are unknown.
                            if (!dictionary_of_email_uid_date.ContainsKey(envelope.Uid))
                                uids_we_dont_yet_know.Add(envelope.Uid.ToString());
                        }

                        if (uids_we_dont_yet_know.Count > 0)
                        {


                            {

                                // uids_we_dont_yet_know includes new emails we don't yet know their uids as well as emails deleted from that region of time at the mail server. Therefore:
                                foreach (string uid in uids_we_dont_yet_know)
                                    EmailParserBackend.InternalServices.OutputHandler.SendMessage(R.Strings.Get(343)+ uid, OutputHandler.MessageType.debug);

                                string commaseparated_uids = uids_we_dont_yet_know.Aggregate((current, next) => current + "," + next);

                                // Downloads the dates of the unknown uids in one request and adds
                                // them, so the next check will not report them again.
                                EnvelopeCollection envelopes_we_dont_know = imap.DownloadEnvelopes(commaseparated_uids, true, EnvelopeParts.InternalDate, 0);

                                foreach (Envelope envelope in envelopes_we_dont_know)
                                    dictionary_of_email_uid_date.Add(envelope.Uid, envelope.DateReceived);

                                LastEmails.UpdateLastKnownEmail(id, dictionary_of_email_uid_date.Last().Key.ToString());

                            }


                            // Enqueues the uid strings as collected from the server list, not the
                            // envelopes returned by the date request.
                            EnqueueEmail(uids_we_dont_yet_know);



                            //----------------------------------

                            // raise event to tell viewers the list of messages has changed and they should be updated

                            Event event_example = new Event
                            {
                                ep_item_id = this.id,
                                event_type = EventType.inbox_email_list_changed
                            };


                            // The change event is raised only when at least one unknown uid was
                            // found.
                            ulong msg_id2 = EmailParserBackend.InternalServices.OutputHandler.SendEvent(event_example);


                        }

                    }
                    catch
                    {
                        // Errors end the check silently. Dates added before the failure stay in
                        // the dictionary, so those uids will not be reported again.
                        return;
                    }

                }

            }

        }




        //----------------------------------

        private void StartIdlingImapInterface()
        {
            // Opens a dedicated connection, puts it in idle mode and installs it in
            // imap_interface_for_idling only if idling really started. The data handler is
            // attached before Connect so that it sees all traffic on this connection.
            Imap imap = new Imap();


            imap.DataReceived += new DataTransferEventHandler(OnIdlingImapDataReceived);

            if (secure_connection == true)
                imap.SslMode = MailBee.Security.SslStartupMode.OnConnect;

            else
                imap.SslMode = MailBee.Security.SslStartupMode.Manual;


            imap.Connect(server_address, server_port);


            // This login uses a fixed set of authentication methods, whereas the cached connection
            // uses Auto.
            imap.Login(user_name, password, AuthenticationMethods.Regular | AuthenticationMethods.SaslDigestMD5 | AuthenticationMethods.SaslGssApi);



            imap.SelectFolder(inbox_imap_folder);


            // IdleAsync returns at once, so the loop below polls IsIdle.
            imap.IdleAsync();


            int i = 0;
            bool is_idling;
            do
            {
                // wait till we connect and are in the idling mode

                System.Threading.Thread.Sleep(500);


                is_idling = imap.IsIdle;

                // At most 9 checks 500 ms apart, so the wait is about 4.5 seconds at most before
                // giving up.
                i += 1;

            } while (is_idling == false && i < 9);


            if (is_idling == false)
            {
                EmailParserBackend.InternalServices.OutputHandler.SendMessage(R.Strings.Get(413), OutputHandler.MessageType.debug);

                // Delegates with the same target and method compare equal, so this removes the
                // handler that was added above.
                imap.DataReceived -= new DataTransferEventHandler(OnIdlingImapDataReceived);

                try
                {
                    imap.Disconnect();
                }
                catch
                {
                    // Abort is the fallback when a normal disconnect fails; its own errors are
                    // ignored.
                    try { imap.Abort(); } catch { }
                }

                // The field is left unchanged, so the caller's next check sees whatever connection
                // was there before.
                return;
            }


            if (imap_interface_for_idling != null)
            {

                try
                {
                    // Same teardown as in ResetSpecific: stop the timer, end idling, then
                    // disconnect the old connection before the new one takes its place.
                    if (new_emails_check_timer != null)
                        new_emails_check_timer.Stop();

                    if (imap_interface_for_idling != null)
                    {
                        if (imap_interface_for_idling.IsIdle == true)
                        {
                            imap_interface_for_idling.StopIdle();

                            imap_interface_for_idling.EndIdle();
                        }


                        if (imap_interface_for_idling.IsConnected == true)
                        {
                            imap_interface_for_idling.Disconnect();
                        }


                        imap_interface_for_idling = null;
                    }


                }
                catch
                {

                }


            }



            imap_interface_for_idling = imap;
            // Starts the five-minute age limit that
            // CheckForNewEmailsAndUpdateStatusIfRequiredSpecific enforces.
            imap_interface_for_idling_creation_time = DateTime.Now;


        }


        //----------------------------------

        private void OnIdlingImapDataReceived(object sender, DataTransferEventArgs e)
        {

            // The bytes are decoded with the platform's default encoding and split into lines,
            // with empty lines dropped.
            string text = Encoding.Default.GetString(e.Data);

            Regex regex = new Regex(R.Strings.Get(60));


            foreach (string line in text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Match m = regex.Match(line);
                if (m.Success)
                {
                    // Group 1 of the table pattern is only logged. It is the timer start below
                    // that leads to the actual check.
                    EmailParserBackend.InternalServices.OutputHandler.SendMessage(R.Strings.Get(260) + m.Groups[1].Value, OutputHandler.MessageType.debug);
                    


                    // A matching line starts the one-shot timer, and its tick runs
                    // CheckForNewEmails about a second later on a timer thread.
                    new_emails_check_timer.Start();
                }
            }


        }



        //----------------------------------

        public override void EnqueueEmailsSince(string email_uid)
        {

            // Enqueues every message listed after email_uid, in server list order.
            ulong msg_id = EmailParserBackend.InternalServices.OutputHandler.SendMessage(R.Strings.Get(391), OutputHandler.MessageType.debug);


            Imap imap = GetLoggedOnImapInterface();

            lock (mutex_using_cached_logged_on_imap_interface)
            {

                try
                {
                    EnvelopeCollection envelopes = imap.DownloadEnvelopes(R.Strings.Get(225), false, EnvelopeParts.None, 0);


                    List<string> uids = new List<string>();

                    bool found_sync = false;
                    // Walks the list until email_uid is found, skips that entry and collects every
                    // later one. For example, with uids 10, 11, 12 and 13 and email_uid "11", it
                    // enqueues 12 and 13. If the uid is never found, an empty list is enqueued.
                    for (int i = 0; i < envelopes.Count; i++)
                    {

                        if (found_sync == false)
                        {
                            if (envelopes[i].Uid.ToString().Equals(email_uid))
                            {
                                found_sync = true;
                                continue;
                            }
                        }
                        else
                        {
                            uids.Add(envelopes[i].Uid.ToString());
                        }
                        
                    }


                    EnqueueEmail(uids);

                    return;

                }
                catch
                {
                    throw;
                }

            }


        }


        //----------------------------------

        private void OnNewEmailsCheckTimerElapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Exceptions are swallowed here because they would otherwise surface on a timer
                // thread with no caller to handle them.
                this.CheckForNewEmails();
            }
            catch
            {
            }


        }


        //----------------------------------

        private void StartWatchingForNewEmails()
        {

            // On the first run after a reset the table is only filled and the timer is not
            // started. Watching then begins on the next check, which finds the idling connection
            // healthy and does not come back here.
            if (is_filled_uid_date_dict == false)
            {
                FillDictionaryOfEmailUidDate();
                return;
            }


            // Starts one check to catch mail that arrived before idling began.
            new_emails_check_timer.Start();
        }


        //----------------------------------

        private void OnRestoredNewEmailsCheckTimerElapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Handler attached to the timer that CheckAndFixNullPropertiesSpecific rebuilds;
                // it behaves the same as OnNewEmailsCheckTimerElapsed.
                this.CheckForNewEmails();
            }
            catch
            {
            }
        }
    }
}
