/*
 * Serves the front end's calls against the five item lists held in ItemsStore: sources, filters,
 * parsers, fields and actions. Each change to a list runs under mutex_operation_in_progress, sends
 * an event through OutputHandler whose id goes back to the caller, and sets
 * settings_not_saved_flag; reads such as GetItem, GetList and GetGroupsList take no lock. Mailbox
 * and cloud queries go through TaskManager instances: a Begin call hands its parameters to a task
 * and returns its id, GetTaskResult polls that id, and Cancel stops it. Settings files travel in
 * chunks: UploadSettingsFile, then LoadEPSettingsFile; or SaveToEPSettingsFile, then
 * DownloadEPSettingsFile.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using EmailParserBackendApi.InternalServices;
using EmailParserBackendApi.Model;
using EmailParserBackendApi.Model.Actions;
using EmailParserBackendApi.Model.Fields;
using EmailParserBackendApi.Model.Parsers;
using EmailParserBackendApi.Model.Sources;

namespace EmailParserBackendApi.Api
{
    /// <summary>
    /// The service the front end calls. One instance serves every call; calls that change the
    /// items hold mutex_operation_in_progress, which the program also holds while it saves the
    /// settings and shuts down. Long calls (mailbox browsing, folder lists, sign-in checks) run as
    /// tasks: Begin... returns a task id and GetTaskResult... its progress or result.
    /// </summary>
    [ServiceContract]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class Service
    {
        /// <summary>
        /// Public so that code holding this instance can lock it as well. Every call here that
        /// changes the lists, the groups or the settings temp files takes it, so those calls run
        /// one at a time.
        /// </summary>
        public object mutex_operation_in_progress = new object();
        /// <summary>
        /// Starts unsignalled. Exit is the only place in this class that sets it, and nothing here
        /// resets it; acting on it is left to whoever waits on it.
        /// </summary>
        public ManualResetEvent exit_process_flag = new ManualResetEvent(false);
        /// <summary>
        /// Set after every change to the items, the groups, the debug mode or a loaded settings
        /// file, including calls that changed nothing. This class never resets it, so clearing it
        /// after a save is the saver's job.
        /// </summary>
        public ManualResetEvent settings_not_saved_flag = new ManualResetEvent(false);

        /// <summary>
        /// Taken when the single instance is built. GetUpTime measures from it with the local
        /// clock, so a change to that clock shifts the reported uptime.
        /// </summary>
        private readonly DateTime start_time = DateTime.Now;
        /// <summary>
        /// The highest id GetNewId has handed out so far. Keeping it means an id given to the front
        /// end is not handed out again, even before that item is added to a list or after the item
        /// holding the highest id is deleted.
        /// </summary>
        private int last_new_id;
        /// <summary>
        /// Temp file of the settings upload in progress. It is null until a chunk with offset 0
        /// arrives, and each such chunk starts a new temp file.
        /// </summary>
        private string uploaded_settings_path;
        /// <summary>
        /// One temp file that every SaveToEPSettingsFile overwrites. It stays null until the first
        /// save, and DownloadEPSettingsFile refuses to run before then.
        /// </summary>
        private string settings_download_path;

        /// <summary>
        /// Each TaskManager is built with the work its tasks run. The lambda receives the Begin
        /// call's parameters together with progress and cancelled, and what it returns becomes the
        /// task's result. The item is looked up when the task runs, not when it is begun, so an
        /// item deleted in between makes GetItem throw inside the task. The folder and label
        /// lookups ignore progress and cancelled.
        /// </summary>
        private readonly TaskManager<int, List<string>> imap_folder_tasks = new TaskManager<int, List<string>>((id, progress, cancelled) => GetItem<SourceIMAP>(id).GetFolders());
        private readonly TaskManager<int, List<string>> exchange_folder_tasks = new TaskManager<int, List<string>>((id, progress, cancelled) => GetItem<SourceExchange>(id).GetFolders());
        private readonly TaskManager<int, List<string>> gmail_label_tasks = new TaskManager<int, List<string>>((id, progress, cancelled) => GetItem<SourceGmail>(id).GetLabels());
        private readonly TaskManager<int, List<Office365FolderInfo>> office365_folder_tasks = new TaskManager<int, List<Office365FolderInfo>>((id, progress, cancelled) => GetItem<SourceOffice365>(id).GetFolders());
        /// <summary>
        /// The sheet action only supplies the account; GetDriveItems does the listing.
        /// </summary>
        private readonly TaskManager<int, List<GoogleDriveItemInfo>> drive_item_tasks = new TaskManager<int, List<GoogleDriveItemInfo>>((id, progress, cancelled) => GetDriveItems(GetItem<ActionInsertToGoogleSheet>(id)));
        /// <summary>
        /// CheckOAuthState picks how to check by the item's type.
        /// </summary>
        private readonly TaskManager<int, OAuthState> oauth_state_tasks = new TaskManager<int, OAuthState>((id, progress, cancelled) => CheckOAuthState(id));
        /// <summary>
        /// Tuple fields in order: search query, sort order, source id, page number and emails per
        /// page, the same order BeginTaskGetEmailUids packs them in. This task is one of two that
        /// pass progress and cancelled on to the source.
        /// </summary>
        private readonly TaskManager<Tuple<string, EmailSortOrder, int, int, int>, EmailUidsSubset> email_uid_tasks = new TaskManager<Tuple<string, EmailSortOrder, int, int, int>, EmailUidsSubset>((p, progress, cancelled) =>
        {
            var page = GetItem<Source>(p.Item3).GetListOfEmailUids(p.Item1, p.Item2, p.Item4, p.Item5, progress, cancelled);
            // Item1 of the source's answer is the page of uids. Item2 is copied into number
            // unchanged.
            return new EmailUidsSubset { uids = page.Item1, number = page.Item2 };
        });
        /// <summary>
        /// Item1 is the source id and Item2 the email's uid.
        /// </summary>
        private readonly TaskManager<Tuple<int, string>, Email> email_tasks = new TaskManager<Tuple<int, string>, Email>((p, progress, cancelled) =>
        {
            var email = GetItem<Source>(p.Item1).GetEmailFromUid(p.Item2);
            // The label comes from ProcessedEmailsDB, not from the mailbox. It is copied onto the
            // email so the front end gets the message and its label in one result.
            var label = ProcessedEmailsDB.GetProcessedEmailLabelData(p.Item1, p.Item2);
            email.label_text = label.label_text;
            email.label_color = label.label_color;
            return email;
        });
        /// <summary>
        /// Item1 is the source id and Item2 the uids to summarise; progress and cancelled are
        /// passed to the source.
        /// </summary>
        private readonly TaskManager<Tuple<int, List<string>>, List<BriefEmail>> brief_email_tasks = new TaskManager<Tuple<int, List<string>>, List<BriefEmail>>((p, progress, cancelled) => GetItem<Source>(p.Item1).GetListOfBriefEmails(p.Item2, progress, cancelled));

        #region Items

        [OperationContract]
        public int GetNewId()
        {
            // Held so that the scan of all lists and the update of last_new_id happen together,
            // with no other call adding items or handing out ids in between.
            lock (mutex_operation_in_progress)
            {
                // DefaultIfEmpty(0) keeps Max from throwing when every list is empty, so the first
                // id then is 1.
                int max_id = sources_filters_parsers_fields_and_actions().Select(i => i.id).DefaultIfEmpty(0).Max();
                // Adds one to the larger of the last id handed out and the highest id in the
                // lists. With last_new_id 7 and a highest stored id of 4, the answer is 8. With a
                // loaded settings file whose highest id is 12, it is 13.
                last_new_id = Math.Max(last_new_id, max_id) + 1;
                return last_new_id;
            }
        }

        [OperationContract]
        public Item GetItem(int id)
        {
            // Returns what ItemsStore gives, without the lock and without the existence and type
            // check of the private GetItem<T>.
            return ItemsStore.GetItemFromId(id);
        }

        [OperationContract]
        public string GetItemStatus(int item_id)
        {
            // An unknown id, or a null status, comes back as an empty string rather than a fault.
            return ItemsStore.GetItemFromId(item_id)?.GetStatus() ?? "";
        }

        [OperationContract]
        public List<ItemIdStatusPair> GetItemsStatus(List<int> items_id)
        {
            // One pair per requested id, in the same order; a repeated id gets a repeated pair.
            return items_id.Select(id => new ItemIdStatusPair { id = id, status = GetItemStatus(id) }).ToList();
        }

        [OperationContract]
        public List<Item> GetList(ListType list_type)
        {
            // ListOf throws a FaultException for a list type it doesn't know.
            return ListOf(list_type).Cast<Item>().ToList();
        }

        /// <summary>
        /// Inserts the items at position in the list, or at its end when position is outside it.
        /// Returns the ids of the item_added events.
        /// </summary>
        [OperationContract]
        public List<ulong> AddItems(ListType list_type, List<Item> new_items, int position)
        {
            lock (mutex_operation_in_progress)
            {
                var list = ListOf(list_type);
                var event_ids = new List<ulong>();
                // Out-of-range positions mean append. With 3 items, a position of -1 or 5 becomes
                // 3; a position of 1 with two new items puts them at 1 and 2.
                int index = position < 0 || position > list.Count ? list.Count : position;
                foreach (var item in new_items)
                {
                    // Incrementing index after each insert keeps new_items in their given order.
                    list.Insert(index, item);
                    // The event carries the index each item got when it was inserted.
                    event_ids.Add(OutputHandler.SendEvent(new Event { event_type = EventType.item_added, list_type = list_type, ep_item_id = item.id, item_moved_new_index = index }));
                    index++;
                }
                // Set even when new_items is empty.
                settings_not_saved_flag.Set();
                return event_ids;
            }
        }

        /// <summary>
        /// Removes the items; a removed source is reset first, so it drops its connection.
        /// </summary>
        [OperationContract]
        public List<ulong> DeleteItems(List<int> ids)
        {
            lock (mutex_operation_in_progress)
            {
                var event_ids = new List<ulong>();
                foreach (int id in ids)
                {
                    // Unknown ids are skipped; they get no event and no error.
                    var item = ItemsStore.GetItemFromId(id);
                    if (item == null)
                        continue;
                    (item as Source)?.Reset();
                    // The list is found from the item's own type, so one call can remove items
                    // from several lists.
                    var list_type = ListTypeOf(item);
                    ListOf(list_type).Remove(item);
                    event_ids.Add(OutputHandler.SendEvent(new Event { event_type = EventType.item_removed, list_type = list_type, ep_item_id = id }));
                }
                settings_not_saved_flag.Set();
                return event_ids;
            }
        }

        /// <summary>
        /// Each item takes the place of the item with its id. A new source takes the queue, status
        /// and state of the one it replaces and checks its mailbox again.
        /// </summary>
        [OperationContract]
        public List<ulong> ReplaceItems(List<Item> new_items)
        {
            lock (mutex_operation_in_progress)
            {
                var event_ids = new List<ulong>();
                foreach (var item in new_items)
                {
                    // A missing id throws a FaultException. Items earlier in new_items stay
                    // replaced and their events stay sent, but settings_not_saved_flag is not set.
                    var old_item = ItemsStore.GetItemFromId(item.id);
                    if (old_item == null)
                        throw new FaultException("There is no item with id " + item.id + ".");
                    var list_type = ListTypeOf(old_item);
                    var list = ListOf(list_type);
                    // The new item takes the old one's position in its list.
                    list[list.IndexOf(old_item)] = item;
                    // The handover happens only when both the old and the new item are sources.
                    // Settings are taken before the reconnect, so the new source checks its
                    // mailbox already holding the old one's queue and state.
                    if (item is Source new_source && old_item is Source old_source)
                    {
                        new_source.TakeOtherEmailSourceSettings(old_source);
                        new_source.TriggerReconnect();
                    }
                    event_ids.Add(OutputHandler.SendEvent(new Event { event_type = EventType.item_updated, list_type = list_type, ep_item_id = item.id }));
                }
                settings_not_saved_flag.Set();
                return event_ids;
            }
        }

        [OperationContract]
        public List<ulong> MoveItems(ListType list_type, List<MovePair> moves)
        {
            lock (mutex_operation_in_progress)
            {
                var list = ListOf(list_type);
                var event_ids = new List<ulong>();
                foreach (var move in moves)
                {
                    // Each move works on the list as the previous move left it, and new_index
                    // counts positions after the item has been removed. For [A,B,C], moving 0 to 2
                    // gives [B,C,A].
                    var item = (Item)list[move.old_index];
                    list.RemoveAt(move.old_index);
                    list.Insert(move.new_index, item);
                    event_ids.Add(OutputHandler.SendEvent(new Event { event_type = EventType.item_moved, list_type = list_type, ep_item_id = item.id, item_moved_new_index = move.new_index }));
                }
                settings_not_saved_flag.Set();
                return event_ids;
            }
        }

        [OperationContract]
        public List<ulong> SwapItems(ListType list_type, List<SwapPair> swaps)
        {
            lock (mutex_operation_in_progress)
            {
                var list = ListOf(list_type);
                var event_ids = new List<ulong>();
                foreach (var swap in swaps)
                {
                    // Both items are read before either slot is written, so the exchange needs no
                    // temporary slot in the list.
                    var a = (Item)list[swap.index_a];
                    var b = (Item)list[swap.index_b];
                    list[swap.index_a] = b;
                    list[swap.index_b] = a;
                    // Two item_moved events per swap, one for each item's new index. Swapping an
                    // index with itself sends two events for the same item.
                    event_ids.Add(OutputHandler.SendEvent(new Event { event_type = EventType.item_moved, list_type = list_type, ep_item_id = a.id, item_moved_new_index = swap.index_b }));
                    event_ids.Add(OutputHandler.SendEvent(new Event { event_type = EventType.item_moved, list_type = list_type, ep_item_id = b.id, item_moved_new_index = swap.index_a }));
                }
                settings_not_saved_flag.Set();
                return event_ids;
            }
        }

        /// <summary>
        /// Moves the items at indexes, in that order, so that the first of them ends at new_index
        /// of the resulting list.
        /// </summary>
        [OperationContract]
        public List<ulong> MoveItems2(ListType list_type, List<int> indexes, int new_index)
        {
            lock (mutex_operation_in_progress)
            {
                var list = ListOf(list_type);
                // The items are taken up front, so indexes refer to the list as it was before any
                // removal. Each item is then removed by reference.
                var moved = indexes.Select(i => (Item)list[i]).ToList();
                foreach (var item in moved)
                    list.Remove(item);
                // The target is clamped to 0 through the count of the shrunk list. For [A,B,C,D,E]
                // with indexes [3,0] and new_index 1, the list becomes [B,C,E], then D goes in at
                // 1 and A at 2, giving [B,D,A,C,E].
                int index = Math.Min(Math.Max(new_index, 0), list.Count);
                var event_ids = new List<ulong>();
                foreach (var item in moved)
                {
                    list.Insert(index, item);
                    event_ids.Add(OutputHandler.SendEvent(new Event { event_type = EventType.item_moved, list_type = list_type, ep_item_id = item.id, item_moved_new_index = index }));
                    index++;
                }
                settings_not_saved_flag.Set();
                return event_ids;
            }
        }

        /// <summary>
        /// Replaces the whole list. Sources that stay take over the state of their older copy;
        /// sources that go are reset.
        /// </summary>
        [OperationContract]
        public ulong SetList(ListType list_type, List<Item> list)
        {
            lock (mutex_operation_in_progress)
            {
                // Only the sources list gets a handover. This loop runs before the list is
                // cleared, while ItemsStore.sources still holds the old objects.
                if (list_type == ListType.sources)
                {
                    foreach (var old_source in ItemsStore.sources)
                    {
                        // Old and new sources are matched by id. If the new list repeats an id,
                        // only the first of them takes over the old settings.
                        var new_source = list.OfType<Source>().FirstOrDefault(s => s.id == old_source.id);
                        if (new_source == null)
                            old_source.Reset();
                        else
                            new_source.TakeOtherEmailSourceSettings(old_source);
                    }
                }
                var target = ListOf(list_type);
                // The same list object is cleared and refilled rather than replaced, so anything
                // else holding this list sees the new contents.
                target.Clear();
                foreach (var item in list)
                    target.Add(item);
                settings_not_saved_flag.Set();
                // A single lists_reset event replaces per-item events, and its id is the return
                // value.
                return OutputHandler.SendEvent(new Event { event_type = EventType.lists_reset, list_type = list_type });
            }
        }

        [OperationContract]
        public List<ItemGroup> GetGroupsList()
        {
            return ItemsStore.groups;
        }

        [OperationContract]
        public ulong SetGroupList(List<ItemGroup> groups_list)
        {
            lock (mutex_operation_in_progress)
            {
                // A null list is stored as an empty one; otherwise the caller's list object
                // becomes ItemsStore.groups.
                ItemsStore.groups = groups_list ?? new List<ItemGroup>();
                settings_not_saved_flag.Set();
                // This event carries no list type.
                return OutputHandler.SendEvent(new Event { event_type = EventType.panel_list_changed });
            }
        }

        /// <summary>
        /// The fields that the items before this one make: the standard fields of a source, the
        /// fields of a parser and those an action adds, walking back through every ascendant. For a
        /// field, its parser and the parser's other fields come first.
        /// </summary>
        [OperationContract]
        public List<FieldNameList> GetFieldNamesGeneratedByPreviousItems(int id)
        {
            // Breadth-first walk back from the item. Each earlier item that yields names adds one
            // FieldNameList, so nearer items come first.
            var result = new List<FieldNameList>();
            var item = ItemsStore.GetItemFromId(id);
            var pending = new Queue<Item>();
            // A field starts from its parser rather than from its own ascendants. That way the
            // parser, with the field's siblings, is the first entry.
            if (item is Field field)
            {
                var parser = ItemsStore.GetItemFromId(field.belongs_to_the_parser_id);
                if (parser != null)
                    pending.Enqueue(parser);
            }
            else if (item != null)
            {
                foreach (var ascendant in item.GetDirectAscendants())
                    pending.Enqueue(ascendant);
            }

            // Seeding with the asked id means the item itself is never listed. Items reached by
            // more than one path, or round a cycle, are taken only once.
            var seen = new HashSet<int> { id };
            while (pending.Count > 0)
            {
                var previous = pending.Dequeue();
                if (!seen.Add(previous.id))
                    continue;
                var names = new FieldNameList { item_id = previous.id, email_and_parser_item_name = previous.GetItemName() };
                // A source contributes the value of every public field of Global_Constants, each
                // read as a static string.
                if (previous is Source)
                    names.field_list.AddRange(typeof(Global_Constants).GetFields().Select(f => (string)f.GetValue(null)));
                else if (previous is Parser)
                    names.field_list.AddRange(ItemsStore.fields.Where(f => f.belongs_to_the_parser_id == previous.id && f.id != id && f.name.Trim().Length > 0).Select(f => f.name));
                else if (previous is Model.Actions.Action action)
                    names.field_list.AddRange(action.ActionGetAddedFields());
                // An item with no names is left out of the result, but the walk still goes on
                // through its ascendants.
                if (names.field_list.Count > 0)
                    result.Add(names);
                foreach (var ascendant in previous.GetDirectAscendants())
                    pending.Enqueue(ascendant);
            }
            return result;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Parses the field's test text, with the uploaded test file as its attachment when there
        /// is one.
        /// </summary>
        [OperationContract]
        public FieldParsingResults TestField(int field_id)
        {
            // Throws a FaultException when the id is not a field.
            var field = GetItem<Field>(field_id);
            // The stored file is used only when the field has a checksum and the store still holds
            // that file. Otherwise the field parses against the empty attachment list of a new
            // MailMessage.
            var attachments = !string.IsNullOrEmpty(field.test_file_checksum) && TestingAttachmentsFileStore.IsFileAvailable(field.test_file_checksum)
                ? TestingAttachmentsFileStore.GetAttachment(field.test_file_checksum)
                : new MailBee.Mime.MailMessage().Attachments;
            // A null test text is parsed as an empty string.
            return field.Parse(field.test_input_text ?? "", attachments);
        }

        [OperationContract]
        public bool IsTestFieldAttachedFileAvailable(string file_checksum)
        {
            return TestingAttachmentsFileStore.IsFileAvailable(file_checksum);
        }

        [OperationContract]
        public void UploadTestFieldAttachedFile(byte[] data, long offset, long size, long total_size, string file_checksum, string file_extension)
        {
            // Chunks are passed through as they come; their placement and completion are up to
            // TestingAttachmentsFileStore.
            TestingAttachmentsFileStore.StoreAttachment(data, offset, size, total_size, file_checksum, file_extension);
        }

        #endregion

        #region Sources and emails

        [OperationContract]
        public int BeginTaskGetEmailUids(string search_query, EmailSortOrder sort_order, int email_source_id, int page_number, int emails_per_page)
        {
            // Packs the parameters in the order the email_uid_tasks lambda reads them back.
            return email_uid_tasks.CreateNewTask(Tuple.Create(search_query, sort_order, email_source_id, page_number, emails_per_page));
        }

        [OperationContract]
        public TaskResult<EmailUidsSubset> GetTaskResultGetEmailUids(int task_id)
        {
            return email_uid_tasks.GetTaskResult(task_id);
        }

        [OperationContract]
        public void CancelTaskGetEmailUids(int task_id)
        {
            email_uid_tasks.CancelTask(task_id);
        }

        [OperationContract]
        public int GetEmailPageNumber(int email_source_id, string email_uid, EmailSortOrder sort_order)
        {
            // Passes an empty search query, so the page number is worked out over the source's
            // list without a search.
            return GetItem<Source>(email_source_id).GetPageNumberForEmail("", sort_order, email_uid);
        }

        [OperationContract]
        public int BeginTaskGetEmail(int email_source_id, string uid)
        {
            return email_tasks.CreateNewTask(Tuple.Create(email_source_id, uid));
        }

        [OperationContract]
        public TaskResult<Email> GetTaskResultGetEmail(int task_id)
        {
            return email_tasks.GetTaskResult(task_id);
        }

        [OperationContract]
        public int BeginTaskGetListOfBriefEmails(int email_source_id, List<string> uids)
        {
            return brief_email_tasks.CreateNewTask(Tuple.Create(email_source_id, uids));
        }

        [OperationContract]
        public TaskResult<List<BriefEmail>> GetTaskResultGetListOfBriefEmails(int task_id)
        {
            return brief_email_tasks.GetTaskResult(task_id);
        }

        [OperationContract]
        public void CancelTaskGetListOfBriefEmails(int task_id)
        {
            brief_email_tasks.CancelTask(task_id);
        }

        [OperationContract]
        public FileChunk DownloadEmailFile(string uid, int email_source_id, int offset, int size)
        {
            return GetItem<Source>(email_source_id).GetEmlFileChunk(uid, offset, size);
        }

        [OperationContract]
        public FileChunk DownloadEmailAttachment(int email_source_id, string uid, int attachment_index, int offset, int size)
        {
            return GetItem<Source>(email_source_id).GetAttachmentChunk(uid, attachment_index, offset, size);
        }

        [OperationContract]
        public long GetAttachmentSize(int email_source_id, string uid, int attachment_index)
        {
            // Fetches every attachment's size and indexes into the list, so an index past the end
            // throws ArgumentOutOfRangeException.
            return GetAttachmentsSize(email_source_id, uid)[attachment_index];
        }

        [OperationContract]
        public List<long> GetAttachmentsSize(int email_source_id, string uid)
        {
            return GetItem<Source>(email_source_id).GetAttachmentsSize(uid);
        }

        [OperationContract]
        public void AddEmailUidsToTheProcessingQueue(List<string> uids, int email_source_id)
        {
            GetItem<Source>(email_source_id).EnqueueEmail(uids);
        }

        [OperationContract]
        public List<string> GetUidsInProcessingQueue(int email_source_id)
        {
            return GetItem<Source>(email_source_id).GetQueue();
        }

        /// <summary>
        /// Source id -1 and an empty uid while no email is being processed.
        /// </summary>
        [OperationContract]
        public SourceIdEmailUidPair GetSourceIdAndEmailIdOfEmailBeingProcessed()
        {
            // Read once into a local, so the null check and the reads below see the same email
            // even if processing moves on meanwhile.
            var email = EmailProcessor.email_being_processed;
            if (email == null)
                return new SourceIdEmailUidPair { source_id = -1, email_uid = "" };
            // The uid is read from the email's own field values, under the uid field name.
            return new SourceIdEmailUidPair { source_id = email.associated_email_source_id, email_uid = email.fields.GetValue(Global_Constants.FIELD_NAME_UID) };
        }

        /// <summary>
        /// Drops the source's connection and queue, then has it check its mailbox again.
        /// </summary>
        [OperationContract]
        public void ResetSource(int email_source_id)
        {
            var source = GetItem<Source>(email_source_id);
            // The reset comes first, so the reconnect starts from a cleared connection and queue.
            source.Reset();
            source.TriggerReconnect();
        }

        [OperationContract]
        public SourceFeatureSet GetSourceSupportedFeatures(int email_source_id)
        {
            return GetItem<Source>(email_source_id).GetSupportedFeatures();
        }

        [OperationContract]
        public int BeginTaskGetImapFolders(int email_source_id)
        {
            return imap_folder_tasks.CreateNewTask(email_source_id);
        }

        [OperationContract]
        public TaskResult<List<string>> GetTaskResultGetImapFolders(int task_id)
        {
            return imap_folder_tasks.GetTaskResult(task_id);
        }

        [OperationContract]
        public int BeginTaskGetExchangeFolders(int exchange_source_id)
        {
            return exchange_folder_tasks.CreateNewTask(exchange_source_id);
        }

        [OperationContract]
        public TaskResult<List<string>> GetTaskResultGetExchangeFolders(int task_id)
        {
            return exchange_folder_tasks.GetTaskResult(task_id);
        }

        [OperationContract]
        public int BeginTaskGetGmailLabels(int gmail_source_id)
        {
            return gmail_label_tasks.CreateNewTask(gmail_source_id);
        }

        [OperationContract]
        public TaskResult<List<string>> GetTaskResultGetGmailLabels(int task_id)
        {
            return gmail_label_tasks.GetTaskResult(task_id);
        }

        [OperationContract]
        public int BeginTaskGetOffice365Folders(int source_id)
        {
            return office365_folder_tasks.CreateNewTask(source_id);
        }

        [OperationContract]
        public TaskResult<List<Office365FolderInfo>> GetTaskResultGetOffice365Folders(int task_id)
        {
            return office365_folder_tasks.GetTaskResult(task_id);
        }

        #endregion

        #region Processed emails

        [OperationContract]
        public string GetEmailLog(int email_source_id, string uid)
        {
            return ProcessedEmailsDB.GetProcessedEmailLog(email_source_id, uid);
        }

        [OperationContract]
        public bool IsEmailProcessed(int email_source_id, string uid)
        {
            return ProcessedEmailsDB.IsEmailProcessed(email_source_id, uid);
        }

        [OperationContract]
        public List<EmailLabelData> GetProcessedEmailLabelData(int email_source_id, List<string> list_of_uids)
        {
            // One label entry per uid, in the order given.
            return list_of_uids.Select(uid => ProcessedEmailsDB.GetProcessedEmailLabelData(email_source_id, uid)).ToList();
        }

        #endregion

        #region Output, log and program

        [OperationContract]
        public TupleOfOutputAndEventsLists GetOutputAndEvents(ulong from_events_history_id, ulong from_output_history_id)
        {
            var result = new TupleOfOutputAndEventsLists();
            // OutputHandler picks the entries from the given history ids. Each entry keeps its
            // history id, so the caller can ask for the next batch from there.
            result.output_list.AddRange(OutputHandler.GetOutput(from_output_history_id).Select(o => new OutputMessage { history_id = o.Item1, content = o.Item2 }));
            result.event_list.AddRange(OutputHandler.GetEvents(from_events_history_id).Select(e => new EventTuple { history_id = e.Item1, ev = e.Item2 }));
            return result;
        }

        [OperationContract]
        public PairOfHistoryIds GetOutputAndEventsLastHistoryIds()
        {
            // Lets a client start polling from the current ends of both histories instead of
            // replaying them.
            return new PairOfHistoryIds { output_history_id = OutputHandler.GetLastKnownOutputId(), events_history_id = OutputHandler.GetLastKnownEventId() };
        }

        [OperationContract]
        public void SetDebugMode(bool is_enabled)
        {
            // Taken without the lock. Setting the unsaved flag means the new mode is kept with the
            // settings.
            OutputHandler.is_debug_mode_enabled = is_enabled;
            settings_not_saved_flag.Set();
        }

        [OperationContract]
        public bool GetDebugMode()
        {
            return OutputHandler.is_debug_mode_enabled;
        }

        [OperationContract]
        public int CreateLogSnapshot()
        {
            // The id returned here is what DownloadLogSnapshot needs.
            return LogHandler.CreateLogSnapshot();
        }

        [OperationContract]
        public FileChunk DownloadLogSnapshot(int log_snapshot_id, long offset, long size)
        {
            return LogHandler.GetLogSnapshotChunk(log_snapshot_id, offset, size);
        }

        /// <summary>Seconds since the service started.</summary>
        [OperationContract]
        public double GetUpTime()
        {
            // TotalSeconds keeps the fraction, so the value is not a whole number of seconds.
            return (DateTime.Now - start_time).TotalSeconds;
        }

        [OperationContract]
        public void Exit()
        {
            // Only signals; the call returns before anything stops.
            exit_process_flag.Set();
        }

        #endregion

        #region Settings files

        [OperationContract]
        public string GetSettingsPath()
        {
            return ItemsStore.GetDefaultSettingsPath();
        }

        /// <summary>
        /// Receives a settings file in chunks; the chunk at offset 0 starts a new file.
        /// </summary>
        [OperationContract]
        public void UploadSettingsFile(byte[] data, long offset, long size, long total_size)
        {
            lock (mutex_operation_in_progress)
            {
                // The first chunk of an upload must have offset 0. Later chunks go into the file
                // that chunk created.
                if (offset == 0)
                {
                    // GetTempFileName creates an empty file. Setting its length to total_size then
                    // lets the remaining chunks land at any offset, in any order.
                    uploaded_settings_path = Path.GetTempFileName();
                    using (var file = new FileStream(uploaded_settings_path, FileMode.Create, FileAccess.Write))
                        file.SetLength(total_size);
                }
                using (var file = new FileStream(uploaded_settings_path, FileMode.Open, FileAccess.Write))
                {
                    file.Seek(offset, SeekOrigin.Begin);
                    // Writes size bytes from the start of data. Convert.ToInt32 throws
                    // OverflowException for sizes beyond int range.
                    file.Write(data, 0, Convert.ToInt32(size));
                }
            }
        }

        /// <summary>
        /// Replaces every item with those of the uploaded settings file.
        /// </summary>
        [OperationContract]
        public void LoadEPSettingsFile(bool disable_sources)
        {
            lock (mutex_operation_in_progress)
            {
                // LoadEPSettingsFile needs an earlier upload; the uploaded file stays and can be
                // loaded again.
                if (uploaded_settings_path == null)
                    throw new FaultException("No settings file has been uploaded.");
                // disable_sources is passed on to ItemsStore.LoadSettings unchanged.
                ItemsStore.LoadSettings(uploaded_settings_path, disable_sources);
                settings_not_saved_flag.Set();
                // Every list may have changed, so one lists_reset event is sent for each of the
                // five lists. Their ids are not returned.
                foreach (var list_type in new[] { ListType.sources, ListType.filters, ListType.parsers, ListType.fields, ListType.actions })
                    OutputHandler.SendEvent(new Event { event_type = EventType.lists_reset, list_type = list_type });
            }
        }

        /// <summary>
        /// Writes the current settings to a file that DownloadEPSettingsFile then sends.
        /// </summary>
        [OperationContract]
        public void SaveToEPSettingsFile()
        {
            lock (mutex_operation_in_progress)
            {
                // The temp file is created once and reused, so each save overwrites the one
                // before.
                settings_download_path = settings_download_path ?? Path.GetTempFileName();
                ItemsStore.SaveSettings(settings_download_path);
            }
        }

        [OperationContract]
        public FileChunk DownloadEPSettingsFile(long offset, long size)
        {
            // This download takes no lock and opens the file afresh for each chunk.
            if (settings_download_path == null)
                throw new FaultException("No settings file has been saved for download.");
            using (var file = File.OpenRead(settings_download_path))
            {
                // An offset equal to the length is allowed and returns an empty chunk, which marks
                // the end; only an offset past the end throws.
                if (offset > file.Length)
                    throw new FaultException("Supplied offset is beyond the end of the file.");
                file.Seek(offset, SeekOrigin.Begin);
                // The buffer is clamped to what is left. With 1000 bytes, offset 900 and size 500,
                // it holds 100.
                var buffer = new byte[Math.Min(size, file.Length - offset)];
                int read = file.Read(buffer, 0, buffer.Length);
                // Trimmed to the bytes actually read, in case Read returns fewer than asked.
                Array.Resize(ref buffer, read);
                return new FileChunk { chunk_byte_array = buffer, total_file_size = file.Length };
            }
        }

        #endregion

        #region Licence

        [OperationContract]
        public LicenseInfo GetLicenseStatus()
        {
            // Each part comes from its own License call; the tuple gives the issue date first and
            // the expiry date second.
            var status = License.GetLicenseStatus();
            var dates = License.GetLicenseIssuingAndExpirationDate();
            return new LicenseInfo
            {
                license_status = status,
                licensed_to = License.GetLicensedTo(),
                trial_days_left = License.GetEvaluationDaysLeft(),
                license_issued_on = dates.Item1,
                license_expires_on = dates.Item2
            };
        }

        [OperationContract]
        public ValidateLicenseKeyResult ValidateLicenseKey(string key)
        {
            DateTime license_date;
            // The date from the validation's out parameter is returned beside the result.
            var result = License.ValidateLicense(key, out license_date);
            return new ValidateLicenseKeyResult { validation_result = result, license_date = license_date };
        }

        #endregion

        #region Cloud accounts (their services can't be reached from here)

        /// <summary>
        /// Signing in needs the account's sign-in service in a browser, which can't be reached
        /// from here.
        /// </summary>
        [OperationContract]
        public string StartOAuthFlow(string account_email_address, OAuthServiceType service_type)
        {
            // Always throws, with the service type and address in the message, so no sign-in is
            // ever waiting.
            throw new FaultException("Signing in to " + service_type + " as " + account_email_address + " needs its sign-in service, which can't be reached from here.");
        }

        /// <summary>No sign-in can be started, so none is waiting to be cancelled.</summary>
        [OperationContract]
        public void CancelOAuthWaitingForAuthorization()
        {
        }

        [OperationContract]
        public int BeginTaskCheckOAuthState(int item_id)
        {
            // Runs CheckOAuthState for the item in a task.
            return oauth_state_tasks.CreateNewTask(item_id);
        }

        [OperationContract]
        public TaskResult<OAuthState> GetTaskRestultCheckOAuthState(int task_id)
        {
            return oauth_state_tasks.GetTaskResult(task_id);
        }

        [OperationContract]
        public List<LambdaFunctionInfo> ListAvailableAwsLambdaFunctions(int aws_lambda_action_id)
        {
            // Throws a FaultException unless the id is an AWS Lambda action.
            return GetItem<ActionAwsLambda>(aws_lambda_action_id).GetAvailableFunctions();
        }

        [OperationContract]
        public int BeginTaskGetDriveItems(int action_google_sheets_id)
        {
            return drive_item_tasks.CreateNewTask(action_google_sheets_id);
        }

        [OperationContract]
        public TaskResult<List<GoogleDriveItemInfo>> GetTaskResultGetDriveItems(int task_id)
        {
            return drive_item_tasks.GetTaskResult(task_id);
        }

        [OperationContract]
        public void CreateNewSpreadSheet(ActionInsertToGoogleSheet action_google_sheet)
        {
            // The action arrives from the caller rather than being looked up by id. Only the title
            // is set, from the action's google_drive_file_name, and the created sheet is not
            // returned.
            var spreadsheet = new Google.Apis.Sheets.v4.Data.Spreadsheet { Properties = new Google.Apis.Sheets.v4.Data.SpreadsheetProperties { Title = action_google_sheet.google_drive_file_name } };
            action_google_sheet.CreateSheetsService().Spreadsheets.Create(spreadsheet).Execute();
        }

        [OperationContract]
        public void RenameSpreadSheet(ActionInsertToGoogleSheet action_google_sheet, string drive_file_id, string new_name)
        {
            // The update body carries only the new name.
            new Google.Apis.Drive.v3.DriveService(action_google_sheet.GetClientInitializer()).Files.Update(new Google.Apis.Drive.v3.Data.File { Name = new_name }, drive_file_id).Execute();
        }

        [OperationContract]
        public void DeleteSpreadSheet(ActionInsertToGoogleSheet action_google_sheet, string drive_file_id)
        {
            // Deletes by Drive file id, with the account taken from the action.
            new Google.Apis.Drive.v3.DriveService(action_google_sheet.GetClientInitializer()).Files.Delete(drive_file_id).Execute();
        }

        private static List<GoogleDriveItemInfo> GetDriveItems(ActionInsertToGoogleSheet action)
        {
            // The Drive client is built from the action's client initializer, so the listing
            // covers that action's account.
            var request = new Google.Apis.Drive.v3.DriveService(action.GetClientInitializer()).Files.List();
            // A Drive query that keeps only Google Sheets files.
            request.Q = "mimeType='application/vnd.google-apps.spreadsheet'";
            // The MIME type goes into extra.
            return request.Execute().Files.Select(f => new GoogleDriveItemInfo { file_id = f.Id, file_name = f.Name, extra = f.MimeType }).ToList();
        }

        /// <summary>
        /// A Gmail or Office 365 source asks its service; any other item is signed in when a
        /// credential is stored for its account.
        /// </summary>
        private static OAuthState CheckOAuthState(int item_id)
        {
            // Gmail and Office 365 sources are checked first; a sheet action is checked against
            // the stored credentials; any other item throws.
            var item = ItemsStore.GetItemFromId(item_id);
            if (item is SourceGmail gmail)
                return gmail.GetGmailApiAuthorizationState();
            if (item is SourceOffice365 office365)
                return office365.GetOffice365ApiAuthorizationState();
            if (item is ActionInsertToGoogleSheet sheet)
                return ItemsStore.oauth_credentials.Any(c => c.service_type == OAuthServiceType.GoogleSheets && sheet.email_address.Equals(c.email_address, StringComparison.OrdinalIgnoreCase)) ? OAuthState.authorized : OAuthState.not_authorized;
            throw new FaultException("Item " + item_id + " has no sign-in.");
        }

        #endregion

        private static T GetItem<T>(int id) where T : Item
        {
            // as T yields null both for a missing id and for an item of another type. Both cases
            // therefore end in the same FaultException, which names the wanted type.
            var item = ItemsStore.GetItemFromId(id) as T;
            if (item == null)
                throw new FaultException("There is no " + typeof(T).Name + " with id " + id + ".");
            return item;
        }

        private static IEnumerable<Item> sources_filters_parsers_fields_and_actions()
        {
            // The lists are chained in a fixed order: sources, filters, parsers, fields, actions.
            return ItemsStore.sources.Cast<Item>().Concat(ItemsStore.filters).Concat(ItemsStore.parsers).Concat(ItemsStore.fields).Concat(ItemsStore.actions);
        }

        private static IList ListOf(ListType list_type)
        {
            switch (list_type)
            {
                // Returns the live ItemsStore list itself, so the callers' edits change the store
                // directly.
                case ListType.sources: return ItemsStore.sources;
                case ListType.filters: return ItemsStore.filters;
                case ListType.parsers: return ItemsStore.parsers;
                case ListType.fields: return ItemsStore.fields;
                case ListType.actions: return ItemsStore.actions;
                default: throw new FaultException("There is no list of type " + list_type + ".");
            }
        }

        private static ListType ListTypeOf(Item item)
        {
            // Any item that is not a source, filter, parser or field is placed in the actions
            // list.
            if (item is Source) return ListType.sources;
            if (item is Model.Filters.Filter) return ListType.filters;
            if (item is Parser) return ListType.parsers;
            if (item is Field) return ListType.fields;
            return ListType.actions;
        }
    }
}
