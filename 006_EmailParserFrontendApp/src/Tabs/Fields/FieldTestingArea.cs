using EmailParserFrontendApp.ApiClient;
using EmailParserFrontendApp.ApiClient.Model.Fields;
using EmailParserFrontendApp.InternalServices;
using Microsoft.Win32;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace EmailParserFrontendApp.Tabs.Fields
{
    /// <summary>
    /// The field panel's test area: the sample text of the field (or, for attachments, a sample
    /// file that is uploaded to the backend), a button that has the backend parse it with the
    /// field as it is now (TestField), and the values found.
    /// </summary>
    public class FieldTestingArea : EpItemSubPanel
    {
        public static readonly DependencyProperty for_attachmentsProperty =
            DependencyProperty.Register(nameof(for_attachments), typeof(bool), typeof(FieldTestingArea), new PropertyMetadata(false, (d, e) => ((FieldTestingArea)d).Build()));

        /// <summary>
        /// True for the area that tests on a sample file instead of a sample text.
        /// </summary>
        public bool for_attachments
        {
            get { return (bool)GetValue(for_attachmentsProperty); }
            set { SetValue(for_attachmentsProperty, value); }
        }

        private readonly ListBox listbox_values = new ListBox();
        private readonly TextBlock textblock_message = new TextBlock { TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 4, 0, 4) };

        public FieldTestingArea()
        {
            Build();
        }

        private void Build()
        {
            var dock = new DockPanel();
            var top = new StackPanel();
            DockPanel.SetDock(top, Dock.Top);
            dock.Children.Add(top);
            if (for_attachments)
            {
                var choose = new Button { Content = "Choose a test file...", HorizontalAlignment = HorizontalAlignment.Left, Padding = new Thickness(8, 2, 8, 2) };
                choose.Click += button_choose_test_file_Click;
                top.Children.Add(choose);
                var checksum = new TextBlock { Foreground = System.Windows.Media.Brushes.Gray };
                checksum.SetBinding(TextBlock.TextProperty, new Binding(nameof(Field.test_file_checksum)));
                top.Children.Add(checksum);
            }
            else
            {
                top.Children.Add(new TextBlock { Text = "Sample text to test the field on:" });
                var input = new TextBox { AcceptsReturn = true, TextWrapping = TextWrapping.Wrap, Height = 160, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
                input.SetBinding(TextBox.TextProperty, new Binding(nameof(Field.test_input_text)) { UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
                top.Children.Add(input);
            }
            var test = new Button { Content = "Test the field", HorizontalAlignment = HorizontalAlignment.Left, Padding = new Thickness(8, 2, 8, 2), Margin = new Thickness(0, 4, 0, 0) };
            test.Click += button_test_Click;
            top.Children.Add(test);
            top.Children.Add(textblock_message);
            dock.Children.Add(listbox_values);
            Content = dock;
        }

        /// <summary>
        /// Sends the changes not sent yet, so the backend tests the field as it is shown, then
        /// shows what the backend found.
        /// </summary>
        private void button_test_Click(object sender, RoutedEventArgs e)
        {
            if (!(DataContext is Field field))
                return;
            if (ItemsStore.GetItemLocal(field.id) != field)
            {
                textblock_message.Text = "The field is not saved yet.";
                return;
            }
            if (ItemsStore.IsTherePendingChangesToBeUploadedToTheBackend())
                ItemsStore.UploadPendingChanges();
            textblock_message.Text = "Testing...";
            listbox_values.ItemsSource = null;
            int field_id = field.id;
            Task.Run(() =>
            {
                try
                {
                    var results = Proxy.client.TestField(field_id);
                    Dispatcher.Invoke(() =>
                    {
                        listbox_values.ItemsSource = results.field_values;
                        textblock_message.Text = results.result_type + " " + results.error_message + " " + results.warning_message;
                    });
                }
                catch (Exception ex)
                {
                    Dispatcher.Invoke(() => textblock_message.Text = ex.Message);
                }
            });
        }

        /// <summary>
        /// Uploads the chosen file unless the backend has it already, and makes it the field's
        /// test file. Files are known by their MD5 checksum, as the backend keeps them.
        /// </summary>
        private void button_choose_test_file_Click(object sender, RoutedEventArgs e)
        {
            if (!(DataContext is Field field))
                return;
            var dialog = new OpenFileDialog();
            if (dialog.ShowDialog(Window.GetWindow(this)) != true)
                return;
            try
            {
                byte[] data = File.ReadAllBytes(dialog.FileName);
                string checksum;
                using (var md5 = MD5.Create())
                    checksum = BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "").ToLowerInvariant();
                if (!Proxy.client.IsTestFieldAttachedFileAvailable(checksum))
                {
                    const int chunk_size = 512 * 1024;
                    for (long offset = 0; offset == 0 || offset < data.Length; offset += chunk_size)
                    {
                        var chunk = new byte[Math.Min(chunk_size, data.Length - offset)];
                        Array.Copy(data, offset, chunk, 0, chunk.Length);
                        Proxy.client.UploadTestFieldAttachedFile(chunk, offset, chunk.Length, data.Length, checksum, Path.GetExtension(dialog.FileName));
                    }
                }
                field.test_file_checksum = checksum;
                textblock_message.Text = Path.GetFileName(dialog.FileName);
            }
            catch (Exception ex)
            {
                textblock_message.Text = ex.Message;
            }
        }
    }
}
