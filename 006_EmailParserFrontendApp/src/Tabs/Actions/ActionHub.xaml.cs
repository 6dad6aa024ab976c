/*
 * Edits the list of item ids that an action hub runs after. A button refills all_ep_items from the
 * ItemsStore lists of sources, filters, parsers and actions, then opens a context menu whose list
 * view shows them. Picking an entry appends its id to run_after_these_items of the ActionHub in
 * DataContext, and other buttons reorder or remove ids. When DataContext becomes an ActionHub, ids
 * not found in any store list are pruned. The panel then listens to the store's change event and
 * prunes again after removals or resets, until Closing unsubscribes.
 */
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.ApiClient.Model.Actions;
using EmailParserFrontendApp.Helpers;
using EmailParserFrontendApp.InternalServices;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using File = System.IO.File;

namespace EmailParserFrontendApp.Tabs.Actions
{
	public partial class ActionHubPanel: EpItemSubPanel
	{
		/// <summary>
		/// Each entry holds an icon, the label shown in the menu and the store item itself; it is
		/// cleared and refilled in place, so bindings to this instance stay valid.
		/// </summary>
		private ObservableCollection<Tuple<System.Windows.Media.Imaging.BitmapImage, string, Item>> all_ep_items
			= new ObservableCollection<Tuple<System.Windows.Media.Imaging.BitmapImage, string, Item>>();

		private GetIconForItem item_to_image_converter
			= new GetIconForItem();

		public ActionHubPanel()
		{
			this.InitializeComponent();

			// The menu's data context is this shared collection rather than the edited ActionHub.
			this.button_add_new_item.ContextMenu.DataContext = this.all_ep_items;
		}


		System.Windows.Media.Imaging.BitmapImage GetIconFromItem(Item ep_item)
		{
			try
			{
				// The converter gets null for target type, parameter and culture; a thrown
				// exception or a non-BitmapImage result yields null, so the entry has no icon.
				var encodings
					= item_to_image_converter.Convert(ep_item, null, null, null);

				return encodings as System.Windows.Media.Imaging.BitmapImage;

			} catch { }

			return null;
		}

		/// <summary>
		/// Rebuilds the menu entries in a fixed order: sources, filters, parsers, then actions.
		/// Items with a blank or whitespace name get a fallback label from JCsMaps.Dk7SATds3lo
		/// instead of their name.
		/// </summary>
		void FillAllEpItemsList()
		{
			// Stays 0 when DataContext is not an ActionHub, so in that case only an action whose
			// id is 0 would be skipped below.
			int edited_id = 0;
			if (this.DataContext is ApiClient.Model.Actions.ActionHub)
			{
				edited_id = (this.DataContext as ApiClient.Model.Actions.ActionHub).id;
			}

			this.all_ep_items.Clear();

			foreach (var item in ItemsStore.sources)
			{
				if (item.name.Trim().Length == 0)
				{
					this.all_ep_items.Add(
						new Tuple<System.Windows.Media.Imaging.BitmapImage, string, Item>(
							GetIconFromItem(item), JCsMaps.Dk7SATds3lo(13672), item));
				}
				else
				{
					this.all_ep_items.Add(
						new Tuple<System.Windows.Media.Imaging.BitmapImage, string, Item>(
							GetIconFromItem(item), item.name, item));
				}
			}

			foreach (var item in ItemsStore.filters)
			{
				if (item.name.Trim().Length == 0)
				{
					this.all_ep_items.Add(
						new Tuple<System.Windows.Media.Imaging.BitmapImage, string, Item>(
							GetIconFromItem(item), JCsMaps.Dk7SATds3lo(13657), item));
				}
				else
				{
					this.all_ep_items.Add(
						new Tuple<System.Windows.Media.Imaging.BitmapImage, string, Item>(
							GetIconFromItem(item), item.name, item));
				}
			}

			foreach (var item in ItemsStore.parsers)
			{
				if (item.name.Trim().Length == 0)
				{
					this.all_ep_items.Add(
						new Tuple<System.Windows.Media.Imaging.BitmapImage, string, Item>(
							GetIconFromItem(item), JCsMaps.Dk7SATds3lo(13642), item));
				}
				else
				{
					this.all_ep_items.Add(
						new Tuple<System.Windows.Media.Imaging.BitmapImage, string, Item>(
							GetIconFromItem(item), item.name, item));
				}
			}

			foreach (var item in ItemsStore.actions)
			{
				// Leaves out the hub being edited, so it cannot be listed to run after itself.
				if (edited_id == item.id)
				{
					continue;
				}
				
				if (item.name.Trim().Length == 0)
				{
					this.all_ep_items.Add(
						new Tuple<System.Windows.Media.Imaging.BitmapImage, string, Item>(
							GetIconFromItem(item), JCsMaps.Dk7SATds3lo(13670), item));
				}
				else
				{
					this.all_ep_items.Add(
						new Tuple<System.Windows.Media.Imaging.BitmapImage, string, Item>(
							GetIconFromItem(item), item.name, item));
				}
			}
		}

