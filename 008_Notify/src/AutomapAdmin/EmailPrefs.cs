/*
 * Holds the current user's SMTP notification preferences and stores them under the
 * HKEY_CURRENT_USER subkey named by Constants.NOTIFY_REGKEY. The password is kept only as
 * ciphertext encrypted with the login, so changing Login re-encrypts it. Save writes every field
 * and creates the subkey when it is absent. Load reads the fields back.
 */
using System;
using Microsoft.Win32;
using SyveTia.Common.Encryption;

namespace AutomapAdmin
{
	public sealed class EmailPrefs
	{
		public static readonly string SERVER_KEY			= "Server";
		public static readonly string LOGIN_KEY				= "Logon";
		public static readonly string PASSWORD_KEY			= "Password";	
		public static readonly string ATTACHLOG_KEY			= "AttachLog";
		public static readonly string FROMEMAIL_KEY			= "FromEmail";
		public static readonly string TOEMAIL_KEY			= "ToEmail";
		public static readonly string NOTIFY_KEY            = "Notify";

		public string	SmtpServer;

		private string mPassword;
		public string Password
		{
			get
			{
				string password = "";
				// Decrypts on every read and passes the current Login, which is the same value the
				// setter encrypts with.
				return Crypt.Decrypt(mPassword,Login,ref password);
			}
			set
			{	
				mPassword = Crypt.Encrypt(Crypt.KeyType.UserAccount,value, mLogin);
			}
		}

		private string mLogin;
		public string Login
		{
			get
			{
				return mLogin;
			}
			set
			{
				// Order matters here. The plaintext must be read under the old login before mLogin
				// changes, then assigned back so it is encrypted with the new login.
				string password = Password;
				mLogin = value;

				//Encrypt password based on login
				Password = password;
			}
		}

		public string	FromEmail;
		public string	ToEmail;
		public bool		AttachLog;
		public bool     EnableNotificaton;

		public EmailPrefs()
		{
			SmtpServer = string.Empty;
			// The field is set directly rather than through the property, because the Login setter
			// would first read Password while mPassword is still null. mLogin must be set before
			// Password, because the Password setter encrypts with it.
			mLogin = string.Empty;
			Password = string.Empty;
			FromEmail = string.Empty;
			ToEmail = string.Empty;
			AttachLog = true;
			EnableNotificaton = false;
		}

		public EmailPrefs(EmailPrefs inPrefs)
		{
			SmtpServer		= inPrefs.SmtpServer;
			mLogin			= inPrefs.Login;
			// The ciphertext is copied as is. It still matches because the login it was encrypted
			// with is copied alongside it.
			mPassword		= inPrefs.mPassword;
			FromEmail		= inPrefs.FromEmail;
			ToEmail			= inPrefs.ToEmail;
			AttachLog		= inPrefs.AttachLog;
			EnableNotificaton = inPrefs.EnableNotificaton;
		}

		public bool Save()
		{
			bool ret = true;
			RegistryKey key;
			using ( key = Registry.CurrentUser.OpenSubKey(Constants.NOTIFY_REGKEY,true))
			{
				try
				{
					if (key == null)
					{
						key = Registry.CurrentUser.CreateSubKey(Constants.NOTIFY_REGKEY);
					}

					if (key != null)
					{
						// Bools are passed as objects, so the registry stores them as text such as
						// True. Load parses that text back with bool.Parse.
						key.SetValue(ATTACHLOG_KEY,AttachLog);
						key.SetValue(FROMEMAIL_KEY,FromEmail);
						key.SetValue(TOEMAIL_KEY,ToEmail);
						key.SetValue(LOGIN_KEY,Login);
						key.SetValue(PASSWORD_KEY,mPassword);
						key.SetValue(SERVER_KEY,SmtpServer);
						key.SetValue(NOTIFY_KEY,EnableNotificaton);
					}
				}
				catch (Exception )
				{
					ret = false;
				}
			}

			return ret;
		}

		public bool Load()
		{
			bool ret = false;
			using ( RegistryKey key = Registry.CurrentUser.OpenSubKey(Constants.NOTIFY_REGKEY,true))
			{
				try
				{
					if (key != null)
					{
						// The current value is passed as the default, so a missing entry leaves
						// AttachLog unchanged. The string fields below, by contrast, become null
						// when their entry is missing.
						object temp = key.GetValue(ATTACHLOG_KEY,AttachLog);
						if (temp != null)
						{
							AttachLog = bool.Parse(temp.ToString());
						}
						FromEmail = (string)key.GetValue(FROMEMAIL_KEY);
						ToEmail = (string)key.GetValue(TOEMAIL_KEY);
						mLogin = (string)key.GetValue(LOGIN_KEY);
						mPassword = (string)key.GetValue(PASSWORD_KEY);
						SmtpServer = (string)key.GetValue(SERVER_KEY);
						temp = key.GetValue(NOTIFY_KEY, EnableNotificaton);
						if (temp != null)
						{
							EnableNotificaton = bool.Parse(temp.ToString());
						}

						ret = true;
					}
				}
				catch (Exception )
				{
					//just a read, not a problem
				}
			}

			return ret;
		}
	}
}
