/*
 * Connects an email source to an Exchange mailbox through Exchange Web Services, and from there
 * detects new messages, lists them, summarizes them, fetches them, moves them and deletes them.
 * CreateExchangeService builds and caches a service whose protocol version is chosen by probing
 * the server, and every operation starts from that service; GetExchInbox then resolves the
 * configured folder. New mail is found by incremental folder sync: the first check only records a
 * sync-state baseline, and later checks enqueue the ids of newly created messages and raise a
 * list-changed event. A failure in the public operations drops the cached service, so the next
 * call reconnects and probes again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Web;
using Microsoft.Exchange.WebServices.Data;
using EmailParserBackendApi.InternalServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EmailParserBackendApi.Model;


namespace EmailParserBackendApi.Model.Sources {
    
    [Serializable]
    [DataContract]
    public class SourceExchange : Source {

        //----------------------------------------------------------------------------
        // Properties
        //----------------------------------------------------------------------------

        [DataMember]
        public string exchange_web_service_url { get; set; } = "";
        [DataMember]
        public string user_name { get; set; } = "";
        /// <summary>
        /// Required by CheckThatWeHaveTheEssentialParametersSpecific whenever
        /// use_default_credentials is false.
        /// </summary>
        [DataMember]
        public string password { get; set; } = "";
        [DataMember]
        public string inbox_folder { get; set; } = "";   // "" means main inbox. "Folder Name" means the mailbox folder with name "Folder Name". "./Folder Name" means the public folder with name "Folder Name".

        /// <summary>
        /// Consulted only when access_a_shared_mailbox is true; it then becomes the mailbox for the
        /// inbox, public folder root and message root folder ids.
        /// </summary>
        [DataMember()]
        public string shared_mailbox_email_address { get; set; } = "";

        /// <summary>
        /// Toggled on every sync check that already has a stored state; while the status shows the
        /// timeout message, it makes only every second check run.
        /// </summary>
        private bool do_we_skipped_checking_email_last_time = true;

        //----------------------------------------------------------------------------
        // Constructors
        //----------------------------------------------------------------------------

        public SourceExchange() : base() {
        }

        //----------------------------------------------------------------------------
        // Properties
        //----------------------------------------------------------------------------

        [DataMember()]
        public bool use_default_credentials { get; set; }

        [DataMember()]
        public bool access_a_shared_mailbox { get; set; }

        /// <summary>
        /// Not serialized with the settings; it is pushed to LastEmails after each successful
        /// check. While null, the next check builds a fresh baseline instead of enqueueing mail.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public string exchange_server_last_sync_state { get; set; }


        /// <summary>
        /// Reused by CreateExchangeService so the version probe runs once per connection; the catch
        /// blocks set it to null to force a reconnect.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public ExchangeService cached_exchange_service { get; set; }

        /// <summary>
        /// Filled on first use by graph_id_with_real_person_uid_in_PR_INTERNET_MESSAGE_ID and
        /// emptied by ClearCache.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        private List<Microsoft.Exchange.WebServices.Data.Folder> search_in_these_folders { get; set; }

        //----------------------------------------------------------------------------
        // Source Abstract Methods
        //----------------------------------------------------------------------------

        protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific() {

            try {

                // Creating the service can itself throw (bad URL, credentials, old server); that
                // lands in the catch below and counts as a check error.
                var service = CreateExchangeService();

                if (cached_exchange_service == null) {
                    SetStatus(Localizer.String("GettingServerBasicInfo"));
                }

                var inbox = GetExchInbox(service);

                ChangeCollection<ItemChange> item_changes;
                List<string> new_uids = new List<string>();

                // A null state means the first run or a run after ResetSpecific, so a baseline is
                // built instead of looking for new mail.
                if (exchange_server_last_sync_state == null) {
                    SetStatus(Localizer.String("GettingServerBasicInfo"));
                    while (true) {
                        // Pages through every existing item 512 at a time only to move the sync
                        // state forward; the changes themselves are thrown away, so mail already
                        // in the folder at baseline time is never enqueued.
                        item_changes = service.SyncFolderItems(inbox.Id, new Microsoft.Exchange.WebServices.Data.PropertySet(BasePropertySet.IdOnly), null, 512, SyncFolderItemsScope.NormalAndAssociatedItems, exchange_server_last_sync_state);
                        this.exchange_server_last_sync_state = item_changes.SyncState;
                        // The loop stops once a batch comes back empty, meaning the stored state
                        // has caught up with the server.
                        int count = item_changes.Count; if (count <= 0) break;
                    }
                }
                else {
                    // The flag starts true, so with a timeout status the checks go: call 1 flips
                    // it to false and returns, call 2 flips it to true and runs, call 3 returns,
                    // and so on. Polling drops to half rate until the status changes.
                    do_we_skipped_checking_email_last_time = !do_we_skipped_checking_email_last_time;
                    if (status.Contains(Localizer.String("ItTimedOut")) && !do_we_skipped_checking_email_last_time) {
                        return;
                    }

                    while (true) {
                        // Same paging as the baseline loop, but in batches of 100, and each
                        // batch's changes are inspected before the state advances.
                        item_changes = service.SyncFolderItems(inbox.Id, new Microsoft.Exchange.WebServices.Data.PropertySet(BasePropertySet.IdOnly), null, 100, SyncFolderItemsScope.NormalAndAssociatedItems, exchange_server_last_sync_state);
                        this.exchange_server_last_sync_state = item_changes.SyncState;

                        foreach (ItemChange item_change in item_changes) {
                            // Only Create changes on EmailMessage items count; updates, deletions
                            // and non-email items pass through without being enqueued.
                            if(item_change.Item is EmailMessage){
                                if(item_change.ChangeType == ChangeType.Create) {
                                    new_uids.Add(item_change.ItemId.ToString());
                                }
                            }
                        }
                        // Stopping only on an empty batch means one extra round trip after the
                        // last batch that had changes.
                        int count = item_changes.Count; if (count <= 0) break;
                    }

                    // The enqueue and the list-changed event happen once per check for all new ids
                    // together, not once per message.
                    if(new_uids.Count > 0) {
                        // Also I need to signify that "new messages have been added to the inbox so client apps can refresh"
                        EnqueueEmail(new_uids);
                        // Client apps listen for inbox_email_list_changed so they can refresh
                        // their lists.
                        var event_ulong = OutputHandler.SendEvent(new Event() { ep_item_id = this.id, event_type = EventType.inbox_email_list_changed });
                    }

                    if (!status.Contains(Localizer.String("ItTimedOut"))){
                        // If the only status is "It timed out" then don't change the status to OK.
                        SetStatus(Localizer.String("OK"));
                    }
                    // Otherwise, don't change the status.  Don't want to show "It timed out" and overwrite it with OK next time email is checked
                    LastEmails.UpdateLastKnownEmail(this.id, this.exchange_server_last_sync_state);
                }
            }
            catch (Exception e) {
                // The exception text is appended to the localized prefix so the status shows the
                // server's reason.
                SetStatus(Localizer.String("coult_not_check_for_new_email_because_") + e.Message);
                // Feeds the base class's count of consecutive check errors.
                this.consecutive_check_for_new_email_errors++;
                // Dropping the cached service makes the next check rebuild the connection and
                // probe the server version again.
                if (cached_exchange_service != null) {
                    this.cached_exchange_service = null;
                }
            }
        }

        protected override Email GetEmailFromUidSpecific(string uid) {
            try {
                // The uid is an EWS item id string as produced by the sync and list methods; only
                // the MIME content is loaded.
                var item = Microsoft.Exchange.WebServices.Data.Item.Bind(this.CreateExchangeService(), new ItemId(uid));
                item.Load(new PropertySet(ItemSchema.MimeContent));

                MimeContent mimeContent = (item as EmailMessage).MimeContent;
                var mm = new MailBee.Mime.MailMessage();
                // The raw MIME bytes are parsed into a MailBee message, which becomes the Email
                // tied to this source and uid.
                var loaded_successfully = mm.LoadMessage(mimeContent.Content);
                return new Email(mm, uid, this);
            } catch {
                if (this.cached_exchange_service != null) {
                    this.cached_exchange_service = null;
                }
                // The catch clears the cached service and rethrows, so the caller still sees the
                // original error.
                throw;
            }
        }


        protected override void CheckThatWeHaveTheEssentialParametersSpecific() {
            // The name must start with a letter or underscore, followed only by letters, digits or
            // underscores: "_src2" passes, while "My Source" fails on the space.
            if (name == null || !System.Text.RegularExpressions.Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_]*$")) {
                throw new Exception(Localizer.String("Your_Email_Source_Needs_A_Descriptive"));
            }

            if (this.exchange_web_service_url == null || String.IsNullOrWhiteSpace(exchange_web_service_url)) {
                throw new Exception(Localizer.String("The_Exchange_Web_Service_Url_of"));
            }
            
            // With default credentials the process identity is used, so no password is needed;
            // otherwise the password is mandatory and the user name is optional.
            if(use_default_credentials == false)
            {
                if (String.IsNullOrWhiteSpace(this.password))
                {
                    throw new Exception(Localizer.String("If_not_using_default_credential"));
                }
            }
        }


        protected override void ResetSpecific() {
            // Clearing the state makes the next check build a new baseline, so mail present at
            // reset time is not enqueued.
            exchange_server_last_sync_state = null;
        }


        protected override void TakeOtherEmailSourceSettingsSpecific(Source old_email_source) {
            var different_type = this.GetType() != old_email_source.GetType();
        }

        protected override void CheckAndFixNullPropertiesSpecific() {
            // Normalizes deserialized nulls to empty strings so the later Length, Equals and
            // StartsWith calls on these fields don't meet null.
            if (this.exchange_web_service_url == null) { this.exchange_web_service_url = ""; }
            if (this.user_name == null) { this.user_name = ""; }
            if (this.password == null) { this.password = ""; }
            if (this.inbox_folder == null) { this.inbox_folder = ""; }
        }

        /// <summary>
        /// Returns one page of message ids and, as the second item, the folder's TotalCount. That
        /// count is the folder total whatever the search query is.
        /// </summary>
        public override Tuple<List<String>, int> GetListOfEmailUidsSpecific(string search_query, EmailSortOrder sort_order, int page_number, int emails_per_page, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct) {
            try {
                var service = CreateExchangeService();
                var inbox = GetExchInbox(service);

                // Pages are 1-based; the check runs after connecting and resolving the folder, so
                // connection errors come first.
                if (page_number <= 0) {
                    throw new Exception(Localizer.String("You_must_enter_3_as_page_number"));
                }
            
                // Accepted page sizes are 1 to 1000 inclusive.
                if (emails_per_page <= 0 || emails_per_page > 1000) {
                    throw new Exception(Localizer.String("You_must_specify_an_emails_per_page_betwe"));
                }

                
                
                // An empty folder returns an empty list with total 0 without querying items.
                if (inbox.TotalCount == 0) {
                    return new Tuple<List<string>, int>(new List<string>(), 0);
                }
                               
                // The offset is (page - 1) × size; for example, page 3 at 50 per page skips 100
                // items and returns items 101 to 150.
                ItemView view = new ItemView(emails_per_page, (page_number-1)*emails_per_page); //fetch the requested page of items



                // This extended property is used both to fetch and to order by when sorting by
                // sender address.
                ExtendedPropertyDefinition sender_property = new ExtendedPropertyDefinition(0x0C1A, MapiPropertyType.String);

                view.PropertySet = new PropertySet(BasePropertySet.IdOnly); //look at particular properties;
                switch (sort_order) {
                    case EmailSortOrder.by_date_descending:
                        view.OrderBy.Add(ItemSchema.DateTimeReceived, SortDirection.Descending); //order by DateTime
                        break;
                    case EmailSortOrder.by_date_ascending:
                        view.OrderBy.Add(ItemSchema.DateTimeReceived, SortDirection.Ascending); //order by DateTime
                        break;
                    case EmailSortOrder.by_sender_address_descending:
                        // The sort property is added to the view's property set as well as to the
                        // ordering.
                        view.PropertySet.Add(sender_property);
                        view.OrderBy.Add(sender_property, SortDirection.Descending);
                        break;
                    case EmailSortOrder.by_sender_address_ascending:
                        view.PropertySet.Add(sender_property);
                        view.OrderBy.Add(sender_property, SortDirection.Ascending);
                        break;
                    case EmailSortOrder.none:
                        break;
                }


                FindItemsResults<Microsoft.Exchange.WebServices.Data.Item> emails_from_search;
                List<string> uids_only = new List<string>();
                // A blank or whitespace query lists the whole folder; anything else is passed to
                // FindItems as a query string in the view's order.
                if (String.IsNullOrWhiteSpace(search_query)) {
                    emails_from_search = inbox.FindItems(view); //Gets the items of the page based on the view;
                }
                else {
                    emails_from_search = inbox.FindItems(search_query, view); //Gets the items of the page that match based on the view;
                }
                // Non-email items on the page are dropped, so a page can hold fewer ids than
                // emails_per_page.
                foreach (var message in emails_from_search.Items.Where(a => a is EmailMessage)) {
                    uids_only.Add(((message as EmailMessage).Id).ToString());
                }

                return new Tuple<List<string>, int>(uids_only, inbox.TotalCount);
            } catch {
                if (this.cached_exchange_service != null) {
                    this.cached_exchange_service = null;
                }
                throw;
            }
        }


        public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct) {
            try {
                // A null or empty uid list returns an empty list before any connection is made.
                if (uids == null || uids.Count() == 0) {
                    return new List<BriefEmail>();
                }

                var service = CreateExchangeService();
                List<BriefEmail> brief_emails = new List<BriefEmail>();

                // Only sender, subject and sent time are requested, and all uids are fetched in
                // one batched BindToItems call.
                var sender_property = new Microsoft.Exchange.WebServices.Data.PropertySet();
                sender_property.Add(EmailMessageSchema.From);
                sender_property.Add(ItemSchema.Subject);
                sender_property.Add(ItemSchema.DateTimeSent);
                var item_ids = uids.Select(a => new ItemId(a));
                var items = service.BindToItems(item_ids, sender_property);

                foreach (var message in items) {
                    // Responses whose item is not an EmailMessage are skipped, so the result can
                    // be shorter than the uid list.
                    if (message.Item is EmailMessage) {
                        var email_message = message.Item as EmailMessage;
                        BriefEmail brief_email = new BriefEmail();
                        // The sender display name is preferred; when it is blank the address is
                        // used, as in a message sent from a bare address.
                        if (!String.IsNullOrWhiteSpace(email_message.From.Name)) {
                            brief_email.from = email_message.From.Name;
                        }
                        else {
                            brief_email.from = email_message.From.Address;
                        }
                        brief_email.subject = email_message.Subject;
                        brief_email.sent_date_time = email_message.DateTimeSent;
                        brief_email.email_source_id = this.id;
                        brief_email.uid = email_message.Id.ToString();
                        brief_emails.Add(brief_email);
                    }

                }
                return brief_emails;
            } catch {
                if (this.cached_exchange_service != null) {
                    this.cached_exchange_service = null;
                }
                throw;
            }
        }

        public override int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid) {
            return 1;
        }

        /// <summary>
        /// Advertises which optional operations this source type implements to the rest of the
        /// application.
        /// </summary>
        public override SourceFeatureSet GetSupportedFeatures() {
            return new SourceFeatureSet {
                searching = true,
                sorting = true,
                listing = true,
                deleting = true
            };
        }

        public override void DeleteEmail(string email_uid) {
            try {
                var service = this.CreateExchangeService();
                // Resolves the uid through graph_id_with_real_person_uid_in_PR_INTERNET_MESSAGE_ID
                // before deleting.
                string item_id_str = this.graph_id_with_real_person_uid_in_PR_INTERNET_MESSAGE_ID(email_uid, service);
                if (item_id_str == null) {
                    throw new Exception(Localizer.String("Actually_couldn_t_find_the_email_with"));
                }
                
                var item_id_to_delete = new ItemId(item_id_str);
                // MoveToDeletedItems sends the message to the mailbox's Deleted Items folder
                // rather than removing it permanently.
                var response = service.DeleteItems(new List<ItemId>() { item_id_to_delete }, DeleteMode.MoveToDeletedItems, null, null);
            } catch {
                if (this.cached_exchange_service != null) {
                    this.cached_exchange_service = null;
                }
                throw;
            }
        }

        public override void MoveEmailTo(Email email_being_moved, string label_or_folder_name) {
            try {
                var service = CreateExchangeService();
                var event_ulong = OutputHandler.SendMessage(Localizer.String("Moving_email_to_") + label_or_folder_name);

                // The uid is read from the Email's own field set, not passed in separately.
                string item_id_str = this.graph_id_with_real_person_uid_in_PR_INTERNET_MESSAGE_ID(email_being_moved.fields.GetValue(Global_Constants.FIELD_NAME_UID), service);
                if (item_id_str == null) {
                    throw new Exception(Localizer.String("Couldn_t_find_the_email_with_uid"));
                }

                Microsoft.Exchange.WebServices.Data.Folder dest_folder = null;

                // Null, empty or the localized "Inbox" name all mean the well-known inbox.
                if (label_or_folder_name == null || label_or_folder_name.Length == 0 || label_or_folder_name.Equals(Localizer.String("Inbox"))) {
                    dest_folder = Microsoft.Exchange.WebServices.Data.Folder.Bind(service, WellKnownFolderName.Inbox);
                    dest_folder.Load();
                }
                else {
                    // Otherwise the folder is searched by display name across the whole tree under
                    // the message root; the view returns at most 100 matches.
                    var msgfolderroot = Microsoft.Exchange.WebServices.Data.Folder.Bind(service, WellKnownFolderName.MsgFolderRoot);
                    msgfolderroot.Load();
                    var view = new FolderView(100);
                    view.PropertySet = new PropertySet(BasePropertySet.IdOnly);
                    view.PropertySet.Add(FolderSchema.DisplayName);
                    view.Traversal = FolderTraversal.Deep;
                    SearchFilter searchFilter = new SearchFilter.IsEqualTo(FolderSchema.DisplayName, label_or_folder_name);

                    foreach (var maybe_folder in msgfolderroot.FindFolders(searchFilter, view)) {
                        // This exact, case-sensitive comparison keeps only a folder whose name
                        // matches character for character, and the first such folder wins.
                        if (maybe_folder.DisplayName.Equals(label_or_folder_name)) {
                            dest_folder = maybe_folder;
                            break;
                        }
                    }
                }

                // With no match, a folder with that name is created directly under the message
                // root, so the move still succeeds.
                if (dest_folder == null) {
                    // doesn't exist so create it
                    dest_folder = new Microsoft.Exchange.WebServices.Data.Folder(service);
                    dest_folder.DisplayName = label_or_folder_name;
                    var event_ulong2 = OutputHandler.SendMessage(Localizer.String("Dest_folder_") + label_or_folder_name + Localizer.String("_not_found_creating_it_first"));
                    dest_folder.Save(WellKnownFolderName.MsgFolderRoot);
                }

                var item_id_to_move = new ItemId(item_id_str);
                // The move uses the id of the existing or newly created folder.
                var response = service.MoveItems(new List<ItemId>() { item_id_to_move }, dest_folder.Id);
                var event_ulong3 = OutputHandler.SendMessage(Localizer.String("Moved_email_to_folder") + dest_folder.DisplayName);
            }
            catch (Exception e){
                // Message, inner message and stack trace are all sent as debug output before
                // rethrowing, because the rethrow alone loses the server-side details for the log.
                var event_ulong = OutputHandler.SendMessage(e.Message, OutputHandler.MessageType.debug);
                if (e.InnerException != null) {
                    var event_ulong2 = OutputHandler.SendMessage(e.InnerException.Message, OutputHandler.MessageType.debug);
                }
                var event_ulong3 = OutputHandler.SendMessage(e.StackTrace, OutputHandler.MessageType.debug);

                if (this.cached_exchange_service != null) {
                    this.cached_exchange_service = null;
                }
                throw;
            }
        }

        //----------------------------------------------------------------------------
        // Private Methods
        //----------------------------------------------------------------------------
        private Microsoft.Exchange.WebServices.Data.Folder GetExchInbox(ExchangeService service) {
            // Resolves inbox_folder into a loaded folder in three ways: blank or "Inbox" gives the
            // well-known inbox, "./Name" gives a direct child of the public folder root, and any
            // other name gives a direct child of the message root. Each way targets the shared
            // mailbox when access_a_shared_mailbox is set.
            try {
                Microsoft.Exchange.WebServices.Data.Folder inbox = null;
                PropertySet properties = new PropertySet();
                properties.Add(ItemSchema.Id);
                properties.Add(FolderSchema.DisplayName);
                // TotalCount is requested because GetListOfEmailUidsSpecific returns it and uses
                // it to short-circuit on empty folders.
                properties.Add(FolderSchema.TotalCount);

                if (this.inbox_folder == null || this.inbox_folder.Length == 0 || this.inbox_folder.Equals(Localizer.String("Inbox"))) {
                    properties.Add(FolderSchema.TotalCount);
                    FolderId folder_id;
                    if (this.access_a_shared_mailbox) {
                        folder_id = new FolderId(WellKnownFolderName.Inbox, new Mailbox(this.shared_mailbox_email_address));
                    }
                    else {
                        folder_id = new FolderId(WellKnownFolderName.Inbox);
                    }
                    inbox = Microsoft.Exchange.WebServices.Data.Folder.Bind(service, folder_id, properties); //throws if can't find inbox
                    inbox.Load();
                }

                else {
                    string target_folder_name;
                    Microsoft.Exchange.WebServices.Data.Folder parent_folder;

                    if (this.inbox_folder.StartsWith("./")) {
                        // Removes every "./" in the setting, so "./Sales" becomes "Sales".
                        target_folder_name = this.inbox_folder.Replace("./", "");
                        FolderId folder_id;
                        if (this.access_a_shared_mailbox) {
                            folder_id = new FolderId(WellKnownFolderName.PublicFoldersRoot, new Mailbox(this.shared_mailbox_email_address));
                        }
                        else {
                            folder_id = new FolderId(WellKnownFolderName.PublicFoldersRoot);
                        }
                        parent_folder = Microsoft.Exchange.WebServices.Data.Folder.Bind(service, folder_id, properties); //throws if can't find inbox
                    }
                    else {
                        target_folder_name = this.inbox_folder;
                        FolderId folder_id;
                        if (this.access_a_shared_mailbox) {
                            folder_id = new FolderId(WellKnownFolderName.MsgFolderRoot, new Mailbox(this.shared_mailbox_email_address));
                        }
                        else {
                            folder_id = new FolderId(WellKnownFolderName.MsgFolderRoot);
                        }
                        parent_folder = Microsoft.Exchange.WebServices.Data.Folder.Bind(service, folder_id, properties); //throws if can't find inbox
                    }
                    parent_folder.Load();

                    // Only the first 1000 direct children are searched; a deeper folder with the
                    // same name is not found.
                    FolderView view = new FolderView(1000);
                    view.PropertySet = properties;


                    foreach (var child_folder in parent_folder.FindFolders(view)) {
                        // Display names are compared exactly and case-sensitively, and the first
                        // match is used.
                        if (child_folder.DisplayName.Equals(target_folder_name)) {
                            inbox = child_folder;
                            break;
                        }
                    }

                }

                // Reaching here with no folder means no child matched; the error message includes
                // the configured name.
                if (inbox == null) {
                    throw new Exception(Localizer.String("Tried_and_could_not_find_the_inbox") + this.inbox_folder + Localizer.String("_It_does_not_appear_to_exi"));
                }

                inbox.Load();
                return inbox;

            }
            catch {
                // Unlike the public methods, this does not clear the cached service; its callers
                // do that in their own catch blocks.
                throw;
            }
        }

        /// <summary>
        /// Returns the cached service when there is one. Otherwise it connects once with the lowest
        /// version to learn the server's version, then builds and caches a second service speaking
        /// that version.
        /// </summary>
        private ExchangeService CreateExchangeService() {
            if (cached_exchange_service != null) {
                return cached_exchange_service;
            }

            // The first service is only a probe; the FindItems call below is what fills in
            // ServerInfo.
            ExchangeService service = new ExchangeService(ExchangeVersion.Exchange2007_SP1);
            ExchangeCredentials creds = null;
            Uri url = new Uri(this.exchange_web_service_url);
            service.Url = url;

            if (!this.use_default_credentials) {
                if (String.IsNullOrWhiteSpace(this.user_name)) {
                    creds = new WebCredentials(this.name, this.password);
                }
                else if (this.user_name.Contains("\\")) {
                    // "CORP\jsmith" gives domain "CORP" and user "jsmith". "\jsmith" yields one
                    // part after empty entries are removed, and "a\b\c" yields three, so both
                    // throw.
                    string[] results = this.user_name.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                    if (results.Count() != 2) {
                        throw new Exception(Localizer.String("You_provided_a_non_standard_domai"));
                    }

                    string username = results[1];
                    string domain = results[0];

                    creds = new WebCredentials(username, this.password, domain);
                }
                else {
                    creds = new WebCredentials(this.user_name, this.password);
                }
                service.Credentials = creds;
            }
            else {
                service.UseDefaultCredentials = true;
            }

            Microsoft.Exchange.WebServices.Data.FolderId folder_id;

            if (this.access_a_shared_mailbox) {
                 folder_id = new FolderId(WellKnownFolderName.Inbox, new Mailbox(this.shared_mailbox_email_address));
            }
            else {
                 folder_id = new FolderId(WellKnownFolderName.Inbox);
            }

            ItemView view = new ItemView(10);
            // A ten-item inbox query whose results are not used; it exists to make a real request
            // so the server reports its version.
            FindItemsResults<Microsoft.Exchange.WebServices.Data.Item> find_results = service.FindItems(folder_id, view);

            // https://msdn.microsoft.com/en-us/library/office/jj945066(v=exchg.140).aspx
            ExchangeVersion exchangeVersion = this.ConvertServerInfoToExchangeVersion(service.ServerInfo);
            //the following are valid for 15.0
            // ExchangeVersion.Exchange2007_SP1
            // ExchangeVersion.Exchange2010
            // ExchangeVersion.Exchange2010_SP1
            // ExchangeVersion.Exchange2010_SP2
            // ExchangeVersion.Exchange2013
            // ExchangeVersion.Exchange2013_SP1

            // https://msdn.microsoft.com/en-us/library/office/aa565886(v=exchg.140).aspx
            //the following are valid for 14.0
            // ExchangeVersion.Exchange2007_SP1
            // ExchangeVersion.Exchange2010
            // ExchangeVersion.Exchange2010_SP1
            // ExchangeVersion.Exchange2010_SP2

                       
            // https://msdn.microsoft.com/en-us/library/office/bb418344(v=exchg.140).aspx
            //the following are valid for 13.0:
            // ExchangeVersion.Exchange2007_SP1

            if (exchangeVersion < ExchangeVersion.Exchange2010) {
                // Servers mapped below Exchange2010, such as major 8 minor 1, are rejected before
                // any caching.
                throw new Exception(Localizer.String("It_appears_your_Exchange_server_is_"));
            }

            // The real service reuses the URL and credentials from the probe with the detected
            // version.
            service = new ExchangeService(exchangeVersion);
            service.Url = url;
            if (!this.use_default_credentials) {
                service.Credentials = creds;
            }
            else
            {
                service.UseDefaultCredentials = true;
            }


            // Only a service that passed the version check is cached.
            this.cached_exchange_service = service;

            return service;
        }

        /// <summary>
        /// Maps the server's major and minor version to the newest matching protocol enum. For
        /// example, 14.1 gives Exchange2010_SP1, 15.0 gives Exchange2013, and 15.1 or any major
        /// above 15 gives Exchange2013_SP1. Major versions other than 8 (minor 1 or more), 14 and
        /// 15+ throw, for example 13.x or 8.0.
        /// </summary>
        private Microsoft.Exchange.WebServices.Data.ExchangeVersion ConvertServerInfoToExchangeVersion(ExchangeServerInfo serverInfo) {
            ExchangeVersion ret;

            if (serverInfo.MajorVersion == 8 && serverInfo.MinorVersion >= 1) {
                ret = ExchangeVersion.Exchange2007_SP1;
            }
            else if (serverInfo.MajorVersion == 14 && serverInfo.MinorVersion == 0) {
                ret = ExchangeVersion.Exchange2010;
            }
            else if (serverInfo.MajorVersion == 14 && serverInfo.MinorVersion == 1) {
                ret = ExchangeVersion.Exchange2010_SP1;
            }
            else if (serverInfo.MajorVersion == 14 && serverInfo.MinorVersion >= 2) {
                ret = ExchangeVersion.Exchange2010_SP2;
            }
            else if (serverInfo.MajorVersion == 15 && serverInfo.MinorVersion == 0) {
                ret = ExchangeVersion.Exchange2013;
            }
            else if (serverInfo.MajorVersion >= 15) {
                ret = ExchangeVersion.Exchange2013_SP1;
            }
            else {
                throw new Exception(Localizer.String("It_appears_the_Exchange_Web_Autodis"));
            }


            return ret;
                        
        }


        /// <summary>
        /// Empties the folder list so the next id lookup rebuilds it from the server.
        /// </summary>
        public void ClearCache() {
            if (search_in_these_folders != null) {
                search_in_these_folders.Clear();
            }
        }

        /// <summary>
        /// Resolves a message uid to the item id string used by DeleteEmail and MoveEmailTo. On
        /// first use it also fills search_in_these_folders with the matching-named root child, the
        /// inbox and up to 100 root children.
        /// </summary>
        private string graph_id_with_real_person_uid_in_PR_INTERNET_MESSAGE_ID(string real_person_email_uid, ExchangeService service) {
            if (search_in_these_folders == null) {
                search_in_these_folders = new List<Microsoft.Exchange.WebServices.Data.Folder>();
            }

            if (search_in_these_folders.Count == 0) {
                var msgfolderroot = Microsoft.Exchange.WebServices.Data.Folder.Bind(service, WellKnownFolderName.MsgFolderRoot);
                msgfolderroot.Load();
                var folders_in_msg_folder_root = msgfolderroot.FindFolders(new FolderView(100));

                foreach (var maybe_folder in msgfolderroot.FindFolders(new FolderView(100))) {
                    if (maybe_folder.DisplayName.Equals(this.inbox_folder)) {
                        this.search_in_these_folders.Add(maybe_folder);
                    }
                }
                search_in_these_folders.Add(Microsoft.Exchange.WebServices.Data.Folder.Bind(service, WellKnownFolderName.Inbox));
                foreach (var folder in msgfolderroot.FindFolders(new FolderView(100))) {
                    this.search_in_these_folders.Add(folder);
                }
                
            }

            SearchFilter searchFilter = new SearchFilter.IsEqualTo(ItemSchema.Id, real_person_email_uid);

            ItemView item_view = new ItemView(10);
            item_view.PropertySet = new PropertySet(ItemSchema.Subject, ItemSchema.DateTimeReceived, EmailMessageSchema.IsRead);
            item_view.Traversal = ItemTraversal.Shallow;


            // The lookup itself binds directly to the given id and returns that item's UniqueId.
            var item = Microsoft.Exchange.WebServices.Data.Item.Bind(service, real_person_email_uid);

            if (item != null) {
                return item.Id.UniqueId;
            }
            else {
                return null;
            }
            
        }

        /// <summary>
        /// Lists the names of up to 100 direct children of the message root, then the public folder
        /// children prefixed with "./", which is the same format inbox_folder accepts.
        /// </summary>
        public List<string> GetFolders() {
            try {
                List<string> folder_names = new List<string>();
                var service = CreateExchangeService();


                var msgfolderroot = Microsoft.Exchange.WebServices.Data.Folder.Bind(service, WellKnownFolderName.MsgFolderRoot);
                msgfolderroot.Load();
                foreach (var folder in msgfolderroot.FindFolders(new FolderView(100))) {
                    folder_names.Add(folder.DisplayName);
                }

                // Public folder errors are swallowed so the mailbox folder names are still
                // returned when public folders cannot be read.
                try {
                    var public_folders_root = Microsoft.Exchange.WebServices.Data.Folder.Bind(service, WellKnownFolderName.PublicFoldersRoot);
                    public_folders_root.Load();
                    foreach (var folder in public_folders_root.FindFolders(new FolderView(100))) {
                        folder_names.Add("./" + folder.DisplayName);
                    }
                } catch {

                }
                return folder_names;
            } catch {
                if (this.cached_exchange_service != null) {
                    this.cached_exchange_service = null;
                }
                throw;
            }
        }


        private string ConvertPositiveToBit(int n) {
            if (n == 1) {
                return "0";
            }
            return "1";
        }
        private string ConvertPositiveToTrueOrFalse(int n) {
            if (n == 1) {
                return "True";
            }
            return "False";
        }
        private string ConvertBinaryToTrueOrFalse(bool b) {
            if (b) {
                return "True";
            }
            return "False";
        }

        /// <summary>
        /// Unlike the periodic check, this starts from the caller's sync state and keeps the
        /// advanced state in a local copy, so the stored exchange_server_last_sync_state and
        /// LastEmails are left unchanged.
        /// </summary>
        public override void EnqueueEmailsSince(string sync_state) {
            // Enqueues all emails created since the specific sync_state was generated by the exchange email server

            try {
                var service = CreateExchangeService();
                var inbox = GetExchInbox(service);

                ChangeCollection<ItemChange> item_changes;
                List<string> new_uids = new List<string>();
                var new_sync_state = sync_state;
                while (true) {
                    // Pages through changes 100 at a time from the given state, the same way as
                    // the periodic check.
                    item_changes = service.SyncFolderItems(inbox.Id, new Microsoft.Exchange.WebServices.Data.PropertySet(BasePropertySet.IdOnly), null, 100, SyncFolderItemsScope.NormalAndAssociatedItems, new_sync_state);
                    new_sync_state = item_changes.SyncState;

                    foreach (ItemChange item_change in item_changes) {
                        if (item_change.Item is EmailMessage) {
                            if (item_change.ChangeType == ChangeType.Create) {
                                new_uids.Add(item_change.ItemId.ToString());
                            }
                        }
                    }
                    // The loop ends on the first empty batch, after which all collected ids are
                    // enqueued together.
                    int count = item_changes.Count; if (count <= 0) break;
                }

                if (new_uids.Count > 0) {
                    // Also I need to signify that "new messages have been added to the inbox so client apps can refresh"
                    EnqueueEmail(new_uids);
                    var event_ulong = OutputHandler.SendEvent(new Event() { ep_item_id = this.id, event_type = EventType.inbox_email_list_changed });
                }
            }
            catch {
                // Clears the cached service so the next call reconnects, and rethrows to the
                // caller.
                if (this.cached_exchange_service != null) {
                    this.cached_exchange_service = null;
                }
                throw;
                
            }
        }
        
    }
}