		private void button_add_new_item_Click(
			object sender,
			RoutedEventArgs e)
		{
			// Refilled on every click, so the menu reflects the current store contents.
			this.FillAllEpItemsList();
			this.button_add_new_item.ContextMenu.IsOpen = true;
		}

		private void button_move_up_Click(
			object sender,
			RoutedEventArgs e)
		{
			// Only a single selected entry that is not already first can move; otherwise nothing
			// happens.
			if (this.listbox_run_after_ids.SelectedIndex < 0)
			{
				return;
			}

			if (this.listbox_run_after_ids.SelectedItems.Count != 1)
			{
				return;
			}

			if (this.listbox_run_after_ids.SelectedIndex == 0)
			{
				return;
			}

			var list = ((ApiClient.Model.Actions.ActionHub)this.DataContext).run_after_these_items;
			var index = this.listbox_run_after_ids.SelectedIndex;

			// Example: with ids [4, 9, 2] and index 2 selected, the list becomes [4, 2, 9] and the
			// selection moves to index 1.
			this.Swap(list, index, index - 1);
			index -= 1;

			if (index >= 0)
			{
				this.listbox_run_after_ids.SelectedIndex = index;
			}
		}

		private void button_move_down_Click(
			object sender,
			RoutedEventArgs e)
		{
			if (this.listbox_run_after_ids.SelectedIndex < 0)
			{
				return;
			}

			if (this.listbox_run_after_ids.SelectedItems.Count != 1)
			{
				return;
			}

			// The last entry cannot move further down.
			if ((this.listbox_run_after_ids.Items.Count - 1)
				== this.listbox_run_after_ids.SelectedIndex)
			{
				return;
			}

			var list = ((ApiClient.Model.Actions.ActionHub)this.DataContext).run_after_these_items;
			var index = this.listbox_run_after_ids.SelectedIndex;

			this.Swap(list, index, index + 1);
			index += 1;

			if (index < list.Count)
			{
				this.listbox_run_after_ids.SelectedIndex = index;
			}
		}

		private void Swap<T>(IList<T> list, int indexA, int indexB)
		{
			T tmp = list[indexA];
			list[indexA] = list[indexB];
			list[indexB] = tmp;
		}

		private void listview_available_items_SelectionChanged(
			object sender,
			SelectionChangedEventArgs e)
		{
			try
			{
				if (this.DataContext is ApiClient.Model.Actions.ActionHub)
				{
					if (e.AddedItems.Count > 0)
					{
						int selected_item_id = 0;

						// Only the first newly selected entry is used. Its id is read by checking
						// the item's concrete type, and any other type leaves the list unchanged.
						var tuple = e.AddedItems[0] as Tuple<System.Windows.Media.Imaging.BitmapImage, string, Item>;

						if (tuple.Item3 is ApiClient.Model.Sources.Source)
						{
							selected_item_id = (tuple.Item3 as ApiClient.Model.Sources.Source).id;
						}
						else if (tuple.Item3 is ApiClient.Model.Filters.Filter)
						{
							selected_item_id = (tuple.Item3 as ApiClient.Model.Filters.Filter).id;
						}
						else if (tuple.Item3 is ApiClient.Model.Parsers.Parser)
						{
							selected_item_id = (tuple.Item3 as ApiClient.Model.Parsers.Parser).id;
						}
						else if (tuple.Item3 is ApiClient.Model.Actions.Action)
						{
							selected_item_id = (tuple.Item3 as ApiClient.Model.Actions.Action).id;
						}
						else { return; }

                        ApiClient.Model.Actions.ActionHub real_action_hub =
							this.DataContext as ApiClient.Model.Actions.ActionHub;

						// Duplicates are not added; with run_after_these_items [5, 7], choosing
						// item 7 leaves it as is.
						if (real_action_hub.run_after_these_items
							.Where(i => i == selected_item_id).Count() == 0)
						{
							real_action_hub.run_after_these_items.Add(selected_item_id);
						}
					}
				}
			} catch { }

			// Runs even if the lookup above throws, so the menu always closes after a pick.
			this.button_add_new_item.ContextMenu.IsOpen = false;
		}

