/*
 * Connects a mail source to one Gmail account through the Gmail API, using OAuth tokens kept in
 * ItemsStore under the account address held in name. The status check first records a starting
 * history id from the account profile. Later checks list history since that id for one label and
 * pass new message ids to EnqueueEmail. Listing, brief headers, raw fetch, delete and relabel
 * calls all share one cached GmailService, a cached label id and count, and per-page tokens, all
 * under one lock object. When a token error counts as unauthorized, the stored credentials are
 * removed and a new exception is thrown.
 */
using EmailParserBackendApi.InternalServices;
using Google.Apis.Gmail.v1.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using Google.Apis.Gmail.v1;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Auth.OAuth2.Responses;
using Google.Apis.Requests;
using System.Net;
using MailBee.Mime;
using System.Text.RegularExpressions;

namespace EmailParserBackendApi.Model.Sources
{
    /// <summary>
    /// Only label is a DataMember, so history id, client, caches, page tokens and lock are runtime
    /// state that is lost on serialization. A DataContract deserializer does not run field
    /// initializers, so those fields come back null until CheckAndFixNullPropertiesSpecific or the
    /// null check at the start of the status check restores them.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SourceGmail : Source
    {
        /// <summary>
        /// Display name of the Gmail label to watch and list. When it is null or empty, each call
        /// uses the name from CS.L(11504) instead.
        /// </summary>
        [DataMember]
        public string label { get; set; } = null;

        /// <summary>
        /// Caches the Gmail id found for a label name, as (name, id). It is reused only when Item1
        /// equals the name being looked up.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        private Tuple<string, string> tuple_label_name_id = null;
        /// <summary>
        /// Caches the message total for a label name, as (name, count). A cache hit needs this
        /// tuple and tuple_label_name_id to be keyed to the same name.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        private Tuple<string, int> tuple_label_name_number_of_emails = null;

        /// <summary>
        /// Gmail history id used as the baseline for new-mail detection. Null means no baseline
        /// yet, so the next check reads one from the profile instead of listing history. Each new
        /// value is also stored through LastEmails as a string.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        private ulong? last_history_id { get; set; } = null;

        /// <summary>
        /// Built lazily by _OAuth_GetGmailClient and reused on later calls. ResetSpecific disposes
        /// it so the next call builds a new one from the current stored token.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [IgnoreDataMember]
        private GmailService gmail_client = null;

        /// <summary>
        /// Maps a page number to the Gmail page token that returns that page. Listing page n stores
        /// the token for page n+1, so a page can only be reached with a token after the page before
        /// it has been listed.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        private Dictionary<long, string> dictionary_page_tokens = new Dictionary<long, string>();

        /// <summary>
        /// Every Gmail call in this class runs under a lock on this object. Monitor locks are
        /// reentrant, so locked methods can call _OAuth_get_LabelId_and_SetStats, which locks
        /// again. TakeOtherEmailSourceSettingsSpecific copies it from the previous instance, so the
        /// old and new instances share one lock.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        private object mutex_using_cached_gmail_client = new object();

        [IgnoreDataMember]
        [XmlIgnore]
        private const string Gmail_OAuth_appId = "YOUR_GMAIL_OAUTH_CLIENT_ID";

        [XmlIgnore]
        [IgnoreDataMember]
        private const string Gmail_OAuth_appSecret = "YOUR_GMAIL_OAUTH_CLIENT_SECRET";

        public SourceGmail() : base()
        {
        }

        /// <summary>
        /// Runs in one of two modes. With no baseline, it reads the profile history id and stores
        /// it, enqueuing nothing. With a baseline, it lists history since that id, moves the
        /// baseline forward and enqueues the message ids it finds. No exception escapes: each
        /// failure sets an error status and increments consecutive_check_for_new_email_errors.
        /// </summary>
        protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
        {
            // The lock object can be null after deserialization. lock on null throws
            // ArgumentNullException, so it is recreated before use.
            if (mutex_using_cached_gmail_client == null)
                mutex_using_cached_gmail_client = new object();

            lock (mutex_using_cached_gmail_client)
            {
                try
                {
                    // Throws when no token is stored for name. The catch below turns that into an
                    // error status.
                    GmailService gmailService = _OAuth_GetGmailClient();

                    if (last_history_id != null)
                    {
                        // Requests the changes since the stored baseline, filtered to the watched
                        // label's id. The id comes from the cached lookup, so a repeat call for
                        // the same name makes no label request.
                        UsersResource.HistoryResource.ListRequest request = gmailService.Users.History.List(name);
                        request.StartHistoryId = last_history_id;
                        if (label != null && label.Length > 0)
                            request.LabelId = _OAuth_get_LabelId_and_SetStats(label).Item1;
                        else
                            request.LabelId = _OAuth_get_LabelId_and_SetStats(CS.L(11504)).Item1;

                        ListHistoryResponse historyResponse = request.Execute();

                        // The baseline moves forward before the History null check, so a response
                        // with no changes still advances it and is persisted.
                        last_history_id = historyResponse.HistoryId;
                        LastEmails.UpdateLastKnownEmail(this.id, last_history_id.ToString());

                        if (historyResponse.History == null)
                            return;

                        // Ids come from two kinds of history entries. If the same message shows up
                        // in both, its id is added twice and passed on as is.
                        List<string> email_uids_not_in_inbox = new List<string>();

                        foreach (History history in historyResponse.History)
                        {
                            // A label-added entry counts only if the added labels include the
                            // watched label id. For example, adding only some other label to a
                            // message adds nothing here.
                            if (history.LabelsAdded != null)
                                foreach (HistoryLabelAdded history_label_added in history.LabelsAdded)
                                    if ((history_label_added.LabelIds.ToList().Exists(x => x.Equals(request.LabelId))))
                                        email_uids_not_in_inbox.Add(history_label_added.Message.Id);

                            // Message-added entries are taken without a label check; the request's
                            // LabelId filter already limits the history returned.
                            if (history.MessagesAdded != null)
                                foreach (HistoryMessageAdded history_message_added in history.MessagesAdded)
                                    email_uids_not_in_inbox.Add(history_message_added.Message.Id);
                        }

                        // The list-changed event is sent only when at least one id was enqueued,
                        // so the client refreshes only on real changes.
                        if (email_uids_not_in_inbox.Count > 0)
                        {
                            EnqueueEmail(email_uids_not_in_inbox);

                            OutputHandler.SendEvent(new Event()
                            {
                                ep_item_id = this.id,
                                event_type = EventType.inbox_email_list_changed
                            });
                        }
                    }
                    else
                    {
                        // First-run branch: messages that existed before this baseline are never
                        // enqueued by this method.
                        this.SetStatus(CS.L(7473));

                        // Sleeps one second while holding the lock, so any other call on this
                        // source waits at least that long.
                        Thread.Sleep(1000);

                        // The profile's current HistoryId becomes the baseline; only changes after
                        // it are picked up by later checks.
                        Profile profile = gmailService.Users.GetProfile(name).Execute();

                        last_history_id = profile.HistoryId;

                        this.SetStatus(CS.L(11515));
                        LastEmails.UpdateLastKnownEmail(this.id, last_history_id.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // The status is the prefix from CS.L(7370) followed by the exception message.
                    // The exception is swallowed and only counted.
                    this.SetStatus(CS.L(7370) + ex.Message);

                    consecutive_check_for_new_email_errors++;
                }
            }
        }

        /// <summary>
        /// Fetches one message as raw MIME, decodes it and wraps it in an Email for this source.
        /// Token failures that count as unauthorized remove the stored credentials; every other
        /// exception is rethrown unchanged.
        /// </summary>
        protected override Email GetEmailFromUidSpecific(string uid)
        {
            lock (mutex_using_cached_gmail_client)
            {
                try
                {
                    GmailService gmailService = _OAuth_GetGmailClient();

                    UsersResource.MessagesResource.GetRequest getRequest = gmailService.Users.Messages.Get(name, uid);
                    // Raw format returns the whole RFC 2822 message as one base64url string, with
                    // no parsed payload.
                    getRequest.Format = UsersResource.MessagesResource.GetRequest.FormatEnum.Raw;

                    Message fetchMessage = getRequest.Execute();

                    MailBee.Mime.MailMessage newMailMessage = new MailBee.Mime.MailMessage();

                    // Base64url uses '-' and '_' where standard base64 uses '+' and '/'. Swapping
                    // them lets Convert.FromBase64String decode it; for example "ab-_" becomes
                    // "ab+/".
                    byte[] byteArray = Convert.FromBase64String(new StringBuilder(fetchMessage.Raw).Replace('-', '+').Replace('_', '/').ToString());

                    bool loaded = newMailMessage.LoadMessage(byteArray);

                    return new Email(newMailMessage, uid, this);
                }
                catch (Exception e)
                {
                    // A 401 status, or an error code equal to CS.L(11584), removes this account's
                    // stored credentials. Later token lookups then return null and the
                    // authorization state reads not_authorized. Other exceptions reach the bare
                    // throw, which keeps the original stack trace.
                    if (e is Google.Apis.Auth.OAuth2.Responses.TokenResponseException)
                    {
                        if ((((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).StatusCode.HasValue && ((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).StatusCode.Value == HttpStatusCode.Unauthorized) || (((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).Error.Error.Equals(CS.L(11584))))
                        {
                            _OAuth_Remove_TokenResponse_from_ItemsStore();
                            throw new Exception(CS.L(11611));
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Precondition for most Gmail operations: name must be non-empty and match the CS.L(8401)
        /// pattern, and a stored token must exist for it. Otherwise it throws with the matching
        /// message.
        /// </summary>
        protected override void CheckThatWeHaveTheEssentialParametersSpecific()
        {
            if (string.IsNullOrEmpty(name) || !Regex.IsMatch(name, CS.L(8401)))
                throw new Exception(CS.L(8424));

            if (_OAuth_GetTokenResponse() == null)
                throw new Exception(CS.L(11732));

            return;
        }

        /// <summary>
        /// Clears the baseline so the next check starts over from the profile history id. It
        /// disposes the client so the next call rebuilds it from the stored token. The label caches
        /// and page tokens are kept, and any exception during disposal is swallowed.
        /// </summary>
        protected override void ResetSpecific()
        {
            try
            {
                last_history_id = null;

                if (gmail_client != null)
                    gmail_client.Dispose();

                gmail_client = null;
            }
            catch { }
        }

        /// <summary>
        /// Keeps runtime state when this instance replaces one of the same type, so the baseline,
        /// page tokens, label id cache and lock carry over. The count cache is not copied, so the
        /// first cached label lookup misses and refreshes both tuples.
        /// </summary>
        protected override void TakeOtherEmailSourceSettingsSpecific(Source old_email_source)
        {
            if (GetType() == old_email_source.GetType())
            {
                last_history_id = ((SourceGmail)old_email_source).last_history_id;
                dictionary_page_tokens = ((SourceGmail)old_email_source).dictionary_page_tokens;
                tuple_label_name_id = ((SourceGmail)old_email_source).tuple_label_name_id;
                mutex_using_cached_gmail_client = ((SourceGmail)old_email_source).mutex_using_cached_gmail_client;
            }
        }

        /// <summary>
        /// Restores the runtime-only collections that deserialization leaves null, so later lock
        /// and dictionary calls do not hit null.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (dictionary_page_tokens == null)
                dictionary_page_tokens = new Dictionary<long, string>();

            if (mutex_using_cached_gmail_client == null)
                mutex_using_cached_gmail_client = new object();
        }

        /// <summary>
        /// Returns one page of message ids and a total count; sort_order and the callbacks are not
        /// used. For page 1 the list starts from the beginning. For page n &gt; 1 it uses the token
        /// saved when page n-1 was listed, and without one it returns the first page.
        /// </summary>
        public override Tuple<List<string>, int> GetListOfEmailUidsSpecific(string search_query, EmailSortOrder sort_order, int page_number, int emails_per_page, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
        {
            lock (mutex_using_cached_gmail_client)
            {
                try
                {
                    GmailService gmailService = _OAuth_GetGmailClient();

                    UsersResource.MessagesResource.ListRequest listRequest = gmailService.Users.Messages.List(name);
                    // Gmail may return fewer than MaxResults; the Take below also caps the count
                    // at emails_per_page.
                    listRequest.MaxResults = emails_per_page;
                    if (!String.IsNullOrWhiteSpace(search_query))
                        listRequest.Q = search_query;

                    Tuple<string, int> tuple_LabelInfo = null;
                    // The lookup bypasses the cache, so the label's message total is fresh on
                    // every listing and the caches are refreshed too.
                    if (label != null && label.Length > 0)
                        tuple_LabelInfo = _OAuth_get_LabelId_and_SetStats(label, false);
                    else
                        tuple_LabelInfo = _OAuth_get_LabelId_and_SetStats(CS.L(11504), false);

                    if (tuple_LabelInfo != null)
                        listRequest.LabelIds = tuple_LabelInfo.Item1;

                    // For example, asking for page 3 when only page 1 has been listed finds no
                    // token for 3, so the request returns the first page's ids.
                    if (page_number > 1)
                        if (this.dictionary_page_tokens.ContainsKey(page_number))
                            listRequest.PageToken = this.dictionary_page_tokens[page_number];

                    ListMessagesResponse messageResponse = listRequest.Execute();

                    List<string> uids = null;
                    if (messageResponse.Messages != null)
                        uids = messageResponse.Messages.Select(x => x.Id).Take(emails_per_page).ToList();
                    else
                        uids = new List<string>();

                    // Overwrites any earlier token for the next page. On the last page
                    // NextPageToken is null, so null is stored and a request for the following
                    // page starts from the beginning.
                    if (this.dictionary_page_tokens.ContainsKey(page_number + 1))
                        this.dictionary_page_tokens.Remove(page_number + 1);
                    this.dictionary_page_tokens.Add(page_number + 1, messageResponse.NextPageToken);

                    // Without a query the total is the label's MessagesTotal. With a query it is
                    // Gmail's ResultSizeEstimate for that query.
                    int total = 0;
                    if (string.IsNullOrWhiteSpace(search_query))
                        total = tuple_LabelInfo.Item2;
                    else
                        total = (int)messageResponse.ResultSizeEstimate.Value;

                    return new Tuple<List<string>, int>(uids, total);
                }
                catch (Exception e)
                {
                    if (e is Google.Apis.Auth.OAuth2.Responses.TokenResponseException)
                    {
                        if ((((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).StatusCode.HasValue && ((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).StatusCode.Value == HttpStatusCode.Unauthorized) || (((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).Error.Error.Equals(CS.L(11584))))
                        {
                            _OAuth_Remove_TokenResponse_from_ItemsStore();
                            throw new Exception(CS.L(11912));
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Gets subject, from, to and internal date for many ids in one Gmail batch call. Results
        /// follow the order in which the batch callbacks run, not necessarily the order of uids.
        /// </summary>
        public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids, ReportProgressFunc report_progress_func, IsTaskCancelled is_task_cancelled_funct)
        {
            lock (mutex_using_cached_gmail_client)
            {
                try
                {
                    List<BriefEmail> list_of_brief_emails = new List<BriefEmail>();

                    GmailService gmailService = _OAuth_GetGmailClient();

                    // Queued requests are sent together as one HTTP batch when ExecuteAsync runs.
                    var batch_request = new BatchRequest(gmailService);

                    List<Message> list_of_messages = new List<Message>();

                    foreach (string uid in uids)
                    {
                        UsersResource.MessagesResource.GetRequest getRequest = gmailService.Users.Messages.Get(name, uid);
                        // Partial-response field mask from CS.L(12146). Only the fields it selects
                        // come back in each Message.
                        getRequest.Fields = CS.L(12146);

                        // Each successful callback appends its result to the list. The list therefore
                        // holds at most one entry per queued request, in the order the callbacks run.
                        batch_request.Queue<Message>(getRequest, (content, error, i, message) =>
                        {
                            // Items that fail are dropped without an error, so the result can hold
                            // fewer entries than uids.
                            if (error == null && content != null)
                                list_of_messages.Add(content);
                        });
                    }

                    // Blocks until the whole batch has finished and all callbacks have run.
                    batch_request.ExecuteAsync().Wait();

                    foreach (Message message in list_of_messages)
                    {
                        // Each header is matched by exact, case-sensitive name, and the first
                        // match wins.
                        IQueryable<MessagePartHeader> q_headers = message.Payload.Headers.AsQueryable();

                        var subject_header = q_headers.FirstOrDefault(p => p.Name.Equals(CS.L(2272)));
                        var from_header = q_headers.FirstOrDefault(p => p.Name.Equals(CS.L(2246)));
                        var to_header = q_headers.FirstOrDefault(p => p.Name.Equals(CS.L(2255)));

                        BriefEmail brief_email = new BriefEmail();

                        // InternalDate is milliseconds since the Unix epoch, converted to local
                        // time; for example, 1500 is 1.5 seconds after the epoch. When it is
                        // missing the date is DateTime.MinValue.
                        if (message.InternalDate != null)
                            brief_email.sent_date_time = DateTimeOffset.FromUnixTimeMilliseconds(message.InternalDate.Value).LocalDateTime;
                        else
                            brief_email.sent_date_time = DateTime.MinValue;

                        // A missing header gives an empty string, never null.
                        if (subject_header != null)
                            brief_email.subject = subject_header.Value;
                        else
                            brief_email.subject = "";

                        if (from_header != null)
                            brief_email.from = from_header.Value;
                        else
                            brief_email.from = "";

                        if (to_header != null)
                            brief_email.to = to_header.Value;
                        else
                            brief_email.to = "";

                        brief_email.email_source_id = this.id;

                        brief_email.uid = message.Id;

                        list_of_brief_emails.Add(brief_email);
                    }

                    return list_of_brief_emails;
                }
                catch (Exception e)
                {
                    if (e is Google.Apis.Auth.OAuth2.Responses.TokenResponseException)
                    {
                        if ((((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).StatusCode.HasValue && ((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).StatusCode.Value == HttpStatusCode.Unauthorized) || (((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).Error.Error.Equals(CS.L(11584))))
                        {
                            _OAuth_Remove_TokenResponse_from_ItemsStore();
                            throw new Exception(CS.L(11912));
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Returns 0 for any input without contacting Gmail.
        /// </summary>
        public override int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid)
        {
            return 0;
        }

        /// <summary>
        /// Sorting is reported as unsupported, which matches the listing code ignoring sort_order.
        /// </summary>
        public override SourceFeatureSet GetSupportedFeatures()
        {
            return new SourceFeatureSet()
            {
                searching = true,
                sorting = false,
                listing = true,
                deleting = true
            };
        }

        /// <summary>
        /// Sends a batch delete with a one-element id list under the user id from CS.L(12212), not
        /// name. It uses the same credential-removal rule as the other Gmail calls.
        /// </summary>
        public override void DeleteEmail(string email_uid)
        {
            lock (mutex_using_cached_gmail_client)
            {
                try
                {
                    GmailService gs = _OAuth_GetGmailClient();

                    var batchDeleteRequestBody = new BatchDeleteMessagesRequest();
                    batchDeleteRequestBody.Ids = new List<string>() { email_uid };

                    var batchDeleteRequest = gs.Users.Messages.BatchDelete(batchDeleteRequestBody, CS.L(12212));

                    var executeRequest = batchDeleteRequest.Execute();
                }
                catch (Exception e)
                {
                    if (e is Google.Apis.Auth.OAuth2.Responses.TokenResponseException)
                    {
                        if ((((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).StatusCode.HasValue && ((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).StatusCode.Value == HttpStatusCode.Unauthorized) || (((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).Error.Error.Equals(CS.L(11584))))
                        {
                            _OAuth_Remove_TokenResponse_from_ItemsStore();
                            throw new Exception(CS.L(11912));
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Moves a message by relabeling it. It finds the target label by display name, ignoring
        /// case, and creates it if it is missing. It then reads the message's current label ids,
        /// adds the target and removes every other label except the one from CS.L(63485).
        /// </summary>
        public override void MoveEmailTo(Email email_being_moved, string label_or_folder_name)
        {
            lock (mutex_using_cached_gmail_client)
            {
                try
                {
                    // Throws before any Gmail call when name is invalid or no token is stored.
                    this.CheckThatWeHaveTheEssentialParameters();

                    GmailService gs = _OAuth_GetGmailClient();

                    // retrieve labels available

                    ListLabelsResponse listLabelsResponse = gs.Users.Labels.List(CS.L(12212)).Execute();

                    // Guards against a null response before the labels are searched.
                    if (listLabelsResponse == null)
                        throw new Exception(CS.L(12217));

                    // retrieve if indicated label already exists. Checks for the display name!

                    Label labelToFind = listLabelsResponse.Labels.ToList().FirstOrDefault(l => l.Name.Equals(label_or_folder_name, StringComparison.InvariantCultureIgnoreCase));

                    // if the label doesn't exist, then create it

                    if (labelToFind == null)
                    {
                        // The new label gets exactly the requested name, so a later
                        // case-insensitive lookup for the same name finds it.
                        Label newLabel = new Label();
                        newLabel.Name = label_or_folder_name;

                        // A notice is sent before the create call, so it appears even if creation
                        // then fails.
                        var outputHandlerMessageUid = OutputHandler.SendMessage(CS.L(12330), OutputHandler.MessageType.general);

                        Label createdLabelResponse = gs.Users.Labels.Create(newLabel, CS.L(12212)).Execute();
                        labelToFind = createdLabelResponse;
                    }

                    // get the message information already from gmail servers

                    var getMessage = gs.Users.Messages.Get(CS.L(12212), email_being_moved.fields.GetValue(CS.L(2227)));

                    // Minimal format returns ids and label ids without headers or body, which is
                    // all the label change needs.
                    getMessage.Format = UsersResource.MessagesResource.GetRequest.FormatEnum.Minimal;

                    Message google_message = null;

                    // A 404 becomes the specific exception from CS.L(12387). Any other
                    // GoogleApiException is swallowed here and leaves google_message null, so the
                    // null check below throws instead.
                    try
                    {
                        google_message = getMessage.Execute();
                    }
                    catch (Google.GoogleApiException e)
                    {
                        if (e.Error.Code == 404)
                        {
                            throw new Exception(CS.L(12387));
                        }
                    }
                    catch
                    {
                        throw;
                    }

                    // Covers the case where the fetch was swallowed above.
                    if (google_message == null)
                        throw new Exception(CS.L(12486));

                    // check if the message already has the label

                    if (google_message.LabelIds.ToList().Exists(x => x.Equals(labelToFind.Id)))
                    {
                        // Only sends a notice; the modify request below still runs and still
                        // strips the other labels.
                        var outputHandlerMessageUid = OutputHandler.SendMessage(CS.L(12591) + labelToFind.Name, OutputHandler.MessageType.general);
                    }

                    // add the indicated label to the message and remove the current labels

                    ModifyMessageRequest modifyMessageRequest = new ModifyMessageRequest {
                        AddLabelIds = new List<string> { labelToFind.Id },
                        RemoveLabelIds = google_message.LabelIds.ToList().Where(x => !x.Equals(CS.L(63485)) && !x.Equals(labelToFind.Id)).ToList()
                    };

                    // For example, labels [A, B, K] with target T, where K is the label from
                    // CS.L(63485), send add [T] and remove [A, B]. If T was already present it is
                    // excluded from the removals.
                    Message emailRespose = gs.Users.Messages.Modify(modifyMessageRequest, CS.L(12212), email_being_moved.fields.GetValue(CS.L(2227))).Execute();

                    if (emailRespose == null)
                        throw new Exception(CS.L(12666));

                    // The confirmation is sent only after Modify returns a non-null message.
                    var outputHandlerMessageUidFinal = OutputHandler.SendMessage(CS.L(12757) + labelToFind.Name, OutputHandler.MessageType.general);

                    return;
                }
                catch (Exception e)
                {
                    if (e is Google.Apis.Auth.OAuth2.Responses.TokenResponseException)
                    {
                        if ((((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).StatusCode.HasValue && ((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).StatusCode.Value == HttpStatusCode.Unauthorized) || (((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).Error.Error.Equals(CS.L(11584))))
                        {
                            _OAuth_Remove_TokenResponse_from_ItemsStore();
                            throw new Exception(CS.L(11912));
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Enqueues message ids from history that starts at an id passed in as text. It does
        /// nothing when the text is not a ulong, when no baseline exists yet, or when the id equals
        /// the baseline. It never changes last_history_id, and every exception is swallowed.
        /// </summary>
        public override void EnqueueEmailsSince(string history_id)
        {
            lock (mutex_using_cached_gmail_client)
            {
                try
                {
                    ulong new_history_id;
                    // For example, "abc" returns at once, while "12345" is parsed and used as the
                    // start id.
                    if (!ulong.TryParse(history_id, out new_history_id))
                        return;

                    GmailService gmailService = _OAuth_GetGmailClient();

                    // No baseline means the status check has not run its first pass, so nothing is
                    // fetched.
                    if (last_history_id != null)
                    {
                        if (last_history_id.Equals(new_history_id))
                            return;

                        // History starts at the passed id, not at the stored baseline.
                        UsersResource.HistoryResource.ListRequest request = gmailService.Users.History.List(name);
                        request.StartHistoryId = new_history_id;
                        if (label != null && label.Length > 0)
                            request.LabelId = _OAuth_get_LabelId_and_SetStats(label).Item1;
                        else
                            request.LabelId = _OAuth_get_LabelId_and_SetStats(CS.L(11504)).Item1;

                        ListHistoryResponse historyResponse = request.Execute();

                        if (historyResponse.History == null)
                            return;

                        List<string> email_uids_not_in_inbox = new List<string>();

                        foreach (History history in historyResponse.History)
                        {
                            // Same collection rules as the status check: label-added entries count
                            // only for the watched label id, while message-added entries are
                            // always taken.
                            if (history.LabelsAdded != null)
                                foreach (HistoryLabelAdded history_label_added in history.LabelsAdded)
                                    if ((history_label_added.LabelIds.ToList().Exists(x => x.Equals(request.LabelId))))
                                        email_uids_not_in_inbox.Add(history_label_added.Message.Id);

                            if (history.MessagesAdded != null)
                                foreach (HistoryMessageAdded history_message_added in history.MessagesAdded)
                                    email_uids_not_in_inbox.Add(history_message_added.Message.Id);
                        }

                        if (email_uids_not_in_inbox.Count > 0)
                            EnqueueEmail(email_uids_not_in_inbox);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Finds the stored GMail credential whose email_address equals name, compared with
        /// case-sensitive Equals. It returns only the access and refresh tokens, so the credential
        /// holds no issue time or expiry. A missing entry or any exception gives null.
        /// </summary>
        private TokenResponse _OAuth_GetTokenResponse()
        {
            try
            {
                if (ItemsStore.oauth_credentials.Exists(x => x.email_address != null && x.email_address.Equals(this.name) && x.service_type == OAuthServiceType.GMail))
                {
                    OAuthStoreElement item = ItemsStore.oauth_credentials.FirstOrDefault(x => x.email_address != null && x.email_address.Equals(this.name) && x.service_type == OAuthServiceType.GMail);

                    return new TokenResponse()
                    {
                        AccessToken = item.access_token,
                        RefreshToken = item.refresh_token
                    };
                }
                else
                    return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the cached client when one exists. Otherwise it builds one from the stored token
        /// and throws CS.L(12788) when none is stored. It takes no lock itself; its callers already
        /// hold mutex_using_cached_gmail_client.
        /// </summary>
        private GmailService _OAuth_GetGmailClient()
        {
            if (gmail_client != null)
                return gmail_client;

            TokenResponse tokenResponse = _OAuth_GetTokenResponse();

            if (tokenResponse == null)
                throw new Exception(CS.L(12788));

            // The flow holds the client id, client secret and full-mail scope that the library
            // uses to refresh the access token from the refresh token. A refresh failure surfaces
            // as TokenResponseException, which the callers' catch blocks check.
            UserCredential userCredential = new UserCredential(new Google.Apis.Auth.OAuth2.Flows.GoogleAuthorizationCodeFlow(new Google.Apis.Auth.OAuth2.Flows.GoogleAuthorizationCodeFlow.Initializer()
            {
                ClientSecrets = new ClientSecrets()
                {
                    ClientId = CS.L(12976),
                    ClientSecret = CS.L(13122)
                },
                Scopes = new[] { GmailService.Scope.MailGoogleCom }
            }), this.name, tokenResponse);

            var oauth_gmail_service_initializer = new Google.Apis.Services.BaseClientService.Initializer()
            {
                HttpClientInitializer = userCredential,
                ApplicationName = CS.L(13171)
            };

            // The client is cached so later calls reuse the same credential and its refreshed
            // tokens.
            gmail_client = new GmailService(oauth_gmail_service_initializer);

            return gmail_client;
        }

        /// <summary>
        /// Returns (label id, total messages) for a display name. With allow_cache it answers from
        /// the two cached tuples when both are keyed to this name. Otherwise it lists the labels,
        /// matches the exact name, then fetches that label for its total and refreshes both caches.
        /// </summary>
        private Tuple<string, int> _OAuth_get_LabelId_and_SetStats(string label_name, bool allow_cache = true)
        {
            lock (mutex_using_cached_gmail_client)
            {
                try
                {
                    if (allow_cache)
                    {
                        // All three conditions must hold. A hit for one name only in one tuple
                        // falls through to a fresh lookup.
                        if (this.tuple_label_name_id != null && this.tuple_label_name_number_of_emails != null)
                            if (this.tuple_label_name_id.Item1.Equals(label_name))
                                if (this.tuple_label_name_number_of_emails.Item1.Equals(label_name))
                                    return new Tuple<string, int>(this.tuple_label_name_id.Item2, this.tuple_label_name_number_of_emails.Item2);
                    }

                    GmailService gmailService = _OAuth_GetGmailClient();

                    // Stays empty when no label has exactly this name. The Get below is then made
                    // with an empty id.
                    string folderId = "";

                    UsersResource.LabelsResource.ListRequest labelListRequest = gmailService.Users.Labels.List(name);
                    // Field mask from CS.L(13194) trims the label list response to the fields it
                    // names.
                    labelListRequest.Fields = CS.L(13194);
                    // Matching is exact and case-sensitive, and the first match wins. MoveEmailTo,
                    // by contrast, ignores case.
                    foreach (Google.Apis.Gmail.v1.Data.Label l in labelListRequest.Execute().Labels)
                        if (l.Name.Equals(label_name))
                        {
                            folderId = l.Id;
                            break;
                        }

                    // A separate Get is made because MessagesTotal comes from the single-label
                    // resource.
                    Google.Apis.Gmail.v1.Data.Label folder_label = gmailService.Users.Labels.Get(name, folderId).Execute();

                    // Both caches are written even when allow_cache is false, so later cached
                    // calls reuse this fresh result.
                    this.tuple_label_name_id = new Tuple<string, string>(label_name, folderId);
                    this.tuple_label_name_number_of_emails = new Tuple<string, int>(label_name, folder_label.MessagesTotal.Value);

                    return new Tuple<string, int>(folderId, folder_label.MessagesTotal.Value);
                }
                catch (Exception e)
                {
                    if (e is Google.Apis.Auth.OAuth2.Responses.TokenResponseException)
                    {
                        if ((((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).StatusCode.HasValue && ((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).StatusCode.Value == HttpStatusCode.Unauthorized) || (((Google.Apis.Auth.OAuth2.Responses.TokenResponseException)e).Error.Error.Equals(CS.L(11584))))
                        {
                            _OAuth_Remove_TokenResponse_from_ItemsStore();
                            throw new Exception(CS.L(11912));
                        }
                    }

                    throw;
                }
            }
        }

        /// <summary>
        /// Reports authorization in three steps. No stored token gives not_authorized. An access
        /// token without a refresh token gives no_refresh_token. Otherwise a live label list call
        /// decides: success is authorized, and any exception is not_authorized. The live call
        /// reuses the cached client when one exists.
        /// </summary>
        public OAuthState GetGmailApiAuthorizationState()
        {
            lock (mutex_using_cached_gmail_client)
            {
                try
                {
                    TokenResponse tokenResponse = _OAuth_GetTokenResponse();

                    if (tokenResponse == null)
                        return OAuthState.not_authorized;

                    if (tokenResponse != null && tokenResponse.AccessToken != null && tokenResponse.AccessToken.Length > 0 && (tokenResponse.RefreshToken == null || tokenResponse.RefreshToken.Length == 0))
                        return OAuthState.no_refresh_token;

                    var listLabelsResponse = _OAuth_GetGmailClient().Users.Labels.List(name).Execute();
                }
                catch
                {
                    return OAuthState.not_authorized;
                }

                return OAuthState.authorized;
            }
        }

        /// <summary>
        /// Returns the display names of all labels in Gmail's order. Validation and client creation
        /// run outside the try, and exceptions inside it are rethrown unchanged.
        /// </summary>
        public List<string> GetLabels()
        {
            lock (mutex_using_cached_gmail_client)
            {
                this.CheckThatWeHaveTheEssentialParameters();

                GmailService gmailService = _OAuth_GetGmailClient();

                try
                {
                    var listLabelsResponse = gmailService.Users.Labels.List(name).Execute();
                    var labels = new List<string>();

                    foreach (Google.Apis.Gmail.v1.Data.Label label in listLabelsResponse.Labels)
                        labels.Add(label.Name);

                    return labels;
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Removes every stored GMail credential whose address equals name, so later token lookups
        /// return null. The cached client is left as is, and any exception is swallowed.
        /// </summary>
        private void _OAuth_Remove_TokenResponse_from_ItemsStore()
        {
            try
            {
                int n = ItemsStore.oauth_credentials.RemoveAll(x => x.email_address.Equals(this.name) && x.service_type == OAuthServiceType.GMail);
            }
            catch { }
        }
    }
}
