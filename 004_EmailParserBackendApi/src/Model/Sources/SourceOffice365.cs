/*
 * Reads an Office 365 mailbox through the Microsoft Graph SDK. The mailbox is either the signed-in
 * user's or a shared one named by shared_mailbox_email_address. Every Graph call gets its client
 * from GetGraphClient, which builds it from the OAuth credentials stored for the source's name.
 * One lock object guards Graph use and the delta token across the check, fetch, list and folder
 * methods. New mail is found with Graph delta queries: the first check only subscribes and keeps a
 * delta token, and later checks use that token to collect changed message ids and enqueue them.
 */
using EmailParserBackendApi.InternalServices;
using MailBee.ImapMail;
using MailBee.Mime;
using MailBee.SmtpMail;
using Microsoft.Graph;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace EmailParserBackendApi.Model.Sources
{
	[Serializable]
	[DataContract]
	public class SourceOffice365 : Source
	{
		/// <summary>
		/// GetGraphClient returns this when it is set. ResetSpecific, a failed authorization check
		/// and a failed folder listing set it back to null. It is kept out of every serialized
		/// form.
		/// </summary>
		[NonSerialized]
		[IgnoreDataMember]
		[XmlIgnore]
		private Microsoft.Graph.GraphServiceClient cached_graph_client = null;

		/// <summary>
		/// Listing uses the folder named by inbox_folder_entity_id only when both this and the
		/// entity id are non-empty; otherwise it reads the Inbox.
		/// </summary>
		[DataMember]
		public string inbox_folder_display_name { get; set; } = "";

		[DataMember]
		public string inbox_folder_entity_id { get; set; } = "";

		/// <summary>
		/// Used with Users[...] instead of Me whenever access_a_shared_mailbox is true.
		/// </summary>
		[DataMember]
		public string shared_mailbox_email_address { get; set; } = "";

		/// <summary>
		/// Guards Graph use and delta_token. It is not a data member, so the null checks in
		/// CheckAndFixNullPropertiesSpecific and the new-email check recreate it when it is
		/// missing.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		private object mutex_using_cached_graph_client = new object();

		public SourceOffice365() : base() { }

		[DataMember]
		public bool access_a_shared_mailbox { get; set; } = false;

		/// <summary>
		/// Token taken from the last Graph deltaLink. Null means there is no subscription yet, so
		/// the next check subscribes instead of reading changes. Each new value is also saved
		/// through LastEmails.UpdateLastKnownEmail.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		private string delta_token { get; set; } = null;

		/// <summary>
		/// Runs one polling step under the lock. With no token, it walks the initial delta sequence
		/// without keeping its messages, stores the token and reports monitoring. With a token, it
		/// collects every message changed since then, advances the token, and enqueues the ids and
		/// raises an inbox-changed event when any changed. Any exception clears the token and
		/// counts one more consecutive error.
		/// </summary>
		protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
		{
			// Recreated here because lock on a null object throws.
			if (mutex_using_cached_graph_client == null)
			{
				mutex_using_cached_graph_client = new object();
			}

			lock (mutex_using_cached_graph_client)
			{
				try
				{
					GraphServiceClient graph_client = GetGraphClient();
					// A null client means no stored Microsoft Graph credentials for this address.
					if (graph_client == null)
					{
						SetStatus("Office 365 API Not Authorized");
						return;
					}

					if (delta_token != null)
					{
						List<Option> options = new List<Option>();
						options.Add(new QueryOption("$deltaToken", delta_token));

						// Every page of changes is read, since Graph puts the deltaLink only on the last page.
						Task<IMessageDeltaCollectionPage> t = (this.access_a_shared_mailbox ? graph_client.Users[this.shared_mailbox_email_address] : graph_client.Me).MailFolders.Inbox.Messages.Delta().Request(options).GetAsync();
						t.Wait();
						IMessageDeltaCollectionPage result = t.Result;
						// Ids from the first page are kept as well as those from the pages that
						// follow.
						List<Message> changed_messages = new List<Message>(result);
						while (result.NextPageRequest != null)
						{
							Task<IMessageDeltaCollectionPage> tt = result.NextPageRequest.GetAsync();
							tt.Wait();
							result = tt.Result;
							changed_messages.AddRange(result);
						}

						object the_new_value;
						// If the key is absent, the_new_value stays null and ToString throws; the
						// catch below turns that into an error status and clears the token.
						result.AdditionalData.TryGetValue("@odata.deltaLink", out the_new_value);
						Uri link = new Uri(the_new_value.ToString());
						// The token is taken back out of the deltaLink's query string.
						delta_token = System.Web.HttpUtility.ParseQueryString(link.Query).Get("$deltaToken");
						if (delta_token == null)
						{
							SetStatus("Error subscribing to email changes");
							return;
						}
						LastEmails.UpdateLastKnownEmail(this.id, delta_token);

						List<string> uids = new List<string>();
						foreach (Message msg in changed_messages)
						{
							uids.Add(msg.Id);
						}
						// An empty change set enqueues nothing and sends no event.
						if (uids.Count > 0)
						{
							EnqueueEmail(uids);
							OutputHandler.SendEvent(new Event() { ep_item_id = id, event_type = EventType.inbox_email_list_changed });
						}
					}
					else
					{
						SetStatus("Subscribing to Email Changes");
						Thread.Sleep(1000);

						// Without options, Graph starts a new delta sequence. Its pages are only
						// walked to reach the final deltaLink, so mail already in the inbox at
						// subscription is not enqueued.
						Task<IMessageDeltaCollectionPage> t = (this.access_a_shared_mailbox ? graph_client.Users[this.shared_mailbox_email_address] : graph_client.Me).MailFolders.Inbox.Messages.Delta().Request().GetAsync();
						t.Wait();
						IMessageDeltaCollectionPage result = t.Result;
						// Graph puts the deltaLink only on the last page of a delta sequence.
						while (result.NextPageRequest != null)
						{
							Task<IMessageDeltaCollectionPage> tt = result.NextPageRequest.GetAsync();
							tt.Wait();
							result = tt.Result;
						}

						object the_new_value;
						result.AdditionalData.TryGetValue("@odata.deltaLink", out the_new_value);
						Uri link = new Uri(the_new_value.ToString());
						delta_token = System.Web.HttpUtility.ParseQueryString(link.Query).Get("$deltaToken");
						if (delta_token == null)
						{
							SetStatus("Error subscribing to email changes");
							return;
						}
						LastEmails.UpdateLastKnownEmail(this.id, delta_token);
						SetStatus("Monitoring Emails");
					}
				}
				catch (Exception e)
				{
					SetStatus("Error checking for new emails: " + ConvertExceptionMessage(e).Message);
					// The next check subscribes again from scratch.
					this.delta_token = null;
					consecutive_check_for_new_email_errors += 1;
				}
			}
		}

		/// <summary>
		/// Downloads the message's MIME content stream by id, loads it into a MailBee MailMessage
		/// and wraps it in an Email; errors are rethrown unchanged.
		/// </summary>
		protected override Email GetEmailFromUidSpecific(string uid)
		{
			try
			{
				lock (mutex_using_cached_graph_client)
				{
					GraphServiceClient client = GetGraphClient();
					Task<Stream> t = (this.access_a_shared_mailbox ? client.Users[this.shared_mailbox_email_address] : client.Me).Messages[uid].Content.Request().GetAsync();
					t.Wait();
					MailMessage message = new MailMessage();
					bool success = message.LoadMessage(t.Result);
					return new Email(message, uid, this);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// The name must be non-empty and contain an @ anywhere, and stored Microsoft Graph
		/// credentials must exist for exactly that name.
		/// </summary>
		protected override void CheckThatWeHaveTheEssentialParametersSpecific()
		{
			if (string.IsNullOrEmpty(this.name) || !Regex.IsMatch(this.name, "[@]"))
			{
				throw new Exception("You need to enter an email address for this type of source.");
			}
			if (GetOAuthStoreElement() == null)
			{
				throw new Exception("Accessing these kind of sources depends on the users having signed into their accounts.");
			}
		}

		/// <summary>
		/// Without the token, the next check subscribes again; without the client, the next call
		/// builds one from the stored credentials.
		/// </summary>
		protected override void ResetSpecific()
		{
			try
			{
				this.delta_token = null;
				this.cached_graph_client = null;
			}
			catch { }
		}

		/// <summary>
		/// Copying the token keeps the replacing source at the same point in the delta sequence.
		/// Sharing the lock object makes the old and new instance lock the same object.
		/// </summary>
		protected override void TakeOtherEmailSourceSettingsSpecific(Source old_email_source)
		{
			if (this.GetType() == old_email_source.GetType())
			{
				this.delta_token = (old_email_source as SourceOffice365).delta_token;
				this.mutex_using_cached_graph_client = (old_email_source as SourceOffice365).mutex_using_cached_graph_client;
			}
		}

		protected override void CheckAndFixNullPropertiesSpecific()
		{
			if (this.mutex_using_cached_graph_client == null)
			{
				this.mutex_using_cached_graph_client = new object();
			}
		}

		/// <summary>
		/// Returns one page of message ids and a total count, which is -1 when unknown. With a
		/// search query, all matches are fetched page by page and the requested page is cut out
		/// locally. Without one, $skip jumps to the page and further pages are followed until
		/// emails_per_page ids are held. Cancellation returns the ids gathered so far. Errors pass
		/// through ConvertExceptionMessage before being thrown.
		/// </summary>
		public override Tuple<List<string>, int> GetListOfEmailUidsSpecific(string search_query, EmailSortOrder sort_order, int page_number, int emails_per_page, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
		{
			report_progress_func(0, "Contacting Office 365...");
			lock (this.mutex_using_cached_graph_client)
			{
				report_progress_func(0, "Contacting Office 365...");
				try
				{
					// Pages are 1-based; page 0 would give a negative offset below.
					if (page_number <= 0)
					{
						throw new Exception("I was given an invalid page number when asked to get a list of emails. [ < 0 ]");
					}
					if (emails_per_page <= 0 || emails_per_page > 1000)
					{
						throw new Exception("I was given an invalid number of emails per page when asked to get a list of emails. [ <= 0 || > 1000 ]");
					}

					GraphServiceClient client = this.GetGraphClient();

					List<string> results_ = new List<string>();

					// Build our query
					List<QueryOption> options_ = new List<QueryOption>
					{
						new QueryOption("$select", "Id"),
						new QueryOption("$top", "50")
					};
					// $orderby is added only without a search; a sort order not listed here adds
					// none.
					if (string.IsNullOrWhiteSpace(search_query))
					{
						switch (sort_order)
						{
							case EmailSortOrder.by_date_ascending:
								options_.Add(new QueryOption("$orderby", "sentDateTime asc"));
								break;
							case EmailSortOrder.by_date_descending:
								options_.Add(new QueryOption("$orderby", "sentDateTime desc"));
								break;
							case EmailSortOrder.by_sender_address_ascending:
								options_.Add(new QueryOption("$orderby", "from asc"));
								break;
							case EmailSortOrder.by_sender_address_descending:
								options_.Add(new QueryOption("$orderby", "from desc"));
								break;
						}
					}

					Task<IMailFolderMessagesCollectionPage> task_;
					IMailFolderRequestBuilder inbox_folder_request = null;
					IUserRequestBuilder mailbox_user = this.access_a_shared_mailbox ? client.Users[this.shared_mailbox_email_address] : client.Me;
					// The stored folder is used only if fetching it by id succeeds; any failure
					// falls back to the Inbox.
					if (string.IsNullOrEmpty(this.inbox_folder_display_name) || string.IsNullOrEmpty(this.inbox_folder_entity_id))
					{
						inbox_folder_request = mailbox_user.MailFolders.Inbox;
					}
					else
					{
						try
						{
							mailbox_user.MailFolders[this.inbox_folder_entity_id].Request().GetAsync().Wait();
							inbox_folder_request = mailbox_user.MailFolders[this.inbox_folder_entity_id];
						}
						catch
						{
							inbox_folder_request = mailbox_user.MailFolders.Inbox;
						}
					}
					// Stays -1 when no count is ever obtained.
					long total_messages = -1;
					long message_counter = 0;
					if (!string.IsNullOrWhiteSpace(search_query))
					{
						options_.Add(new QueryOption("$search", search_query));
						List<string> temp_results = new List<string>();
						task_ = inbox_folder_request.Messages.Request(options_).GetAsync();
						task_.Wait();
						foreach (Message message_ in task_.Result)
						{
							temp_results.Add(message_.Id);
						}
						report_progress_func(50, "Contacting Office 365...");
						if (is_task_cancelled_funct() == true)
						{
							return new Tuple<List<string>, int>(results_, (int)total_messages);
						}
						while (task_.Result.NextPageRequest != null)
						{
							task_ = task_.Result.NextPageRequest.GetAsync();
							task_.Wait();
							if (is_task_cancelled_funct() == true)
							{
								return new Tuple<List<string>, int>(results_, (int)total_messages);
							}
							foreach (Message message_ in task_.Result)
							{
								temp_results.Add(message_.Id);
							}
							report_progress_func(50, "Contacting Office 365 [" + temp_results.Count.ToString() + " emails from Office 365]...");
						}
						// Example: page 3 with 20 per page starts at index 40 and takes up to 20
						// ids, fewer if the matches run out; a page past the end gives an empty
						// list.
						int start_index = (page_number - 1) * emails_per_page;
						while (results_.Count < emails_per_page && start_index < temp_results.Count)
						{
							results_.Add(temp_results[start_index]);
							start_index++;
						}
						// Here the total is the number of matches actually collected.
						total_messages = temp_results.Count;
					}
					else
					{
						// Example: page 3 with 20 per page sends $skip=40.
						options_.Add(new QueryOption("$skip", ((page_number - 1) * emails_per_page).ToString()));
						task_ = inbox_folder_request.Messages.Request(options_).GetAsync();
						task_.Wait();
						// When present, the count is taken directly if it is a long and otherwise
						// parsed from its text. A failed parse leaves 0, which the progress code
						// treats as unknown.
						if (task_.Result.AdditionalData.ContainsKey("@odata.count"))
						{
							if (task_.Result.AdditionalData["@odata.count"] is long)
							{
								total_messages = (long)task_.Result.AdditionalData["@odata.count"];
							}
							else
							{
								long.TryParse(task_.Result.AdditionalData["@odata.count"].ToString(), out total_messages);
							}
						}
						foreach (Message message_ in task_.Result)
						{
							results_.Add(message_.Id);
						}
						message_counter += results_.Count;
						if (total_messages > 0)
						{
							// Example: 20 ids of a 200-message total reports 10 percent, while the
							// message shows 20*100/20, or 100% of the requested page.
							report_progress_func((int)((message_counter * 100) / total_messages), "Contacting Office 365 [Loaded " + ((message_counter * 100) / emails_per_page).ToString("N0") + "% of the requested page of emails]...");
						}
						else
						{
							report_progress_func(50, "Contacting Office 365...");
						}
						if (is_task_cancelled_funct() == true)
						{
							return new Tuple<List<string>, int>(results_, (int)total_messages);
						}
						// Later pages are read only while fewer than emails_per_page ids are held;
						// the inner break stops at exactly the page size.
						while (message_counter < emails_per_page && task_.Result.NextPageRequest != null)
						{
							task_ = task_.Result.NextPageRequest.GetAsync();
							task_.Wait();
							if (is_task_cancelled_funct() == true)
							{
								return new Tuple<List<string>, int>(results_, (int)total_messages);
							}
							foreach (Message message_ in task_.Result)
							{
								if (results_.Count >= emails_per_page)
								{
									break;
								}
								results_.Add(message_.Id);
							}
							message_counter = results_.Count;
							if (total_messages > 0)
							{
								report_progress_func((int)((message_counter * 100) / total_messages), "Contacting Office 365 [Loaded " + ((message_counter * 100) / emails_per_page).ToString("N0") + "% of the requested page of emails]...");
							}
							else
							{
								report_progress_func(50, "Contacting Office 365...");
							}
						}
					}

					return new Tuple<List<string>, int>(results_, (int)total_messages);
				}
				catch (Exception ex)
				{
					throw ConvertExceptionMessage(ex);
				}
			}
		}

		/// <summary>
		/// Fetches each message by id, one request at a time, and builds a BriefEmail from its
		/// subject, sender, recipients and local sent time. Cancellation returns what has been
		/// built so far. Progress is counter*100/total, so the 3rd of 12 reports 25. An empty uid
		/// list skips the loop and never divides by zero.
		/// </summary>
		public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
		{
			lock (this.mutex_using_cached_graph_client)
			{
				try
				{
					List<BriefEmail> brief_emails = new List<BriefEmail>();

					GraphServiceClient client = GetGraphClient();

					int counter = 1;
					int total = uids.Count;

					foreach (string uid in uids)
					{
						if (is_task_cancelled_funct() == true)
						{
							return brief_emails;
						}

						report_progress_func((counter * 100) / total, "Getting " + counter.ToString() + " of " + total.ToString() + " emails.");
						Task<Microsoft.Graph.Message> task_ = (this.access_a_shared_mailbox ? client.Users[this.shared_mailbox_email_address] : client.Me).Messages[uid].Request().GetAsync();
						task_.Wait();
						// A message without a sent time keeps DateTime.MinValue.
						DateTime sent_date_time_ = DateTime.MinValue;
						if (task_.Result.SentDateTime != null)
						{
							sent_date_time_ = (task_.Result.SentDateTime.Value).LocalDateTime;
						}
						string to_ = "";
						// Every recipient is followed by ", ", so a non-empty list ends with that
						// separator.
						foreach (Microsoft.Graph.Recipient to in task_.Result.ToRecipients)
						{
							to_ += ExtractNameAndAddress(to) + ", ";
						}
						string from_ = ExtractNameAndAddress(task_.Result.From);
						brief_emails.Add(new BriefEmail
						{
							uid = uid,
							subject = task_.Result.Subject,
							from = from_,
							to = to_,
							sent_date_time = sent_date_time_,
							email_source_id = this.id
						});
						counter++;
					}

					return brief_emails;
				}
				catch (Exception ex)
				{
					throw ConvertExceptionMessage(ex);
				}
			}
		}

		/// <summary>
		/// Returns the bare address when the display name is blank or equal to the address;
		/// otherwise it returns the name followed by the address in angle brackets, with no space
		/// between them.
		/// </summary>
		private string ExtractNameAndAddress(Microsoft.Graph.Recipient recipient)
		{
			if (string.IsNullOrWhiteSpace(recipient.EmailAddress.Name)
				|| recipient.EmailAddress.Name.Equals(recipient.EmailAddress.Address))
			{
				return recipient.EmailAddress.Address;
			}
			else
			{
				return recipient.EmailAddress.Name + "<" + recipient.EmailAddress.Address + ">";
			}
		}

		/// <summary>
		/// Always answers page 1, whatever the query, order or id.
		/// </summary>
		public override int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid)
		{
			return 1;
		}

		public override SourceFeatureSet GetSupportedFeatures()
		{
			return new SourceFeatureSet
			{
				searching = true,
				sorting = true,
				listing = true,
				deleting = true
			};
		}

		public override void DeleteEmail(string email_uid)
		{

		}

		public override void MoveEmailTo(Email email_being_moved, string label_or_folder_name)
		{
			throw new Exception("This type of email source does not support the moving of emails directly.");
		}

		public override void EnqueueEmailsSince(string email_source_specific_param)
		{

		}

		#region private_implementation

		/// <summary>
		/// Unwraps one level. A wrapped Graph ServiceException becomes a new exception whose
		/// message is only its status code, and any other inner exception is returned as is. An
		/// exception with no inner one comes back unchanged. Task.Wait wraps failures in
		/// AggregateException, which is why the Graph error sits in the inner exception.
		/// </summary>
		private Exception ConvertExceptionMessage(Exception ex)
		{
			if (ex.InnerException != null)
			{
				if (ex.InnerException is ServiceException)
				{
					return new Exception((ex.InnerException as ServiceException).StatusCode.ToString());
				}
				else
				{
					return ex.InnerException;
				}
			}
			else
			{
				return ex;
			}
		}

		/// <summary>
		/// Returns cached_graph_client when set. Otherwise it finds credentials for the source name
		/// and renews the access token first if OAuthHandler reports it expired. It then builds a
		/// client whose handler sets a Bearer header on each request. Null means no credentials
		/// were found, either before or after renewal. The client built here is returned without
		/// being stored.
		/// </summary>
		private GraphServiceClient GetGraphClient()
		{
			if (this.cached_graph_client != null)
			{
				return this.cached_graph_client;
			}

			OAuthStoreElement oauth_cred_element_ = this.GetOAuthStoreElement();
			if (oauth_cred_element_ == null) { return null; }
			if (OAuthHandler.IsAccessTokenExpired(this.name, OAuthServiceType.MicrosoftGraph) == true)
			{
				OAuthHandler.RenewAccessToken(this.name, OAuthServiceType.MicrosoftGraph);
				oauth_cred_element_ = this.GetOAuthStoreElement();
				if (oauth_cred_element_ == null) { return null; }
			}

			async Task TryUpdateAuthorizationHeader(HttpRequestMessage message)
			{
				// The token is read from the credential object found above each time a request is
				// sent.
				message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", oauth_cred_element_.access_token);
			}
			var authProvider = new DelegateAuthenticationProvider(TryUpdateAuthorizationHeader);
			return new GraphServiceClient("https://graph.microsoft.com/v1.0", authProvider);
		}

		/// <summary>
		/// Reports authorized only if listing the signed-in user's mail folders through Me
		/// succeeds; any failure clears cached_graph_client and reports not authorized. A token
		/// issued less than four seconds ago triggers a four-second wait first.
		/// </summary>
		public OAuthState GetOffice365ApiAuthorizationState()
		{
			OAuthStoreElement oauth_cred_element_ = this.GetOAuthStoreElement();
			if (oauth_cred_element_ == null)
			{
				this.cached_graph_client = null;
				return OAuthState.not_authorized;
			}

			GraphServiceClient client = this.GetGraphClient();
			if (DateTime.UtcNow - oauth_cred_element_.access_token_issue_time < TimeSpan.FromSeconds(4))
			{
				// Getting validation code from Microsoft takes a little while
				// To make things more fluid for the user & to let Microsoft validate the token, we need to wait a little bit...
				Thread.Sleep(4000);
			}
			try
			{
				Task task_ = client.Me.MailFolders.Request().GetAsync();
				task_.Wait();
				return OAuthState.authorized;
			}
			catch
			{
				this.cached_graph_client = null;
				return OAuthState.not_authorized;
			}
		}

		/// <summary>
		/// Finds the first credential whose email_address equals the source name with a
		/// case-sensitive comparison and whose service type is Microsoft Graph. No match, or any
		/// exception while searching, gives null.
		/// </summary>
		private OAuthStoreElement GetOAuthStoreElement()
		{
			try
			{
				if (ItemsStore.oauth_credentials.Exists(M => { if (M.email_address != null) { if (M.email_address.Equals(this.name)) { return M.service_type == OAuthServiceType.MicrosoftGraph; } } return false; }))
				{
					return ItemsStore.oauth_credentials.Where(M => { if (M.email_address != null) { if (M.email_address.Equals(this.name)) { return M.service_type == OAuthServiceType.MicrosoftGraph; } } return false; }).FirstOrDefault();
				}
				return null;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Lists the folders returned by the mailbox's MailFolders request, following every page,
		/// as pairs of entity id and display name. If a failure happens after a client was
		/// obtained, it clears cached_graph_client and rethrows.
		/// </summary>
		public List<Office365FolderInfo> GetFolders()
		{
			lock (this.mutex_using_cached_graph_client)
			{
				GraphServiceClient client = null;
				try
				{
					client = this.GetGraphClient();
					List<Office365FolderInfo> results_ = new List<Office365FolderInfo>();
					Task<IUserMailFoldersCollectionPage> task_ = (this.access_a_shared_mailbox ? client.Users[this.shared_mailbox_email_address] : client.Me).MailFolders.Request().GetAsync();
					task_.Wait();
					IUserMailFoldersCollectionPage folders = task_.Result;
					foreach (Microsoft.Graph.MailFolder folder_ in folders)
					{
						results_.Add(new Office365FolderInfo
						{
							entity_id = folder_.Id,
							display_name = folder_.DisplayName
						});
					}
					while (folders.NextPageRequest != null)
					{
						Task<IUserMailFoldersCollectionPage> task__ = folders.NextPageRequest.GetAsync();
						task__.Wait();
						folders = task__.Result;
						foreach (Microsoft.Graph.MailFolder folder_ in folders)
						{
							results_.Add(new Office365FolderInfo
							{
								entity_id = folder_.Id,
								display_name = folder_.DisplayName
							});
						}
					}
					return results_;
				}
				catch
				{
					if (client != null)
					{
						this.cached_graph_client = null;
					}
					throw;
				}
			}
		}

		#endregion
	}
}
