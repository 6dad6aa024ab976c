using EmailParserFrontendApp.ApiClient;
using Microsoft.Win32;
using System;
using System.IO;
using System.Windows;

namespace EmailParserFrontendApp.Settings
{
    /// <summary>
    /// The preferences: where the backend keeps its settings, loading and saving a settings file,
    /// and the backend's debug mode.
    /// </summary>
    public partial class DialogSettings : Window
    {
        /// <summary>
        /// How the backend is run: started with the front end, or as a Windows service.
        /// </summary>
        public enum RunMode
        {
            Default,
            Service
        }

        private bool loading_values;

        public DialogSettings(int tab_index)
        {
            InitializeComponent();
            tab_control.SelectedIndex = tab_index;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                loading_values = true;
                textbox_settings_path.Text = Proxy.client.GetSettingsPath();
                checkbox_debug_mode.IsChecked = Proxy.client.GetDebugMode();
            }
            catch (Exception ex)
            {
                textblock_message.Text = ex.Message;
            }
            finally
            {
                loading_values = false;
            }
        }

        private void button_load_settings_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog { Filter = "Settings files|*.epsettings;*.epsettingsz;*.epsettingszs|All files|*.*" };
            if (dialog.ShowDialog(this) == true)
                (Owner as MainWindow)?.LoadSettingsFile(dialog.FileName);
        }

        /// <summary>
        /// Has the backend write its settings, then downloads them in chunks.
        /// </summary>
        private void button_save_settings_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new SaveFileDialog { Filter = "Settings files|*.epsettings", DefaultExt = ".epsettings" };
            if (dialog.ShowDialog(this) != true)
                return;
            try
            {
                const int chunk_size = 512 * 1024;
                Proxy.client.SaveToEPSettingsFile();
                using (var file = new FileStream(dialog.FileName, FileMode.Create, FileAccess.Write))
                {
                    long offset = 0;
                    long total_size;
                    do
                    {
                        var chunk = Proxy.client.DownloadEPSettingsFile(offset, chunk_size);
                        file.Write(chunk.chunk_byte_array, 0, chunk.chunk_byte_array.Length);
                        offset += chunk.chunk_byte_array.Length;
                        total_size = chunk.total_file_size;
                        if (chunk.chunk_byte_array.Length == 0)
                            break;
                    }
                    while (offset < total_size);
                }
                textblock_message.Text = "Saved to " + dialog.FileName;
            }
            catch (Exception ex)
            {
                textblock_message.Text = ex.Message;
            }
        }

        private void checkbox_debug_mode_Changed(object sender, RoutedEventArgs e)
        {
            if (loading_values)
                return;
            try
            {
                Proxy.client.SetDebugMode(checkbox_debug_mode.IsChecked == true);
            }
            catch (Exception ex)
            {
                textblock_message.Text = ex.Message;
            }
        }

        private void button_close_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
