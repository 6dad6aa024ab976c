/*
 * Shows and drives the OAuth authorization state of one account in a panel. The host fills an
 * OAuthPanelParameters object. Loading the control, a changed address or the check button then
 * start a background worker that validates the address, starts a backend check task for item_id
 * and polls it until it finishes. Each result is mapped to a UI state through ChangeUIState,
 * always on the UI thread via the Dispatcher. Signing in asks the backend for an OAuth flow
 * target, opens it with Process.Start and then starts the same worker, which keeps starting new
 * check tasks while the backend reports it is still waiting for the browser. Only one worker run
 * exists at a time, and start requests made while it is busy are dropped.
 */
using EmailParserFrontendApp.ApiClient.Model;
using FontAwesome5;
using System;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using static EmailParserFrontendApp.ApiClient.Proxy;
using TaskStatus = EmailParserFrontendApp.ApiClient.Model.TaskStatus;

namespace EmailParserFrontendApp.Tabs
{
	/// <summary>
	///   Logique d'interaction pour OAuthPanel.xaml
	/// </summary>
	public partial class OAuthPanel : UserControl
	{
		/// <summary>
		/// Settings the host must assign to control_parameters before the control loads. Loaded
		/// copies the name, icon and extra text into the UI, while the other fields are read when
		/// checking, signing in or removing authorization.
		/// </summary>
		public class OAuthPanelParameters
		{
			public string service_name = "";
			public System.Windows.Media.ImageSource image_source_of_service_icon;
			public OAuthServiceType service_type;
			public string url_remove_auth = "";
			public string waiting_for_authorization_extra_info = "";

			public int item_id;

			/// <summary>
			/// Called from the worker thread during checks and from the UI thread on sign-in, so
			/// the supplied method must work on both; its result must parse as a MailAddress or the
			/// panel shows an error.
			/// </summary>
			public delegate string GetAccountEmailAddressMethodType();
			public GetAccountEmailAddressMethodType GetAccountEmailAddress;

			/// <summary>
			/// Run on the UI thread through the Dispatcher each time a check ends in the authorized
			/// state, including repeated checks.
			/// </summary>
			public delegate void OnAuthorizedMethodType();
			public OnAuthorizedMethodType OnAuthorized;

			public OAuthPanelParameters()
			{
			}
		}

		public OAuthPanelParameters control_parameters;

		/// <summary>
		/// Runs the check loop off the UI thread; every caller tests IsBusy first because
		/// RunWorkerAsync throws while a run is in progress.
		/// </summary>
		private System.ComponentModel.BackgroundWorker check_source_oauth_state_worker;

		public OAuthPanel()
		{
			InitializeComponent();

			check_source_oauth_state_worker = new System.ComponentModel.BackgroundWorker();
			check_source_oauth_state_worker.DoWork += Check_source_oauth_state_worker_DoWork;

			// Starts with every status text hidden and all buttons enabled until the first check
			// reports.
			ChangeUIState(OAuthPanelUIState.NothingYet);
		}

		/// <summary>
		/// Defaults to "Service" and is replaced by service_name on load when parameters are set.
		/// </summary>
		public static readonly DependencyProperty ServiceNameProperty = DependencyProperty.Register("ServiceName", typeof(string), typeof(OAuthPanel), new FrameworkPropertyMetadata("Service"));

		/// <summary>
		/// Parameters are optional for the display part, but the check started here reads
		/// control_parameters; without them the worker's first access throws and the panel ends in
		/// the Error state with that exception message.
		/// </summary>
		private void UserControl_Loaded(object sender, RoutedEventArgs e)
		{
			if (control_parameters != null)
			{
				this.SetValue(ServiceNameProperty, control_parameters.service_name);
				this.image_service_icon.Source = control_parameters.image_source_of_service_icon;
				this.waiting_for_authorization_extra_info.Text = control_parameters.waiting_for_authorization_extra_info;
			}

			if (!check_source_oauth_state_worker.IsBusy)
				check_source_oauth_state_worker.RunWorkerAsync();

		}

		/// <summary>
		/// Hook for the host to re-run the check after the account address changes; ignored while a
		/// check is already running.
		/// </summary>
		public void EmailAddressChanged()
		{
			if (!check_source_oauth_state_worker.IsBusy)
				check_source_oauth_state_worker.RunWorkerAsync();
		}

		private enum OAuthPanelUIState
		{
			NothingYet,
			NotYetAuthorized,
			CheckingAuthorization,
			WaitingForAuthorizationInBrowser,
			NoRefreshToken,
			Authorized,
			Error
		}

