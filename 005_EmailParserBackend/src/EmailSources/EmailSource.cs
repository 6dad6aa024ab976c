using EmailParserBackend.Static;
using MailBee.Mime;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml.Serialization;

namespace EmailParserBackend.EmailSources
{
    /// <summary>
    /// Base for every mailbox source. Settings fields serialize; the queue, status, error count and
    /// wait handles are runtime only and get rebuilt by CheckAndFixNullProperties after a load.
    /// </summary>
    [Serializable]
    [KnownType(typeof(EmailSourceFileSystemFolder))]
    [KnownType(typeof(EmailSourcePOP))]
    [KnownType(typeof(EmailSourceHub))]
    [KnownType(typeof(EmailSourceEmpty))]
    [KnownType(typeof(EmailSourceIMAP))]
    [KnownType(typeof(EmailSourceGmail))]
    [KnownType(typeof(EmailSourceExchange))]
    [XmlInclude(typeof(EmailSourceFileSystemFolder))]
    [XmlInclude(typeof(EmailSourcePOP))]
    [XmlInclude(typeof(EmailSourceHub))]
    [XmlInclude(typeof(EmailSourceEmpty))]
    [XmlInclude(typeof(EmailSourceIMAP))]
    [XmlInclude(typeof(EmailSourceGmail))]
    [XmlInclude(typeof(EmailSourceExchange))]
    [DataContract]
    public abstract class EmailSource : Item
    {
        //the list of email filters
        [DataMember]
        public List<EmailFilter> email_filters { get; set; } = new List<EmailFilter>();


        //general email source variables.
        [IgnoreDataMember]
        [XmlIgnore]
        protected int consecutive_check_for_new_email_errors;
        /// <summary>
        /// Starts as empty string, not null, so SetStatus can call Equals without a null check.
        /// GetListOfEmailUids and the other list calls treat any status without "OK" in it as not
        /// working.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        private string status = "";

        //queuey stuff.
        [IgnoreDataMember]
        [XmlIgnore]
        private ConcurrentQueue<string> queue_of_emails_uids_waiting_to_be_processed = new ConcurrentQueue<string>();
        /// <summary>
        /// Set after every enqueue so a waiting worker wakes. Being auto reset, one Set releases
        /// only one waiter, and sets made while nobody waits merge into one signal.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public AutoResetEvent event_new_emails_in_queue = new AutoResetEvent(false);
        /// <summary>
        /// Set at the end of Reset so an observer can tell the source was reset.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public AutoResetEvent event_email_source_resetted = new AutoResetEvent(false);


#region ABSTRACT FUNCTIONS.

        /// <summary>
        /// this is the function that actually checks for new emails. 
        /// </summary>
        protected abstract void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific();

        /// <summary>
        /// this function only gets the email associated with the passed in uid.
        /// </summary>
        /// <param name="uid">the uid of the email to retrieve.</param>
        /// <returns></returns>
        protected abstract Email GetEmailFromUidSpecific(string uid);

        
        /// <summary>
        /// this function checks that we have the essential parameters to run this email source.
        /// </summary>
        protected abstract void CheckThatWeHaveTheEssentialParametersSpecific();


        /// <summary>
        /// this resets the email source, allowing the user to start fresh again.
        /// </summary>
        protected abstract void ResetSpecific();

        /// <summary>
        /// this function checks that all of the run-time only variables, that do not serialize are not null.
        /// </summary>
        protected abstract void CheckAndFixNullPropertiesSpecific();

        /// <summary>
        /// this function is used to take the runtime settings from older emailsources.
        /// </summary>
        /// <param name="the_older_one"></param>
        protected abstract void TakeOtherEmailSourceSettingsSpecific(EmailSource the_older_one);


        /// <summary>
        /// this function gets a list of brief emails that can be used for displaying purposes.
        /// </summary>
        /// <param name="uids"></param>
        /// <returns></returns>
        public abstract List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids);



        /// <summary>
        /// this returns the list of email uids specific to each email source type.
        /// </summary>
        /// <returns></returns>
        public abstract Tuple<List<string>, long> GetListOfEmailUidsSpecific(string search_query, Service.EmailSortOrder sort_order, long page_number);

