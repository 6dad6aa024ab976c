using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace EmailParserFrontendApp.Tabs
{
    /// <summary>
    /// Edits a list of column or field names, one under the other: each name in a text box, a
    /// button that adds a name and one that removes the last. The list is edited in place.
    /// </summary>
    public class PanelColumnListVertical : StackPanel
    {
        public static readonly DependencyProperty columnsProperty =
            DependencyProperty.Register(nameof(columns), typeof(ObservableCollection<string>), typeof(PanelColumnListVertical), new PropertyMetadata(null, (d, e) => ((PanelColumnListVertical)d).Rebuild()));

        public ObservableCollection<string> columns
        {
            get { return (ObservableCollection<string>)GetValue(columnsProperty); }
            set { SetValue(columnsProperty, value); }
        }

        private void Rebuild()
        {
            Children.Clear();
            if (columns == null)
                return;
            for (int i = 0; i < columns.Count; i++)
            {
                int index = i;
                var textbox = new TextBox { Text = columns[i], Margin = new Thickness(0, 1, 0, 1) };
                textbox.LostFocus += (s, e) => { if (index < columns.Count && columns[index] != textbox.Text) columns[index] = textbox.Text; };
                Children.Add(textbox);
            }
            var buttons = new StackPanel { Orientation = Orientation.Horizontal };
            var add = new Button { Content = "Add", Padding = new Thickness(8, 1, 8, 1) };
            add.Click += (s, e) => { columns.Add(""); Rebuild(); };
            var remove = new Button { Content = "Remove last", Padding = new Thickness(8, 1, 8, 1), Margin = new Thickness(4, 0, 0, 0), IsEnabled = columns.Count > 0 };
            remove.Click += (s, e) => { columns.RemoveAt(columns.Count - 1); Rebuild(); };
            buttons.Children.Add(add);
            buttons.Children.Add(remove);
            Children.Add(buttons);
        }
    }
}
