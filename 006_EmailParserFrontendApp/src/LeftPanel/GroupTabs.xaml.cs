/*
 * Shows the groups in ItemsStore.groups as a scrollable strip of tabs, and lets the user pick,
 * rename, add and delete groups. The template's scroll buttons, scroll viewer and tab panel are
 * looked up once the control has loaded; until then the scroll helpers have nothing to act on.
 * Scrolling works by summing the ActualWidth of the tab containers in order, to find which tab
 * sits at a given offset or how far to scroll to bring one fully into view. When the selection
 * changes, listeners are told and the selected tab is scrolled into view, waiting for the tab to
 * load if it has no size yet.
 */
using EmailParserFrontendApp.ApiClient.Model;
using EmailParserFrontendApp.InternalServices;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace EmailParserFrontendApp.LeftPanel {
    public partial class GroupTabs : UserControl {
        /// <summary>
        /// Raised with the newly selected group; the sender argument is always null.
        /// </summary>
        public event EventHandler<ItemGroup> SelectedGroupChanged;

        /// <summary>
        /// Parts of tab_control's template; they stay null until tabcontrol_items_groups_Loaded
        /// looks them up by name.
        /// </summary>
        private Button button_scroll_left;
        private Button button_scroll_right;
        private ScrollViewer scroll_viewer_tabs;
        private Panel tab_panel;

        public GroupTabs() {
            InitializeComponent();

            // The store's group collection is static, so this control is told of every add or
            // removal, including ones made by the add and delete handlers below.
            ItemsStore.groups.CollectionChanged += this.Groups_CollectionChanged;
        }

        private void tabcontrol_items_groups_Loaded( object sender, RoutedEventArgs e) {
            // FindName on the template only works once the template has been applied, which is why
            // these lookups run on Loaded and not in the constructor.
            button_scroll_left = tab_control.Template.FindName( "button_scroll_left", tab_control) as Button;
            button_scroll_right = tab_control.Template.FindName( "button_scroll_right", tab_control) as Button;
            scroll_viewer_tabs = tab_control.Template.FindName( "scroll_viewer_tabs", tab_control) as ScrollViewer;
            tab_panel = tab_control.Template.FindName( "tab_panel", tab_control) as Panel;


            button_scroll_left.Click += this.Button_scroll_left_Click;
            button_scroll_right.Click += this.Button_scroll_right_Click;
            // Sets the buttons' starting visibility before any scroll event has fired.
            this.UpdateScrollButtonsAvailability();

            scroll_viewer_tabs.ScrollChanged += ( object s, ScrollChangedEventArgs r) => { this.UpdateScrollButtonsAvailability(); };
            tab_control.SelectionChanged += ( object s, SelectionChangedEventArgs r) => { this.ScrollToSelectedItem(); };
        }

        /// <summary>
        /// Picks the first tab whenever the collection changes and nothing is selected, such as
        /// after the selected group is deleted, so a selection comes back when tabs exist.
        /// </summary>
        private void Groups_CollectionChanged( object sender, NotifyCollectionChangedEventArgs e) {
            if( tab_control.SelectedItem != null)
                return;

            if( tab_control.HasItems)
                tab_control.SelectedItem = tab_control.Items[ 0];
        }

        /// <summary>
        /// Returns the selected group's number, or -1 when no tab is selected.
        /// </summary>
        public int GetSelectedGroup() {
            if( tab_control.SelectedItem != null)
                return ( tab_control.SelectedItem as ItemGroup).number;
            else
                return -1;
        }

        private void tabcontrol_items_groups_SelectionChanged( object sender, SelectionChangedEventArgs e) {
            if( e.AddedItems.Count > 0)
                this.SelectedGroupChanged?.Invoke( null, e.AddedItems[ 0] as ItemGroup);
        }

        private void menuitem_rename_panel_Click( object sender, RoutedEventArgs e) {
            try {
                Object ob = ( ( ( sender as MenuItem).Parent as ContextMenu).PlacementTarget);
                TabItem ti;

                // The menu opens either on a tab itself or on the group menu button; for the
                // button, the rename applies to the selected tab.
                if( ob is TabItem)
                    ti = ( ( sender as MenuItem).Parent as ContextMenu).PlacementTarget as TabItem;
                else if( ob is Button)
                    ti = tab_control.ItemContainerGenerator.ContainerFromItem( tab_control.SelectedItem) as TabItem;
                else
                    return;

                // The rename TextBox sits in the header template, so it is found through the tab's
                // first ContentPresenter. Any failure along this chain is swallowed and the rename
                // does nothing.
                ContentPresenter fr_el = FindVisualChild<ContentPresenter>( ti);
                TextBox tb = ( TextBox)fr_el.ContentTemplate.FindName( "textbox_group_name", fr_el);

                tb.Visibility = Visibility.Visible;
                tb.Focus();
                tb.SelectAll();
            }
            catch(Exception ee) { }
        }

        /// <summary>
        /// The tabs stay hidden while loading or after a loading error; any other state leaves the
        /// visibility as it is.
        /// </summary>
        internal void ChangeUIState( MainWindow.UIState ui_state) {
            switch( ui_state) {
                case MainWindow.UIState.Loading: this.main_grid.Visibility = Visibility.Hidden; break;
                case MainWindow.UIState.LoadingError: this.main_grid.Visibility = Visibility.Hidden; break;
                case MainWindow.UIState.Loaded: this.main_grid.Visibility = Visibility.Visible; break;
            }
        }

        /// <summary>
        /// Depth-first search that returns the first descendant of type T in child order, checking
        /// each child before its subtree; it returns null when depObj is null or nothing matches.
        /// </summary>
        public static T FindVisualChild<T>( DependencyObject depObj) where T : DependencyObject {
            if( depObj != null) {
                for( int i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount( depObj); i++) {
                    DependencyObject child = System.Windows.Media.VisualTreeHelper.GetChild( depObj, i);

                    if( child != null && child is T)
                        return ( T)child;

                    T childItem = FindVisualChild<T>( child);

                    if( childItem != null)
                        return childItem;
                }
            }

            return null;
        }

        /// <summary>
        /// A double-click on a tab header opens the same inline rename box as the context menu.
        /// Marking the event handled stops it from being processed further.
        /// </summary>
        private void grid_tabitem_group_name_MouseDown( object sender, MouseButtonEventArgs e) {
            if( e.ClickCount == 2) {
                try {
                    ContentPresenter tab_item = ( sender as Grid).TemplatedParent as ContentPresenter;
                    TextBox tb = ( TextBox)tab_item.ContentTemplate.FindName( "textbox_group_name", tab_item);

                    tb.Visibility = Visibility.Visible;
                    tb.Focus();                    
                    tb.SelectAll();

                    e.Handled = true;
                }
                catch (Exception ee) { }
            }
        }

        /// <summary>
        /// The rename box hides again when it loses focus or when Return is pressed.
        /// </summary>
        private void textbox_group_name_LostFocus( object sender, RoutedEventArgs e) {
            try { ( sender as TextBox).Visibility = Visibility.Collapsed; }
            catch (Exception ee) { }
        }

        private void textbox_group_name_KeyDown( object sender, KeyEventArgs e) {
            try {
                if( e.Key == Key.Return)
                    ( sender as TextBox).Visibility = Visibility.Collapsed;
            }
            catch (Exception ee) { }
        }

        private void menuitem_delete_panel_Click( object sender, RoutedEventArgs e) {
            if( tab_control.SelectedItem == null)
                return;

            ItemGroup selected_group = tab_control.SelectedItem as ItemGroup;

            // A group counts as non-empty when any item in dict_item_by_id carries its number;
            // only then is the user asked to confirm with Yes/No.
            if( ItemsStore.dict_item_by_id.ToList().Exists( x => x.Value.group_number == selected_group.number)) {
                MessageBoxResult result = MessageBox.Show( "Группа не пуста. Вы все равно хотите удалить эту группу?",
                    "Информационное сообщение", MessageBoxButton.YesNo);

                if( result != MessageBoxResult.Yes)
                    return;
            }

            ItemsStore.DeleteGroup( selected_group);
        }

        /// <summary>
        /// Both scroll buttons show only when the tabs are wider than the viewport (ScrollableWidth
        /// above 0). If it is called before the template parts are found, the exception is
        /// swallowed.
        /// </summary>
        private void UpdateScrollButtonsAvailability( double? horizontalOffset = null) {
            try {
                double realScrollableWidth;
                double real_horizontalOffset = Math.Max( horizontalOffset ?? scroll_viewer_tabs.HorizontalOffset, 0);

                realScrollableWidth = scroll_viewer_tabs.ScrollableWidth;
                realScrollableWidth = Math.Max( realScrollableWidth, 0);

                button_scroll_left.Visibility = realScrollableWidth == 0 ? Visibility.Collapsed : Visibility.Visible;
                button_scroll_right.Visibility = realScrollableWidth == 0 ? Visibility.Collapsed : Visibility.Visible;
            }
            catch (Exception ee) { }
        }

        private void Button_scroll_left_Click( object sender, RoutedEventArgs e) {
            // Finds the tab under the viewport's left edge, adjusted by the panel's left margin,
            // and scrolls it fully into view.
            double calculatedRectLeft = Math.Max( scroll_viewer_tabs.HorizontalOffset - tab_panel.Margin.Left, 0);
            TabItem ti = this.GetItemByOffset( calculatedRectLeft);

            this.ScrollToItem( ti);
        }

        private void Button_scroll_right_Click( object sender, RoutedEventArgs e) {
            // Finds the tab just past the viewport's right edge (10 pixels beyond, plus the
            // margin), clamped to the content width, and scrolls it into view.
            double calculatedRectRight = Math.Min( scroll_viewer_tabs.HorizontalOffset + scroll_viewer_tabs.ViewportWidth + tab_panel.Margin.Left + 10, scroll_viewer_tabs.ExtentWidth);
            TabItem ti = this.GetItemByOffset( calculatedRectRight);

            this.ScrollToItem( ti);
        }

        /// <summary>
        /// Returns the first tab whose right edge reaches the offset. With widths 80, 100, 60 and
        /// offset 150: 0+80 is under 150, then 80+100=180 reaches it, so the second tab is
        /// returned. An offset beyond all tabs returns the last one.
        /// </summary>
        private TabItem GetItemByOffset( double offset) {
            List<TabItem> list = tab_control.Items.Cast<Object>().Select( item => tab_control.ItemContainerGenerator.ContainerFromItem( item) as TabItem).ToList();
            double width = 0;

            foreach( TabItem ti in list) {
                if( width + ti.ActualWidth >= offset)
                    return ti;

                width += ti.ActualWidth;
            }

            return list.LastOrDefault();
        }

        /// <summary>
        /// widthBefore is the left edge of si, found by summing the widths of the tabs before it.
        /// </summary>
        private void ScrollToItem( TabItem si) {
            IEnumerable<TabItem> list1 = tab_control.Items.Cast<Object>().Select( item => tab_control.ItemContainerGenerator.ContainerFromItem( item) as TabItem);
            List<TabItem> cti = list1.Where( ti => ti != null).TakeWhile( ti => ti != si).ToList();
            Double widthBefore = cti.Sum( ti => ti.ActualWidth);

            // If si's right edge is past the viewport, it scrolls so the right edges line up. With
            // widthBefore 300, width 100 and viewport 250: 400 > 250, so the offset becomes 150,
            // adjusted by the margin term and clamped to at least 0.
            if( widthBefore + si.ActualWidth > scroll_viewer_tabs.HorizontalOffset + scroll_viewer_tabs.ViewportWidth) {
                Double difference = widthBefore + si.ActualWidth - scroll_viewer_tabs.ViewportWidth;

                difference += ( ( cti.Any( ti => ti.IsSelected) || si.IsSelected)
                    ? 0
                    : tab_panel.Margin.Left + tab_panel.Margin.Right) - 3;

                if( difference < 0)
                    difference = 0;

                scroll_viewer_tabs.ScrollToHorizontalOffset( difference);
            }
            else if( widthBefore < scroll_viewer_tabs.HorizontalOffset) {
                Double value = widthBefore
                             - ( cti.Any( ti => ti.IsSelected)
                               ? scroll_viewer_tabs.Margin.Left + scroll_viewer_tabs.Margin.Right
                               : 0);

                scroll_viewer_tabs.ScrollToHorizontalOffset( value);
            }
        }

        private void ScrollToSelectedItem() {
            Object item = tab_control.SelectedItem;
            TabItem ti = tab_control.ItemContainerGenerator.ContainerFromItem( item) as TabItem;

            if( ti == null || scroll_viewer_tabs == null)
                return;

            // A tab that has not been laid out yet has no width, so the scroll is retried from the
            // tab's Loaded event.
            if( ti.ActualWidth == 0 && !ti.IsLoaded) {
                ti.Loaded += ( s, e) => { this.ScrollToSelectedItem(); };
                return;
            }

            this.ScrollToItem( ti);
        }

        private void button_add_group_Click( object sender, RoutedEventArgs e) {
            // Group numbers are capped; the loop moves to the first number not taken by an
            // existing group. If that search reaches 10 or more, no group is added.
            if( ItemsStore.groups.Count > 10)
                return;


            ItemGroup new_group = new ItemGroup();

            do {
                new_group.number++;

                if( ItemsStore.groups.FirstOrDefault( g => g.number == new_group.number) == null)
                    break;
            } while( new_group.number <= 10);

            if( new_group.number >= 10)
                return;


            // Each number gets a default name, which the user can change later through the rename
            // box.
            switch( new_group.number) {
                case 0: new_group.name = "Группа 0"; break;
                case 1: new_group.name = "Завтра";break;
                case 2: new_group.name = "Группа 2"; break;
                case 3: new_group.name = "Группа 3"; break;
                case 4: new_group.name = "Группа 4"; break;
                case 5: new_group.name = "Группа 5"; break;
                case 6: new_group.name = "Группа 6"; break;
                case 7: new_group.name = "Группа 7"; break;
                case 8: new_group.name = "Группа 8"; break;
                case 9: new_group.name = "Группа 9"; break;
                default: new_group.name = "Без имени"; break;
            }

            ItemsStore.groups.Add( new_group);
        }

        private void button_group_menu_Click( object sender, RoutedEventArgs e) {
            // Making the button the placement target sends a rename from this menu to the selected
            // tab, through the Button branch of menuitem_rename_panel_Click.
            this.button_group_menu.ContextMenu.PlacementTarget = button_group_menu;
            this.button_group_menu.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.Top;
            this.button_group_menu.ContextMenu.IsOpen = true;
        }
    }
}
