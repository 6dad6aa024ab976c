using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace EmailParserFrontendApp.Tabs
{
    /// <summary>
    /// Edits pairs of names and values kept in two parallel lists (for example an HTTP request's
    /// header names and header values): one row of two text boxes per pair, a button that adds a
    /// pair and one that removes the last. The lists are edited in place.
    /// </summary>
    public class NameValueTableControl : StackPanel
    {
        public static readonly DependencyProperty namesProperty =
            DependencyProperty.Register(nameof(names), typeof(ObservableCollection<string>), typeof(NameValueTableControl), new PropertyMetadata(null, (d, e) => ((NameValueTableControl)d).Rebuild()));

        public static readonly DependencyProperty valuesProperty =
            DependencyProperty.Register(nameof(values), typeof(ObservableCollection<string>), typeof(NameValueTableControl), new PropertyMetadata(null, (d, e) => ((NameValueTableControl)d).Rebuild()));

        public ObservableCollection<string> names
        {
            get { return (ObservableCollection<string>)GetValue(namesProperty); }
            set { SetValue(namesProperty, value); }
        }

        public ObservableCollection<string> values
        {
            get { return (ObservableCollection<string>)GetValue(valuesProperty); }
            set { SetValue(valuesProperty, value); }
        }

        private void Rebuild()
        {
            Children.Clear();
            if (names == null || values == null)
                return;
            // The shorter list is padded, so every name has a value.
            while (values.Count < names.Count)
                values.Add("");
            while (names.Count < values.Count)
                names.Add("");
            for (int i = 0; i < names.Count; i++)
            {
                int index = i;
                var row = new Grid { Margin = new Thickness(0, 1, 0, 1) };
                row.ColumnDefinitions.Add(new ColumnDefinition());
                row.ColumnDefinitions.Add(new ColumnDefinition());
                var name = new TextBox { Text = names[i], Margin = new Thickness(0, 0, 2, 0) };
                var value = new TextBox { Text = values[i] };
                Grid.SetColumn(value, 1);
                name.LostFocus += (s, e) => { if (index < names.Count && names[index] != name.Text) names[index] = name.Text; };
                value.LostFocus += (s, e) => { if (index < values.Count && values[index] != value.Text) values[index] = value.Text; };
                row.Children.Add(name);
                row.Children.Add(value);
                Children.Add(row);
            }
            var buttons = new StackPanel { Orientation = Orientation.Horizontal };
            var add = new Button { Content = "Add", Padding = new Thickness(8, 1, 8, 1) };
            add.Click += (s, e) => { names.Add(""); values.Add(""); Rebuild(); };
            var remove = new Button { Content = "Remove last", Padding = new Thickness(8, 1, 8, 1), Margin = new Thickness(4, 0, 0, 0), IsEnabled = names.Count > 0 };
            remove.Click += (s, e) => { names.RemoveAt(names.Count - 1); values.RemoveAt(values.Count - 1); Rebuild(); };
            buttons.Children.Add(add);
            buttons.Children.Add(remove);
            Children.Add(buttons);
        }
    }
}
