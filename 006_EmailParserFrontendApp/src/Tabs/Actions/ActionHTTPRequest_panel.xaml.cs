/*
 * Edits an HTTP request action and keeps the URL text box and a name/value grid of its query
 * parameters in step in both directions. Edits in the text box start one DispatcherTimer, whose
 * tick reparses the query into binded_url_parameter_list. Grid edits and the add, move and delete
 * buttons start the other timer, whose tick rebuilds the query string from that list. Each tick
 * stops its own timer, so the work runs once, a second after the timer is started, rather than on
 * every keystroke. While writing the URL, the rebuild detaches the text box handler so that its
 * own change does not start the reverse parse.
 */
using EmailParserFrontendApp.ApiClient;
using EmailParserFrontendApp.ApiClient.Model.Actions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using System.Web;

namespace EmailParserFrontendApp.Tabs.Actions
{
    public partial class ActionHTTPRequestPanel : EpItemSubPanel
    {
        /// <summary>
        /// Debounce for the text box to grid direction; started by textbox_url_TextChanged and
        /// stopped at the end of its own tick.
        /// </summary>
        private DispatcherTimer timer_update_http_parameters_datagrid_from_textbox_url = new DispatcherTimer();
        /// <summary>
        /// Debounce for the grid to text box direction; started by grid edits and the buttons, and
        /// stopped at the end of its own tick.
        /// </summary>
        private DispatcherTimer timer_update_http_parameters_textbox_url_from_datagrid = new DispatcherTimer();


        /// <summary>
        /// Rows shown in the grid; both ticks read or rewrite this list, and its order is the order
        /// of the pairs in the query string.
        /// </summary>
        public ObservableCollection<ItemDataGrid> binded_url_parameter_list { get; set; } = new ObservableCollection<ItemDataGrid>();

        public ActionHTTPRequestPanel()
        {
            InitializeComponent();

            //To speed up, only update the table control when we did not type something for optimization.
            timer_update_http_parameters_datagrid_from_textbox_url.IsEnabled = false;
            timer_update_http_parameters_datagrid_from_textbox_url.Interval = TimeSpan.FromMilliseconds(1000);
            timer_update_http_parameters_datagrid_from_textbox_url.Tick += Update_url_parameters_datagrid_from_textbox_url_Tick;

            timer_update_http_parameters_textbox_url_from_datagrid.IsEnabled = false;
            timer_update_http_parameters_textbox_url_from_datagrid.Interval = TimeSpan.FromMilliseconds(1000);
            timer_update_http_parameters_textbox_url_from_datagrid.Tick += Update_http_parameters_textbox_url_from_datagrid_Tick;

        }

        /// <summary>
        /// Any DataContext that is not an ActionHttpRequest is ignored. Null header and body
        /// name/value collections are replaced with empty ones. The grid is bound to the row list
        /// here, but the list itself is only filled by the parse tick.
        /// </summary>
        private void EpItemSubPanel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.DataContext == null || !(this.DataContext is ActionHttpRequest))
            {
                return;
            }

            ActionHttpRequest action_http_request = this.DataContext as ActionHttpRequest;

            if (action_http_request.header_names == null)
            {
                action_http_request.header_names = new ObservableCollection<string>();
            }

            if (action_http_request.header_values == null)
            {
                action_http_request.header_values = new ObservableCollection<string>();
            }

            if (action_http_request.body_names == null)
            {
                action_http_request.body_names = new ObservableCollection<string>();
            }

            if (action_http_request.body_values == null)
            {
                action_http_request.body_values = new ObservableCollection<string>();
            }

