/*
 * A WPF sub-panel for editing a Google Sheets insert action. When its data context changes, it
 * passes the OAuth panel the new item's id, an icon and a callback that reads the typed email
 * address. The browse button opens a Drive file dialog and writes the chosen name and id back into
 * the action. The hyperlink opens the sheet by that id.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace EmailParserFrontendApp.Tabs.Actions
{
	/// <summary>
	/// Interaction logic for ActionGoogleSheet.xaml
	/// </summary>
	public partial class ActionGoogleSheet : EpItemSubPanel
	{
		public ActionGoogleSheet()
		{
			this.InitializeComponent();
		}

		private void EpItemSubPanel_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			// If NewValue is not an Item, the cast gives null and reading id throws; the catch
			// leaves control_parameters unchanged.
			try
			{
				var image_uri = new BitmapImage();
				// A BitmapImage only accepts UriSource between BeginInit and EndInit.
				image_uri.BeginInit();
				image_uri.UriSource = new Uri("pack://application:,,,/Resources/App/InvertedLogo.ico", UriKind.RelativeOrAbsolute);
				image_uri.EndInit();

				panel_oauth.control_parameters = new OAuthPanel.OAuthPanelParameters
				{
					service_name = "Google Account",
					item_id = (e.NewValue as ApiClient.Model.Item).id,
					service_type = ApiClient.Model.OAuthServiceType.GoogleSheets,
					image_source_of_service_icon = image_uri,
					url_remove_auth = "v1/actions/removeauth/googlesheet",
					GetAccountEmailAddress = GetAccountEmailAddress,
					waiting_for_authorization_extra_info = "Please verify that the opened Google account matches the one thats used for the Google Sheet."
				};
			}
			catch
			{

			}
		}

		public string GetAccountEmailAddress()
		{
			var returned = "";

			// Invoke blocks until the UI thread has read the textbox, so the callback can be
			// called from any thread. It returns "" if the read fails.
			this.Dispatcher.Invoke(() =>
			{
				try
				{
					returned = textbox_email_address.Text;
				}
				catch
				{

				}
			});

			return returned;
		}

		private void button_google_drive_file_name_button_clicked(object sender, RoutedEventArgs e)
		{
			// This check guards the casts to the action type below.
			if (!(DataContext is ApiClient.Model.Actions.ActionInsertToGoogleSheet))
				return;

			var dialog = new DialogBrowseGoogleDriveFiles(DataContext as ApiClient.Model.Actions.ActionInsertToGoogleSheet);
			dialog.Owner = Window.GetWindow(this);
			dialog.currently_selected_google_drive_file_name = (DataContext as ApiClient.Model.Actions.ActionInsertToGoogleSheet).google_drive_file_name;

			bool? dialog_result = dialog.ShowDialog();

			// Only a confirmed dialog updates the display and both action fields; cancelling
			// changes nothing.
			if (dialog.DialogResult == true)
			{
				run_google_drive_file_name.Text = dialog.currently_selected_google_drive_file_name;
				(DataContext as ApiClient.Model.Actions.ActionInsertToGoogleSheet).google_drive_file_name = dialog.currently_selected_google_drive_file_name;
				(DataContext as ApiClient.Model.Actions.ActionInsertToGoogleSheet).google_drive_file_id = dialog.currently_selected_google_drive_file_id;
			}
		}

		private void hyperlink_google_drive_file_name_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// If DataContext is not the action type, the null dereference is caught and no
				// browser opens.
				System.Diagnostics.Process.Start("https://docs.google.com/spreadsheets/d/" + (DataContext as ApiClient.Model.Actions.ActionInsertToGoogleSheet).google_drive_file_id);
			}
			catch
			{

			}
		}
	}
}