        /// <summary>
        /// Unlike the other lookups, this one has no summary. The wrapper GetPageNumberForEmail
        /// checks parameters and status first.
        /// </summary>
        public abstract int GetPageNumberForEmailSpecific(string search_query, Service.EmailSortOrder sort_order, string email_uid);

        /// <summary>
        /// this returns the set of features supported by the email source.
        /// </summary>
        /// <returns></returns>
        public abstract EmailSourceFeatureSet GetSupportedFeatures();


        /// <summary>
        /// this function deletes an email
        /// </summary>
        /// <param name="email_uid"></param>
        public abstract void DeleteEmail(string email_uid);


        /// <summary>
        /// this function moves an email to the destination folder if relevant (ie just for imap)
        /// </summary>
        /// <param name="label_or_folder_name"></param>
        public abstract void MoveEmailTo(Email email_being_moved, string label_or_folder_name);


        /// <summary>
        /// this function checks if the given email source is online/authorized. 
        /// </summary>
        /// <returns></returns>
        public abstract ItemAuthorizationInfo IsOnlineAuthorizedSpecific();


#endregion



#region THE NON-ABSTRACT FUNCTIONS.
        /// <summary>
        /// this function is just a small wrapper around the C# Queue class which takes the email uids to check and 
        /// adds them to the queue of things to be processed. 
        /// </summary>
        /// <param name="uids"></param>
        public void EnqueueEmail(List<string> uids)
        {
            // A null list throws here before anything is queued. An empty list still sends a queue
            // event and sets the wake signal.
            foreach(string uid in uids)
            {
                queue_of_emails_uids_waiting_to_be_processed.Enqueue(uid);
            }

            // The count sent with the event is read after the loop, so it may include items that
            // other threads added or removed meanwhile.
            ulong command_id = OutputHandler.SendEvent(new Service.Event { event_type = Service.EventType.email_source_queue_changed, ep_item_id = id, event_extra_info = queue_of_emails_uids_waiting_to_be_processed.Count.ToString() });

            // Set after the event is sent, so the reported size is already out when the worker
            // wakes.
            bool result = event_new_emails_in_queue.Set();
        }

        /// <summary>
        /// this function is just a small wrapper around the C# Queue class which takes returns the first email in the queue and removes it. 
        /// </summary>
        public string DequeueEmail()
        {
            // Fast path only. Another thread can empty the queue between this check and
            // TryDequeue, which is why the TryDequeue result is still checked.
            if (queue_of_emails_uids_waiting_to_be_processed.IsEmpty)
            {
                return null;
            }

            string first_uid = "";
            bool result = queue_of_emails_uids_waiting_to_be_processed.TryDequeue(out first_uid);
            if (result)
            {
                // The event is sent only when an item was really taken, so failed dequeues never
                // report a queue change.
                OutputHandler.SendEvent(new Service.Event { event_type = Service.EventType.email_source_queue_changed, ep_item_id = id, event_extra_info = queue_of_emails_uids_waiting_to_be_processed.Count.ToString() });
            }
            else
            {
                return null;
            }
            return first_uid;
        }

        /// <summary>
        /// Drains the queue item by item and sends one event with size "0" when it is done. An
        /// empty queue sends no event at all.
        /// </summary>
        public void ClearQueue()
        {
            if(queue_of_emails_uids_waiting_to_be_processed.IsEmpty == false)
            {
                // Items enqueued while this loop runs are removed too. Items enqueued after the
                // IsEmpty check are kept, even though the event said "0".
                while (queue_of_emails_uids_waiting_to_be_processed.IsEmpty == false)
                {
                    string first_uid;
                    bool result = queue_of_emails_uids_waiting_to_be_processed.TryDequeue(out first_uid);
                }

                ulong command_id = OutputHandler.SendEvent(new Service.Event { ep_item_id = this.id, event_type = Service.EventType.email_source_queue_changed, event_extra_info = "0" });
            }
        }

        public bool IsThereAnyEmailsInTheQueue()
        {
            return queue_of_emails_uids_waiting_to_be_processed.Count > 0;
        }

        /// <summary>
        /// this function gets the status of the email source
        /// </summary>
        /// <returns></returns>
        public string GetStatus()
        {
            return status;
        }