            datagrid_url_parameters.ItemsSource = binded_url_parameter_list;
        }

        private void Update_http_parameters_textbox_url_from_datagrid_Tick(object sender, EventArgs e)
        {
            try
            {
                // While the user is typing in the box, the tick does nothing and the finally still
                // stops the timer, so this grid change is not written until the timer is started
                // again.
                if (textbox_url.IsFocused)
                {
                    return;
                }

                // Detached so that setting Text below does not start the text box timer and parse
                // back what was just written.
                textbox_url.TextChanged -= new TextChangedEventHandler(textbox_url_TextChanged);

                string url;

                int index_start_url_param = textbox_url.Text.IndexOf('?');
                if (index_start_url_param == -1)
                { url = textbox_url.Text; }
                else
                { url = textbox_url.Text.Substring(0, index_start_url_param); }

                string parameters = "";

                if (binded_url_parameter_list.Count > 0)
                { parameters += "?"; }

                foreach (ItemDataGrid item in binded_url_parameter_list)
                {
                    // Names and values are joined exactly as typed, with no URL encoding; an empty
                    // row from the add button gives a bare "=", as in "?a=1&=".
                    parameters += item.name + "=" + item.value + "&";
                }

                parameters = parameters.TrimEnd('&');

                textbox_url.Text = url + parameters;

                return;
            }
            catch
            { return; }
            finally
            {
                // Reattached only when not focused; the early return on focus never detached the
                // handler, so it is not added twice.
                if (!textbox_url.IsFocused)
                { textbox_url.TextChanged += new TextChangedEventHandler(textbox_url_TextChanged); }

                timer_update_http_parameters_textbox_url_from_datagrid.Stop();
            }
        }

        private void Update_url_parameters_datagrid_from_textbox_url_Tick(object sender, EventArgs e)
        {
            try
            {
                // A URL without '?' has no query, so all rows are removed.
                int index_start_url_param = textbox_url.Text.IndexOf('?');

                if (index_start_url_param == -1)
                {
                    binded_url_parameter_list.Clear();
                    return;
                }

                // The tokens "{{&#43;}}" and "{{&#38;}}" contain '&', so ParseQueryString would
                // split them into separate pairs. They are swapped for plain markers before
                // parsing and restored on each value below.
                string param_str = (index_start_url_param < textbox_url.Text.Length - 1 ? textbox_url.Text.Substring(index_start_url_param + 1) : string.Empty)
                    .Replace("{{&#43;}}", "__PlaceHolderPlusSearch__").Replace("{{&#38;}}", "__PlaceHolderAndSearch__");

                // ParseQueryString URL-decodes names and values, and a repeated key gives a single
                // row with its values joined by commas, e.g. "a=1&a=2" gives the row a = "1,2".
                NameValueCollection queryDictionary = HttpUtility.ParseQueryString(param_str);

                binded_url_parameter_list.Clear();

                foreach (string key in queryDictionary.Keys)
                {
                    // A segment without '=', such as "flag", comes back under a null key and is
                    // left out of the grid.
                    if (key != null)
                    {
                        binded_url_parameter_list.Add(new ItemDataGrid(key, queryDictionary[key].Replace("__PlaceHolderPlusSearch__", "{{&#43;}}").Replace("__PlaceHolderAndSearch__", "{{&#38;}}")));
                    }
                }
                return;
            }
            catch
            { return; }
            finally
            {
                // Any exception ends the tick silently, possibly after the list was cleared; the
                // timer is stopped either way.
                timer_update_http_parameters_datagrid_from_textbox_url.Stop();
            }
        }

        private void datagrid_url_parameters_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only starts the debounce; the rebuild later reads the row list as it stands at tick
            // time.
            timer_update_http_parameters_textbox_url_from_datagrid.Start();

            return;
        }

        private void textbox_url_TextChanged(object sender, TextChangedEventArgs e)
        {
            timer_update_http_parameters_datagrid_from_textbox_url.Start();
        }

        private void button_add_url_parameters_Click(object sender, RoutedEventArgs e)
        {
            // A blank row is appended and written to the URL as "=" on the next tick.
            binded_url_parameter_list.Add(new ItemDataGrid("", ""));
            timer_update_http_parameters_textbox_url_from_datagrid.Start();
        }

        private void button_up_url_parameters_Click(object sender, RoutedEventArgs e)
        {
            int selected_index = datagrid_url_parameters.SelectedIndex;
            // The first row (index 0) and no selection (-1) leave the order unchanged; the
            // selection follows the moved row.
            if (selected_index > 0)
            {
                var item = binded_url_parameter_list[selected_index];
                binded_url_parameter_list.RemoveAt(selected_index);
                binded_url_parameter_list.Insert(selected_index - 1, item);

                datagrid_url_parameters.SelectedIndex = selected_index - 1;
            }

            timer_update_http_parameters_textbox_url_from_datagrid.Start();
        }

        private void button_down_url_parameter_Click(object sender, RoutedEventArgs e)
        {
            int selected_index = datagrid_url_parameters.SelectedIndex;
            // Bounded by the grid's Items.Count, so the last row stays in place.
            if (selected_index + 1 < datagrid_url_parameters.Items.Count)
            {
                var item = binded_url_parameter_list[selected_index];
                binded_url_parameter_list.RemoveAt(selected_index);
                binded_url_parameter_list.Insert(selected_index + 1, item);

                datagrid_url_parameters.SelectedIndex = selected_index + 1;
            }

            timer_update_http_parameters_textbox_url_from_datagrid.Start();
        }

        private void button_delete_url_parameter_Click(object sender, RoutedEventArgs e)
        {
            // The selected items are copied first, because removing them from the bound list
            // changes SelectedItems while it is being enumerated.
            List<ItemDataGrid> itemsToRemove = new List<ItemDataGrid>();

            foreach (ItemDataGrid item in datagrid_url_parameters.SelectedItems)
            {
                itemsToRemove.Add(item);
            }

            foreach (ItemDataGrid item in itemsToRemove)
            {
                binded_url_parameter_list.Remove(item);
            }

            timer_update_http_parameters_textbox_url_from_datagrid.Start();
        }

        private void datagrid_url_parameters_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (datagrid_url_parameters.SelectedItems.Count == 0)
            {
                button_delete_parameter.IsEnabled = false;

                button_up_parameter.IsEnabled = false;
                button_down_parameter.IsEnabled = false;
            }
            else if (datagrid_url_parameters.SelectedItems.Count == 1)
            {
                // The move handlers work on a single SelectedIndex, so up and down are enabled
                // only with exactly one row selected, while delete handles any number.
                button_delete_parameter.IsEnabled = true;

                button_up_parameter.IsEnabled = true;
                button_down_parameter.IsEnabled = true;
            }
            else
            {
                button_delete_parameter.IsEnabled = true;

                button_up_parameter.IsEnabled = false;
                button_down_parameter.IsEnabled = false;
            }
        }

        /// <summary>
        /// Depth-first walk that adds the descendants of type T to found_children; it recurses only
        /// into children that are not T, so matches nested inside a match are not collected.
        /// </summary>
        public void GetVisualChild<T>(Visual parent, List<T> found_children) where T : Visual
        {
            T child;
            for (int i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var visualChild = (Visual)System.Windows.Media.VisualTreeHelper.GetChild(parent, i);
                child = visualChild as T;
                if (child == null)
                {
                    GetVisualChild(visualChild, found_children);
                }

                if (child != null && child != null)
                {
                    found_children.Add(child);
                }
            }
        }
        /// <summary>
        /// One grid row holding one query pair, as plain properties without change notification.
        /// </summary>
        public class ItemDataGrid
        {
            public ItemDataGrid(string name, string value) { this.name = name; this.value = value; }

            public string name { get; set; }
            public string value { get; set; }
        }
    }
}
