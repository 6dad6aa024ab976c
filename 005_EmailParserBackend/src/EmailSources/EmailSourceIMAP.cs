/*
 * Email source that reads an IMAP mailbox through MailBee. Commands run on one cached logged-on
 * connection guarded by a mutex, and GetImapInterface reconnects it on demand. New mail is found
 * in one of two ways: polling, where DownloadNewUids compares server UIDs with a UID-to-date
 * dictionary, or IDLE on a second connection. With IDLE, each EXISTS response starts a one-shot
 * one-second timer that calls DownloadNewUids. The same dictionary supplies date ordering when the
 * server lacks SORT. Where both locks are held, the connection mutex is always taken before the
 * dictionary mutex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Xml.Serialization;
using EmailParserBackend.EmailSources;
using MailBee;
using MailBee.ImapMail;
using MailBee.Mime;
using MailBee.Security;
using Timer = System.Timers.Timer;
using int32 = System.Int32;
using int64 = System.Int64;

namespace EmailParserBackend.EmailSources
{
	[Serializable]
	[DataContract]
	public partial class EmailSourceIMAP : EmailSource
	{
		/// <summary>
		/// Shared command connection, used only under mutex_using_cached_logged_on_imap_interface.
		/// GetImapInterface replaces it when it is disconnected, logged out or fails a NOOP.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		private Imap cached_imap_interface;

		/// <summary>
		/// Separate connection kept in IDLE, because an idling IMAP connection cannot run other
		/// commands.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		private Imap imap_interface_for_idling;

		/// <summary>
		/// ResetSpecific clears this back to null.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		private bool? is_imap_idling_supported;

		/// <summary>
		/// Volatile because timer and Task.Run threads read it without a lock. DownloadNewUids does
		/// nothing until it is true.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		private volatile bool is_filled_uid_date_dict;

		/// <summary>
		/// One-shot timer that runs DownloadNewUids on a pool thread one second after an EXISTS
		/// response starts it.
		/// </summary>
		[XmlIgnore]
		[IgnoreDataMember]
		private Timer timer_deferred_download_uids_call;


		[DataMember]
		public int32 server_port { get; set; } = 993;

		[DataMember]
		public bool secure_connection { get; set; } = true;

		[DataMember]
		public bool use_default_port { get; set; } = true;

		[DataMember]
		public string inbox_imap_folder { get; set; } = "INBOX";

		/// <summary>
		/// TakeOtherEmailSourceSettingsSpecific copies this object from the previous instance, so
		/// old and new instances lock the same mutex for the connection they share.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		private object mutex_using_cached_logged_on_imap_interface = new object();

		[XmlIgnore]
		[IgnoreDataMember]
		private DateTime imap_interface_for_idling_creation_time = DateTime.MinValue;

		[IgnoreDataMember]
		[XmlIgnore]
		private object mutex_using_dictionary_of_email_uid_date = new object();

		[IgnoreDataMember]
		[XmlIgnore]
		private Dictionary<int64, DateTime> dictionary_of_email_uid_date = new Dictionary<int64, DateTime>();

		/// <summary>
		/// Deserialization skips this constructor, so CheckAndFixNullPropertiesSpecific builds the
		/// timer again.
		/// </summary>
		private EmailSourceIMAP()
		{
			timer_deferred_download_uids_call = new Timer(1000.0);
			timer_deferred_download_uids_call.AutoReset = false;
			timer_deferred_download_uids_call.Enabled = false;
			timer_deferred_download_uids_call.Elapsed += DeferredDownloadUidsCallback;
		}

		[DataMember]
		public string server_address { get; set; }

		[DataMember]
		public string user_name { get; set; }

		[DataMember]
		public string password { get; set; }

		protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
		{
			try
			{
				// Connecting first means an unreachable server lands in the catch and counts as a
				// consecutive error.
				var imap_interface_to_use = GetImapInterface();
				if (!IsImapIdlingSupported())
				{
					// The dictionary must be filled first, since DownloadNewUids returns early
					// until it is.
					if (!is_filled_uid_date_dict)
					{
						FillUidDateDictionary();
					}

					DownloadNewUids();
					SetStatus("Checking...");
				}
				else if (imap_interface_for_idling == null ||
				         imap_interface_for_idling.IsAborted ||
				         !imap_interface_for_idling.IsConnected ||
				         !imap_interface_for_idling.IsIdle ||
				         DateTime.Now - imap_interface_for_idling_creation_time > new TimeSpan(0, 5, 0))
				{
					SetStatus("Setting up IMAP IDLEing ...");
					SetupIdling();

					// Polls up to 16 times at 500 ms, so about eight seconds, for Idle() on the
					// background task to take effect.
					var attempts = 0;
					bool is_idle;
					do
					{
						Thread.Sleep(500);
						is_idle = imap_interface_for_idling.IsIdle;
						attempts++;
					} while (!is_idle && attempts < 16);

					if (!imap_interface_for_idling.IsIdle)
					{
						ResetSpecific();
						SetStatus("ERROR: Could not setup IMAP IDLEing.");
						consecutive_check_for_new_email_errors++;
					}
					else
					{
						SetStatus("Checking...");
						// Runs in the background so the check does not wait for the full envelope
						// download.
						Task.Run(FillUidDateDictionaryIfRequired);
					}
				}
			}
			catch (Exception e)
			{
				SetStatus("ERROR: Could not connect to IMAP server to get email list: " + e.Message);
				consecutive_check_for_new_email_errors++;
			}
		}


		protected override Email GetEmailFromUidSpecific(string uid)
		{
			try
			{
				var imap_interface_to_use = GetImapInterface();
				lock (mutex_using_cached_logged_on_imap_interface)
				{
					// The envelope lookup confirms the UID exists before the full message is
					// downloaded by that UID.
					var msg_envelopes = imap_interface_to_use.DownloadEnvelopes(uid, true);
					if (msg_envelopes.Count == 0)
					{
						throw new Exception("Could not find an email with UID " + uid + ".");
					}

					return new Email(imap_interface_to_use.DownloadEntireMessage(msg_envelopes[0].Uid, true), uid, this);
				}
			}
			catch
			{
				throw;
			}
		}


		protected override void CheckThatWeHaveTheEssentialParametersSpecific()
		{
			// Names must be letters and digits only, e.g. "Work2" passes and "work mail" fails.
			if (name == null || !Regex.IsMatch(name, "^[a-zA-Z0-9]+$"))
			{
				throw new Exception("You need to provide a name for the IMAP email source " +
				                    "that contains only letters and numbers.");
			}

			if (server_address == null || string.IsNullOrWhiteSpace(server_address))
			{
				throw new Exception("You need to provide the address of the IMAP server.");
			}

			if (user_name == null || string.IsNullOrWhiteSpace(user_name))
			{
				throw new Exception("Need to provide a user name.");
			}

			if (password == null || string.IsNullOrWhiteSpace(password))
			{
				throw new Exception("Need to provide the password.");
			}
		}


		/// <summary>
		/// Any exception silently ends the reset and skips the remaining steps.
		/// </summary>
		protected override void ResetSpecific()
		{
			try
			{
				HandOverCachedImapOrCreateNewCachedImap();
				is_imap_idling_supported = null;
				is_filled_uid_date_dict = false;
				dictionary_of_email_uid_date = new Dictionary<int64, DateTime>();
				ClearSetupForIdling();
			}
			catch
			{
			}
		}

		private void FillUidDateDictionary()
		{
			var imap_interface_to_use = GetImapInterface();
			lock (mutex_using_cached_logged_on_imap_interface)
			{
				// The dictionary mutex is taken inside the connection mutex, the same order
				// DownloadNewUids uses.
				var envelopes_to_get_dates = mutex_using_dictionary_of_email_uid_date;
				var lockWasTaken = false;
				try
				{
					Monitor.Enter(envelopes_to_get_dates, ref lockWasTaken);
					// Clearing first prevents Add from throwing on UIDs that are already present.
					dictionary_of_email_uid_date.Clear();
					// "1:*" with false is the whole mailbox by sequence number, and only internal
					// dates are fetched.
					var all_msg_envelopes =
						imap_interface_to_use.DownloadEnvelopes("1:*", false, EnvelopeParts.InternalDate, 0);
					foreach (Envelope envelope in all_msg_envelopes)
					{
						dictionary_of_email_uid_date.Add(envelope.Uid, envelope.DateReceived);
					}

					is_filled_uid_date_dict = true;
				}
				catch
				{
				}
				finally
				{
					if (lockWasTaken)
					{
						Monitor.Exit(envelopes_to_get_dates);
					}
				}
			}
		}


		protected override void TakeOtherEmailSourceSettingsSpecific(EmailSource old_email_source)
		{
			if (GetType() != old_email_source.GetType())
			{
				return;
			}

			// Connections and dictionary are shared by reference with the old instance. The idling
			// creation time is not copied, so the next check rebuilds idling and disposes the
			// inherited idling connection.
			var old_email_source_imap = (EmailSourceIMAP) old_email_source;
			dictionary_of_email_uid_date = old_email_source_imap.dictionary_of_email_uid_date;
			cached_imap_interface = old_email_source_imap.cached_imap_interface;
			mutex_using_cached_logged_on_imap_interface = old_email_source_imap.mutex_using_cached_logged_on_imap_interface;
			imap_interface_for_idling = old_email_source_imap.imap_interface_for_idling;
			is_filled_uid_date_dict = old_email_source_imap.is_filled_uid_date_dict;
		}

		protected override void CheckAndFixNullPropertiesSpecific()
		{
			if (mutex_using_cached_logged_on_imap_interface == null)
			{
				mutex_using_cached_logged_on_imap_interface = new object();
			}

			if (mutex_using_dictionary_of_email_uid_date == null)
			{
				mutex_using_dictionary_of_email_uid_date = new object();
			}

			if (dictionary_of_email_uid_date == null)
			{
				dictionary_of_email_uid_date = new Dictionary<int64, DateTime>();
			}

			// The rebuilt timer uses RecreatedTimerDeferredDownloadUidsCallback, which does the
			// same work as the constructor's handler.
			if (timer_deferred_download_uids_call == null)
			{
				timer_deferred_download_uids_call = new Timer(1000.0);
				timer_deferred_download_uids_call.AutoReset = false;
				timer_deferred_download_uids_call.Enabled = false;
				timer_deferred_download_uids_call.Elapsed += RecreatedTimerDeferredDownloadUidsCallback;
			}
		}

		public override Tuple<List<string>, long> GetListOfEmailUidsSpecific(string search_query,
			Service.EmailSortOrder sort_order, long page_number)
		{
			try
			{
				var imap_interface_to_use = GetImapInterface();
				lock (mutex_using_cached_logged_on_imap_interface)
				{
					string imap_search_query;
					if (string.IsNullOrEmpty(search_query))
					{
						imap_search_query = "ALL";
					}
					else
					{
						// A non-empty query matches sender only and is quoted for IMAP.
						imap_search_query = "FROM " + ImapUtils.ToQuotedString(search_query);
					}

					// Uses server-side sorting when the SORT extension is advertised, and
					// otherwise orders by cached dates.
					if (imap_interface_to_use.GetExtension("SORT") != null)
					{
						string sort_order_str;
						switch (sort_order)
						{
							case Service.EmailSortOrder.by_date_ascending:
								sort_order_str = "reverse arrival";
								break;
							case Service.EmailSortOrder.by_date_descending:
								sort_order_str = "arrival";
								break;
							case Service.EmailSortOrder.by_sender_address_ascending:
								sort_order_str = "reverse from";
								break;
							case Service.EmailSortOrder.by_sender_address_descending:
								sort_order_str = "from";
								break;
							default:
								sort_order_str = "reverse arrival";
								break;
						}

						UidCollection matched_uids =
							(UidCollection) imap_interface_to_use.SortedSearch(true, imap_search_query, null, sort_order_str);
						List<long> all_uids = matched_uids.ToArray().ToList();
						// Pages hold 25 UIDs, e.g. page 3 skips 50 and returns items 51 to 75. A
						// page below 1 gives a negative skip, which Skip treats as zero.
						var uids_to_process_now = 25 * ((int) page_number - 1);
						// The second item is the total match count, not the page size.
						return new Tuple<List<string>, long>(
							all_uids.Skip(uids_to_process_now).Take(25).Select(uid => uid.ToString()).ToList(),
							matched_uids.Count);
					}
					else
					{
						lock (mutex_using_dictionary_of_email_uid_date)
						{
							UidCollection matched_uids =
								(UidCollection) imap_interface_to_use.Search(true, imap_search_query, string.Empty);
							List<long> all_uids = matched_uids.ToArray().ToList();
							var uids_we_dont_have_dates_for = all_uids.Where(uid => !dictionary_of_email_uid_date.ContainsKey(uid))
								.Select(uid => uid.ToString());
							// This guard is required because Aggregate throws on an empty
							// sequence.
							if (uids_we_dont_have_dates_for.Count() > 0)
							{
								// Missing UIDs are fetched in one request, e.g. "12,15,40".
								var agg = uids_we_dont_have_dates_for.Aggregate((left, right) => left + "," + right);
								EnvelopeCollection msg_envelopes =
									imap_interface_to_use.DownloadEnvelopes(agg, true, EnvelopeParts.InternalDate, 0);
								foreach (Envelope envelope in msg_envelopes)
								{
									dictionary_of_email_uid_date.Add(envelope.Uid, envelope.DateReceived);
								}
							}

							// sort_order is not used on this path, so results are always newest
							// first. UIDs still lacking a date are left out of the page but
							// included in the total count.
							IOrderedEnumerable<long> uids_ordered_by_date = from uid in all_uids
								where dictionary_of_email_uid_date.ContainsKey(uid)
								orderby dictionary_of_email_uid_date[uid] descending
								select uid;
							var uids_to_process_now = 25 * ((int) page_number - 1);
							return new Tuple<List<string>, long>(
								uids_ordered_by_date.Skip(uids_to_process_now).Take(25).Select(uid => uid.ToString()).ToList(),
								matched_uids.Count);
						}
					}
				}
			}
			catch
			{
				throw;
			}
		}

		public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids)
		{
			try
			{
				var imap_interface_to_use = GetImapInterface();
				lock (mutex_using_cached_logged_on_imap_interface)
				{
					// Aggregate throws on an empty list, so uids must contain at least one entry.
					var uid_param = uids.Aggregate((left, right) => left + "," + right);
					EnvelopeCollection msg_envelopes;
					// An empty mailbox skips the server request.
					if (imap_interface_to_use.MessageCount > 0)
					{
						msg_envelopes = imap_interface_to_use.DownloadEnvelopes(uid_param, true,
							EnvelopeParts.MessageEnvelope | EnvelopeParts.InternalDate, 0);
					}
					else
					{
						msg_envelopes = new EnvelopeCollection();
					}

					var ret = new List<BriefEmail>();
					var uid_briefemail_dict = new Dictionary<string, BriefEmail>();
					foreach (Envelope envelope in msg_envelopes)
					{
						try
						{
							string text;
							// The display name is used when present, and otherwise the bare
							// address.
							if (!string.IsNullOrEmpty(envelope.From.DisplayName))
							{
								text = envelope.From.DisplayName;
							}
							else
							{
								text = envelope.From.Email;
							}

							uid_briefemail_dict.Add(envelope.Uid.ToString(), new BriefEmail
							{
								email_source_id = id,
								uid = envelope.Uid.ToString(),
								from = text,
								sent_date_time = envelope.Date,
								subject = envelope.Subject
							});
						}
						catch
						{
						}
					}

					// Results follow the order of the requested uids. UIDs the server did not
					// return are skipped.
					foreach (string uid in uids)
					{
						try
						{
							if (uid_briefemail_dict.ContainsKey(uid))
							{
								ret.Add(uid_briefemail_dict[uid]);
							}
						}
						catch
						{
						}
					}

					// Without SORT, dates are cached here for later date ordering. ContainsKey
					// keeps Add from throwing on known UIDs.
					if (imap_interface_to_use.GetExtension("SORT") == null)
					{
						lock (mutex_using_dictionary_of_email_uid_date)
						{
							foreach (Envelope envelope in msg_envelopes)
							{
								if (!dictionary_of_email_uid_date.ContainsKey(envelope.Uid))
								{
									dictionary_of_email_uid_date.Add(envelope.Uid, envelope.DateReceived);
								}
							}
						}
					}

					return ret;
				}
			}
			catch
			{
				throw;
			}
		}


		public override int32 GetPageNumberForEmailSpecific(string search_query, Service.EmailSortOrder sort_order,
			string email_uid)
		{
			// Always 0, without contacting the server.
			return 0;
		}


		public override void MoveEmailTo(Email email_being_moved, string destination_label_or_folder_name)
		{
			EmailParserBackend.Static.OutputHandler.SendMessage("Moving to folder " + destination_label_or_folder_name);
			var imap_interface_to_use = GetImapInterface();
			lock (mutex_using_cached_logged_on_imap_interface)
			{
				// GetFolders takes the same mutex again, which Monitor allows on the same thread.
				if (!GetFolders().Exists(delegate(string folder_name) { return folder_name.Equals(destination_label_or_folder_name); }))
				{
					var success1 = imap_interface_to_use.CreateFolder(destination_label_or_folder_name);
				}

				// Moves by the message's "uid" field, then expunges. All success results are
				// ignored.
				var success2 = imap_interface_to_use.MoveMessages(email_being_moved.fields.GetValue("uid"), true,
					destination_label_or_folder_name);
				var success3 = imap_interface_to_use.Expunge();
			}

			EmailParserBackend.Static.OutputHandler.SendMessage("Moved to folder " + destination_label_or_folder_name);
		}


		public override void DeleteEmail(string email_uid)
		{
			var imap_interface_to_use = GetImapInterface();
			// Selects the inbox first so the UID refers to a message in that folder.
			imap_interface_to_use.SelectFolder(inbox_imap_folder);
			var success1 = imap_interface_to_use.DeleteMessages(email_uid, true);
			var success2 = imap_interface_to_use.Expunge();
		}

		public List<string> GetFolders()
		{
			try
			{
				var folder_names = new List<string>();
				FolderCollection folders;
				var imap_interface_to_use = GetImapInterface();
				var obj = mutex_using_cached_logged_on_imap_interface;
				var lockWasTaken = false;
				try
				{
					// Only the download holds the lock. Names are collected afterwards.
					Monitor.Enter(obj, ref lockWasTaken);
					folders = imap_interface_to_use.DownloadFolders();
				}
				finally
				{
					if (lockWasTaken)
					{
						Monitor.Exit(obj);
					}
				}

				foreach (Folder folder in folders)
				{
					folder_names.Add(folder.Name);
				}

				return folder_names;
			}
			catch
			{
				throw;
			}
		}

		private Imap GetImapInterface()
		{
			lock (mutex_using_cached_logged_on_imap_interface)
			{
				// The cached connection is reused only if it is connected, logged in and answers
				// NOOP. Any failure falls through to a new connection.
				if (cached_imap_interface != null)
				{
					if (cached_imap_interface.IsConnected)
					{
						if (cached_imap_interface.IsLoggedIn)
						{
							var isNoopExceptionThrown = false;
							try
							{
								cached_imap_interface.Noop();
							}
							catch
							{
								isNoopExceptionThrown = true;
							}


							if (!isNoopExceptionThrown)
							{
								return cached_imap_interface;
							}
						}
					}
				}

				cached_imap_interface = new Imap();
				// Without secure_connection, Manual mode leaves the connection unencrypted, since
				// no TLS upgrade is started here.
				if (secure_connection)
				{
					cached_imap_interface.SslMode = SslStartupMode.OnConnect;
				}
				else
				{
					cached_imap_interface.SslMode = SslStartupMode.Manual;
				}

				// Return values are ignored, so a failure surfaces only if MailBee throws.
				var isConnectSuccessful = cached_imap_interface.Connect(server_address, server_port);
				var isLoginSuccessful = cached_imap_interface.Login(user_name, password, (AuthenticationMethods) 161);
				var isSelectFolderSuccessful = cached_imap_interface.SelectFolder(inbox_imap_folder);

				return cached_imap_interface;
			}
		}

		private void HandOverCachedImapOrCreateNewCachedImap()
		{
			lock (mutex_using_cached_logged_on_imap_interface)
			{
				if (cached_imap_interface == null)
				{
					return;
				}

				// Only disconnects and keeps the reference, so the next GetImapInterface call sees
				// it disconnected and reconnects.
				if (cached_imap_interface.IsConnected)
				{
					try
					{
						var success = cached_imap_interface.Disconnect();
					}
					catch
					{
					}
				}
			}
		}

		public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
		{
			return new Item.ItemAuthorizationInfo {is_authorized = true};
		}

		private void DownloadNewUids()
		{
			EmailParserBackend.Static.OutputHandler.SendMessage("Downloading new uids ...",
				EmailParserBackend.Static.OutputHandler.MessageType.debug);
			// Without this guard an empty dictionary would make every message look new and enqueue
			// all of them.
			if (!is_filled_uid_date_dict)
			{
				return;
			}

			var imap_interface_to_use = GetImapInterface();
			lock (mutex_using_cached_logged_on_imap_interface)
			{
				lock (mutex_using_dictionary_of_email_uid_date)
				{
					try
					{
						// EnvelopeParts.None fetches only UIDs for every message. Any UID not yet
						// a key is new, e.g. known 10,11 and server 10,11,12,13 gives "12,13".
						var all_msg_envelopes = imap_interface_to_use.DownloadEnvelopes("1:*", false, EnvelopeParts.None, 0);
						var new_uids = new List<string>();
						foreach (Envelope envelope in all_msg_envelopes)
						{
							if (!dictionary_of_email_uid_date.ContainsKey(envelope.Uid))
							{
								new_uids.Add(envelope.Uid.ToString());
							}
						}

						if (new_uids.Count > 0)
						{
							var uid_param = new_uids.Aggregate((left, right) => left + "," + right);
							var msg_envelopes = imap_interface_to_use.DownloadEnvelopes(uid_param, true,
								EnvelopeParts.InternalDate, 0);
							foreach (Envelope envelope in msg_envelopes)
							{
								dictionary_of_email_uid_date.Add(envelope.Uid, envelope.DateReceived);
							}

							// Only new UIDs are enqueued, and then listeners are told the inbox
							// list changed.
							EnqueueEmail(new_uids);
							EmailParserBackend.Static.OutputHandler.SendEvent(new Service.Event
							{
								ep_item_id = id,
								event_type = Service.EventType.inbox_email_list_changed
							});
						}
					}
					catch
					{
					}
				}
			}
		}


		private void SetupIdling()
		{
			var imap_interface_to_use_for_idling = new Imap();
			// The handler is attached before connecting so that IDLE responses reach
			// ImapDataReceivedCallback.
			imap_interface_to_use_for_idling.DataReceived += ImapDataReceivedCallback;
			if (secure_connection)
			{
				imap_interface_to_use_for_idling.SslMode = SslStartupMode.OnConnect;
			}
			else
			{
				imap_interface_to_use_for_idling.SslMode = SslStartupMode.Manual;
			}

			var isConnectSuccessful =
				imap_interface_to_use_for_idling.Connect(server_address, server_port);
			imap_interface_to_use_for_idling.Login(user_name, password,
				(AuthenticationMethods) 161);
			imap_interface_to_use_for_idling.SelectFolder(inbox_imap_folder);
			// Idle() blocks until idling ends, so it runs on a pool task. Its exceptions are
			// swallowed there.
			Task.Run(delegate
			{
				try
				{
					var idleResult = imap_interface_to_use_for_idling.Idle();
				}
				catch
				{
				}
			});
			// The previous idling connection is stopped, disconnected and disposed before the
			// field points to the new one.
			if (imap_interface_for_idling != null)
			{
				try
				{
					ClearSetupForIdling();
				}
				catch
				{
				}

				try
				{
					imap_interface_for_idling.Dispose();
				}
				catch
				{
				}
			}

			imap_interface_for_idling = imap_interface_to_use_for_idling;
			imap_interface_for_idling_creation_time = DateTime.Now;
		}

		private void ImapDataReceivedCallback(object sender, DataTransferEventArgs e)
		{
			// Raw bytes are decoded with the system default encoding and split into lines.
			var response = Encoding.Default.GetString(e.Data);
			var idleResponseRegex = new Regex("(\\d+) EXISTS");
			var lines = response.Split(new[] {'\r', '\n'}, StringSplitOptions.RemoveEmptyEntries);
			for (var i = 0; i < lines.Length; i++)
			{
				var line = lines[i];
				var match = idleResponseRegex.Match(line);
				// A line such as "* 42 EXISTS" logs 42 and starts the timer, so the download runs
				// one second later on another thread instead of inside this callback.
				if (match.Success)
				{
					EmailParserBackend.Static.OutputHandler.SendMessage("Number of emails: " + match.Groups[1].Value,
						EmailParserBackend.Static.OutputHandler.MessageType.debug);
					timer_deferred_download_uids_call.Start();
				}
			}
		}

		/// <summary>
		/// Stops the timer, ends IDLE and disconnects. Every exception is swallowed, so teardown
		/// never throws.
		/// </summary>
		private void ClearSetupForIdling()
		{
			try
			{
				if (timer_deferred_download_uids_call != null)
				{
					timer_deferred_download_uids_call.Stop();
				}

				if (imap_interface_for_idling != null)
				{
					if (imap_interface_for_idling.IsIdle)
					{
						imap_interface_for_idling.StopIdle();
						var endIdleResult = imap_interface_for_idling.EndIdle();
					}

					if (imap_interface_for_idling.IsConnected)
					{
						imap_interface_for_idling.Disconnect();
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Exceptions are swallowed so that none escape the timer thread.
		/// </summary>
		private void DeferredDownloadUidsCallback(object sender, ElapsedEventArgs e)
		{
			try
			{
				DownloadNewUids();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Wrapper so the fill can be passed to Task.Run and skipped when already done.
		/// </summary>
		private void FillUidDateDictionaryIfRequired()
		{
			if (!is_filled_uid_date_dict)
			{
				FillUidDateDictionary();
			}
		}

		/// <summary>
		/// Same work as DeferredDownloadUidsCallback, for the timer rebuilt after deserialization.
		/// </summary>
		private void RecreatedTimerDeferredDownloadUidsCallback(object sender, ElapsedEventArgs e)
		{
			try
			{
				DownloadNewUids();
			}
			catch
			{
			}
		}
	}
}