		/// <summary>
		/// Shows at most one status text per state (none for NothingYet). It disables all three
		/// buttons and spins the icon only while checking or waiting for the browser, and it sets
		/// error_text only for Error, clearing it in every other state.
		/// </summary>
		private void ChangeUIState(OAuthPanelUIState ui_state, string error_text = "")
		{
			switch (ui_state)
			{
				case OAuthPanelUIState.NothingYet:

					textblock_not_yet_authorized.Visibility = Visibility.Collapsed;
					textblock_checking_authorization.Visibility = Visibility.Collapsed;
					textblock_waiting_for_authorization_in_the_browser.Visibility = Visibility.Collapsed;
					textblock_no_refresh_token.Visibility = Visibility.Collapsed;
					textblock_authorized.Visibility = Visibility.Collapsed;
					textblock_auth_errors.Visibility = Visibility.Collapsed;
					textblock_windows_7_warning.Visibility = Visibility.Collapsed;

					button_sign_in.IsEnabled = true;
					button_check_authorization.IsEnabled = true;
					button_remove_authorization.IsEnabled = true;

					textblock_auth_error_text.Text = "";

					icon_checking_authorization.Spin = false;

					break;

				case OAuthPanelUIState.NotYetAuthorized:

					textblock_not_yet_authorized.Visibility = Visibility.Visible;
					textblock_checking_authorization.Visibility = Visibility.Collapsed;
					textblock_waiting_for_authorization_in_the_browser.Visibility = Visibility.Collapsed;
					textblock_no_refresh_token.Visibility = Visibility.Collapsed;
					textblock_authorized.Visibility = Visibility.Collapsed;
					textblock_auth_errors.Visibility = Visibility.Collapsed;
					textblock_windows_7_warning.Visibility = Visibility.Collapsed;

					button_sign_in.IsEnabled = true;
					button_check_authorization.IsEnabled = true;
					button_remove_authorization.IsEnabled = true;

					textblock_auth_error_text.Text = "";

					icon_checking_authorization.Spin = false;

					break;

				case OAuthPanelUIState.CheckingAuthorization:

					textblock_not_yet_authorized.Visibility = Visibility.Collapsed;
					textblock_checking_authorization.Visibility = Visibility.Visible;
					textblock_waiting_for_authorization_in_the_browser.Visibility = Visibility.Collapsed;
					textblock_no_refresh_token.Visibility = Visibility.Collapsed;
					textblock_authorized.Visibility = Visibility.Collapsed;
					textblock_auth_errors.Visibility = Visibility.Collapsed;
					textblock_windows_7_warning.Visibility = Visibility.Collapsed;

					button_sign_in.IsEnabled = false;
					button_check_authorization.IsEnabled = false;
					button_remove_authorization.IsEnabled = false;

					textblock_auth_error_text.Text = "";

					icon_checking_authorization.Spin = true;

					break;

				case OAuthPanelUIState.WaitingForAuthorizationInBrowser:

					textblock_not_yet_authorized.Visibility = Visibility.Collapsed;
					textblock_checking_authorization.Visibility = Visibility.Collapsed;
					textblock_waiting_for_authorization_in_the_browser.Visibility = Visibility.Visible;
					textblock_no_refresh_token.Visibility = Visibility.Collapsed;
					textblock_authorized.Visibility = Visibility.Collapsed;
					textblock_auth_errors.Visibility = Visibility.Collapsed;
					// Encodes the OS version as major*10+minor. For example, version 6.1 gives 61
					// and shows the warning, while 6.2 gives 62 and 10.0 gives 100, which both
					// hide it.
					if (((Environment.OSVersion.Version.Major * 10) + Environment.OSVersion.Version.Minor) <= 61)
					{
						textblock_windows_7_warning.Visibility = Visibility.Visible;
					}
					else
					{
						textblock_windows_7_warning.Visibility = Visibility.Collapsed;
					}

					button_sign_in.IsEnabled = false;
					button_check_authorization.IsEnabled = false;
					button_remove_authorization.IsEnabled = false;

					textblock_auth_error_text.Text = "";

					icon_checking_authorization.Spin = true;

					break;

				case OAuthPanelUIState.NoRefreshToken:

					textblock_not_yet_authorized.Visibility = Visibility.Collapsed;
					textblock_checking_authorization.Visibility = Visibility.Collapsed;
					textblock_waiting_for_authorization_in_the_browser.Visibility = Visibility.Collapsed;
					textblock_no_refresh_token.Visibility = Visibility.Visible;
					textblock_authorized.Visibility = Visibility.Collapsed;
					textblock_auth_errors.Visibility = Visibility.Collapsed;
					textblock_windows_7_warning.Visibility = Visibility.Collapsed;

					button_sign_in.IsEnabled = true;
					button_check_authorization.IsEnabled = true;
					button_remove_authorization.IsEnabled = true;

					textblock_auth_error_text.Text = "";

					icon_checking_authorization.Spin = false;

					break;

				case OAuthPanelUIState.Authorized:

					textblock_not_yet_authorized.Visibility = Visibility.Collapsed;
					textblock_checking_authorization.Visibility = Visibility.Collapsed;
					textblock_waiting_for_authorization_in_the_browser.Visibility = Visibility.Collapsed;
					textblock_no_refresh_token.Visibility = Visibility.Collapsed;
					textblock_authorized.Visibility = Visibility.Visible;
					textblock_auth_errors.Visibility = Visibility.Collapsed;
					textblock_windows_7_warning.Visibility = Visibility.Collapsed;

					button_sign_in.IsEnabled = true;
					button_check_authorization.IsEnabled = true;
					button_remove_authorization.IsEnabled = true;

					textblock_auth_error_text.Text = "";

					icon_checking_authorization.Spin = false;

					break;

				case OAuthPanelUIState.Error:

					textblock_not_yet_authorized.Visibility = Visibility.Collapsed;
					textblock_checking_authorization.Visibility = Visibility.Collapsed;
					textblock_waiting_for_authorization_in_the_browser.Visibility = Visibility.Collapsed;
					textblock_no_refresh_token.Visibility = Visibility.Collapsed;
					textblock_authorized.Visibility = Visibility.Collapsed;
					textblock_auth_errors.Visibility = Visibility.Visible;
					textblock_windows_7_warning.Visibility = Visibility.Collapsed;

					button_sign_in.IsEnabled = true;
					button_check_authorization.IsEnabled = true;
					button_remove_authorization.IsEnabled = true;

					textblock_auth_error_text.Text = error_text;

					icon_checking_authorization.Spin = false;

					break;
			}
		}