        /// <summary>
        /// this function sets the status of the email source.
        /// </summary>
        /// <param name="value"></param>
        public void SetStatus(string value)
        {
            // Any exception, including one from a null value or from OutputHandler, is swallowed.
            // A failed send after the assignment still leaves the new status in place.
            try
            {
                // The event is sent only when the text actually changes, so repeated checks with
                // the same status do not flood listeners.
                if (status.Equals(value) == false)
                {
                    //set the status.
                    status = value;

                    ulong command_id = OutputHandler.SendEvent(new Service.Event { event_type = Service.EventType.email_source_status_changed, ep_item_id = this.id, event_extra_info = value });
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// this function gets the email from the uid. 
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public Email GetEmailFromUid(string uid)
        {
            //first check the email cache.
            Email the_email = EmailCache.GetFromCache(id, uid);
            // On a cache miss the source is queried and stored data is merged in. On a cache hit
            // the cached object is returned as it is, with no new fields added.
            if (the_email == null)
            {
                //wasnt in the cache so go to the internet.
                the_email = GetEmailFromUidSpecific(uid);

                //here we attach the additional fields from the processed emails database object, should they exist. 
                FieldValueList fields_from_db = EmailParserBackend.Static.ProcessedEmailsDB.GetProcessedEmailAdditionalFields(this.id, uid);
                // A null result means no stored fields exist for this uid, and that is not an
                // error.
                if (fields_from_db != null) //if null it simply means there were no res.
                {
                    the_email.fields.AddValues(fields_from_db);
                }

                //save this email to cache for quicker access the next time.
                EmailCache.SaveToCache(id, uid, the_email);
            }

            return the_email;
        }

        /// <summary>
        /// Returns up to size bytes of one attachment starting at offset, together with the full
        /// attachment size. Example: a 1000 byte attachment with offset 900 and size 256 gives 100
        /// bytes and 1000.
        /// </summary>
        public Tuple<byte[], long> GetAttachment(string uid, int attachment_index, int offset, int size)
        {
            //first lets see if this email is cached.
            Email temp_email = EmailParserBackend.Static.EmailCache.GetFromCache(this.id, uid);

            //if null means there wasnt in the cache.
            if(temp_email == null)
            {
                //in that case we must download it manually.
                temp_email = GetEmailFromUidSpecific(uid);
            }

            //now lets save it to the cache if it doesnt already exist.
            if(EmailParserBackend.Static.EmailCache.IsCached(this.id, uid) == false)
            {
                //if its not already cached, lets cache it now. 
                EmailParserBackend.Static.EmailCache.SaveToCache(this.id, uid, temp_email);
            }

            //check that attachment index is valid.
            if (attachment_index + 1 > temp_email.mailbee_email.Attachments.Count)
            {
                // Index is zero based, so index 2 needs at least 3 attachments. A negative index
                // is not caught here.
                throw new Exception("The attachment with index " + attachment_index + " does not exist in the email with uid " + uid + ".");
            }

            //check that the offset is valid.
            if(offset > temp_email.mailbee_email.Attachments[attachment_index].Size)
            {
                // An offset equal to Size is allowed and returns an empty array, which a caller
                // can use as end of data.
                throw new Exception("The offset is greater than the length of the attachment.");
            }

            //here we do the actual read of the attach, and the sending of it. 
            byte[] buffer = new byte[size];

            // GetData is read in full on every call, so each page costs the whole attachment in
            // memory.
            MemoryStream email_stream = new MemoryStream(temp_email.mailbee_email.Attachments[attachment_index].GetData());
            long offset_retval = email_stream.Seek(offset, System.IO.SeekOrigin.Begin);
            // A single Read is enough because MemoryStream returns all the bytes it has up to
            // count. A negative size throws when the buffer is allocated.
            long bytes_read = email_stream.Read(buffer, 0, Convert.ToInt32(size));
            email_stream.Close();

            //if we read less than we expected to read, we need to resize our buffer.
            byte[] return_buffer = new byte[bytes_read];
            // Trims the buffer to the bytes actually read, so the last page is not padded with
            // zeros.
            Array.Copy(buffer, 0, return_buffer, 0, bytes_read);

            //return the result.
            return new Tuple<byte[], long>(return_buffer, temp_email.mailbee_email.Attachments[attachment_index].Size);
        }

        /// <summary>
        /// this function gets the eml file given the uid, the offset and the number of bytes requested.
        /// it returns the bytes, and the total length of the email. 
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="offset"></param>
        /// <param name="size"></param>
        public Tuple<byte[], long> GetEmlFile(string uid, int offset, int size)
        {
            //here we should query the es for whether we it is authorized to be online.
            ItemAuthorizationInfo online_authorized_info = IsOnlineAuthorized();

            //if online is not authorized
            if (online_authorized_info.is_authorized == false)
            {
                // Unlike GetAttachment, this path checks authorization first, even when the
                // message is already cached.
                throw new Exception("The email source communication is not authorized. " + online_authorized_info.additional_message_for_the_user);
            }

            //first lets see if this email is cached.
            Email temp_email = EmailParserBackend.Static.EmailCache.GetFromCache(this.id, uid);

            //if null means there wasnt in the cache.
            if (temp_email == null)
            {
                //in that case we must download it manually.
                temp_email = GetEmailFromUidSpecific(uid);
            }

            //now lets save it to the cache if it doesnt already exist.
            if (EmailParserBackend.Static.EmailCache.IsCached(this.id, uid) == false)
            {
                //if its not already cached, lets cache it now. 
                EmailParserBackend.Static.EmailCache.SaveToCache(this.id, uid, temp_email);
            }

            // The whole message is written into memory on every call just to return one page, and
            // the result of SaveMessage is not checked.
            MemoryStream email_stream = new MemoryStream();
            // Writing leaves the stream position at the end, so the Seek below is what makes the
            // read start at offset.
            bool result = temp_email.mailbee_email.SaveMessage(email_stream);

            //check that the offset is valid.
            if (offset > email_stream.Length)
            {
                // An offset equal to Length is allowed and returns an empty array. The text says
                // "attachment" but this check is about the whole message.
                throw new Exception("The offset is greater than the length of the attachment.");
            }

            //here we do the actual read of the attach, and the sending of it. 
            byte[] buffer = new byte[size];

            long offset_retval = email_stream.Seek(offset, System.IO.SeekOrigin.Begin);
            long bytes_read = email_stream.Read(buffer, 0, Convert.ToInt32(size));

            //if we read less than we expected to read, we need to resize our buffer.
            byte[] return_buffer = new byte[bytes_read];
            Array.Copy(buffer, 0, return_buffer, 0, bytes_read);

            //return the result.
            Tuple<byte[], long> retval = new Tuple<byte[], long>(return_buffer, email_stream.Length);
            // The length is captured before Close, because Length throws once the stream is
            // disposed.
            email_stream.Close();
            return retval;
        }

        /// <summary>
        /// this function checks for new emails and then updates the status where the status changes.
        /// </summary>
        public void CheckForNewEmailsAndUpdateStatusIfRequired()
        {
            // Any exception from the source-specific check is swallowed, so a failed poll never
            // reaches the caller and does not add to the error count here.
            try
            {
                //if the email source is not enabled, we should just reset it and return back.
                if (this.enabled == false)
                {
                    // Reset runs only on the switch to OFF, not on every poll while the source
                    // stays disabled.
                    if (status.Equals("OFF") == false)
                    {
                        this.Reset();
                        SetStatus("OFF");
                    }
                    return;
                }

                //if we are experiencing 3 or more consecutive errors, we should simply return.
                //we increase the count as this function gets called when we check for new emails.
                //but if we get to 10 errors, we reset.
                if (consecutive_check_for_new_email_errors >= 3)
                {
                    // After 3 errors each call only counts up and skips the check. At 10 the
                    // source resets, so there are 7 skipped polls between tries.
                    consecutive_check_for_new_email_errors++;

                    //so if we experienced 10 errors in a row..
                    if (consecutive_check_for_new_email_errors >= 10)
                    {
                        //first send a message to the user saying we are resetting.
                        OutputHandler.SendMessage("Experiencing too many consecutive errors.. resetting email source " + name + ".", OutputHandler.MessageType.debug, null, null, null, -1, "", false);

                        //then reset.
                        this.Reset();
                        // Reset sets the count to 0. Setting it to 2 afterwards means the next try
                        // is a real check, and one more failure goes straight back to 3 and
                        // skipping, instead of allowing three fresh failures.
                        consecutive_check_for_new_email_errors = 2;//kind of a cheat to prevent it testing it using the normal means.
                    }

                    return;
                }

                //check that we have the essential parameters first.
                try
                {
                    // Only a parameter failure here adds to the error count. The count is never
                    // set back to 0 in this method.
                    this.CheckThatWeHaveTheEssentialParameters();
                }
                catch (Exception ex)
                {
                    consecutive_check_for_new_email_errors++;
                    // The status gets an "ERROR:" prefix, and since it has no "OK", list, brief
                    // and page calls refuse until the status changes.
                    this.SetStatus("ERROR:" + ex.Message);
                    return;
                }

                //the specific function will check for new emails and update the status of the email source.
                CheckForNewEmailsAndUpdateStatusIfRequiredSpecific();
            }
            catch
            {

            }
        }


        /// <summary>
        /// this function checks that the email source has all the essential fields required to find and check emails. A required part of being able to 
        /// process an email.
        /// </summary>
        protected void CheckThatWeHaveTheEssentialParameters()
        {
            //check we have the name.
            if (string.IsNullOrEmpty(this.name))
            {
                // This checks the name that comes from Item, before the source-specific checks
                // run.
                throw new Exception("There is no email source name set.");
            }

            //now call the specific to the email source version.
            this.CheckThatWeHaveTheEssentialParametersSpecific(); 
        }


        /// <summary>
        /// this function resets the email source
        /// </summary>
        public void Reset()
        {
            // The source-specific reset runs first. The shared runtime state is cleared after it,
            // and observers are told last.
            this.ResetSpecific();

            //and reset the consecutive errors count too. 
            consecutive_check_for_new_email_errors = 0;

            //and clear the queue of emails to process.
            ClearQueue();

            //lets signal to anyone observing that we have been resetted. 
            bool result = event_email_source_resetted.Set();
        }

        /// <summary>
        /// this function returns all the fields that could possibly exist in an email.
        /// </summary>
        /// <returns></returns>
        public List<string> ReturnedFields()
        {
            // The order is fixed and body_date holds the sent date. This list does not include
            // attachment_filename, even though Email can add that field.
            List<string> return_this = new List<string>();
            return_this.Add("uid");
            return_this.Add("to");
            return_this.Add("cc");
            return_this.Add("bcc");
            return_this.Add("from");
            return_this.Add("subject");
            return_this.Add("body_plain_text");
            return_this.Add("body_html");
            return_this.Add("body_date");
            return_this.Add("header");
            return return_this;
        } 


        /// <summary>
        /// this function checks for all null variables in runtime only variables, and makes sure they are initialized properly. 
        /// </summary>
        protected override void CheckAndFixNullProperties()
        {
            // Objects loaded by deserialization skip field setup, so these runtime members can be
            // null until this runs.
            if(status == null)
            {
                status = "";
            }

            if(queue_of_emails_uids_waiting_to_be_processed == null)
            {
                queue_of_emails_uids_waiting_to_be_processed = new ConcurrentQueue<string>();
            }

            if(event_email_source_resetted == null)
            {
                event_email_source_resetted = new AutoResetEvent(false);
            }

            if(event_new_emails_in_queue == null)
            {
                event_new_emails_in_queue = new AutoResetEvent(false);
            }

            // The source-specific fix runs after the shared members exist, so it can use them.
            this.CheckAndFixNullPropertiesSpecific();
        }


        /// <summary>
        /// this function is used to take the runtime 'status' settings from the email source passed in. this is used in the settings window.
        /// </summary>
        /// <param name="the_older_one"></param>
        public void TakeOtherEmailSourceSettings(EmailSource the_older_one)
        {
            // The reference is shared, not copied. Both objects then use the same queue and the
            // same wait handles, so workers waiting on the old handles still wake for the new
            // object.
            queue_of_emails_uids_waiting_to_be_processed = the_older_one.queue_of_emails_uids_waiting_to_be_processed;
            // The error count is not carried over, so the new object starts at 0 errors.
            status = the_older_one.status;
            event_email_source_resetted = the_older_one.event_email_source_resetted;
            event_new_emails_in_queue = the_older_one.event_new_emails_in_queue;

            this.TakeOtherEmailSourceSettingsSpecific(the_older_one);
        }

        /// <summary>
        /// Authorization comes straight from the subclass, with no check of parameters or status.
        /// </summary>
        public override ItemAuthorizationInfo IsOnlineAuthorized()
        {
            return IsOnlineAuthorizedSpecific();
        }

        public override void ClearCachedProperties()
        {
            // Only filters are cleared. The email cache and this source's queue stay as they are.
            foreach (EmailParserBackend.EmailFilter ef in this.email_filters)
            {
                ef.ClearCachedProperties();
            }
        }

        public override void ClearStateBetweenEmails()
        {
            foreach (EmailParserBackend.EmailFilter ef in this.email_filters)
            {
                ef.ClearStateBetweenEmails();
            }
        }

        public override List<Item> GetDirectDescendants()
        {
            // Descendants are the parsers and actions that list this source as a direct ascendant.
            // This scans all settings on every call.
            return EmailParserBackend.Static.Settings.parsers.Cast<Item>().Concat(EmailParserBackend.Static.Settings.actions).Where(x => x.GetDirectAscendants().Exists(y => y.id == this.id)).ToList();
        }

        public override List<Item> GetDirectAscendants()
        {
            // A source is a root node and has no ascendants.
            return new List<Item>();
        }


        /// <summary>
        /// this function gets a list of email uids for the given search query, sort order and page.
        /// </summary>
        /// <returns></returns>
        public Tuple<List<string>, long> GetListOfEmailUids(string search_query, Service.EmailSortOrder sort_order, long page_number)
        {
            //we MUST have the essential parameters before we call this function.
            this.CheckThatWeHaveTheEssentialParameters();

            //first check that the email source is running okay.
            if (this.status.Contains("OK") == false)
            {
                // The check is a substring match, so any status with "OK" anywhere in it passes.
                throw new Exception("Email source is not working.");
            }

            return this.GetListOfEmailUidsSpecific(search_query, sort_order, page_number);
        }

        /// <summary>
        /// this functions gets a list of brief email classes, which can be used for display purposes. 
        /// </summary>
        /// <returns></returns>
        public List<BriefEmail> GetListOfBriefEmails(List<string> uids)
        {
            //we MUST have the essential parameters before we call this function.
            this.CheckThatWeHaveTheEssentialParameters();

            //first check that the email source is running okay.
            if (this.status.Contains("OK") == false)
            {
                throw new Exception("Email source is not working.");
            }

            //if the list is empty, or null we just return an empty list.
            if(uids == null || uids.Count() == 0)
            {
                // The empty check runs after the parameter and status checks, so an empty request
                // still throws when the source is not working.
                return new List<BriefEmail>();
            }

            // The is_processed flag is filled in afterwards from the database, so the
            // source-specific code does not need to set it.
            List<BriefEmail> retval = this.GetListOfBriefEmailsSpecific(uids);

            //here we get the 'is_processed' flag
            EmailParserBackend.Static.ProcessedEmailsDB.UpdateIsProcessedFlag(retval);
            return retval;
        }

        /// <summary>
        /// this function gets the page number for the email, given the search query, the sort order and also the uid.
        /// the page number is returned. 
        /// </summary>
        /// <param name="search_query"></param>
        /// <param name="sort_order"></param>
        /// <param name="email_uid"></param>
        /// <returns></returns>
        public int GetPageNumberForEmail(string search_query, Service.EmailSortOrder sort_order, string email_uid)
        {
            //we MUST have the essential parameters before we call this function.
            this.CheckThatWeHaveTheEssentialParameters();

            //first check that the email source is running okay.
            if (this.status.Contains("OK") == false)
            {
                // Same rule as the list calls: parameters must be valid and the status must
                // contain "OK".
                throw new Exception("Email source is not working.");
            }

            return GetPageNumberForEmailSpecific(search_query, sort_order, email_uid);
        }
#endregion



        /// <summary>
        /// Tells the caller which operations a source supports.
        /// </summary>
        public class EmailSourceFeatureSet
        {
            public bool searching;
            public bool sorting;
            public bool listing;
            public bool deleting;
        }

    }

    /// <summary>
    /// A short summary for list views. email_source_id tells sources apart when lists are combined.
    /// </summary>
    [Serializable]
    public class BriefEmail
    {
        public string uid;
        public string subject;
        public string from;
        public string to;
        public DateTime sent_date_time;
        public bool is_processed;
        public int email_source_id;
    }
}
