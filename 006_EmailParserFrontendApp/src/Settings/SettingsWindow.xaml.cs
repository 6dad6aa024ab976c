/*
 * Shows a window asking whether to replace settings with a chosen file. It displays that file's
 * name and creation time, and stores the user's choice in a public field that the caller reads
 * once the window has closed.
 */
using System;
using System.IO;
using System.Windows;

namespace EmailParserFrontendApp.Settings
{
    /// <summary>
    /// Interaction logic for SettingsWindow.xaml
    /// </summary>
    public partial class DialogConfirmLoadSettings : Window
    {
        public enum DialogConfirmLoadSettingsResult
        {
            Replace,
            Cancel
        }
        /// <summary>
        /// Starts as Cancel, so closing the window any way other than the Replace button leaves
        /// Cancel for the caller.
        /// </summary>
        public DialogConfirmLoadSettingsResult dialog_result = DialogConfirmLoadSettingsResult.Cancel;
        public DialogConfirmLoadSettings()
        {
            InitializeComponent();
        }

        public DialogConfirmLoadSettings(string settings_file_path)
        {
            InitializeComponent();
            // If the file is missing, the text blocks keep their designed content. Any exception
            // while reading file details is swallowed, so the window still opens.
            try
            {
                if (File.Exists(settings_file_path))
                {
                    DateTime created = File.GetCreationTime(settings_file_path);

                    this.textblock_filename.Text = Path.GetFileName(settings_file_path);
                    this.textblock_creation_date.Text = "Created on: " + created.ToLongDateString() + " at " + created.ToShortTimeString();
                }
            }
            catch { }
        }

        private void button_replace_Click(object sender, RoutedEventArgs e)
        {
            // This is set before Close so that the caller sees Replace once the window closes.
            this.dialog_result = DialogConfirmLoadSettingsResult.Replace;
            this.Close();
        }

        private void button_cancel_Click(object sender, RoutedEventArgs e)
        {
            this.dialog_result = DialogConfirmLoadSettingsResult.Cancel;
            this.Close();
        }
    }
}