		private void button_check_authorization_Click(object sender, RoutedEventArgs e)
		{
			// Resets the panel first, clearing any earlier error; if a check is already running,
			// the reset stays until that check's next update.
			this.ChangeUIState(OAuthPanelUIState.NothingYet);

			if (!check_source_oauth_state_worker.IsBusy)
				check_source_oauth_state_worker.RunWorkerAsync();
		}

		/// <summary>
		/// Validation failures end the run in Error before any backend call, showing the message of
		/// the exception thrown below.
		/// </summary>
		private void Check_source_oauth_state_worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			try
			{
				if (this.control_parameters.GetAccountEmailAddress == null)
					throw new Exception("mas_l_filters_email_address_not_specified");

				var account_email_address = this.control_parameters.GetAccountEmailAddress();

				try
				{
					// Only the constructor's throw matters here: a null, empty or malformed
					// address fails and is rethrown with a fixed message. The parsed address
					// itself is not used.
					var ad = new System.Net.Mail.MailAddress(account_email_address).Address;
				}
				catch (Exception)
				{
					throw new Exception("mas_l_filters_email_address_invalid");
				}
			}
			catch (Exception ex)
			{
				this.Dispatcher.Invoke(() => this.ChangeUIState(OAuthPanelUIState.Error, ex.Message));
				return;
			}

			// Set once per round; it is true only when the backend still waits for the browser,
			// which starts another check task.
			bool do_loop = false;

