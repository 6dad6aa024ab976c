/*
 * Shared behaviour for every kind of email source: an in-memory queue of email uids that other
 * code drains, cached email retrieval with attachment and EML slicing, a periodic check with error
 * backoff, and status tracking. Provider-specific work goes to the abstract *Specific methods,
 * which the public wrappers call after authorization, parameter and "Logged" status checks.
 * EnqueueEmail signals event_new_emails_in_queue so a waiting consumer can call DequeueEmail, and
 * a SetStatus change into a "Logged" status re-enqueues recent emails through EnqueueEmailsSince.
 * The queue and both wait handles are left out of serialization and are rebuilt by
 * CheckAndFixNullProperties or handed over by TakeOtherEmailSourceSettings.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading;
using MailBee.Mime;
using EmailParserBackendApi.InternalServices;
using EmailParserBackendApi.Model.Actions;
using EmailParserBackendApi.Model.Filters;
using Attachment = MailBee.Mime.Attachment;
using EmailSortOrder = EmailParserBackendApi.Model.EmailSortOrder;
using MimePartCollection = MailBee.Mime.MimePartCollection;
using System.IO;
using System.Security.Authentication;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace EmailParserBackendApi.Model.Sources
{
    /// <summary>
    /// KnownType and XmlInclude list the concrete subclasses so the data-contract and XML
    /// serializers can round-trip a Source-typed reference as its real derived type; a new subclass
    /// needs its own pair here.
    /// </summary>
    [KnownType(typeof(SourceWebAppMailbox))]
    [XmlInclude(typeof(SourceWebAppMailbox))]
    [KnownType(typeof(SourceIMAP))]
    [XmlInclude(typeof(SourceIMAP))]
    [KnownType(typeof(SourceOffice365))]
    [XmlInclude(typeof(SourceOffice365))]
    [KnownType(typeof(SourcePOP))]
    [XmlInclude(typeof(SourcePOP))]
    [KnownType(typeof(SourceGmail))]
    [XmlInclude(typeof(SourceGmail))]
    [KnownType(typeof(SourceFileSystemFolder))]
    [XmlInclude(typeof(SourceFileSystemFolder))]
    [KnownType(typeof(SourceExchange))]
    [XmlInclude(typeof(SourceExchange))]
    [KnownType(typeof(SourceEmpty))]
    [XmlInclude(typeof(SourceEmpty))]
    [Serializable]
    [DataContract]
    public abstract class Source : Item
    {
        #region Public fields (event handlers)

        /// <summary>
        /// Pending email uids for this source, in FIFO order; ConcurrentQueue lets producers and
        /// the consumer run on different threads. Being unserialized, it can be null after
        /// deserialization until CheckAndFixNullProperties recreates it.
        /// </summary>
        [NonSerialized]
        [IgnoreDataMember]
        [XmlIgnore]
        private ConcurrentQueue<string> Q = new ConcurrentQueue<string>();

        /// <summary>
        /// Set once per EnqueueEmail call; as an AutoResetEvent it releases one waiting thread and
        /// resets itself, so several enqueues before anyone waits collapse into a single signal.
        /// </summary>
        [NonSerialized]
        [IgnoreDataMember]
        [XmlIgnore]
        public AutoResetEvent event_new_emails_in_queue = new AutoResetEvent(false);

        /// <summary>
        /// Set only by TriggerReconnect; like the queue event, it wakes one waiter and then resets
        /// automatically.
        /// </summary>
        [NonSerialized]
        [IgnoreDataMember]
        [XmlIgnore]
        public AutoResetEvent event_email_source_resetted = new AutoResetEvent(false);

        /// <summary>
        /// Drives the backoff in CheckForNewEmailsAndUpdateStatusIfRequired; it is raised there on
        /// failed parameter checks, is protected so derived classes can change it too, and Reset
        /// puts it back to 0.
        /// </summary>
        [NonSerialized]
        [IgnoreDataMember]
        [XmlIgnore]
        protected int consecutive_check_for_new_email_errors = 0;

        #endregion

        #region Abstract specific methods that need to be defined in derived classes

        protected abstract void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific();

        /// <summary>
        /// Called only on a cache miss by GetEmailFromUid and the attachment and EML helpers, which
        /// then store the returned email in EmailCache.
        /// </summary>
        protected abstract Email GetEmailFromUidSpecific(string uid);

        protected abstract void CheckThatWeHaveTheEssentialParametersSpecific();

        protected abstract void ResetSpecific();

        protected abstract void CheckAndFixNullPropertiesSpecific();

        /// <summary>
        /// Runs last in TakeOtherEmailSourceSettings, after the shared queue, status and events
        /// have been taken over.
        /// </summary>
        protected abstract void TakeOtherEmailSourceSettingsSpecific(Source the_older_one);

        /// <summary>
        /// SetStatus calls this with the first item of the LastEmails data when the source newly
        /// enters a "Logged" status; how the string is read is up to the derived class.
        /// </summary>
        public abstract void EnqueueEmailsSince(string email_source_specific_param);

        /// <summary>
        /// GetListOfEmailUids returns this tuple to its caller unchanged, after its own checks.
        /// </summary>
        public abstract Tuple<List<string>, int> GetListOfEmailUidsSpecific(string search_query, EmailSortOrder sort_order,
            int page_number, int emails_per_page, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct);

        public abstract List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct);

        public abstract int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid);

        public abstract SourceFeatureSet GetSupportedFeatures();

        public abstract void DeleteEmail(string email_uid);

        public abstract void MoveEmailTo(Email email_being_moved, string label_or_folder_name);

        #endregion

        #region Public methods

        /// <summary>
        /// Queues the uids in list order, logging each, then publishes one queue-changed event
        /// carrying the new count and signals the consumer. Example: with 2 uids already queued,
        /// adding 3 sends event_extra_info "5". An empty list still sends the event and the signal.
        /// </summary>
        public void EnqueueEmail(List<string> uids)
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();

            foreach (string uid in uids)
            {
                Q.Enqueue(uid);
                OutputHandler.SendMessage("enqueued uid=" + uid + " on source=" + id, OutputHandler.MessageType.debug);
            }

            var ev = new Event { event_type = EventType.email_source_queue_changed, ep_item_id = this.id, event_extra_info = Q.Count.ToString() };
            OutputHandler.SendEvent(ev);

            // The signal comes after every uid is queued, so a woken consumer sees the whole
            // batch.
            bool success = event_new_emails_in_queue.Set();
        }

        /// <summary>
        /// Takes the next email uid out of the queue, or returns null if the queue is empty.
        /// </summary>
        /// <returns></returns>
        public string DequeueEmail()
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();
            // The IsEmpty test returns null without sending an event; TryDequeue can still fail if
            // another thread took the last uid in between, which also yields null.
            if (Q.IsEmpty) return null;
            string result;
            if (Q.TryDequeue(out result))
            {
                // The event carries the count left after removal.
                OutputHandler.SendEvent(new Event { event_type = EventType.email_source_queue_changed, ep_item_id = this.id, event_extra_info = Q.Count.ToString() });
                return result;
            }
            return null;
        }

        /// <summary>
        /// Has no authorization check. Returns without an event if already empty; otherwise drains
        /// until the queue is seen empty, which also removes uids enqueued during the loop, then
        /// reports a count of "0".
        /// </summary>
        public void ClearQueue()
        {
            if (Q.IsEmpty) return;

            while (Q.IsEmpty == false)
            {
                Q.TryDequeue(out _);
            }
            OutputHandler.SendEvent(new Event { ep_item_id = this.id, event_type = EventType.email_source_queue_changed, event_extra_info = "0" });
        }

        public List<string> GetQueue()
        {
            // A snapshot copy; later queue changes do not show in the returned list.
            return Q.ToList();
        }

        public bool IsThereAnyEmailsInTheQueue()
        {
            return Q.Count > 0;
        }

        /// <summary>
        /// It returns the email based on its uid.
        /// It checks for the email in cache first, and only if it isn't there, it downloads it from Internet (and saves result to cache)
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public Email GetEmailFromUid(string uid)
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();
            // The cache is keyed by the source id together with the uid.
            Email result = EmailCache.GetFromCache(id, uid);
            if (result == null)
            {
                result = GetEmailFromUidSpecific(uid);
                // Extra fields saved for an already processed email are merged only into a freshly
                // downloaded email, before caching, so a cached copy already holds them.
                FieldValueList fl = ProcessedEmailsDB.GetProcessedEmailAdditionalFields(id, uid);
                if (fl != null)
                {
                    result.fields.AddValues(fl);
                }
                EmailCache.SaveToCache(id, uid, result);
            }
            return result;
        }

        /// <summary>
        /// Returns at most max_size bytes of one attachment starting at offset, plus the
        /// attachment's full size. A cache miss here downloads the email and caches it without
        /// merging the ProcessedEmailsDB fields that GetEmailFromUid adds.
        /// </summary>
        public FileChunk GetAttachmentChunk(string uid, int attachment_index, int offset, int max_size)
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();
            Email original_email = EmailCache.GetFromCache(id, uid);
            if (original_email == null)
            {
                original_email = GetEmailFromUidSpecific(uid);
            }

            // IsCached is tested so an entry already present is not written again.
            if (!EmailCache.IsCached(id, uid))
                EmailCache.SaveToCache(id, uid, original_email);

            // attachment_index + 1 > Count is the same as attachment_index >= Count, i.e. past the
            // last attachment.
            if ((attachment_index + 1) > original_email.mailbee_email.Attachments.Count)
            {
                throw new Exception("Attachment [attachment_index=" + attachment_index + "] on email [uid=" + uid + "] does not exist.");
            }
            else
            {
                int file_length = original_email.mailbee_email.Attachments[attachment_index].Size;
                int chunk_size;
                // The chunk is clipped at the end of the file. Example: size 1000, offset 900,
                // max_size 256 gives 900 + 256 > 1000, so chunk_size = 100; offset 0 gives the
                // full 256.
                if ((offset + max_size) > file_length)
                    chunk_size = file_length - offset;
                else
                    chunk_size = max_size;
                var result = new FileChunk
                {
                    chunk_byte_array = original_email.mailbee_email.Attachments[attachment_index].GetData(offset, chunk_size),
                    total_file_size = original_email.mailbee_email.Attachments[attachment_index].Size
                };
                return result;
            }
        }

        /// <summary>
        /// Returns the whole attachment in a new MemoryStream rewound to position 0; the caller
        /// owns the stream and should dispose it.
        /// </summary>
        public MemoryStream GetAttachmentAsMemoryStream(string uid, int attachment_index)
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();
            Email original_email = EmailCache.GetFromCache(id, uid);
            if (original_email == null)
            {
                original_email = GetEmailFromUidSpecific(uid);
            }

            if (!EmailCache.IsCached(id, uid))
                EmailCache.SaveToCache(id, uid, original_email);

            if ((attachment_index + 1) > original_email.mailbee_email.Attachments.Count)
            {
                throw new Exception("Attachment [attachment_index=" + attachment_index + "] on email [uid=" + uid + "] does not exist.");
            }
            else
            {
                byte[] fileData = new byte[(original_email.mailbee_email.Attachments[attachment_index].Size)];
                MemoryStream ms = new MemoryStream(original_email.mailbee_email.Attachments[attachment_index].GetData());
                long noOfBytesRead = ms.Seek(0, SeekOrigin.Begin);

                return ms;
            }
        }

        /// <summary>
        /// Returns one size per attachment, in attachment order, widened to Int64; the list is
        /// empty when the email has no attachments.
        /// </summary>
        public List<Int64> GetAttachmentsSize(string uid)
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();
            Email original_email = EmailCache.GetFromCache(id, uid);
            if (original_email == null)
            {
                original_email = GetEmailFromUidSpecific(uid);
            }

            if (!EmailCache.IsCached(id, uid))
                EmailCache.SaveToCache(id, uid, original_email);

            var result = new List<Int64>();

            if (original_email.mailbee_email.Attachments == null || original_email.mailbee_email.Attachments.Count == 0)
            {
                return result;  // Return empty list
            }

            for (int i = 0; i < original_email.mailbee_email.Attachments.Count; i++)
            {
                result.Add(original_email.mailbee_email.Attachments[i].Size);
            }
            return result;
        }

        /// <summary>
        /// Serializes the whole message to memory on every call, then returns up to size bytes from
        /// offset along with the total EML length. Example: EML of 1500 bytes, offset 1000, size
        /// 1024: Read returns 500, so the chunk is 500 bytes and total_file_size is 1500. An offset
        /// equal to the length gives an empty chunk; a larger one throws.
        /// </summary>
        public FileChunk GetEmlFileChunk(string uid, int offset, int size)
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();
            Email original_email = EmailCache.GetFromCache(id, uid);
            if (original_email == null)
            {
                original_email = GetEmailFromUidSpecific(uid);
            }

            if (!EmailCache.IsCached(id, uid))
                EmailCache.SaveToCache(id, uid, original_email);

            MemoryStream ms = new MemoryStream();
            original_email.mailbee_email.SaveMessage(ms);
            if (offset > ms.Length)
            {
                throw new Exception("Error: offset is bigger than the size of the EML file.");
            }
            else
            {
                byte[] buffer = new byte[size];
                long noOfBytesRead = ms.Seek(offset, SeekOrigin.Begin);
                // Read may return fewer bytes than requested near the end of the stream, which is
                // why the buffer is trimmed below.
                long actual_got_size = ms.Read(buffer, 0, Convert.ToInt32(size));
                byte[] result1 = new byte[actual_got_size];
                Array.Copy(buffer, 0, result1, 0, actual_got_size);   // Needed to copy only the first chunk

                var result = new FileChunk { chunk_byte_array = result1 };
                result.total_file_size = ms.Length;
                ms.Close();
                return result;
            }
        }


        /// <summary>
        /// The outer catch swallows every exception, so a failing check never reaches the caller.
        /// Backoff: after three failed parameter checks the counter is 3, and each later call only
        /// increments it and returns; when it reaches 10 (seven skipped calls later) the source is
        /// reset and the counter set to 2, so one more failure brings it straight back to 3.
        /// </summary>
        public void CheckForNewEmailsAndUpdateStatusIfRequired()
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();
            try
            {
                if (enabled == false)
                {
                    // A disabled source is reset only once: once its status is "--", further calls
                    // while disabled do nothing.
                    if (!this.status.Equals("--"))
                    {
                        this.Reset();
                        SetStatus("--");
                    }
                    return;
                }

                if (consecutive_check_for_new_email_errors >= 3)
                {
                    consecutive_check_for_new_email_errors++;

                    if (consecutive_check_for_new_email_errors >= 10)
                    {
                        var x = OutputHandler.SendMessage("Too many consecutive errors when checking for new emails of the email source=" + name + ". Resetting it.", OutputHandler.MessageType.debug);
                        this.Reset();
                        // Reset has just zeroed the counter; 2 means a single further failure
                        // resumes the backoff.
                        consecutive_check_for_new_email_errors = 2;     // Give it a second chance
                    }
                    return;
                }

                try
                {
                    CheckThatWeHaveTheEssentialParameters();
                }
                catch (Exception e)
                {
                    consecutive_check_for_new_email_errors++;
                    SetStatus("Error: This source doesn't have the required parameters to work: " + e.Message);
                    return;
                }

                // Reached only while the counter is below 3 and the parameter check passed.
                this.CheckForNewEmailsAndUpdateStatusIfRequiredSpecific();
            }
            catch
            { }
        }

        /// <summary>
        /// Throws with a message describing the first missing requirement; SourceFileSystemFolder
        /// is exempt from the name rule, and the subclass checks run afterwards.
        /// </summary>
        protected void CheckThatWeHaveTheEssentialParameters()
        {
            // FileSystemFolder class may have a name or not, depending on whether it is created on a Folder action
            // In other cases, the source should have a name
            if (!(this is SourceFileSystemFolder))
            {
                if (string.IsNullOrEmpty(name))
                {
                    throw new Exception("Source doesn't have a name.");
                }
            }
            CheckThatWeHaveTheEssentialParametersSpecific();
        }

        /// <summary>
        /// This method is used, for example, when we want the source to stop checking for new emails temporarily
        /// </summary>
        public void Reset()
        {
            ResetSpecific();
            consecutive_check_for_new_email_errors = 0;
            ClearQueue();
            SetStatus("--");
        }

        /// <summary>
        /// Only signals the wait handle; it neither calls Reset nor changes the status.
        /// </summary>
        public void TriggerReconnect()
        {
            bool success = event_email_source_resetted.Set();
        }

        /// <summary>
        /// Builds a new list on every call, so callers may modify it freely.
        /// </summary>
        public List<string> ReturnedFields()
        {
            var result = new List<string>();
            result.Add("Source");
            result.Add("Subject");
            result.Add("Date");
            result.Add("From");
            result.Add("To");
            result.Add("Body");
            result.Add("EmailId");
            result.Add("OriginalEml");
            result.Add("FileName");
            result.Add("AttachmentFilenames");
            result.Add("FolderPath");
            result.Add("DateParsedString");

            return result;
        }

        #endregion

        #region Private and protected methods


        /// <summary>
        /// Fields skipped by serialization can come back null, so the status, queue and wait
        /// handles are recreated here before the subclass repairs its own fields.
        /// </summary>
        protected override void CheckAndFixNullProperties()
        {
            if (this.status == null)
                this.status = "";
            if (Q == null)
                Q = new ConcurrentQueue<string>();
            if (this.event_email_source_resetted == null)
                this.event_email_source_resetted = new AutoResetEvent(false);
            if (this.event_new_emails_in_queue == null)
                this.event_new_emails_in_queue = new AutoResetEvent(false);

            this.CheckAndFixNullPropertiesSpecific();
        }

        /// <summary>
        /// The new instance takes the older one's queue and event objects by reference, so pending
        /// uids and threads waiting on the old handles carry over. The status is assigned directly,
        /// bypassing SetStatus, so no re-enqueue or status handling happens.
        /// </summary>
        public void TakeOtherEmailSourceSettings(Source the_older_one)
        {
            Q = the_older_one.Q;
            status = the_older_one.status;
            event_email_source_resetted = the_older_one.event_email_source_resetted;
            event_new_emails_in_queue = the_older_one.event_new_emails_in_queue;
            TakeOtherEmailSourceSettingsSpecific(the_older_one);
        }

        /// <summary>
        /// Delegates to every filter that ItemsStore links to this source id.
        /// </summary>
        public override void ClearCachedProperties()
        {
            // This clears cached filter results
            foreach (var filter in ItemsStore.GetFiltersForSource(this.id))
            {
                filter.ClearCachedProperties();
            }
        }

        public override void ClearStateBetweenEmails()
        {
            foreach (var filter in ItemsStore.GetFiltersForSource(this.id))
            {
                filter.ClearStateBetweenEmails();
            }
        }

        /// <summary>
        /// Scans every parser and action in ItemsStore and keeps those that list this source among
        /// their direct ascendants.
        /// </summary>
        public override List<Item> GetDirectDescendants()
        {
            return ItemsStore.parsers.Cast<Item>().Concat(ItemsStore.actions).Where(M => M.GetDirectAscendants().Exists(A => A.id == this.id)).ToList();
        }

        /// <summary>
        /// Sources are roots of the item graph, so they have no ascendants.
        /// </summary>
        public override List<Item> GetDirectAscendants()
        {
            return new List<Item>();
        }

        /// <summary>
        /// Lists the uids of the emails that match the search query and belong to the page specified by page_number.
        /// The email source has to be logged into the email provider.
        /// </summary>
        /// <param name="search_query">The search query. Leave it empty to return all emails.</param>
        public Tuple<List<string>, int> GetListOfEmailUids(string search_query, EmailSortOrder sort_order, int page_number, int emails_per_page,
            ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled)
        {
            // The parameter check runs first and throws its own exception; the status must then
            // contain the substring "Logged".
            CheckThatWeHaveTheEssentialParameters();

            if (!this.status.Contains("Logged"))
            {
                throw new Exception("The email source isn't correctly logged into the email provider. Not listing the emails.");
            }

            return GetListOfEmailUidsSpecific(search_query, sort_order, page_number, emails_per_page, report_progress_func, is_task_cancelled);
        }

        /// <summary>
        /// Returns a summary of each email: the ones with the specified uids.
        /// </summary>
        /// <param name="uids"></param>
        /// <returns></returns>
        public List<BriefEmail> GetListOfBriefEmails(List<string> uids, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
        {
            CheckThatWeHaveTheEssentialParameters();

            if (!this.status.Contains("Logged"))
            {
                throw new Exception("The email source isn't correctly logged into the email provider. Not listing the emails.");
            }

            // Checked after the login test, so a source that is not logged in throws even for an
            // empty uid list.
            if (uids == null || uids.Count() == 0)
            {
                return new List<BriefEmail>();  // Return empty list
            }

            var result = GetListOfBriefEmailsSpecific(uids, report_progress_func, is_task_cancelled_funct);

            foreach (var e in result)
            {
                // Sent dates at DateTime.MinValue or MaxValue are replaced by the 2000-01-01
                // placeholder before the database pass below.
                if (e.sent_date_time >= DateTime.MaxValue || e.sent_date_time <= DateTime.MinValue)
                {
                    e.sent_date_time = new DateTime(2000, 1, 1);
                    // If sent date is 2000-01-01, we may actually have the real sent date stored in our database
                }
            }

            ProcessedEmailsDB.UpdateBriefEmailMetaDataFromDatabase(result);
            return result;
        }

        /// <summary>
        /// Ignores sources not held in ItemsStore.sources, compared by reference. When the status
        /// changes into one containing "Logged" from one without it (or from null), emails since
        /// the last known one are re-enqueued, and any exception, including from
        /// EnqueueEmailsSince, is only logged.
        /// </summary>
        protected void SetStatus(string new_status)
        {
            try
            {
                if (!ItemsStore.sources.Exists(M => M == this))
                {
                    // We are probably on the source edit page editing a source right now. So don't update the status.
                    return;
                }

                // True only on the transition: "--" to a "Logged" status triggers it, while one
                // "Logged" status to another does not.
                bool was_not_logged = new_status != null && new_status.Contains("Logged") && (status == null || !status.Contains("Logged"));

                base.SetStatus(new_status);

                if (was_not_logged)
                {
                    // Every time the email source enters a "logged in" state, it reenqueues the emails since the last known one
                    var max_enqueue_level = LastEmails.GetLastEmailsData(this);
                    if (max_enqueue_level != null)
                    {
                        // Re-enqueues only when the last-email timestamp is under 30 minutes old,
                        // e.g. 10 minutes ago qualifies and 2 hours ago does not, and its uid part
                        // is not blank.
                        if (DateTime.Now - max_enqueue_level.Value.Item2 < TimeSpan.FromMinutes(30))    // Max_enqueue_level can contain a super-old date or null enqueue data
                        {
                            if (!string.IsNullOrWhiteSpace(max_enqueue_level.Value.Item1))
                            {
                                EnqueueEmailsSince(max_enqueue_level.Value.Item1);
                            } 
                        }
                    }
                }
            }
            catch (Exception e)
            {
                OutputHandler.SendMessage("Exception when updating the status of a source. The reason is: " + e.Message, OutputHandler.MessageType.debug);
            }
        }

        /// <summary>
        /// Returns the page number to which the email with the given uid belongs.
        /// The email source has to be logged into the email provider.
        /// </summary>
        /// <param name="search_query">The search query. Leave it empty to return all emails.</param>
        public int GetPageNumberForEmail(string search_query, EmailSortOrder sort_order, string email_uid)
        {
            // Same guards as GetListOfEmailUids: parameter check, then a status containing
            // "Logged".
            CheckThatWeHaveTheEssentialParameters();

            if (!this.status.Contains("Logged"))
            {
                throw new Exception("The email source isn't correctly logged into the email provider. Not listing the emails.");
            }

            return GetPageNumberForEmailSpecific(search_query, sort_order, email_uid);
        }

        #endregion
    }
}
