using MailBee;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using EmailParserBackend.InternalServices;
using EmailParserBackend.Model.Filters;
using System.Runtime.Serialization;
using System.Resources;

namespace EmailParserBackend.Model.Sources
{
    /// <summary>
    /// Base for every mailbox kind. The Specific members are the per-kind hooks; the public methods
    /// wrap them with the authorization check, the shared UID queue, the email cache and status
    /// tracking. Every concrete kind must appear in both the KnownType and XmlInclude lists or it
    /// cannot be (de)serialized through this base type.
    /// </summary>
    [Serializable]
    [KnownType(typeof(SourcePOP))]
    [KnownType(typeof(SourceFileSystemFolder))]
    [KnownType(typeof(SourceEmpty))]
    [KnownType(typeof(SourceIMAP))]
    [KnownType(typeof(SourceGmail))]
    [KnownType(typeof(SourceWebAppMailbox))]
    [DataContract]
    [KnownType(typeof(SourceOffice365))]
    [KnownType(typeof(SourceExchange))]
    [XmlInclude(typeof(SourcePOP))]
    [XmlInclude(typeof(SourceFileSystemFolder))]
    [XmlInclude(typeof(SourceEmpty))]
    [XmlInclude(typeof(SourceIMAP))]
    [XmlInclude(typeof(SourceExchange))]
    [XmlInclude(typeof(SourceWebAppMailbox))]
    [XmlInclude(typeof(SourceGmail))]
    [XmlInclude(typeof(SourceOffice365))]
    public abstract class Source : Item
    {

        /// <summary>
        /// Penalty counter read by CheckForNewEmailsAndUpdateStatusIfRequired. At 3 or more the
        /// source is skipped on each check; at 10 it is reset and put back to 2. Reset sets it to
        /// 0. Not serialized, so a reloaded source starts unpenalized.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        protected int consecutive_check_for_new_email_errors = 0;

        // This method *should* update the flag "force_check_sources" if the email source needs to be checked again
        // with HIGH PRIORITY, because there is an email to be processed left in the queue
        protected abstract void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific();

        // This method gets the email data from the email source. 
        // Used by acions "ForwardEmailToEmailAddress" and "SaveEmailToFile"
        protected abstract Email GetEmailFromUidSpecific(string uid);

        // This method should check that the essential variables have been filled such as could_not_contact_email_server or mailbox_address
        protected abstract void CheckThatWeHaveTheEssentialParametersSpecific();

        // Reset should be called if an email source is disabled, or deleted, or resetted by the API, or each time
        // an email is delivered by the IMAP Listener. Reset NEEDS to be super fast or the service/API will become unresponsive!
        protected abstract void ResetSpecific();
        /// <summary>
        /// Called from CheckAndFixNullProperties after the base fields have been restored, so a
        /// kind can rebuild its own fields that came back null.
        /// </summary>
        protected abstract void CheckAndFixNullPropertiesSpecific();
        /// <summary>
        /// Called last from TakeOtherEmailSourceSettings, after the queue, status and events have
        /// already been taken from the older instance.
        /// </summary>
        protected abstract void TakeOtherEmailSourceSettingsSpecific(Source the_older_one);

        //This method should queue all the new emails since the email_source_specific_param, that is created by the (NEWER) instance of the MailSource method
        //It should queue the list of emails to be processed at the end in the "queue_of_emails_uids_waiting_to_be_processed" property
        public abstract void EnqueueEmailsSince(string email_source_specific_param);

        // Used to return all the emails in the email source. Used by the "local drop folder source".
        public abstract Tuple<List<string>, int> GetListOfEmailUidsSpecific(string search_query, EmailSortOrder sort_order, int page_number, int emails_per_page);


        //This method is used to get the list of emails in the email source. It just only get the required information for a summary of the email instead of getting the whole email (attachments and such). This is important to be faster.
        public abstract List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids);