			try
			{
				this.Dispatcher.Invoke(() => ChangeUIState(OAuthPanelUIState.CheckingAuthorization));

				do
				{
					int task_id;

					// Waits at most five one-second sleeps for local changes to reach the backend,
					// so the check sees the current item. After five seconds it proceeds anyway.
					for (int n = 0; EmailParserFrontendApp.InternalServices.ItemsStore.IsTherePendingChangesToBeUploadedToTheBackend() && n < 5; n++)
						System.Threading.Thread.Sleep(1000);

					// Each round starts a new backend task for the item, and that task's id is
					// polled below.
					task_id = client.BeginTaskCheckOAuthState(this.control_parameters.item_id);


					TaskResultOfOAuthState task_result;

					// Sleeps before each poll, so a result arrives no sooner than two seconds
					// after the task starts. Polling has no upper limit while the status stays
					// Running.
					do
					{
						System.Threading.Thread.Sleep(2000);

						task_result = client.GetTaskRestultCheckOAuthState(task_id);

					} while (task_result.status == TaskStatus.Running);

					switch (task_result.status)
					{
						case TaskStatus.Finished:

							switch (task_result.result)
							{

								case OAuthState.authorized:
									// OnAuthorized runs inside the same Dispatcher call, after the
									// UI already shows Authorized.
									this.Dispatcher.Invoke(() =>
									{
										ChangeUIState(OAuthPanelUIState.Authorized);

										if (control_parameters.OnAuthorized != null)
											control_parameters.OnAuthorized();
									});
									do_loop = false;
									break;

								case OAuthState.not_authorized:
									this.Dispatcher.Invoke(() =>
									{
										ChangeUIState(OAuthPanelUIState.NotYetAuthorized);
									});
									do_loop = false;
									break;

								// Keeps looping: the next round again waits for pending uploads,
								// starts a fresh task and polls, until another state comes back.
								case OAuthState.waiting_from_authorization_in_browser:
									this.Dispatcher.Invoke(() => ChangeUIState(OAuthPanelUIState.WaitingForAuthorizationInBrowser));
									do_loop = true;
									break;

								case OAuthState.no_refresh_token:
									this.Dispatcher.Invoke(() =>
									{
										ChangeUIState(OAuthPanelUIState.NoRefreshToken);
									});
									do_loop = false;
									break;
							}

							break;

						case TaskStatus.Errored:
							this.Dispatcher.Invoke(() => ChangeUIState(OAuthPanelUIState.Error, task_result.error_message));

							do_loop = false;
							break;
					}
				}
				while (do_loop);

			}
			catch (Exception ex)
			{
				// Any exception from the backend calls or the Dispatcher ends the run in Error
				// with the exception text.
				this.Dispatcher.Invoke(() => this.ChangeUIState(OAuthPanelUIState.Error, ex.Message));
				do_loop = false;
				return;
			}


		}

		/// <summary>
		/// Validates the address on the UI thread, then launches the flow on a pool thread so the
		/// backend call does not block the window.
		/// </summary>
		private void button_sign_in_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				string account_email_address;

				if (control_parameters.GetAccountEmailAddress == null)
				{
					ChangeUIState(OAuthPanelUIState.Error, "mas_l_common_oauth_error");
					this.icon_checking_authorization.Spin = false;
					return;
				}

				account_email_address = control_parameters.GetAccountEmailAddress();

				try
				{
					var ad = new System.Net.Mail.MailAddress(account_email_address).Address;
				}
				catch (Exception)
				{
					ChangeUIState(OAuthPanelUIState.Error, "mas_l_filters_email_address_invalid");
					this.icon_checking_authorization.Spin = false;
					return;
				}



				System.Threading.Tasks.Task.Run(() =>
				{
					try
					{
						// StartOAuthFlow returns the target that Process.Start opens; a failure in
						// either call is shown as a generic OAuth error.
						var p = System.Diagnostics.Process.Start(EmailParserFrontendApp.ApiClient.Proxy.client.StartOAuthFlow(account_email_address, control_parameters.service_type));
					}
					catch
					{
						this.Dispatcher.Invoke(() =>
						{
							ChangeUIState(OAuthPanelUIState.Error, "mas_l_common_oauth_error"); this.icon_checking_authorization.Spin = false;
						});
					}

					// Runs after the catch too, so a failed launch is still followed by a state
					// check that sets the panel again. It goes through the Dispatcher so the
					// worker is started from the UI thread.
					this.Dispatcher.Invoke(() => StartCheckingOAuthStateAtEnd());
				});
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same IsBusy guard as the other starters, so a sign-in while a check runs does not start
		/// a second one.
		/// </summary>
		private void StartCheckingOAuthStateAtEnd()
		{
			if (!check_source_oauth_state_worker.IsBusy)
				check_source_oauth_state_worker.RunWorkerAsync();
		}


		/// <summary>
		/// Only opens url_remove_auth through Process.Start without changing the panel state, so a
		/// later check is needed to show the outcome.
		/// </summary>
		private void button_remove_authorization_Click(object sender, RoutedEventArgs e)
		{
			if (String.IsNullOrEmpty(control_parameters.url_remove_auth))
			{
				ChangeUIState(OAuthPanelUIState.Error, "mas_l_common_oauth_error");
				return;
			}

			System.Diagnostics.Process.Start(control_parameters.url_remove_auth);
		}

		/// <summary>
		/// The cancel request runs on a pool thread without being awaited, and its exceptions are
		/// discarded. Any resulting change reaches the panel only through the worker's polling.
		/// </summary>
		private void hyperlink_cancel_waiting_for_authorization_in_the_browser_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				System.Threading.Tasks.Task.Run(() =>
				{
					try
					{
						EmailParserFrontendApp.ApiClient.Proxy.client.CancelOAuthWaitingForAuthorization();
					}
					catch
					{
					}

				});
			}
			catch
			{
			}
		}
	}
}
