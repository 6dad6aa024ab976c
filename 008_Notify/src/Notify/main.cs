/*
 * Command-line entry point that sends a job-completion email. It validates the arguments, merges
 * in the registry email preferences, then stacks up to three notify.props files to supply the
 * subject, body and recipients. These values are copied onto an EmailNotify, which sends only when
 * To, From and Server are filled. The exit code is the send result, or Error on any failure.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;
using System.Xml.XPath;

using SyveTia.Common;
using SyveTia.Common.Util;
using SyveTia.Common.Net;

namespace Notify
{
	class main
	{
		const string NOTIFY_PROPS_FILE = "notify.props";

		[STAThread]
		static void Main(string[] args)
		{
            // Stays Error unless SendMail is reached. A skipped send or a thrown exception
            // therefore exits with Error; otherwise the exit code is whatever SendMail returned.
            EmailNotify.EmailNotifyResult result = EmailNotify.EmailNotifyResult.Error;

			StringDictionary argsHash = new StringDictionary();
			Arguments.Parse(args,argsHash);

			if(!VerifyArgs(argsHash))
			{
				PrintCommandList();
				Environment.ExitCode = (int)EmailNotify.EmailNotifyResult.Error;
				return;
			}
			
			// May end the process here with code 0 when notification is turned off in the
			// registry. Otherwise it adds the server, login, password, to and from values before
			// the settings files are read.
			GetAutomapArgs(argsHash);

			string jobName = argsHash[Constants.Args.ARG_JOBNAME];
			string jobDir = SyveTia.Common.FileUtil.GetDirectoryName(argsHash[Constants.Args.ARG_JOBFILE]);
			int jobResult = (int)StatusResult.Error;
			// Only the first character is tested. For example, "3" gives 3, while "-1" keeps Error
			// (3). Out-of-range values such as 9 are turned into Error by NotifySettings.
			if (Char.IsDigit(argsHash[Constants.Args.ARG_RESULT],0))
			{
				jobResult = int.Parse(argsHash[Constants.Args.ARG_RESULT]);
			}

			// A Stack enumerates from the last item pushed down to the first, so GetSetting asks
			// the highest-precedence file first.
			Stack settings = new Stack();

			try
			{
				LoadSettings(jobName, jobDir, jobResult, settings);

				// Assigned even when null. PopulateProperties skips null values, so a missing
				// subject or body is simply left unset.
				argsHash[Constants.Args.ARG_SUBJECT] = GetSetting(settings, "GetSubject");
				argsHash[Constants.Args.ARG_BODY] = GetSetting(settings, "GetBody");

				// File recipients replace the registry To address only when they are non-empty.
				GetRecipients(settings, argsHash);

				EmailNotify em = new EmailNotify();
				// Returns false when To, From or Server is still empty. In that case nothing is
				// sent and result stays Error.
				if ( PopulateProperties(argsHash, em) == true )
				{
					result = em.SendMail();
					if ( result != EmailNotify.EmailNotifyResult.Ok )
					{
						PrintErrorResult(result);
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
                result = EmailNotify.EmailNotifyResult.Error;
			}

            // Determine whether send was successful
			if (result == EmailNotify.EmailNotifyResult.Ok)
			{
				Console.WriteLine("Successfully sent email.");
			}
			else
			{
				Console.WriteLine("Failed to send email.");
			}

            // Set the exit code
			Environment.ExitCode = (int)result;
		}

		private static bool VerifyArgs(StringDictionary args)
		{
			bool valid = true;

			if (args.ContainsKey(Constants.Args.ARG_RESULT) == false)
			{
				valid = false;
			}
			else if (args.ContainsKey(Constants.Args.ARG_JOBNAME) == false)
			{
				valid = false;
			}
			else if (args.ContainsKey(Constants.Args.ARG_JOBFILE) == false)
			{
				valid = false;
			}

			return valid;
		}

		private static void GetRecipients(Stack settings, StringDictionary argsHash)
		{
			string recipients = GetSetting(settings, "GetRecipientsTo");
			if (recipients != null && recipients.Length > 0)
			{
				argsHash[Constants.Args.ARG_TO] = recipients;
			}

			recipients = GetSetting(settings, "GetRecipientsCC");
			if (recipients != null && recipients.Length > 0)
			{
				argsHash[Constants.Args.ARG_CC] = recipients;
			}

			recipients = GetSetting(settings, "GetRecipientsBCC");
			if (recipients != null && recipients.Length > 0)
			{
				argsHash[Constants.Args.ARG_BCC] = recipients;
			}
		}

		/// <summary>
		/// Calls the named NotifySettings method by reflection on each stacked file, top first, and
		/// returns the first non-null answer. An empty stack gives null. Each file already falls
		/// back from its job-specific entries to its blank-name, blank-result entries. As a result,
		/// a blank default in a higher file beats a job-specific entry in a lower one.
		/// </summary>
		private static string GetSetting(Stack settingsStack, string func)
		{
			string newValue = null;
			foreach (NotifySettings setting in settingsStack)
			{
				newValue = (string)setting.GetType().InvokeMember(func, BindingFlags.InvokeMethod, null, setting, null);
				if (newValue != null)
				{
					break;
				}
			}

			return newValue;
		}

		/// <summary>
		/// Pushes files from lowest to highest precedence: the notify.props next to the executable,
		/// then one in jobDir's parent, then one in jobDir itself. A file is pushed only if it
		/// parses as XML. Each job-relative lookup has its own catch, so one failing does not stop
		/// the other.
		/// </summary>
		private static int LoadSettings(string jobName, string jobDir, int jobResult, Stack settingStack)
		{
			try
			{
				// Load the initial settings
				NotifySettings ns = new NotifySettings(jobName, jobResult);
				string configFile = GetDefaultSettingsPath();
				if (ns.Load(configFile) == true)
				{
					settingStack.Push(ns);
				}

				// If there is a notify.props file in the job components relative to this one
				// this settings takes precedence.
				try
				{
					// For example, if the jobfile is jobs\a\job.xml, jobDir is jobs\a and this
					// looks for jobs\notify.props.
					string path = Path.Combine(FileUtil.GetDirectoryName(jobDir), NOTIFY_PROPS_FILE);
					if (LongPathIO.FileExists(path) == true)
					{
						NotifySettings componentConfig = new NotifySettings(jobName, jobResult);
						if (componentConfig.Load(path) == true)
						{
							settingStack.Push(componentConfig);
						}
					}
				}
				catch {}

				// If there is a notify.props file in the job components directory
				// the settings in that file take precedence over EVERYTHING
				try
				{
					string path = Path.Combine(jobDir, NOTIFY_PROPS_FILE);
					if (LongPathIO.FileExists(path) == true)
					{
						NotifySettings configSettings = new NotifySettings(jobName, jobResult);
						if (configSettings.Load(path) == true)
						{
							settingStack.Push(configSettings);
						}
					}
				}
				catch {}
			}
			catch {}

			return settingStack.Count;
		}

		/// <summary>
		/// Adds the notification preferences stored in the registry to the arguments.
		/// </summary>
		private static void GetAutomapArgs(StringDictionary args)
		{
			// Load's return value is ignored. With no registry key, EnableNotificaton keeps its
			// default of false, so the process exits below.
			AutomapAdmin.EmailPrefs epf = new AutomapAdmin.EmailPrefs();
			epf.Load();

			if (!epf.EnableNotificaton)
			{
				Environment.ExitCode = (int)StatusResult.OK;
				// Environment.Exit ends the process at once, so no settings are read and no email
				// is sent.
				Environment.Exit(Environment.ExitCode);
			}

			if (epf.SmtpServer != null && epf.SmtpServer.Length > 0)
			{
				args.Add(Constants.Args.ARG_SERVER,epf.SmtpServer);
			}

			if (epf.Login != null && epf.Login.Length > 0)
			{
				args.Add(Constants.Args.ARG_USER,epf.Login);

				if (epf.Password.Length > 0)
				{
					args.Add(Constants.Args.ARG_PASS,epf.Password);
				}
			}

			if (epf.ToEmail != null && epf.ToEmail.Length > 0)
			{
				args.Add(Constants.Args.ARG_TO,epf.ToEmail);
			}			
	
			if (epf.FromEmail != null && epf.FromEmail.Length > 0)
			{
				args.Add(Constants.Args.ARG_FROM,epf.FromEmail);
			}
		}	

		private static bool PopulateProperties(StringDictionary args, EmailNotify em)
		{
			bool ret = true;
			// Each argument that has a value is applied in turn; unknown keys such as jobname,
			// jobfile and result are ignored by SetArguments.
			foreach (DictionaryEntry entry in args)
			{
				if (entry.Value != null)
				{
					SetArguments(entry.Key.ToString(), entry.Value.ToString(), em);
				}
			}

			// Checked only after every argument has been applied, so these three may come from the
			// command line, the registry or a settings file.
			if (em.ToAddress == String.Empty || em.FromAddress == String.Empty || em.Server == String.Empty)
			{
				ret = false;
			}

			return ret;
		}
		
		private static string GetDefaultSettingsPath()
		{
			// The calling assembly is this program's own, so the default file is the notify.props
			// next to the executable.
			return Path.Combine(FileUtil.GetDirectoryName(Assembly.GetCallingAssembly().Location),NOTIFY_PROPS_FILE);
		}

		private static bool SetArguments(string key, string val, EmailNotify em)
		{
			bool validKey = true;

			// Lowering the key makes matching case-insensitive against the lower-case argument
			// names.
			key = key.ToLower();

			switch(key)
			{
				case Constants.Args.ARG_SERVER :
					em.Server = val;
					break;
				case Constants.Args.ARG_USER :
					em.Username = val;
					break;
				case Constants.Args.ARG_PASS :
					em.Password = val;
					break;
				case Constants.Args.ARG_TO :
					em.ToAddress = val;
					break;
				case Constants.Args.ARG_CC :
					em.CcAddress = val;
					break;
				case Constants.Args.ARG_BCC :
					em.BccAddress = val;
					break;
				case Constants.Args.ARG_FROM :
					em.FromAddress = val;
					break;
				case Constants.Args.ARG_SUBJECT :
					em.Subject = val;
					break;
				case Constants.Args.ARG_BODY :
					em.Body = val;
					break;
				case Constants.Args.ARG_LOGFILE :
					em.AttachmentPath = val;
					break;
				default:
					validKey = false;
					break;
			}

			return validKey;
		}

		private static void PrintErrorResult(EmailNotify.EmailNotifyResult result)
		{
			switch (result)
			{
				case(EmailNotify.EmailNotifyResult.InvalidTo):
					Console.WriteLine("Invalid To Address");
					break;
				case(EmailNotify.EmailNotifyResult.InvalidFrom):
					Console.WriteLine("Invalid From Address");
					break;
				case(EmailNotify.EmailNotifyResult.AttachmentError):
					Console.WriteLine("Invalid Attachment Path");
					break;
				case(EmailNotify.EmailNotifyResult.NoToSpecified):
					Console.WriteLine("No To Address Provided");
					break;
				case(EmailNotify.EmailNotifyResult.NoFromSpecified):
					Console.WriteLine("No From Address Provided");
					break;
				case(EmailNotify.EmailNotifyResult.NoServerSpecified):
					Console.WriteLine("No Server Name Provided");
					break;
				case(EmailNotify.EmailNotifyResult.Error):
					Console.WriteLine("Send Failed.  Check the server name specified.  Provide a username and password if required by your SMTP Server");
					break;
                default:
                    Console.WriteLine("Send Failed");
                    break;
			}
		}

		private static void PrintCommandList()
		{
			string usage = "notify -{0} [wpjob result] -{1} [jobname] -{2} [path to jobfile] -{3} [path to log file]"; 
			
			Console.WriteLine();
			Console.WriteLine(
				string.Format(usage,
					Constants.Args.ARG_RESULT,
					Constants.Args.ARG_JOBNAME,
					Constants.Args.ARG_JOBFILE,
					Constants.Args.ARG_LOGFILE
				));
			Console.WriteLine();
			Console.WriteLine("-{0} \t(required)",Constants.Args.ARG_RESULT);
			Console.WriteLine("     The exit code of wpjob");
			Console.WriteLine();
			Console.WriteLine("-{0}\t(required)",Constants.Args.ARG_JOBNAME);
			Console.WriteLine("     The name of the job.");
			Console.WriteLine();
			Console.WriteLine("-{0}\t(required)",Constants.Args.ARG_JOBFILE);
			Console.WriteLine("     The path to the job file");
			Console.WriteLine();
			Console.WriteLine("-{0}\t(optional)",Constants.Args.ARG_LOGFILE);
			Console.WriteLine("     The path to the job log file generated by wpjob");
			Console.WriteLine();
		}

        private static ArrayList commands = new ArrayList();

        private delegate string NotifySettingsFunc();
	}
}
