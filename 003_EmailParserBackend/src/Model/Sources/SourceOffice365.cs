/*
 * Reads an Office 365 mailbox through Microsoft Graph for the email source framework. Most
 * operations take the shared lock object, build a GraphServiceClient from the stored OAuth
 * credential that matches the source name, and block on each Graph task. New mail is found with
 * message delta queries. The first pass only walks to the end of the sequence to get a delta
 * token. Later passes read the changes since that token, enqueue their ids and raise an
 * inbox-changed event. Listing collects every id from the monitored folder and slices one page out
 * of them, and brief details and full MIME content are then fetched one id at a time.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml.Serialization;
using EmailParserBackend.InternalServices;
using Google.Apis.Sheets.v4.Data;
using Microsoft.Graph;
using User = Microsoft.Graph.User;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Web;

namespace EmailParserBackend.Model.Sources
{
    [Serializable, DataContract]
    public class SourceOffice365 : Source
    {
        /// <summary>
        /// GetGraphServiceClient returns this when it is non-null, but the code in this class only
        /// ever sets it to null, so a client is built from the stored token on each call.
        /// </summary>
        [NonSerialized, IgnoreDataMember, XmlIgnore]
        private GraphServiceClient graphClient;

        /// <summary>
        /// Works together with inbox_folder_entity_id to pick the monitored folder: if either one
        /// is empty, the well-known Inbox is used instead.
        /// </summary>
        [DataMember]
        public string inbox_folder_display_name { get; set; } = "";

        /// <summary>
        /// The Graph id used to address the chosen folder, used only when both folder fields are
        /// non-empty.
        /// </summary>
        [DataMember]
        public string inbox_folder_entity_id { get; set; } = "";

        [DataMember]
        public string shared_mailbox_email_address { get; set; } = "";

        public SourceOffice365()
        {
            
        }

        [DataMember]
        public bool access_a_shared_mailbox { get; set; } = false;

        [XmlIgnore, IgnoreDataMember]
        private string delta_token
        {
            get;
            set;
        } = null;

        /// <summary>
        /// The lock shared by the Graph calls in this class. Data-contract deserialization does not
        /// run field initializers, so this can be null after loading; it is recreated here, in the
        /// new-mail check and in CheckAndFixNullPropertiesSpecific.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        private object mutex_using_cached_graph_client = new object();
        protected override void CheckForNewEmailsAndUpdateStatusIfRequiredSpecific()
        {

            // Recreates the lock before locking on it, because lock on a null reference throws.
            if (mutex_using_cached_graph_client == null)
            {
                mutex_using_cached_graph_client = new object();
            }
            
            lock (mutex_using_cached_graph_client)
            {
                try
                {
                    // When no OAuth credential matches the source name, the client is null and the
                    // check ends with a status message instead of throwing.
                    GraphServiceClient graph_client = GetGraphServiceClient();
                    if (graph_client == null)
                    {
                        SetStatus("Office 365 API Not Authorized");
                        return;
                    }

                    // A stored token means the subscribing pass has already run, so this branch
                    // asks only for changes made since then.
                    if (delta_token != null)
                    {
                        List<Option> options = new List<Option>();

                        // The $deltaToken parameter carries state from the previous deltaLink, so
                        // Graph reports only messages changed since that point.
                        options.Add(new QueryOption("$deltaToken", delta_token));
                        
                        // Every page of changes is read, since Graph puts the deltaLink only on
                        // the last page of a delta sequence.
                        Task<IMessageDeltaCollectionPage> t = GetMonitoredFolder(graph_client).Messages.Delta().Request(options).GetAsync();
                        t.Wait();
                        IMessageDeltaCollectionPage result = t.Result;
                        // Changes from the first page; messages from the later pages are appended
                        // in the loop below.
                        List<Message> changed_messages = new List<Message>(result);
                        while (result.NextPageRequest != null)
                        {
                            Task<IMessageDeltaCollectionPage> tt = result.NextPageRequest.GetAsync();
                            tt.Wait();
                            result = tt.Result;
                            changed_messages.AddRange(result);
                        }

                        object the_new_value;
                        // The last page carries the link for the next round in AdditionalData, not
                        // as a typed property.
                        result.AdditionalData.TryGetValue("@odata.deltaLink", out the_new_value);

                        Uri link = new Uri(the_new_value.ToString());

                        // Only the $deltaToken query parameter is kept, because the next request
                        // is rebuilt from the request builder and needs just the token.
                        var query_params = HttpUtility.ParseQueryString(link.Query);

                        delta_token = query_params.Get("$deltaToken");

                        // A link without the parameter leaves the source unsubscribed, so the next
                        // check starts over with the initial pass.
                        if (delta_token == null)
                        {
                            SetStatus("Error subscribing to email changes");
                            delta_token = null;
                            return;
                        }

                        // Records the new token under this source's id through LastEmails before
                        // the changed ids are enqueued.
                        LastEmails.UpdateLastKnownEmail(this.id, delta_token);


                        // The ids of every message in the delta pages are queued, whatever kind of
                        // change Graph reported for them.
                        List<string> uids = new List<string>();
                        foreach (Message msg in changed_messages)
                        {
                            uids.Add(msg.Id);
                        }

                        // An empty delta neither enqueues anything nor raises the list-changed
                        // event.
                        if (uids.Count > 0)
                        {
                            EnqueueEmail(uids);

                            OutputHandler.SendEvent(new Event()
                            {
                                ep_item_id = id,
                                event_type = EventType.inbox_email_list_changed
                            });
                        }

                    }
                    else
                    {

                        SetStatus("Subscribing to Email Changes");

                        Thread.Sleep(1000);

                        // Without a token, the delta request lists the whole folder. The pages are
                        // walked only to reach the final deltaLink and are not enqueued, so mail
                        // already in the folder is not processed.
                        Task<IMessageDeltaCollectionPage> t = GetMonitoredFolder(graph_client).Messages.Delta().Request().GetAsync();
                        t.Wait();
                        IMessageDeltaCollectionPage result = t.Result;
                        while (result.NextPageRequest != null)
                        {
                            Task<IMessageDeltaCollectionPage> tt = result.NextPageRequest.GetAsync();
                            tt.Wait();
                            result = tt.Result;
                        }

                        object the_new_value;
                        result.AdditionalData.TryGetValue("@odata.deltaLink", out the_new_value);

                        Uri link = new Uri(the_new_value.ToString());

                        var query_params = HttpUtility.ParseQueryString(link.Query);

                        delta_token = query_params.Get("$deltaToken");

                        if (delta_token == null)
                        {
                            SetStatus("Error subscribing to email changes");
                            delta_token = null;
                            return;
                        }                    

                        LastEmails.UpdateLastKnownEmail(this.id, delta_token);
                        
                        // Reached only once a token is stored; the next check then takes the
                        // changes branch.
                        SetStatus("Monitoring Emails");

                    }
                }
                catch (Exception e)
                {                
                    // Any failure clears the token, so the next check restarts with the initial
                    // pass, and it adds one to consecutive_check_for_new_email_errors.
                    SetStatus("Error checking for new emails: " + HandleGraphException(e).Message);
                    this.delta_token = null;
                    consecutive_check_for_new_email_errors += 1;
                }       
            }
        }

        protected override Email GetEmailFromUidSpecific(string uid)
        {        
            try
            {
                lock (mutex_using_cached_graph_client)
                {
                    // Downloads the raw MIME content of the message by id from the signed-in
                    // user's messages, whichever folder is monitored, and MailBee parses it into
                    // the Email below.
                    Task<System.IO.Stream> t = GetGraphServiceClient().Me.Messages[uid].Content.Request().GetAsync();
                
                    t.Wait();                                

                    MailBee.Mime.MailMessage msg = new MailBee.Mime.MailMessage();

                    bool status = msg.LoadMessage(t.Result);

                
                    return new Email(msg, uid, this);
                }               
            }
            catch
            {
                throw;
            }
        }

        protected override void CheckThatWeHaveTheEssentialParametersSpecific()
        {        

            if (string.IsNullOrEmpty(this.name) || !Regex.IsMatch(this.name, @"^\S+@((\w{1,})\.)+(\w{2,})$"))
            {
                throw new Exception("Email address is invalid");
            }

            // A stored Microsoft Graph credential for that exact address is required as well.
            if (GetOAuthStoreElementGivenEmailAddress() == null)
            {
                throw new Exception("Not authorized - Search source on main EmailParserBackend window to reauthorize");
            }                                   
          
        }

        protected override void ResetSpecific()
        {
            try
            {
                // Clearing the token makes the next check start a new delta sequence, and clearing
                // the client forces a rebuild from the stored credential.
                this.delta_token = null;
                this.graphClient = null;
            }
            catch {}
        }

        protected override void TakeOtherEmailSourceSettingsSpecific(Source old_email_source)
        {
            // The delta token and the lock object are carried over only when the old source is
            // also an Office 365 source. The replacement then continues the same delta sequence
            // and serializes with callers that still hold the old lock.
            if (this.GetType() == old_email_source.GetType())
            {
                delta_token = (old_email_source as SourceOffice365).delta_token;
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

        public override Tuple<List<string>, int> GetListOfEmailUidsSpecific(string search_query, EmailSortOrder sort_order, int page_number, int emails_per_page)
        {
            lock (mutex_using_cached_graph_client)
            {
                try
                {
                    if (page_number <= 0)
                    {
                        throw new Exception("Page number must be positive integer");
                    }

                    // Accepts only 1 to 1000 emails per page.
                    if (emails_per_page <= 0 || emails_per_page > 1000)
                    {
                        throw new Exception("Emails per page parameter must be a positive integer between 0 and 1000");
                    }

                    List<string> uids = new List<string>();

                    GraphServiceClient graph_client = GetGraphServiceClient();

                    List<Option> options = new List<Option>();
                    options.Add(new QueryOption("PageSize", "100"));
                    // $select id limits each returned message to its id, the only field used here.
                    options.Add(new QueryOption("$select", "id"));

                    if (!string.IsNullOrWhiteSpace(search_query))
                    {
                        options.Add(new QueryOption("$search", search_query));                        
                    }


                    // Ordering is added only when there is no search, so search results keep the
                    // order in which Graph returns them.
                    if (string.IsNullOrWhiteSpace(search_query))
                    {
                        // A sort_order other than these four adds no $orderby.
                        switch (sort_order)
                        {
                            case EmailSortOrder.by_date_ascending:
                                options.Add(new QueryOption("$orderby", "receivedDateTime asc"));
                                break;
                            case EmailSortOrder.by_date_descending:
                                options.Add(new QueryOption("$orderby", "receivedDateTime desc"));
                                break;
                            case EmailSortOrder.by_sender_address_ascending:
                                options.Add(new QueryOption("$orderby", "from asc"));
                                break;
                            case EmailSortOrder.by_sender_address_descending:
                                options.Add(new QueryOption("$orderby", "from desc"));
                                break;
                        }
                    }

                    Task<IMailFolderMessagesCollectionPage> t;
                    if (string.IsNullOrEmpty(inbox_folder_display_name) || string.IsNullOrEmpty(inbox_folder_entity_id))
                    {
                        t = graph_client.Me.MailFolders.Inbox.Messages.Request(options).GetAsync();
                    }
                    else
                    {                        
                        // The folder is fetched first and the result is discarded. If that request
                        // fails, the failure reaches the catch below before any listing is
                        // attempted.
                        graph_client.Me.MailFolders[inbox_folder_entity_id].Request().GetAsync().Wait();
                        t = graph_client.Me.MailFolders[inbox_folder_entity_id].Messages.Request(options).GetAsync();
                    }

                    t.Wait();

                    foreach (Message msg in t.Result)
                    {
                        uids.Add(msg.Id);
                    }

                    while (t.Result.NextPageRequest != null)
                    {
                        t = t.Result.NextPageRequest.GetAsync();
                        t.Wait();

                        // Ids from every page are collected, so later pages and the count are
                        // complete.
                        foreach (Message msg in t.Result)
                        {
                            uids.Add(msg.Id);
                        }
                    }
                    
                    // Worked example: page 3 with 50 per page gives a start of 100. With 120 ids,
                    // len is 20, so ids 100 to 119 are returned along with a total of 120.
                    int start_index = (page_number - 1) * emails_per_page;

                    // A page past the end returns an empty list but still the full count. For
                    // example, page 4 of 50 with 120 ids starts at 150.
                    if (start_index > uids.Count - 1)
                    {
                        return new Tuple<List<string>, int>(new List<string>(), uids.Count);
                    }

                    int len;
                    // Comparing with Count - 1 only changes the branch taken when the page ends
                    // exactly at the last id, and both branches give the same length then: 100 +
                    // 20 against 120 ids gives len 20 either way.
                    if (start_index + emails_per_page > uids.Count - 1)
                    {
                        len = uids.Count - start_index;
                    }
                    else
                    {
                        len = emails_per_page;
                    }

                    return new Tuple<List<string>, int>(uids.GetRange(start_index, len), uids.Count);
                }

                catch (Exception e)
                {
                    // Rethrows the unwrapped failure. A Graph ServiceException becomes an
                    // exception whose message is just its HTTP status code.
                    throw HandleGraphException(e);
                }
            }
        }

        public override List<BriefEmail> GetListOfBriefEmailsSpecific(List<string> uids)
        {
            lock (mutex_using_cached_graph_client)
            {
                try
                {
                    List<BriefEmail> brief_emails = new List<BriefEmail>();
                    GraphServiceClient graph_client = GetGraphServiceClient();
                    // Makes one Graph request per uid, in input order, so the result lines up with
                    // the uids list.
                    foreach (string uid in uids)
                    {

                        string uid_copy = uid;
                        Task<Message> task = graph_client.Me.Messages[uid_copy].Request().GetAsync();
                        task.Wait();

                        // A message without SentDateTime keeps DateTime.MinValue.
                        DateTime sent_date_time = DateTime.MinValue;
                        if (task.Result.SentDateTime != null)
                        {
                            sent_date_time = ((DateTimeOffset)task.Result.SentDateTime).LocalDateTime;
                        }

                        string to_str = "";
                        foreach (Recipient r in task.Result.ToRecipients)
                        {
                            to_str += GetPrettyStringForRecipient(r) + "; ";
                        }

                        string from = GetPrettyStringForRecipient(task.Result.From);
                    
                        brief_emails.Add(new BriefEmail()
                        {
                            uid = uid_copy,
                            subject = task.Result.Subject,
                            from = from,
                            to = to_str,
                            sent_date_time = sent_date_time,
                            email_source_id = this.id
                        });
                    }

                    return brief_emails;
                }
                catch (Exception e)
                {
                    throw HandleGraphException(e);
                }
            }
        }

        private string GetPrettyStringForRecipient(Recipient r)
        {
            if (string.IsNullOrWhiteSpace(r.EmailAddress.Name) || r.EmailAddress.Name.Equals(r.EmailAddress.Address))
            {
                return r.EmailAddress.Address;
            }
            else
            {
                return "\"" + r.EmailAddress.Name + "\" <" + r.EmailAddress.Address + ">";
            }
        }

        /// <summary>
        /// Uses the same folder choice as GetListOfEmailUidsSpecific, so delta checks watch the
        /// folder that listing reads.
        /// </summary>
        private IMailFolderRequestBuilder GetMonitoredFolder(GraphServiceClient graph_client)
        {
            if (string.IsNullOrEmpty(inbox_folder_display_name) || string.IsNullOrEmpty(inbox_folder_entity_id))
            {
                return graph_client.Me.MailFolders.Inbox;
            }
            return graph_client.Me.MailFolders[inbox_folder_entity_id];
        }

        public override int GetPageNumberForEmailSpecific(string search_query, EmailSortOrder sort_order, string email_uid)
        {
            // Always reports page 1, whatever the query, order or uid.
            return 1;
        }

        public override SourceFeatureSet GetSupportedFeatures()
        {
            return new SourceFeatureSet()
            {
                searching = true,
                sorting = true,
                listing = true,
                deleting = true
            };
        }

        public override void DeleteEmail(string email_uid)
        {
            return;
        }

        public override void MoveEmailTo(Email email_being_moved, string label_or_folder_name)
        {
            throw new Exception("Moving emails not supported");
        }

        public override void EnqueueEmailsSince(string email_source_specific_param)
        {
            return;
        }

        /// <summary>
        /// Blocking Wait calls wrap failures in AggregateException, so the inner exception is the
        /// one that describes the Graph error. A ServiceException is reduced to its status code
        /// name, e.g. Unauthorized, and an exception with no inner exception is returned unchanged.
        /// </summary>
        private Exception HandleGraphException(Exception e)
        {          

                if (e.InnerException != null)
                {
                    if (e.InnerException is ServiceException)
                    {
                        return new Exception((e.InnerException as ServiceException).StatusCode.ToString());
                    }
                    else
                    {
                        return e.InnerException;
                    }
                }
                else
                {
                    return e;
                }
            
        }
        
        private GraphServiceClient GetGraphServiceClient()
        {
            if (graphClient != null)
            {
                return graphClient;
            }

            OAuthStoreElement store_elem = GetOAuthStoreElementGivenEmailAddress();

            if (store_elem == null)
            {
                return null;
            }

            // An expired token is renewed through OAuthHandler, and the credential is looked up
            // again so the client uses the renewed element.
            if (OAuthHandler.IsAccessTokenExpired(this.name, OAuthServiceType.MicrosoftGraph))
            {
                OAuthHandler.RenewAccessToken(this.name, OAuthServiceType.MicrosoftGraph);
                store_elem = GetOAuthStoreElementGivenEmailAddress();

                if (store_elem == null)
                {
                    return null;
                }
            }

            // The provider reads access_token from the captured credential element each time a
            // request is sent, as a bearer Authorization header.
            DelegateAuthenticationProvider d = new DelegateAuthenticationProvider(
                async (requestMessage) =>
                {                    
                    requestMessage.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("bearer", store_elem.access_token);                    
                });


            return new GraphServiceClient("https://graph.microsoft.com/v1.0", d, null);                    
        }

        public OAuthState GetOffice365ApiAuthorizationState()
        {
            // Without a matching credential, the state is not_authorized and no Graph call is
            // made.
            if (GetOAuthStoreElementGivenEmailAddress() == null)
            {
                graphClient = null;
                return OAuthState.not_authorized;
            }

            try
            {
                // Reports authorized only if two live calls succeed: reading the signed-in user,
                // then listing that user's Inbox messages by user id. Any exception, including one
                // from having no client, makes the state not_authorized.
                GraphServiceClient graph_client = GetGraphServiceClient();

                Task<User> t = graph_client.Me.Request().GetAsync();
                t.Wait();
                string this_user_id = t.Result.Id;

                graph_client.Users[this_user_id].MailFolders.Inbox.Messages.Request().GetAsync().Wait();

                return OAuthState.authorized;
            }
            catch
            {
                graphClient = null;
                return OAuthState.not_authorized;
            }            
        }

        private OAuthStoreElement GetOAuthStoreElementGivenEmailAddress()
        {
            try
            {
                // A credential matches when its email_address equals the source name exactly
                // (ordinal, case-sensitive) and its service type is MicrosoftGraph. The first
                // match is returned, and an exception during the search yields null.
                if (ItemsStore.oauth_credentials.Exists((credentials) =>
                {
                    if (credentials.email_address != null)
                    {
                        if (credentials.email_address.Equals(this.name))
                        {
                            return credentials.service_type == OAuthServiceType.MicrosoftGraph;
                        }
                    }

                    return false;
                })
                )
                {
                    return ItemsStore.oauth_credentials.FirstOrDefault((credentials) =>
                    {
                        if (credentials.email_address != null)
                        {
                            if (credentials.email_address.Equals(this.name))
                            {
                                return credentials.service_type == OAuthServiceType.MicrosoftGraph;
                            }
                        }

                        return false;

                    });
                }
                return null;
            }
            catch
            {
                return null;
            }
        }

        public List<Office365FolderInfo> GetFolders()
        {
            lock (mutex_using_cached_graph_client)
            {
                GraphServiceClient graph_client = null;

                try
                {
                    graph_client = GetGraphServiceClient();

                    List<Office365FolderInfo> folders = new List<Office365FolderInfo>();
                    // Lists the signed-in user's top-level mail folders and follows
                    // NextPageRequest until every page has been read.
                    Task<IUserMailFoldersCollectionPage> t = graph_client.Me.MailFolders.Request().GetAsync();
                    t.Wait();
                    IUserMailFoldersCollectionPage result = t.Result;
                    foreach (var folder_obj in result)
                    {
                        folders.Add(new Office365FolderInfo()
                        {
                            entity_id = folder_obj.Id,
                            display_name = folder_obj.DisplayName
                        });
                    }

                    while (result.NextPageRequest != null)
                    {
                        Task<IUserMailFoldersCollectionPage> next_page_t = result.NextPageRequest.GetAsync();
                        next_page_t.Wait();
                        result = next_page_t.Result;

                        foreach (var folder_obj in result)
                        {
                            folders.Add(new Office365FolderInfo()
                            {
                                entity_id = folder_obj.Id,
                                display_name = folder_obj.DisplayName
                            });
                        }
                    }

                    return folders;
                }
                catch
                {
                    if (graph_client != null) graph_client = null;
                    throw;
                }
            }
        }
    }
}