        /// <summary>
        /// Same readiness rule as GetListOfEmailUids: reached only through GetPageNumberForEmail
        /// once the status contains status_ok.
        /// </summary>
        public abstract int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid);


        /// <summary>
        /// SourceEmpty returns every flag as false, so callers should consult this before offering
        /// search, sort, listing or delete.
        /// </summary>
        public abstract SourceFeatureSet GetSupportedFeatures();

        //This method is used to delete an email. Not all email sources allow this, such as "POP3".
        public abstract void DeleteEmail(string email_uid);
        /// <summary>
        /// Some kinds only report an error here instead of moving the email, as SourceEmpty does.
        /// </summary>
        public abstract void MoveEmailTo(Email email_being_moved, string label_or_folder_name);


        //DONT'T CHANGE THIS CLASS SERIALIZER'S PROPERTY NAMES -> IT WOULD MAKE THEM UNCOMPATIBLE WITH THE CLIENT
        // The queue is updated by a background thread and also by the CheckForNewEmailsAndUpdateStatusIfRequired method
        // Each email source should have the UID of the new emails (queued since the latest polling) here
        [XmlIgnore]
        [IgnoreDataMember]
        private ConcurrentQueue<string> queue_of_emails_uids_waiting_to_be_processed = new ConcurrentQueue<string>();

        // Signals when a reconnection to the email source is needed (usually because an email setting has changed)
        [NonSerialized]
        [IgnoreDataMember]
        [XmlIgnore]
        public AutoResetEvent event_email_source_resetted = new AutoResetEvent(false);

        // Signal when there is a new email in the queue, to wake up the emails processor that might be currently sleeping
        [NonSerialized]
        [XmlIgnore]
        [IgnoreDataMember]
        public AutoResetEvent event_new_emails_in_queue = new AutoResetEvent(false);


        /// <summary>
        /// Appends every UID in the given order, sends one queue-changed event with the new count,
        /// then wakes the processor once. A null list throws before anything is queued. Duplicate
        /// UIDs are not filtered out.
        /// </summary>
        public void EnqueueEmail(List<string> uids)
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();

            foreach (string uid in uids)
            {
                queue_of_emails_uids_waiting_to_be_processed.Enqueue(uid);

                OutputHandler.SendMessage("Adding email to queue [" + uid + "] to source " + this.id, OutputHandler.MessageType.debug);
            }

            OutputHandler.SendEvent(new Event() { event_type = EventType.email_source_queue_changed, ep_item_id = this.id, event_extra_info = queue_of_emails_uids_waiting_to_be_processed.Count.ToString() });

            // Set comes after the enqueue so that a woken processor always finds the new UIDs
            // already in the queue.
            event_new_emails_in_queue.Set();
        }

        /// <summary>
        /// Returns null both when the queue is empty and when another thread took the last UID
        /// between the IsEmpty check and TryDequeue, so callers must treat null as "nothing to do".
        /// </summary>
        public string DequeueEmail()
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();

            if (queue_of_emails_uids_waiting_to_be_processed.IsEmpty == true)
                return null;

            if (queue_of_emails_uids_waiting_to_be_processed.TryDequeue(out string uid) == true)
            {
                OutputHandler.SendEvent(new Event() { event_type = EventType.email_source_queue_changed, ep_item_id = this.id, event_extra_info = queue_of_emails_uids_waiting_to_be_processed.Count.ToString() });

                return uid;
            }
            else
                return null;
        }

        /// <summary>
        /// Drains the queue with repeated TryDequeue instead of replacing it, because
        /// TakeOtherEmailSourceSettings can pass the same queue instance on to a newer source. The
        /// "0" event is sent only if something was there to remove.
        /// </summary>
        public void ClearQueue()
        {
            if (queue_of_emails_uids_waiting_to_be_processed.IsEmpty == false)
            {
                while (queue_of_emails_uids_waiting_to_be_processed.IsEmpty == false)
                    queue_of_emails_uids_waiting_to_be_processed.TryDequeue(out string uid);

                OutputHandler.SendEvent(new Event() { ep_item_id = this.id, event_type = EventType.email_source_queue_changed, event_extra_info = "0" });
            }
        }

        public bool IsThereAnyEmailsInTheQueue()
        {
            if (queue_of_emails_uids_waiting_to_be_processed.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// The cache is keyed by source id and UID. On a miss, the fields kept in ProcessedEmailsDB
        /// are merged into the freshly fetched email before it is cached, so cached copies already
        /// hold them. SourceEmpty returns null here, and a null email reaching the fields merge
        /// would throw.
        /// </summary>
        public Email GetEmailFromUid(string uid)
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();

            Email email = InternalServices.EmailCache.GetFromCache(this.id, uid);

            if (email == null)
            {
                email = GetEmailFromUidSpecific(uid);

                FieldValueList fields = InternalServices.ProcessedEmailsDB.GetProcessedEmailAdditionalFields(this.id, uid);

                if (fields != null)
                    email.fields.AddValues(fields);

                InternalServices.EmailCache.SaveToCache(this.id, uid, email);
            }

            return email;
        }

        /// <summary>
        /// A chunk request for one attachment, caching the email on the way. Unlike
        /// GetEmailFromUid, no stored fields are merged before caching.
        /// </summary>
        public FileChunk GetAttachmentChunk(string uid, int attachment_index, int offset, int max_size)
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();

            Email email = InternalServices.EmailCache.GetFromCache(this.id, uid);

            if (email == null)
                email = GetEmailFromUidSpecific(uid);

            if (InternalServices.EmailCache.IsCached(this.id, uid) == false)
                InternalServices.EmailCache.SaveToCache(this.id, uid, email);

            // attachment_index is zero-based. With 2 attachments, index 2 gives 3 > 2 and throws.
            // A negative index is not rejected here.
            if (attachment_index + 1 > email.mailbee_email.Attachments.Count)
                throw new Exception("Attachment " + attachment_index.ToString() + " not found for email " + uid + ".");

            // if offset+chunksize is greater than the filesize, we should return just the rest of the file (of whatever size it is).
            int chunk_size;
            int attachment_size = email.mailbee_email.Attachments[attachment_index].Size;
            // Clamps the last chunk. Size 1000, offset 900, max 256 gives a chunk of 100 bytes. An
            // offset beyond the size gives a negative length.
            if (offset + max_size > attachment_size)
                chunk_size = attachment_size - offset;
            else
                chunk_size = max_size;

            byte[] chunk_byte_array = email.mailbee_email.Attachments[attachment_index].GetData(offset, chunk_size);

            // total_file_size lets the caller know when its running offset has reached the end of
            // the file.
            return new FileChunk() { chunk_byte_array = chunk_byte_array, total_file_size = email.mailbee_email.Attachments[attachment_index].Size };
        }

        /// <summary>
        /// Returns the whole attachment in memory, positioned at 0; the caller owns the stream and
        /// disposes it.
        /// </summary>
        public MemoryStream GetAttachmentAsMemoryStream(string uid, int attachment_index)
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();

            Email email = InternalServices.EmailCache.GetFromCache(this.id, uid);

            if (email == null)
                email = GetEmailFromUidSpecific(uid);

            if (InternalServices.EmailCache.IsCached(this.id, uid) == false)
                InternalServices.EmailCache.SaveToCache(this.id, uid, email);

            if (attachment_index + 1 > email.mailbee_email.Attachments.Count)
                throw new Exception("Attachment " + attachment_index.ToString() + " not found for email " + uid + ".");

            byte[] file_contents = new byte[email.mailbee_email.Attachments[attachment_index].Size];
            MemoryStream file_stream = new MemoryStream(email.mailbee_email.Attachments[attachment_index].GetData());
            file_stream.Seek(0, SeekOrigin.Begin);

            return file_stream;
        }

        /// <summary>
        /// One size per attachment, in index order. Returns an empty list when there are none.
        /// </summary>
        public List<long> GetAttachmentsSize(string uid)
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();

            Email email = InternalServices.EmailCache.GetFromCache(this.id, uid);

            if (email == null)
                email = GetEmailFromUidSpecific(uid);

            if (InternalServices.EmailCache.IsCached(this.id, uid) == false)
                InternalServices.EmailCache.SaveToCache(this.id, uid, email);


            List<long> attachment_sizes = new List<long>();

            if (email.mailbee_email.Attachments == null || email.mailbee_email.Attachments.Count == 0)
                return attachment_sizes;

            for (int i = 0; i < email.mailbee_email.Attachments.Count; i++)
                attachment_sizes.Add(email.mailbee_email.Attachments[i].Size);

            return attachment_sizes;
        }

        //returns a chunk of an email, which is a chunk of the mime packet.
        public FileChunk GetEmlFileChunk(string uid, int offset, int size)
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();

            Email email = InternalServices.EmailCache.GetFromCache(this.id, uid);

            if (email == null)
                email = GetEmailFromUidSpecific(uid);

            if (InternalServices.EmailCache.IsCached(this.id, uid) == false)
                InternalServices.EmailCache.SaveToCache(this.id, uid, email);


            MemoryStream stream = new MemoryStream();

            //this is the full email
            bool save_message_result = email.mailbee_email.SaveMessage(stream);

            // Only an offset past the end throws. An offset exactly equal to the length yields an
            // empty chunk, which tells the caller it is done.
            if (offset > stream.Length)
                throw new Exception("Part of the email being requested is outside of the email buffer.");

            byte[] array_read = new byte[size];
            stream.Seek(offset, SeekOrigin.Begin);
            // Read can return fewer bytes than size at the tail, so the buffer is trimmed to
            // bytes_read below. Size 4096 with 300 bytes left returns a 300-byte chunk.
            long bytes_read = stream.Read(array_read, 0, Convert.ToInt32(size));

            //we trim the returned array and return an array with the exact count of bytes
            byte[] array_bytes_actually_read = new byte[bytes_read];
            Array.Copy(array_read, 0, array_bytes_actually_read, 0, bytes_read);

            FileChunk chunk = new FileChunk() { chunk_byte_array = array_bytes_actually_read };
            // Length of the full saved MIME message, resent with every chunk so the caller can
            // stop reading.
            chunk.total_file_size = stream.Length;

            stream.Close();

            return chunk;
        }

        public void CheckForNewEmailsAndUpdateStatusIfRequired()
        {
            ThrowExceptionIfThisItemIsNotAuthorizedToRun();

            try //this is needed since this is ran in a background thread, outside of any try catch
            {
                //If the this isn't enabled, we do nothing
                if (this.enabled == false)
                {

                    // Reset and the status change happen only on the first check after disabling;
                    // later checks just return.
                    if (status.Equals("disabled") == false)
                    {
                        Reset();
                        SetStatus("disabled");
                    }

                    return;
                }

                // At the very beginning, we also perform a check so that if the consecutive_check_for_new_email_errors is more than 3, then we don't check this email source (to give other email sources a change)
                // On the first error on an email source we set the consecutive counter to 0 for this email source. On the second error we set to 1, on the third to 2 and then to 3. At this point
                // these email sources get penalized and their consecutive errors counter is incremented couter each time to avoid them from being checked on the main loop.
                // To "reset" the penalization, an email must be processed correctly to have the counter set back to 0

                if (consecutive_check_for_new_email_errors >= 3)
                {
                    // Each skipped check counts up, so the source is retried only after the
                    // counter climbs from 3 to 10.
                    consecutive_check_for_new_email_errors++;

                    //if this email has been skipped for a considerably amount of time, we retry to see if the problems are gone
                    if (consecutive_check_for_new_email_errors >= 10)
                    {
                        OutputHandler.SendMessage("E-mail source #" + this.name + " is being penalized and it isn't being checked because it has failed in the last 3 checks. We will retry this email source later again.", OutputHandler.MessageType.debug);
                        this.Reset(); //closes current connection and makes the email source "fresh" for a retry later...
                        // Because the counter restarts at 2, one more failure puts the source
                        // straight back to 3 and it is penalized again.
                        consecutive_check_for_new_email_errors = 2; //we don't want to retry all download attempts at once, only the first. That's why this is set to 2 instead of 0
                    }

                    return;
                }


                // We also perform a couple of really basic checks like if the email server and the login credentials has been set
                try
                {
                    // A missing essential parameter counts toward the penalty the same way as a
                    // failed check.
                    CheckThatWeHaveTheEssentialParameters();
                }
                catch (Exception ex)
                {
                    this.consecutive_check_for_new_email_errors++;
                    SetStatus("error: " + ex.Message);
                    return;
                }


                CheckForNewEmailsAndUpdateStatusIfRequiredSpecific();
            }
            catch { }
        }

        /// <summary>
        /// The name is required for every kind except folder sources, then kind-specific checks
        /// follow. This throws when a check fails.
        /// </summary>
        protected void CheckThatWeHaveTheEssentialParameters()
        {
            if ((this is SourceFileSystemFolder) == false)
            {
                if (string.IsNullOrEmpty(this.name))
                    throw new Exception("The email source don't have a name.");
            }

            CheckThatWeHaveTheEssentialParametersSpecific();
        }


        /// <summary>
        /// Runs the kind-specific reset first, then clears the penalty and the queued UIDs, and
        /// finally sets the status to pending. Queued UIDs are lost on reset.
        /// </summary>
        public void Reset()
        {
            ResetSpecific();

            this.consecutive_check_for_new_email_errors = 0;

            ClearQueue();

            SetStatus("pending"); //We have just reset the mail source, so it is pending now
        }

        /// <summary>
        /// Only signals; whoever waits on this event does the reconnection.
        /// </summary>
        public void TriggerReconnect()
        {
            event_email_source_resetted.Set();
        }


        // This method simply returns the name of the returned fields, so that it is easier to just copy and paste
        // these fields in a new action output
        public List<string> ReturnedFields()
        {
            return new List<string>() {
                               "EP_HEADER_X_EMAIL_SOURCE_ID",
                               "EP_HEADER_X_SENT",
                               "EP_HEADER_X_SENTDAY",
                               "EP_HEADER_X_SENTHOUR",
                               "EP_HEADER_X_FROMADDRESS",
                               "EP_HEADER_X_FROMNAME",
                               "EP_HEADER_X_TOADDRESS",
                               "EP_HEADER_Y_KEYWORD_PLACEHOLDERS_HERE",
                               "EP_HEADER_X_SUBJECT",
                               "EP_HEADER_X_BODYHTML",
                               "EP_HEADER_X_BODYPLAIN",
                                "EP_HEADER_X_MESSAGE_ID"
                           };
        }


        /// <summary>
        /// Fills fields that can come back null after deserialization, because the ignored members
        /// are not restored.
        /// </summary>
        protected override void CheckAndFixNullProperties()
        {
            if (status == null)
                status = "";

            if (queue_of_emails_uids_waiting_to_be_processed == null)
                queue_of_emails_uids_waiting_to_be_processed = new ConcurrentQueue<string>();

            if (event_email_source_resetted == null)
                event_email_source_resetted = new AutoResetEvent(false);

            if (event_new_emails_in_queue == null)
                event_new_emails_in_queue = new AutoResetEvent(false);

            CheckAndFixNullPropertiesSpecific();
        }

        /// <summary>
        /// Moves the runtime state to a newly loaded instance so queued UIDs and threads waiting on
        /// these same event objects keep working. Both instances then share the queue and the
        /// events.
        /// </summary>
        public void TakeOtherEmailSourceSettings(Source the_older_one)
        {
            //we reuse from the ItemsStore the queue of emails waiting for processing
            this.queue_of_emails_uids_waiting_to_be_processed = the_older_one.queue_of_emails_uids_waiting_to_be_processed;
            this.status = the_older_one.status;
            this.event_email_source_resetted = the_older_one.event_email_source_resetted;
            this.event_new_emails_in_queue = the_older_one.event_new_emails_in_queue;

            TakeOtherEmailSourceSettingsSpecific(the_older_one);
        }

        public override void ClearCachedProperties()
        {
            // This make part of the email source parent be re-computed every time
            // because the parent might have been a filter deleted

            foreach (Filter filter in InternalServices.ItemsStore.GetFiltersForSource(this.id))
                filter.ClearCachedProperties();
        }


        public override void ClearStateBetweenEmails()
        {
            foreach (Filter filter in InternalServices.ItemsStore.GetFiltersForSource(this.id))
                filter.ClearStateBetweenEmails();
        }

        public override List<Item> GetDirectDescendants()
        {
            // A parser or action is a direct descendant when this source's id is among its own
            // direct ascendants.
            return (InternalServices.ItemsStore.parsers.Cast<Item>().Concat(InternalServices.ItemsStore.actions)).Where(D => D.GetDirectAscendants().Exists(ascendant => ascendant.id == this.id)).ToList();
        }

        public override List<Item> GetDirectAscendants()
        {
            // Sources sit at the root of the item graph, so they have no ascendants.
            return new List<Item>();
        }

        /// <summary>
        /// Listing needs a passing parameter check and a status containing status_ok; otherwise it
        /// throws.
        /// </summary>
        public Tuple<List<string>, int> GetListOfEmailUids(string search_query, EmailSortOrder sort_order, int page_number, int emails_per_page)
        {
            CheckThatWeHaveTheEssentialParameters();

            if (status.Contains(this.status_ok) == false)
                throw new Exception("Source not ready.");


            return GetListOfEmailUidsSpecific(search_query, sort_order, page_number, emails_per_page);
        }

        public List<BriefEmail> GetListOfBriefEmails(List<string> uids)
        {
            CheckThatWeHaveTheEssentialParameters();

            if (status.Contains(this.status_ok) == false)
                throw new Exception("Source not ready.");

            // Empty or null UIDs return early without calling the kind or the processed-emails DB.
            if (uids == null || uids.Count()==0)
                return new List<BriefEmail>();

            List<BriefEmail> emails = GetListOfBriefEmailsSpecific(uids);

            InternalServices.ProcessedEmailsDB.UpdateIsProcessedFlag(emails);

            return emails;
        }

        protected void SetStatus(string new_status)
        {
            try
            {
                // A source no longer in ItemsStore, such as a replaced or deleted instance,
                // ignores status changes.
                if (InternalServices.ItemsStore.sources.Exists(D => D == this) == false)
                    return;

                bool reconnection_needed = false;

                // Marks only a transition into OK. An OK-to-OK update does not queue anything
                // again.
                if (new_status != null && new_status.Contains(status_ok))
                {
                    if (this.status == null || this.status.Contains(status_ok) == false)
                        reconnection_needed = true;
                }

                base.SetStatus(new_status);

                // If there is a status update and the source status has switched to OK, then we
                // also queue the last detected email (if it is not too old) immediatly to reduce delays
                // after the service has restarted
                if (reconnection_needed)
                {
                    (string, DateTime)? tuple_email_uid_and_date = InternalServices.LastEmails.GetLastEmailsData(this);

                    if (tuple_email_uid_and_date != null)
                    {
                        // Catch-up queuing only happens when the last delivered email is under 30
                        // minutes old; older ones are left alone.
                        if (DateTime.Now - tuple_email_uid_and_date.Value.Item2 < TimeSpan.FromMinutes(30))
                        {
                            if (string.IsNullOrWhiteSpace(tuple_email_uid_and_date.Value.Item1) == false)
                                this.EnqueueEmailsSince(tuple_email_uid_and_date.Value.Item1); //We actually queue all the emails since the latest one delivered to avoid missing new emails while reconnecting (lets say there are usually 3 new emails a day, but we just came in out of vacations with 1000 new emails in the inbox!)
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a failing status update never breaks the
                // caller.
                OutputHandler.SendMessage("Error setting status: " + ex.Message, OutputHandler.MessageType.debug);
                return;
            }
        }

        public int GetPageNumberForEmail(string search_query, EmailSortOrder sort_order, string email_uid)
        {
            CheckThatWeHaveTheEssentialParameters();

            if (status.Contains(this.status_ok) == false)
                throw new Exception("Source not ready.");

            return GetPageNumberForEmailSpecific(search_query, sort_order, email_uid);
        }
    }
}
