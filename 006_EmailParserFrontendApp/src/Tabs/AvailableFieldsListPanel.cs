using EmailParserFrontendApp.ApiClient;
using EmailParserFrontendApp.ApiClient.Model;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace EmailParserFrontendApp.Tabs
{
    /// <summary>
    /// Lists the fields that the items before an item produce, grouped by item, as the backend
    /// tells them (GetFieldNamesGeneratedByPreviousItems). A click on a name hands it to
    /// selected_field_callback.
    /// </summary>
    public class AvailableFieldsListPanel : StackPanel
    {
        public delegate void SelectedFieldCallbackType(string field_name);

        public SelectedFieldCallbackType selected_field_callback;

        public AvailableFieldsListPanel()
        {
            DataContextChanged += AvailableFieldsListPanel_DataContextChanged;
        }

        private void AvailableFieldsListPanel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            Children.Clear();
            if (!(e.NewValue is Item item))
                return;
            Children.Add(new TextBlock { Text = "Loading the available fields...", Margin = new Thickness(4) });
            int item_id = item.id;
            Task.Run(() =>
            {
                try
                {
                    var lists = Proxy.client.GetFieldNamesGeneratedByPreviousItems(item_id);
                    Dispatcher.Invoke(() => ShowLists(lists));
                }
                catch (Exception ex)
                {
                    Dispatcher.Invoke(() =>
                    {
                        Children.Clear();
                        Children.Add(new TextBlock { Text = ex.Message, Margin = new Thickness(4) });
                    });
                }
            });
        }

        private void ShowLists(System.Collections.ObjectModel.ObservableCollection<FieldNameList> lists)
        {
            Children.Clear();
            foreach (var list in lists)
            {
                Children.Add(new TextBlock { Text = list.email_and_parser_item_name, FontWeight = FontWeights.Bold, Margin = new Thickness(4, 4, 4, 0) });
                foreach (var field_name in list.field_list)
                {
                    var button = new Button { Content = field_name, HorizontalContentAlignment = HorizontalAlignment.Left, Margin = new Thickness(8, 0, 4, 0) };
                    button.Click += (s, e) => selected_field_callback?.Invoke(field_name);
                    Children.Add(button);
                }
            }
            if (lists.Count == 0)
                Children.Add(new TextBlock { Text = "No fields are available here.", Margin = new Thickness(4) });
        }
    }
}
