using EmailParserFrontendApp.ApiClient;
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.ApiClient.Model.Fields;
using EmailParserFrontendApp.ApiClient.Model.Filters;
using EmailParserFrontendApp.ApiClient.Model.Parsers;
using EmailParserFrontendApp.ApiClient.Model.Sources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Action = EmailParserFrontendApp.ApiClient.Model.Actions.Action;

namespace EmailParserFrontendApp.InternalServices
{
    /// <summary>
    /// The front end's copy of the backend's item lists and groups. Screens edit these lists and
    /// the items in them in place; every change is recorded, and UploadPendingChanges sends the
    /// recorded changes to the backend as the matching service calls (AddItems, DeleteItems,
    /// ReplaceItems, MoveItems, SetList, SetGroupList), then tells the subscribers of
    /// SourcesFiltersParsersFieldsOrActionsListHaveChanged which changes were sent.
    /// </summary>
    public static class ItemsStore
    {
        public static ObservableCollection<Source> sources = new ObservableCollection<Source>();
        public static ObservableCollection<Filter> filters = new ObservableCollection<Filter>();
        public static ObservableCollection<Parser> parsers = new ObservableCollection<Parser>();
        public static ObservableCollection<Field> fields = new ObservableCollection<Field>();
        public static ObservableCollection<Action> actions = new ObservableCollection<Action>();
        public static ObservableCollection<ItemGroup> groups = new ObservableCollection<ItemGroup>();

        /// <summary>
        /// Every item of the five lists by its id, kept in step with the lists.
        /// </summary>
        public static Dictionary<int, Item> dict_item_by_id = new Dictionary<int, Item>();

        /// <summary>
        /// Raised after each upload and after each load, with the changes it covered: a list with
        /// NotifyCollectionChangedEventArgs, or an item with PropertyChangedEventArgs.
        /// </summary>
        public static event EventHandler<List<(object, EventArgs)>> SourcesFiltersParsersFieldsOrActionsListHaveChanged;

        private static readonly object pending_lock = new object();
        private static List<(object, EventArgs)> pending_changes = new List<(object, EventArgs)>();
        private static bool groups_changed;
        private static bool uploading;
        private static bool loading;

        /// <summary>
        /// The item that owns each watched collection property (for example ActionHub's
        /// run_after_these_items), so that editing it in place counts as a change of the item.
        /// </summary>
        private static readonly Dictionary<INotifyCollectionChanged, Item> owners_of_collections = new Dictionary<INotifyCollectionChanged, Item>();

        /// <summary>
        /// The item that owns each watched Item-valued property (for example ActionParseField's
        /// field), so that editing it in place counts as a change of the item.
        /// </summary>
        private static readonly Dictionary<Item, Item> owners_of_nested_items = new Dictionary<Item, Item>();

        static ItemsStore()
        {
            foreach (var list in ItemLists())
                ((INotifyCollectionChanged)list).CollectionChanged += List_CollectionChanged;
            groups.CollectionChanged += Groups_CollectionChanged;
        }

        private static IList[] ItemLists()
        {
            return new IList[] { sources, filters, parsers, fields, actions };
        }

        private static IList ListOf(ListType list_type)
        {
            return ItemLists()[(int)list_type];
        }

        private static ListType ListTypeOf(object list)
        {
            return (ListType)Array.IndexOf(ItemLists(), list);
        }

        /// <summary>
        /// Replaces the lists and groups with the backend's; changes not uploaded yet are dropped.
        /// </summary>
        public static void LoadFromBackend()
        {
            lock (pending_lock)
            {
                pending_changes.Clear();
                groups_changed = false;
            }
            foreach (ListType list_type in new[] { ListType.sources, ListType.filters, ListType.parsers, ListType.fields, ListType.actions })
                ReloadList(list_type);
            loading = true;
            try
            {
                foreach (var group in groups)
                    group.PropertyChanged -= Group_PropertyChanged;
                groups.Clear();
                foreach (var group in Proxy.client.GetGroupsList())
                {
                    group.PropertyChanged += Group_PropertyChanged;
                    groups.Add(group);
                }
            }
            finally
            {
                loading = false;
            }
        }

