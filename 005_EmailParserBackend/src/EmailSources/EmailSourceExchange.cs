/*
 * Connects an email source to an Exchange server through EWS and uses it to watch one folder,
 * list, page, sort and search its messages, fetch headers or full MIME, and delete or move
 * messages. Every operation first calls getExchangeServiceAndSetup, which detects the server
 * version (cached for a minute) and applies either name/password or the current Windows
 * credentials. New-mail detection depends on a stored SyncFolderItems state: after a reset the
 * first check only records a baseline, and later checks enqueue newly created messages. Delete and
 * move resolve an item's folder through a cached folder list that ClearCache empties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using MailBee.Mime;
using Microsoft.Exchange.WebServices.Data;
using System.Xml.Serialization;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization;
using System.Net.Http;

using EmailParserBackend.Service;
using EmailParserBackend.Static;
using System.Data;
using Microsoft.Exchange.WebServices.Autodiscover;

namespace EmailParserBackend.EmailSources
{
    /// <summary>
    /// EWS implementation of EmailSource; the DataMember properties hold the persisted connection
    /// settings, while the fields marked XmlIgnore and IgnoreDataMember are runtime caches that are
    /// rebuilt as needed.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EmailSourceExchange : EmailSource
    {
        /// <summary>
        /// Server version found by getExchangeServerVersion, paired with the time it was found;
        /// reused for one minute so each operation does not repeat the detection request.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public Tuple<ExchangeVersion, DateTime> exchange_server_version_cache;
        /// <summary>
        /// SyncFolderItems state token; null means no baseline exists yet, so the next check does a
        /// first sync instead of reporting changes. ResetSpecific sets it back to null.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public string exchange_server_last_sync_state = null;

        /// <summary>
        /// Polls the watched folder through SyncFolderItems and enqueues the IDs of newly created
        /// messages. Later checks fetch 100 changes per page until a page comes back empty, keeping
        /// only Create changes on EmailMessage items; updates, deletions and other item types are
        /// ignored.
        /// </summary>
        protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
        {
            // Declared outside the try so the catch block can still enqueue IDs gathered before a
            // failure.
            List<String> new_email_uids = new List<String>();
            try
            {
                ExchangeService service = getExchangeServiceAndSetup();
                Folder inbox = getInboxFolder(service);

                ChangeCollection<ItemChange> sync;

                if (exchange_server_last_sync_state == null)
                {
                    this.SetStatus("Your email source is syncing for the first time.");

                    // On a first sync, pages of up to 512 changes are fetched and discarded and
                    // only the final sync state is kept, so mail already in the folder is never
                    // queued.
                    do
                    {
                        sync = service.SyncFolderItems(inbox.Id, PropertySet.IdOnly, null, 512, SyncFolderItemsScope.NormalAndAssociatedItems, exchange_server_last_sync_state);
                        exchange_server_last_sync_state = sync.SyncState;
                    } while (sync.Count > 0);
                }
                else
                {
                    do
                    {
                        sync = service.SyncFolderItems(inbox.Id, PropertySet.IdOnly, null, 100, SyncFolderItemsScope.NormalAndAssociatedItems, exchange_server_last_sync_state);
                        exchange_server_last_sync_state = sync.SyncState;

                        foreach (Microsoft.Exchange.WebServices.Data.ItemChange change in sync)
                        {
                            // Items that are not EmailMessage are skipped.
                            if (change.Item is EmailMessage)
                            {
                                if (change.ChangeType == ChangeType.Create)
                                {
                                    new_email_uids.Add(change.ItemId.ToString());
                                }
                            }
                        }
                    } while (sync.Count > 0);

                    // Emits one enqueue and one list-changed event per check, however many pages
                    // contributed; nothing is sent when no new message was found.
                    if (new_email_uids.Count > 0)
                    {
                        EnqueueEmail(new_email_uids);
                        new_email_uids = new List<String>();
                        OutputHandler.SendEvent(new Event() { ep_item_id = id, event_type = Service.EventType.inbox_email_list_changed });
                    }

                    // Only reached on the non-first path, so after a first sync the status stays
                    // at the first-time message until a later check gets here.
                    this.SetStatus("Your email source has finished syncing.");
                }
            }
            catch (Exception e)
            {
                this.SetStatus("A problem occurred while retrieving your emails:\r\n" + e.Message);
                // The sync state already saved from earlier pages is kept, so the next check
                // resumes from the last page that succeeded rather than starting over; messages
                // found on those pages are enqueued here so they are not lost.
                consecutive_check_for_new_email_errors++;
                if (new_email_uids.Count > 0)
                {
                    EnqueueEmail(new_email_uids);
                    OutputHandler.SendEvent(new Event() { ep_item_id = id, event_type = Service.EventType.inbox_email_list_changed });
                }
            }
        }

        /// <summary>
        /// Binds the item by its EWS ItemId string, the uid produced by syncing or listing, loads
        /// only its MIME content and parses it with MailBee into a MailMessage wrapped in an Email.
        /// Exceptions propagate to the caller.
        /// </summary>
        protected override Email GetEmailFromUidSpecific(string uid)
        {
            try
            {
                Microsoft.Exchange.WebServices.Data.Item exchange_item = Microsoft.Exchange.WebServices.Data.Item.Bind(getExchangeServiceAndSetup(), new ItemId(uid));
                exchange_item.Load(new PropertySet(ItemSchema.MimeContent));
                MimeContent mime_content = exchange_item.MimeContent;
                MailMessage message = new MailMessage();
                message.LoadMessage(mime_content.Content);

                
                return new Email(message, uid,this);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Validates settings before use: name must match the pattern in RawStrings, the EWS URL
        /// must be non-blank, and a password is required only when the current Windows account is
        /// not used. The name is also the EWS user name in getExchangeServiceAndSetup.
        /// </summary>
        protected override void CheckThatWeHaveTheEssentialParametersSpecific()
        {
            if (name == null || Regex.IsMatch(name,RawStrings.name_regex) == false)
                throw new Exception(RawStrings.invalid_name);

            if (exchange_web_service_url == null || string.IsNullOrWhiteSpace(exchange_web_service_url))
                throw new Exception("You need to enter the URL to Exchange's EWS");

            if(use_default_credentials == false)
                if (string.IsNullOrWhiteSpace(password))
                    throw new Exception("You need to enter a password (or Enable \"Use Current Windows User\")");
        }

        /// <summary>
        /// Clearing the sync state makes the next check run a new baseline sync, so messages
        /// already in the folder are not enqueued again.
        /// </summary>
        protected override void ResetSpecific()
        {

            this.exchange_server_last_sync_state = null;

        }

        protected override void TakeOtherEmailSourceSettingsSpecific(EmailSource old_email_source)
        {

            if (this.GetType() == old_email_source.GetType())
            {
                
                
            }
        }

        /// <summary>
        /// EWS endpoint; it is parsed with new Uri every time a service is built, so a malformed
        /// value throws there.
        /// </summary>
        [DataMember]
        public string exchange_web_service_url { get; set; } = "";

        [DataMember]
        public string password { get; set; } = "";
        
        /// <summary>
        /// Display name of the top-level folder to watch; an empty value and the inbox name from
        /// RawStrings both mean the well-known Inbox.
        /// </summary>
        [DataMember]
        public string inbox_folder { get; set; } = "";

        /// <summary>
        /// Replaces null settings, which deserialization can leave, with empty strings, because
        /// later code calls Equals and Length on them directly.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (exchange_web_service_url == null)
                exchange_web_service_url = "";

            if (password == null)
                password = "";

            if (inbox_folder == null)
                inbox_folder = "";
        }

        /// <summary>
        /// Lazily built list of folders searched by findEmailInAllFolders; ClearCache empties it so
        /// the next lookup rebuilds it.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        List<Folder> search_in_these_folders;

        /// <summary>
        /// When true, the process's Windows credentials are sent instead of name and password.
        /// </summary>
        [DataMember]
        public bool use_default_credentials { get; set; } = false;

        /// <summary>
        /// Returns one page of up to 25 message IDs plus a total. Page numbers start at 1: page 3
        /// skips 50 items and takes the next 25. The second tuple item is always inbox.TotalCount,
        /// taken from the folder rather than from the search results.
        /// </summary>
        public override Tuple<List<string>, long> GetListOfEmailUidsSpecific(string search_query, EmailSortOrder sort_order, long page_number)
        {
            try
            {
                ExchangeService service = getExchangeServiceAndSetup();
                Folder inbox = getInboxFolder(service);
                // An empty folder returns an empty list and a zero total without sending a
                // FindItems request.
                if(inbox.TotalCount == 0)
                    return new Tuple<List<string>, long>(new List<string>(), 0);

                // Offset is (page_number - 1) * 25, so page 1 starts at 0 and page 2 at 25.
                ItemView view = new ItemView(25, (int)(page_number - 1) * 25);


                // Sorting by sender uses this extended string property, built from its numeric
                // tag, so it has to be added to the property set as well as to OrderBy.
                ExtendedPropertyDefinition PR_SENT_REPRESENTING_EMAIL_ADDRESS = new ExtendedPropertyDefinition(0x0065, MapiPropertyType.String);

                view.PropertySet = new PropertySet(BasePropertySet.IdOnly);

                switch (sort_order)
                {
                    case EmailSortOrder.by_date_descending:
                        {
                            view.OrderBy.Add(ItemSchema.DateTimeReceived, SortDirection.Descending);
                            break;
                        }
                    case EmailSortOrder.by_date_ascending:
                        {
                            view.OrderBy.Add(ItemSchema.DateTimeReceived, SortDirection.Ascending);
                            break;
                        }
                        
                    case EmailSortOrder.by_sender_address_descending:
                        {
                            view.PropertySet.Add(PR_SENT_REPRESENTING_EMAIL_ADDRESS);

                            view.OrderBy.Add(PR_SENT_REPRESENTING_EMAIL_ADDRESS, SortDirection.Descending);
                            break;
                        }
                    case EmailSortOrder.by_sender_address_ascending:
                        {
                            view.PropertySet.Add(PR_SENT_REPRESENTING_EMAIL_ADDRESS);

                            view.OrderBy.Add(PR_SENT_REPRESENTING_EMAIL_ADDRESS, SortDirection.Ascending);
                            break;
                        }
                    // none leaves OrderBy empty, so the server's default order applies.
                    case EmailSortOrder.none:
                        {
                            break;
                        }
                }

                List<string> ret = new List<string>();
                
                FindItemsResults<Microsoft.Exchange.WebServices.Data.Item> email_messages;
                if (string.IsNullOrWhiteSpace(search_query))
                {
                    email_messages = inbox.FindItems(view);
                }
                else
                {
                    // A non-blank query is passed to FindItems as a query string, which EWS treats
                    // as an Advanced Query Syntax search.
                    email_messages = inbox.FindItems(search_query, view);
                }

                // Results that are not EmailMessage are dropped after paging, so a page can hold
                // fewer than 25 IDs while the total still counts them.
                foreach (Microsoft.Exchange.WebServices.Data.Item item in email_messages.Items.Where(v => v is EmailMessage))
                {
                    ret.Add(item.Id.ToString());
                }

                return new Tuple<List<string>, long>(ret,(long)inbox.TotalCount);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads From, Subject and DateTimeSent for a batch of IDs in one BindToItems request and
        /// maps each message to a BriefEmail. A null or empty list returns an empty result without
        /// contacting the server.
        /// </summary>
        public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids)
        {
            try
            {

            
                if(uids == null || uids.Count() == 0)
                    return new List<BriefEmail>();

                var service = getExchangeServiceAndSetup();
                var ret = new List<BriefEmail>();

                PropertySet property_set = new PropertySet();
                property_set.Add(EmailMessageSchema.From);
                property_set.Add(ItemSchema.Subject);
                property_set.Add(ItemSchema.DateTimeSent);

                IEnumerable<ItemId> ids = uids.Select(x => new ItemId(x));

                IEnumerable<GetItemResponse> binded = service.BindToItems(ids, property_set);

                foreach (GetItemResponse i in binded)
                {
                    // Responses without an EmailMessage item are skipped, so the result can be
                    // shorter than uids.
                    if (i.Item is EmailMessage)
                    {
                        EmailMessage email = i.Item as EmailMessage;
                        BriefEmail be = new BriefEmail();

                        // Uses the sender's display name, or the bare address when the name is
                        // blank.
                        if (!string.IsNullOrWhiteSpace(email.From.Name))
                            be.from = email.From.Name;
                        else
                            be.from = email.From.Address;

                        be.subject = email.Subject;
                        be.sent_date_time = email.DateTimeSent;
                        be.email_source_id = this.id;
                        // The uid comes from the bound item's Id, not from the input string.
                        be.uid = email.Id.ToString();

                        ret.Add(be);
                    }
                }
                return ret;
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Always reports page 1, whatever the arguments.
        /// </summary>
        public override int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid)
        { 
            return 1;
        }


        public override EmailSourceFeatureSet GetSupportedFeatures()
        {
            return new EmailSourceFeatureSet()
            {
                searching = true,
                sorting = true,
                listing = true,
                deleting = true
            };
        }

        /// <summary>
        /// Resolves the ID through findEmailInAllFolders, then moves the item to Deleted Items
        /// rather than deleting it permanently. Throws if no searched folder holds it.
        /// </summary>
        public override void DeleteEmail(string email_uid)
        {
            try
            {
                var service = getExchangeServiceAndSetup();
                string real_uid = findEmailInAllFolders(email_uid, service);

                if (real_uid == null)
                {
                    throw new Exception("Unable to find the email to delete");
                }

                var itemId = new ItemId(real_uid);
                var response = service.DeleteItems(new List<ItemId>() { new ItemId(real_uid) }, DeleteMode.MoveToDeletedItems, null, null);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Finds the message by the uid stored in the email's "endd" field, then picks or creates
        /// the destination folder and moves the message there. An empty name or the inbox name
        /// targets the well-known Inbox. Any other name is matched exactly against display names of
        /// folders under the message root, and a new folder with that name is created there if none
        /// matches. Progress goes out through OutputHandler messages.
        /// </summary>
        public override void MoveEmailTo(Email email_being_moved, string label_or_folder_name)
        {

            ExchangeService service = getExchangeServiceAndSetup();
            var id = OutputHandler.SendMessage("Moving email to folder: " + label_or_folder_name, OutputHandler.MessageType.general, null, null, null, -1, "", false);
            string real_uid = findEmailInAllFolders(email_being_moved.fields.GetValue("endd"), service);
            if (real_uid == null)
            {
                throw new Exception("Unable to find the email to move");
            }


            Folder move_to = null;

            //find the destination folder
            if (label_or_folder_name == null || label_or_folder_name.Length == 0 || label_or_folder_name.Equals(RawStrings.inbox_folder_name))
            {

                move_to = Folder.Bind(service, WellKnownFolderName.Inbox);
                move_to.Load();
            }
            else
            {

                Folder fldRoot = Folder.Bind(service, WellKnownFolderName.MsgFolderRoot);
                fldRoot.Load();
                // Compares only the direct children of the root, up to 1000 of them, using
                // case-sensitive string.Equals.
                FindFoldersResults allFolders = fldRoot.FindFolders(new FolderView(1000));

                foreach(Folder current_folder in allFolders)
                {
                    if(current_folder.DisplayName.Equals(label_or_folder_name))
                    {
                        move_to = current_folder;
                        break;
                    }
                }
            }

            // Folder.Save under MsgFolderRoot creates the folder on the server and gives move_to
            // an Id for the MoveItems call.
            if(move_to == null)                                                     //if destination folder doesnt exist, create it
            {
                //Attempts to create the  specified folder.
                move_to = new Folder(service);
                move_to.DisplayName = label_or_folder_name;
                move_to.Save(WellKnownFolderName.MsgFolderRoot);
            }



            //find the actual email and move it
            var itemId = new ItemId(real_uid);
            // Moves the item by the UniqueId that the folder search returned.
            ServiceResponseCollection <MoveCopyItemResponse> response = service.MoveItems(new List<ItemId>() { new ItemId(real_uid) }, move_to.Id);
            id = OutputHandler.SendMessage("Finished moving email to folder: "+move_to.DisplayName, OutputHandler.MessageType.general, null, null, null, -1, "", false);

        }

        /// <summary>
        /// Resolves the folder to watch from inbox_folder. An empty value or the inbox name maps to
        /// the well-known Inbox. Any other value must equal, case-sensitively, the display name of
        /// one of the first 1000 folders directly under the message root; otherwise it throws with
        /// guidance to create the folder.
        /// </summary>
        private Folder getInboxFolder(ExchangeService service)
        {
            try
            {
                //make sure the inbox folder exists
                Folder inbox = null;
                if (!inbox_folder.Equals(RawStrings.inbox_folder_name))
                {
                    if (inbox_folder == null || inbox_folder.Length == 0)
                    {
                        inbox = Folder.Bind(service, WellKnownFolderName.Inbox);
                        inbox.Load();
                        
                    }
                    else
                    {

                        Folder fldRoot = Folder.Bind(service, WellKnownFolderName.MsgFolderRoot);
                        fldRoot.Load();
                        FindFoldersResults allFolders = fldRoot.FindFolders(new FolderView(1000));

                        foreach (Folder current_folder in allFolders)
                        {
                            if (current_folder.DisplayName.Equals(inbox_folder))
                            {
                                inbox = current_folder;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    inbox = Folder.Bind(service, WellKnownFolderName.Inbox);
                    inbox.Load();
                    
                }
                    

                    if (inbox == null)
                    {
                        throw new Exception("Unable to find folder: " + inbox_folder + " | " + RawStrings.create_email_source_folders);
                    }

                return inbox;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Builds a new configured ExchangeService on each call. The URL is parsed outside the try,
        /// so an invalid URL throws to the caller. A failure in version detection is logged as
        /// debug and falls back to Exchange2007_SP1, so the caller still gets a service.
        /// </summary>
        private ExchangeService getExchangeServiceAndSetup()
        {
            Uri url = new Uri(exchange_web_service_url);
            ExchangeVersion version;
            try
            {

                if (use_default_credentials == false)
                {
                    version = getExchangeServerVersion(new Uri(exchange_web_service_url), new WebCredentials(name, password));
                }
                else
                {
                    version = getExchangeServerVersion(new Uri(exchange_web_service_url), CredentialCache.DefaultNetworkCredentials);
                }
            }
            catch (Exception e)
            {
                var id = OutputHandler.SendMessage("Some kind of problem occurred while trying to determine the Exchange Server version: " + e.Message, OutputHandler.MessageType.debug, null, null, null, -1, "", false);
                version = ExchangeVersion.Exchange2007_SP1;     //a guess, this is a common version
            }

            ExchangeService ewsService = new ExchangeService(version);
            ewsService.Url = url;

            if (use_default_credentials == false)
            {
                ewsService.Credentials = new WebCredentials(name, password);
            }
            else
            {
                ewsService.UseDefaultCredentials = true;
            }
            return ewsService;
        }

        

        /// <summary>
        /// Detects the server version by loading the Inbox through a service fixed at
        /// Exchange2007_SP1 and reading its ServerInfo, then maps the major and minor numbers onto
        /// the EWS enum. For example, 14.1 gives Exchange2010_SP1, 15.1 gives Exchange2013_SP1, and
        /// 8.0 or 12.x throws. Credentials of null mean the current Windows user.
        /// </summary>
        private ExchangeVersion getExchangeServerVersion(Uri url, ExchangeCredentials credentials = null)
        {
            if(exchange_server_version_cache != null)
            {
                // Within 60 seconds of the last detection, measured with DateTime.Now, the cached
                // value is returned with no network call.
                if((DateTime.Now - exchange_server_version_cache.Item2) < new TimeSpan(0,1,0))
                {
                    return exchange_server_version_cache.Item1;
                }
            }

            ExchangeService cached_exchange_service = new ExchangeService(ExchangeVersion.Exchange2007_SP1);
            cached_exchange_service.Url = url;
            if (credentials == null)
            {
                cached_exchange_service.UseDefaultCredentials = true;
            }
            else
            {
                cached_exchange_service.Credentials = credentials;
            }

            // ServerInfo is read after this Load, which is the request that fills it in.
            Folder.Bind(cached_exchange_service,WellKnownFolderName.Inbox).Load();

            ExchangeServerInfo server_version = cached_exchange_service.ServerInfo;

            var id = OutputHandler.SendMessage("Microsoft Exchange EWS Version: " + server_version.VersionString
                 + " Major: " + server_version.MajorVersion
                 + " Minor: " + server_version.MinorVersion
                 + ".", OutputHandler.MessageType.debug, null, null, null, -1, "", false);

            
            ExchangeVersion ret_val;
            //for more info see here: https://msdn.microsoft.com/en-us/library/office/aa563018%28v=exchg.140%29.aspx?f=255&MSPPError=-2147217396
            if (server_version.MajorVersion == 8 && server_version.MinorVersion >= 1)
            {
                ret_val = ExchangeVersion.Exchange2007_SP1;
            }
            else if(server_version.MajorVersion == 14 && server_version.MinorVersion == 0)
            {
                ret_val = ExchangeVersion.Exchange2010;
            }
            else if(server_version.MajorVersion == 14 && server_version.MinorVersion == 1)
            {
                ret_val = ExchangeVersion.Exchange2010_SP1;
            }
            else if(server_version.MajorVersion == 14 && server_version.MinorVersion >= 2)
            {
                ret_val = ExchangeVersion.Exchange2010_SP2;
            }
            else if(server_version.MajorVersion == 15 && server_version.MinorVersion == 0)
            {
                ret_val = ExchangeVersion.Exchange2013;
            }
            else if(server_version.MajorVersion >= 15)
            {
                ret_val = ExchangeVersion.Exchange2013_SP1;
            }
            else
            {
                throw new Exception("Failed to determine what version the mail server is running on");
            }
    

            // Only successful mappings are cached; a throw leaves the old entry, so it is retried
            // on the next call.
            exchange_server_version_cache = Tuple.Create<ExchangeVersion, DateTime>(ret_val, DateTime.Now);
            return ret_val;
        }



        /// <summary>
        /// Empties the folder list so the next findEmailInAllFolders rebuilds it, for example after
        /// folders are added or renamed.
        /// </summary>
        public void ClearCache()
        {
            if (search_in_these_folders != null)
                search_in_these_folders.Clear();

        }

        /// <summary>
        /// Finds which folder holds an item by searching each cached folder with an Id equality
        /// filter, and returns the item's UniqueId or null. On first use the list is filled with
        /// the root-level folders named like inbox_folder, then the well-known Inbox, then all
        /// root-level folders, up to 100 per query. Folders are searched in that order, stopping at
        /// the first hit.
        /// </summary>
        private string findEmailInAllFolders(string email_uid, ExchangeService service)
        {
            if (search_in_these_folders == null)
                search_in_these_folders = new List<Folder>();

            if (search_in_these_folders.Count == 0)
            {

                Folder rootfolder = Folder.Bind(service, WellKnownFolderName.MsgFolderRoot);
                rootfolder.Load();

                FindFoldersResults fresult = rootfolder.FindFolders(new FolderView(100));

                foreach (Folder f in rootfolder.FindFolders(new FolderView(100)))
                {
                    if (f.DisplayName.Equals(this.inbox_folder))
                        search_in_these_folders.Add(f);
                }


                search_in_these_folders.Add(Folder.Bind(service, WellKnownFolderName.Inbox));
                foreach (Folder f in rootfolder.FindFolders(new FolderView(100)))
                {
                    search_in_these_folders.Add(f);
                }

            }
            // The filter compares ItemSchema.Id with the given string, and shallow traversal
            // searches only the items directly in each folder.
            SearchFilter sf = new SearchFilter.IsEqualTo(ItemSchema.Id, email_uid);
            ItemView iv = new ItemView(10);
            iv.PropertySet = new PropertySet(ItemSchema.Subject, ItemSchema.DateTimeReceived, EmailMessageSchema.IsRead);
            iv.Traversal = ItemTraversal.Shallow;

            FindItemsResults<Microsoft.Exchange.WebServices.Data.Item> fir = null;
            Microsoft.Exchange.WebServices.Data.Item return_value = null;
            foreach (Folder fl in search_in_these_folders)
            {
                fir = service.FindItems(fl.Id, sf, iv);
                if (fir.Count() > 0)
                {
                    return_value = (fir.ToList())[0];
                    break;
                }
            }

            if (return_value != null)
                return return_value.Id.UniqueId.ToString();

            return null;
        }

        /// <summary>
        /// Returns the display names of up to 100 folders directly under the message root, the same
        /// level that getInboxFolder and MoveEmailTo match names against.
        /// </summary>
        public List<string> GetFolders()
        {
            try
            {
                List<string> folders = new List<string>();
                var service = getExchangeServiceAndSetup();
                Folder root = Folder.Bind(service, WellKnownFolderName.MsgFolderRoot);
                root.Load();

                foreach (Folder current in root.FindFolders(new FolderView(100)))
                {
                    folders.Add(current.DisplayName);
                }

                return folders;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reports the source as authorized unconditionally, without contacting the server.
        /// </summary>
        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new Item.ItemAuthorizationInfo()
            {
                is_authorized = true
            };
        }
    }
}
