// Stand-in for the Exchange Web Services managed API (not served). The types and members 004's
// Exchange source calls; every call that would reach an Exchange server throws
// ServiceRequestException, since none can be reached from here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Exchange.WebServices.Data
{
    public class ServiceRequestException : Exception
    {
        public ServiceRequestException() : base("Exchange Web Services can't be reached from here.") { }
    }

    public enum ExchangeVersion { Exchange2007_SP1, Exchange2010, Exchange2010_SP1, Exchange2010_SP2, Exchange2013, Exchange2013_SP1 }
    public enum WellKnownFolderName { Inbox, MsgFolderRoot, PublicFoldersRoot }
    public enum BasePropertySet { IdOnly }
    public enum SortDirection { Ascending, Descending }
    public enum MapiPropertyType { String, StringArray }
    public enum FolderTraversal { Deep }
    public enum ItemTraversal { Shallow }
    public enum SyncFolderItemsScope { NormalAndAssociatedItems }
    public enum ChangeType { Create }
    public enum DeleteMode { MoveToDeletedItems }
    public enum SendCancellationsMode { SendToNone }
    public enum AffectedTaskOccurrence { AllOccurrences }

    public abstract class ExchangeCredentials { }

    public class WebCredentials : ExchangeCredentials
    {
        /// <summary>
        /// Both constructors drop the user name, password and domain, whereas the real
        /// WebCredentials keeps them to sign in each request.
        /// </summary>
        public WebCredentials(string username, string password) { }
        public WebCredentials(string username, string password, string domain) { }
    }

    public class ExchangeServerInfo
    {
        public int MajorVersion { get; set; }
        public int MinorVersion { get; set; }
    }

    public abstract class ExchangeServiceBase
    {
        public ExchangeCredentials Credentials { get; set; }
        public bool UseDefaultCredentials { get; set; }
    }

    public class ExchangeService : ExchangeServiceBase
    {
        /// <summary>
        /// The version is ignored and ServerInfo is never set, so it stays null; the real service
        /// fills ServerInfo from a server's response.
        /// </summary>
        public ExchangeService(ExchangeVersion version) { }
        public Uri Url { get; set; }
        public ExchangeServerInfo ServerInfo { get; private set; }

        /// <summary>
        /// Each request method here throws ServiceRequestException without contacting anything,
        /// whereas the real ExchangeService sends the call to the server at Url.
        /// </summary>
        public FindItemsResults<Item> FindItems(FolderId parent_folder_id, ItemView view) { throw new ServiceRequestException(); }

        public ChangeCollection<ItemChange> SyncFolderItems(FolderId folder_id, PropertySet property_set, IEnumerable<ItemId> ignored_item_ids, int max_changes_returned, SyncFolderItemsScope sync_scope, string sync_state) { throw new ServiceRequestException(); }

        public ServiceResponseCollection<GetItemResponse> BindToItems(IEnumerable<ItemId> item_ids, PropertySet property_set) { throw new ServiceRequestException(); }

        public ServiceResponseCollection<ServiceResponse> DeleteItems(IEnumerable<ItemId> item_ids, DeleteMode delete_mode, SendCancellationsMode? send_cancellations_mode, AffectedTaskOccurrence? affected_task_occurrences) { throw new ServiceRequestException(); }

        public ServiceResponseCollection<ServiceResponse> MoveItems(IEnumerable<ItemId> item_ids, FolderId destination_folder_id) { throw new ServiceRequestException(); }
    }

    public class ServiceResponse { }

    public class GetItemResponse : ServiceResponse
    {
        public Item Item { get; }
    }

    public class ServiceResponseCollection<T> : Collection<T> where T : ServiceResponse { }

    public class ItemId
    {
        public ItemId(string unique_id) { UniqueId = unique_id; }
        public string UniqueId { get; }
        public static implicit operator ItemId(string unique_id) => new ItemId(unique_id);
        public override string ToString() => UniqueId;
    }

    public class Mailbox
    {
        public Mailbox(string smtp_address) { }
    }

    public class FolderId
    {
        public FolderId(WellKnownFolderName folder_name) { }
        public FolderId(WellKnownFolderName folder_name, Mailbox mailbox) { }
    }

    public abstract class PropertyDefinitionBase { }

    public class PropertyDefinition : PropertyDefinitionBase { }

    public class ExtendedPropertyDefinition : PropertyDefinitionBase
    {
        /// <summary>
        /// The tag and type are dropped here; the real definition keeps them to name the MAPI
        /// property.
        /// </summary>
        public ExtendedPropertyDefinition(int tag, MapiPropertyType type) { }
    }

    public static class ItemSchema
    {
        public static readonly PropertyDefinition Id = new PropertyDefinition();
        public static readonly PropertyDefinition MimeContent = new PropertyDefinition();
        public static readonly PropertyDefinition Subject = new PropertyDefinition();
        public static readonly PropertyDefinition DateTimeReceived = new PropertyDefinition();
        public static readonly PropertyDefinition DateTimeSent = new PropertyDefinition();
    }

    public static class EmailMessageSchema
    {
        public static readonly PropertyDefinition From = new PropertyDefinition();
        public static readonly PropertyDefinition IsRead = new PropertyDefinition();
    }

    public static class FolderSchema
    {
        public static readonly PropertyDefinition DisplayName = new PropertyDefinition();
        public static readonly PropertyDefinition TotalCount = new PropertyDefinition();
    }

    public class PropertySet : IEnumerable<PropertyDefinitionBase>
    {
        private readonly List<PropertyDefinitionBase> properties = new List<PropertyDefinitionBase>();
        public PropertySet() { }
        /// <summary>
        /// The base set is ignored here, while the real PropertySet records it as its
        /// BasePropertySet.
        /// </summary>
        public PropertySet(BasePropertySet base_property_set) { }
        public PropertySet(params PropertyDefinitionBase[] additional_properties) { properties.AddRange(additional_properties); }
        public void Add(PropertyDefinitionBase property) { properties.Add(property); }
        public IEnumerator<PropertyDefinitionBase> GetEnumerator() => properties.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => properties.GetEnumerator();
    }

    public class OrderByCollection
    {
        public void Add(PropertyDefinitionBase property, SortDirection direction) { }
    }

    public class ItemView
    {
        /// <summary>
        /// Page size and offset are dropped and OrderBy.Add keeps nothing, unlike the real views,
        /// which send them with each search.
        /// </summary>
        public ItemView(int page_size) { }
        public ItemView(int page_size, int offset) { }
        public PropertySet PropertySet { get; set; }
        public OrderByCollection OrderBy { get; } = new OrderByCollection();
        public ItemTraversal Traversal { get; set; }
    }

    public class FolderView
    {
        public FolderView(int page_size) { }
        public PropertySet PropertySet { get; set; }
        public FolderTraversal Traversal { get; set; }
    }

    public abstract class SearchFilter
    {
        public class IsEqualTo : SearchFilter
        {
            public IsEqualTo(PropertyDefinitionBase property, object value) { }
        }
    }

    public class MimeContent
    {
        public byte[] Content { get; set; }
    }

    public class EmailAddress
    {
        public string Name { get; set; }
        public string Address { get; set; }
    }

    public class Item
    {
        public ItemId Id { get; }
        public string Subject { get; }

        public static Item Bind(ExchangeService service, ItemId id) { throw new ServiceRequestException(); }

        public void Load(PropertySet property_set) { throw new ServiceRequestException(); }
    }

    public class EmailMessage : Item
    {
        public MimeContent MimeContent { get; }
        public EmailAddress From { get; }
        public DateTime DateTimeSent { get; }
    }

    public class ItemChange
    {
        public ChangeType ChangeType { get; }
        public Item Item { get; }
        public ItemId ItemId { get; }
    }

    public class ChangeCollection<T> : IEnumerable<T>
    {
        private readonly List<T> changes = new List<T>();
        /// <summary>
        /// Always empty with a null SyncState, since nothing here fills a ChangeCollection as a
        /// real sync response would.
        /// </summary>
        public string SyncState { get; }
        public int Count => changes.Count;
        public IEnumerator<T> GetEnumerator() => changes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => changes.GetEnumerator();
    }

    public class FindItemsResults<T> : IEnumerable<T>
    {
        public Collection<T> Items { get; } = new Collection<T>();
        public IEnumerator<T> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => Items.GetEnumerator();
    }

    public class FindFoldersResults : IEnumerable<Folder>
    {
        public Collection<Folder> Folders { get; } = new Collection<Folder>();
        public IEnumerator<Folder> GetEnumerator() => Folders.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => Folders.GetEnumerator();
    }

    public class Folder
    {
        public Folder(ExchangeService service) { }
        public FolderId Id { get; }
        public string DisplayName { get; set; }
        public int TotalCount { get; }

        public static Folder Bind(ExchangeService service, WellKnownFolderName name) { throw new ServiceRequestException(); }
        public static Folder Bind(ExchangeService service, FolderId id, PropertySet property_set) { throw new ServiceRequestException(); }
        public void Load() { throw new ServiceRequestException(); }
        public void Save(WellKnownFolderName parent_folder_name) { throw new ServiceRequestException(); }
        public FindFoldersResults FindFolders(FolderView view) { throw new ServiceRequestException(); }
        public FindFoldersResults FindFolders(SearchFilter search_filter, FolderView view) { throw new ServiceRequestException(); }
        public FindItemsResults<Item> FindItems(ItemView view) { throw new ServiceRequestException(); }
        public FindItemsResults<Item> FindItems(string query_string, ItemView view) { throw new ServiceRequestException(); }
    }
}