        /// <summary>
        /// Replaces one list with the backend's, as after the backend reset it (lists_reset).
        /// </summary>
        public static void ReloadList(ListType list_type)
        {
            var list = ListOf(list_type);
            var new_items = Proxy.client.GetList(list_type);
            loading = true;
            try
            {
                foreach (Item item in list)
                    Unwatch(item);
                list.Clear();
                foreach (var item in new_items)
                    list.Add(item);
            }
            finally
            {
                loading = false;
            }
            SourcesFiltersParsersFieldsOrActionsListHaveChanged?.Invoke(null, new List<(object, EventArgs)> { (list, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset)) });
        }

        public static bool IsTherePendingChangesToBeUploadedToTheBackend()
        {
            lock (pending_lock)
                return uploading || pending_changes.Count > 0 || groups_changed;
        }

        /// <summary>
        /// Sends the recorded changes in the order they were made. Returns each item that was sent,
        /// with the error of its call (null when the backend took it).
        /// </summary>
        public static List<(Item, Exception)> UploadPendingChanges()
        {
            List<(object, EventArgs)> changes;
            bool send_groups;
            lock (pending_lock)
            {
                changes = pending_changes;
                send_groups = groups_changed;
                pending_changes = new List<(object, EventArgs)>();
                groups_changed = false;
                uploading = true;
            }
            var results = new List<(Item, Exception)>();
            try
            {
                // An item is sent whole, so once it is sent in this batch its later property
                // changes are already in it.
                var sent = new HashSet<Item>();
                foreach (var (changed, args) in changes)
                {
                    var items = new List<Item>();
                    Exception error = null;
                    try
                    {
                        if (args is NotifyCollectionChangedEventArgs e)
                        {
                            var list_type = ListTypeOf(changed);
                            switch (e.Action)
                            {
                                case NotifyCollectionChangedAction.Add:
                                    items.AddRange(e.NewItems.Cast<Item>());
                                    Proxy.client.AddItems(list_type, new ObservableCollection<Item>(items), e.NewStartingIndex);
                                    break;
                                case NotifyCollectionChangedAction.Remove:
                                    items.AddRange(e.OldItems.Cast<Item>());
                                    Proxy.client.DeleteItems(new ObservableCollection<int>(items.Select(i => i.id)));
                                    break;
                                case NotifyCollectionChangedAction.Replace:
                                    items.AddRange(e.NewItems.Cast<Item>());
                                    Proxy.client.ReplaceItems(new ObservableCollection<Item>(items));
                                    break;
                                case NotifyCollectionChangedAction.Move:
                                    items.AddRange(e.NewItems.Cast<Item>());
                                    Proxy.client.MoveItems(list_type, new ObservableCollection<MovePair> { new MovePair { old_index = e.OldStartingIndex, new_index = e.NewStartingIndex } });
                                    break;
                                case NotifyCollectionChangedAction.Reset:
                                    items.AddRange(((IList)changed).Cast<Item>());
                                    Proxy.client.SetList(list_type, new ObservableCollection<Item>(items));
                                    break;
                            }
                            sent.UnionWith(items);
                        }
                        else if (changed is Item item && !sent.Contains(item) && GetItemLocal(item.id) == item)
                        {
                            items.Add(item);
                            sent.Add(item);
                            Proxy.client.ReplaceItems(new ObservableCollection<Item> { item });
                        }
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    results.AddRange(items.Select(i => (i, error)));
                }
                if (send_groups)
                    Proxy.client.SetGroupList(new ObservableCollection<ItemGroup>(groups));
            }
            finally
            {
                lock (pending_lock)
                    uploading = false;
            }
            if (changes.Count > 0)
                SourcesFiltersParsersFieldsOrActionsListHaveChanged?.Invoke(null, changes);
            return results;
        }

        public static Item GetItemLocal(int id)
        {
            return dict_item_by_id.TryGetValue(id, out Item item) ? item : null;
        }

        /// <summary>
        /// The item's name, or a default that tells its kind when the name is blank.
        /// </summary>
        public static string GetItemName(Item item)
        {
            if (item == null)
                return "";
            if (!string.IsNullOrWhiteSpace(item.name))
                return item.name;
            if (item is Source)
                return "Default Source Name";
            if (item is Filter)
                return "Default Filter Name";
            if (item is Parser)
                return "Default Parser Name";
            if (item is Field)
                return "Default Field Name";
            if (item is Action)
                return "Default Action Name";
            return "Default Name";
        }

        /// <summary>
        /// Removes the group and the items that belong to it.
        /// </summary>
        public static void DeleteGroup(ItemGroup group)
        {
            foreach (var list in ItemLists())
                foreach (var item in list.Cast<Item>().Where(i => i.group_number == group.number).ToList())
                    list.Remove(item);
            groups.Remove(group);
        }

        private static void Record(object changed, EventArgs args)
        {
            lock (pending_lock)
                pending_changes.Add((changed, args));
        }

        private static void List_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (Item item in e.OldItems)
                    Unwatch(item);
            if (e.NewItems != null)
                foreach (Item item in e.NewItems)
                    Watch(item);
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                foreach (var pair in dict_item_by_id.Where(p => !ItemLists().Any(l => l.Contains(p.Value))).ToList())
                    Unwatch(pair.Value);
                foreach (Item item in (IList)sender)
                    Watch(item);
            }
            if (!loading)
                Record(sender, e);
        }

        private static void Watch(Item item)
        {
            dict_item_by_id[item.id] = item;
            item.PropertyChanged -= Item_PropertyChanged;
            item.PropertyChanged += Item_PropertyChanged;
            WatchPropertiesOf(item, item);
        }

        /// <summary>
        /// Watches the collections and nested items that holder's properties hold, and in turn
        /// those of each nested item, on behalf of item.
        /// </summary>
        private static void WatchPropertiesOf(object holder, Item item)
        {
            foreach (var property in holder.GetType().GetProperties())
                if (property.GetIndexParameters().Length == 0)
                {
                    var value = property.GetValue(holder);
                    if (value is INotifyCollectionChanged collection && !owners_of_collections.ContainsKey(collection))
                    {
                        owners_of_collections[collection] = item;
                        collection.CollectionChanged += ItemCollection_CollectionChanged;
                    }
                    else if (value is Item nested && !owners_of_nested_items.ContainsKey(nested))
                    {
                        owners_of_nested_items[nested] = item;
                        nested.PropertyChanged += NestedItem_PropertyChanged;
                        WatchPropertiesOf(nested, item);
                    }
                }
        }

        private static void Unwatch(Item item)
        {
            if (GetItemLocal(item.id) == item)
                dict_item_by_id.Remove(item.id);
            item.PropertyChanged -= Item_PropertyChanged;
            foreach (var collection in owners_of_collections.Where(p => p.Value == item).Select(p => p.Key).ToList())
            {
                collection.CollectionChanged -= ItemCollection_CollectionChanged;
                owners_of_collections.Remove(collection);
            }
            foreach (var nested in owners_of_nested_items.Where(p => p.Value == item).Select(p => p.Key).ToList())
            {
                nested.PropertyChanged -= NestedItem_PropertyChanged;
                owners_of_nested_items.Remove(nested);
            }
        }

        private static void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var item = (Item)sender;
            // A collection property may now hold another collection.
            Unwatch(item);
            Watch(item);
            Record(item, e);
        }

        private static void NestedItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change of the nested item is a change of its owner, handled as the owner's own.
            if (owners_of_nested_items.TryGetValue((Item)sender, out Item item))
                Item_PropertyChanged(item, new PropertyChangedEventArgs(null));
        }

        private static void ItemCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (owners_of_collections.TryGetValue((INotifyCollectionChanged)sender, out Item item))
                Record(item, new PropertyChangedEventArgs(null));
        }

        private static void Groups_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
                foreach (ItemGroup group in e.OldItems)
                    group.PropertyChanged -= Group_PropertyChanged;
            if (e.NewItems != null)
                foreach (ItemGroup group in e.NewItems)
                    group.PropertyChanged += Group_PropertyChanged;
            if (!loading)
                lock (pending_lock)
                    groups_changed = true;
        }

        private static void Group_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            lock (pending_lock)
                groups_changed = true;
        }
    }
}
