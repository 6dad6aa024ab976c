/*
 * Shows one flat listing of the items from ItemsStore's five lists, filtered by the chosen group
 * tab. The listing is rebuilt from scratch whenever the tab changes or any of the lists changes.
 */
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.InternalServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace EmailParserFrontendApp.LeftPanel
{
    /// <summary>
    /// The left side of the main window: the connection status, the items of the selected group
    /// (sources, filters, parsers, fields, actions) and the group tabs. A double click on an item
    /// raises item_activated.
    /// </summary>
    public partial class MainLeftPanel : UserControl
    {
        public event Action<Item> item_activated;

        /// <summary>
        /// -1 means no group filter, so every item is shown; a null group from the tabs resets it
        /// to this value.
        /// </summary>
        private int selected_group = -1;

        public MainLeftPanel()
        {
            InitializeComponent();
            ep_items_groups_tabs.SelectedGroupChanged += (s, group) =>
            {
                selected_group = group?.number ?? -1;
                ShowItems();
            };
            // These handlers run for adds, removes, moves and resets alike, so reloads done
            // through ItemsStore also refresh the view.
            ItemsStore.sources.CollectionChanged += (s, e) => ShowItems();
            ItemsStore.filters.CollectionChanged += (s, e) => ShowItems();
            ItemsStore.parsers.CollectionChanged += (s, e) => ShowItems();
            ItemsStore.fields.CollectionChanged += (s, e) => ShowItems();
            ItemsStore.actions.CollectionChanged += (s, e) => ShowItems();
        }

        private void ShowItems()
        {
            // Items appear in this order: sources, filters, parsers, fields and actions, each kept
            // in its list order.
            IEnumerable<Item> items = ItemsStore.sources.Cast<Item>()
                .Concat(ItemsStore.filters)
                .Concat(ItemsStore.parsers)
                .Concat(ItemsStore.fields)
                .Concat(ItemsStore.actions);
            // ToList takes a snapshot, so a new ItemsSource is what refreshes the box. With
            // selected_group 2, only items whose group_number is 2 stay.
            listbox_items.ItemsSource = items.Where(i => selected_group < 0 || i.group_number == selected_group).ToList();
        }

        private void listbox_items_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // When nothing is selected, or no handler is attached, a double click does nothing.
            if (listbox_items.SelectedItem is Item item)
                item_activated?.Invoke(item);
        }
    }
}