		private void button_delete_item_Click(
			object sender,
			RoutedEventArgs e)
		{
			var list = ((ApiClient.Model.Actions.ActionHub)this.DataContext).run_after_these_items;

			List<int> list_to_delete_from_list = new List<int>();

			// The ids are copied out first, so the removals below do not run while SelectedItems
			// is being enumerated.
			foreach (int id in this.listbox_run_after_ids.SelectedItems)
			{
				list_to_delete_from_list.Add(id);
			}

			foreach (int id in list_to_delete_from_list)
			{
				bool result = list.Remove(id);
			}

			// After deletion the first remaining entry is selected, if there is one.
			if (this.listbox_run_after_ids.Items.Count > 0)
			{
				this.listbox_run_after_ids.SelectedIndex = 0;
			}
		}

		private void button_add_new_item_context_menu_Opened(
			object sender,
			RoutedEventArgs e)
		{
			try
            {
				// Finds the ListView by walking the menu's visual tree: its first child is
				// expected to be a Border whose first child is the ListView. Any other shape
				// throws and is ignored.
				var list_view
					=
					(VisualTreeHelper.GetChild(
						VisualTreeHelper.GetChild(sender as ContextMenu, 0) as Border, 0)
					as ListView);

				// ItemsSource is assigned only once; later refills reuse the same collection.
				if (list_view.ItemsSource == null)
				{
					list_view.ItemsSource = this.all_ep_items;
				}
			} catch { }
		}

		private void UserControl_DataContextChanged(
			object sender,
			DependencyPropertyChangedEventArgs e)
		{
			if (false == (this.DataContext is
				ApiClient.Model.Actions.ActionHub)) return;

			// Prunes stale ids as soon as a hub is shown, before any store change arrives.
			this.CheckForMissingItems();

			InternalServices.ItemsStore.
				SourcesFiltersParsersFieldsOrActionsListHaveChanged
				+= WrapperBackend_SourcesFiltersParsersFieldsOrActionsListHaveChanged2;
		}

		/// <summary>
		/// Collects the ids of every item currently in the four store lists. Any id in
		/// run_after_these_items that is absent from them is then removed. ToList materializes the
		/// difference first, so the list is not changed while Except is still reading it.
		/// </summary>
		void CheckForMissingItems()
		{
			var edited_item
				= (this.DataContext as ApiClient.Model.Actions.ActionHub);

			var ids_of_missing_items = new List<int>();

			foreach (var item in ItemsStore.sources)
			{
				{
					ids_of_missing_items.Add(item.id);
				}
			}

			foreach (var item in ItemsStore.filters)
			{
				{
					ids_of_missing_items.Add(item.id);
				}
			}

			foreach (var item in ItemsStore.parsers)
			{
				{
					ids_of_missing_items.Add(item.id);
				}
			}

			foreach (var item in ItemsStore.actions)
			{
				{
					ids_of_missing_items.Add(item.id);
				}
			}

			try
			{
				foreach (var v in edited_item.run_after_these_items.Except(
					ids_of_missing_items).ToList())
				{
					bool removal_result
						= edited_item.run_after_these_items.Remove(v);
				}
			} catch { }
		}

		private void WrapperBackend_SourcesFiltersParsersFieldsOrActionsListHaveChanged2(
			object sender,
			List<(object, EventArgs)> e)
		{
			try
			{
				// Only collection changes that remove entries or reset a list can make a stored id
				// vanish; additions are ignored.
				var removedListPairs = e.Where(
					pair => pair.Item2 is System.Collections.Specialized.NotifyCollectionChangedEventArgs)
					.ToList();

				var removeds = removedListPairs.Where(
					pair =>
					(pair.Item2
					as System.Collections.Specialized.NotifyCollectionChangedEventArgs).Action
					== System.Collections.Specialized.NotifyCollectionChangedAction.Remove
					||
					(pair.Item2
					as System.Collections.Specialized.NotifyCollectionChangedEventArgs).Action
					== System.Collections.Specialized.NotifyCollectionChangedAction.Reset);

				if (removeds.Any())
				{
					this.CheckForMissingItems();
				}
			}
			catch { }
		}

		public override void Closing()
		{
			base.Closing();

			// Detaches the store handler so the closed panel no longer reacts to store changes.
			InternalServices.ItemsStore.
				SourcesFiltersParsersFieldsOrActionsListHaveChanged
				-= WrapperBackend_SourcesFiltersParsersFieldsOrActionsListHaveChanged2;
		}

		private void link_more_onformation_Click(
			object sender,
			RoutedEventArgs e)
		{
			// Starts a process with the string returned by JCsMaps.Dk7SATds3lo.
			System.Diagnostics.Process.Start(JCsMaps.Dk7SATds3lo(13673));
		}
	}
}
