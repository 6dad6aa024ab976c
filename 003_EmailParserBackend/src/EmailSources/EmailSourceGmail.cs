/*
 * Reads mail from a Gmail account through the Gmail API using stored OAuth tokens, and hands each
 * new message to the base class. Every public method rebuilds the same chain from scratch. Client
 * secrets and the full-mailbox scope go into an authorization flow, the saved access and refresh
 * tokens go into a user credential, and that credential backs a GmailService. GetNewEmailSpecific
 * lists message ids that match a query built from the label, the search text and an optional date
 * cutoff. It then drops ids already stored, trims the rest to the limit in the configured order,
 * and fetches each message in raw form for MailBee to parse. Test, CheckGmailAPIAuthorization and
 * GetLabels each make one labels-list call, either to prove the connection works or to read the
 * label names.
 */
namespace EmailParserBackend.EmailSources
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using MailBee.Mime;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Google.Apis.Auth.OAuth2;
    using Google.Apis.Auth.OAuth2.Flows;
    using Google.Apis.Gmail.v1;
    using Google.Apis.Gmail.v1.Data;
    using Google.Apis.Auth.OAuth2.Responses;
    using Google.Apis.Services;

    /// <summary>
    /// Class for Gmail email sources
    /// </summary>
    [Serializable]
    [DataContract]
    public class EmailSourceGmail : EmailSourceBase
    {
        /// <summary>
        /// OAuth client identity shared by every authorization flow this class builds; because
        /// these are constants, they never take part in the serialized state.
        /// </summary>
        [XmlIgnore]
        private const string client_id = "YOUR_CLIENT_ID" + ".apps.googleusercontent.com";
        [XmlIgnore]
        private const string client_secret = "YOUR_CLIENT_SECRET";

        /// <summary>
        /// Gmail label name; when set, it becomes a label: term at the start of the message-list
        /// query.
        /// </summary>
        [DataMember]
        public string label { get; set; }
        /// <summary>
        /// OAUTH access token
        /// </summary>
        [DataMember]
        public string oauth_access_token = "";
        /// <summary>
        /// OAUTH refresh token
        /// </summary>
        [DataMember]
        public string oauth_refresh_token = "";
        /// <summary>
        /// Gmail search query
        /// </summary>
        [DataMember]
        public string search_query { get; set; }

        /// <summary>
        /// Method to download new emails from the email source
        /// </summary>
        /// <param name="max_number_of_emails_to_be_downloaded">Maximum amount of emails to download</param>
        public override void GetNewEmailSpecific(int max_number_of_emails_to_be_downloaded)
        {
            // The client identity and the full-mailbox scope feed the authorization flow, which
            // here only backs the credential below. That credential carries the saved tokens, so
            // no interactive sign-in takes place in this method.
            ClientSecrets secrets = new ClientSecrets
            {
                ClientId = client_id,
                ClientSecret = client_secret
            };
            string[] scopes = new string[] { GmailService.Scope.MailGoogleCom };
            var initializer = new GoogleAuthorizationCodeFlow.Initializer
            {
                ClientSecrets = secrets,
                Scopes = scopes
            };
            var flow = new Google.Apis.Auth.OAuth2.Flows.GoogleAuthorizationCodeFlow(initializer);

            var token = new TokenResponse
            {
                AccessToken = oauth_access_token,
                RefreshToken = oauth_refresh_token
            };
            // The account address serves as the credential's user key, and below it serves as the
            // Gmail user id in every request.
            var credentials = new UserCredential(flow, this.email_address, token);
            var service = new GmailService(new BaseClientService.Initializer()
            {
                HttpClientInitializer = credentials,
                ApplicationName = "Dalsano EmailParser",
            });

            // The list request returns only ids and thread ids, not message content; the content
            // is fetched one message at a time further down.
            UsersResource.MessagesResource.ListRequest listRequest = service.Users.Messages.List(this.email_address);
            // A null or empty label is skipped; the same holds for
            // search_query on the next line.
            if (!String.IsNullOrEmpty(label)) listRequest.Q = "label:" + label;
            // The search text is appended after a space, so both terms apply together; with no
            // label, the query simply starts with a space.
            if (!String.IsNullOrEmpty(search_query)) listRequest.Q += " " + search_query;
            // The cutoff is written as year/month/day without zero padding and takes only the date
            // part, so the time of day of the setting is ignored.
            if (this.ignore_emails_older_than_is_enabled) listRequest.Q += " after:" + this.ignore_emails_older_than.Year + "/" + this.ignore_emails_older_than.Month + "/" + this.ignore_emails_older_than.Day;

            // Ids already stored go into a set, so each listed id is checked by hash lookup rather
            // than by scanning the stored list once per message.
            HashSet<string> gmail_emails = new HashSet<string>(this.GetAllEmailsUids());

            List<Message> new_unprocessed_messages = new List<Message>();
            do
            {
                // Each Execute call returns one page of results for the current PageToken.
                // Messages is checked for null before filtering, so a page without entries adds
                // nothing.
                ListMessagesResponse response = listRequest.Execute();
                if (response.Messages != null)
                {
                    var result = response.Messages.Where(e => gmail_emails.Contains(e.Id) == false);
                    new_unprocessed_messages.AddRange(result);
                }
                // The next-page token is stored in the same request object, so the next Execute
                // fetches the following page; an empty token means the last page has been read.
                listRequest.PageToken = response.NextPageToken;

                if (String.IsNullOrEmpty(listRequest.PageToken)) break;
                int ccount = new_unprocessed_messages.Count();
                // With newer messages first, paging stops as soon as more than the limit has been
                // gathered, so a large mailbox is not listed in full. One extra page may
                // overshoot, and the cut below trims it. The oldest messages are on the last
                // pages, so with older messages first every page is read.
                if (this.process_newer_messages_first && ccount > max_number_of_emails_to_be_downloaded) break;
            } while (true);

            // Returns before any ordering or download when nothing matched the query or every
            // listed id is already stored.
            if (new_unprocessed_messages.Count == 0)
            {
                OutputHandler.SendMessage("No new emails found", OutputHandler.MessageType.general);
                return;
            }

            string order_name;
            // Gmail lists the newest messages first; with older messages first the list is
            // reversed, so the cut below keeps the oldest and they are downloaded oldest first.
            if (!this.process_newer_messages_first) new_unprocessed_messages.Reverse();
            // order_name only feeds the progress message; the actual order was already fixed by
            // the Reverse above.
            if (this.process_newer_messages_first) order_name = "newest"; else order_name = "oldest";
            // Example: 250 new ids with a limit of 100 keep the first 100 entries of the list.
            // Those are the newest, or the oldest when the list was reversed.
            if (new_unprocessed_messages.Count > max_number_of_emails_to_be_downloaded)
            {
                // The singular wording covers a limit of 1 or less.
                if (max_number_of_emails_to_be_downloaded > 1) OutputHandler.SendMessage("More than maximum number allowed emails detected. Downloading only " + max_number_of_emails_to_be_downloaded + " " + order_name + " emails", OutputHandler.MessageType.general);
                else OutputHandler.SendMessage("More than maximum number allowed emails detected. Downloading only 1 new email", OutputHandler.MessageType.general);
                new_unprocessed_messages = new_unprocessed_messages.GetRange(0, max_number_of_emails_to_be_downloaded);
            }

            // Counter for the progress message, shown as for example 3/20; it is increased after
            // each message is reported.
            int current_emails_download = 1;
            int emails_to_download = new_unprocessed_messages.Count;
            foreach (var message in new_unprocessed_messages.Select(e => e.Id))
            {
                OutputHandler.SendMessage("Downloading email " + (current_emails_download++) + "/" + emails_to_download, OutputHandler.MessageType.general);

                UsersResource.MessagesResource.GetRequest getRequest = service.Users.Messages.Get(email_address, message);
                // Raw format returns the whole message source as base64url text, which lets
                // MailBee parse the headers and body itself.
                getRequest.Format = UsersResource.MessagesResource.GetRequest.FormatEnum.Raw;
                var message_object = getRequest.Execute();
                MailMessage mailMessage = new MailMessage();
                // Base64url uses '-' and '_' where standard base64 uses '+' and '/', so those
                // characters are swapped back before Convert.FromBase64String can decode the
                // bytes.
                byte[] raw_message_bytes = Convert.FromBase64String(new System.Text.StringBuilder(message_object.Raw).Replace('-', '+').Replace('_', '/').ToString());
                bool success = mailMessage.LoadMessage(raw_message_bytes);

                // The Gmail message id is passed as the uid, which matches the kind of id compared
                // against the stored-id set at the start of the download.
                Email email = this.CreateEmail(mailMessage, message, 0, "");
            }
        }

        /// <summary>
        /// Method to only test the connection to the email source
        /// </summary>
        public override void Test()
        {
            // Builds the same credential chain as the download method. Listing labels needs no
            // message data and fails if the tokens or the account address are not accepted.
            ClientSecrets secrets = new ClientSecrets
            {
                ClientId = client_id,
                ClientSecret = client_secret
            };
            string[] scopes = new string[] { GmailService.Scope.MailGoogleCom };
            var initializer = new GoogleAuthorizationCodeFlow.Initializer
            {
                ClientSecrets = secrets,
                Scopes = scopes
            };
            var flow = new Google.Apis.Auth.OAuth2.Flows.GoogleAuthorizationCodeFlow(initializer);

            var token = new TokenResponse
            {
                AccessToken = oauth_access_token,
                RefreshToken = oauth_refresh_token
            };
            var credentials = new UserCredential(flow, this.email_address, token);
            var service = new GmailService(new BaseClientService.Initializer()
            {
                HttpClientInitializer = credentials,
                ApplicationName = "Dalsano EmailParser",
            });

            try
            {
                OutputHandler.SendMessage("Connecting to " + email_address, OutputHandler.MessageType.general);
                UsersResource.LabelsResource.ListRequest listRequest = service.Users.Labels.List(email_address);
                ListLabelsResponse response = listRequest.Execute();
                OutputHandler.SendMessage("Connection successful", OutputHandler.MessageType.general);
            }
            catch
            {
                // The catch only rethrows, so errors reach the caller unchanged.
                throw;
            }
        }

        public override void DeleteEmailFromSource(Email email_to_be_deleted)
        {
        }

        /// <summary>
        /// Method to check if the app is currently authorize to use the Gmail API
        /// </summary>
        /// <returns>Null if authorized, otherwise the error message</returns>
        public string CheckGmailAPIAuthorization()
        {
            // Checked without any network call: if either token is empty, the method reports that
            // authorization is needed instead of trying the API.
            if (this.oauth_access_token.Length == 0 || this.oauth_refresh_token.Length == 0) return "No access to Gmail API. Authorization required";

            try
            {
                ClientSecrets secrets = new ClientSecrets
                {
                    ClientId = client_id,
                    ClientSecret = client_secret
                };
                string[] scopes = new string[] { GmailService.Scope.MailGoogleCom };
                var initializer = new GoogleAuthorizationCodeFlow.Initializer
                {
                    ClientSecrets = secrets,
                    Scopes = scopes
                };
                var flow = new Google.Apis.Auth.OAuth2.Flows.GoogleAuthorizationCodeFlow(initializer);

                var token = new TokenResponse
                {
                    AccessToken = oauth_access_token,
                    RefreshToken = oauth_refresh_token
                };
                var credentials = new UserCredential(flow, this.email_address, token);
                var service = new GmailService(new BaseClientService.Initializer()
                {
                    HttpClientInitializer = credentials,
                    ApplicationName = "Dalsano EmailParser",
                });
                UsersResource.LabelsResource.ListRequest listRequest = service.Users.Labels.List(this.email_address);
                // Only success or failure of this call matters; its response is not read.
                ListLabelsResponse response = listRequest.Execute();
            }
            catch (WebException ex)
            {
                // Any failure is turned into its message text instead of being thrown, so a null
                // return means the labels list really succeeded.
                return ex.Message;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }

            return null;
        }

        /// <summary>
        /// Returns the display name of every label in the account; any API or network error
        /// propagates to the caller.
        /// </summary>
        public List<string> GetLabels()
        {
            ClientSecrets secrets = new ClientSecrets
            {
                ClientId = client_id,
                ClientSecret = client_secret
            };
            string[] scopes = new string[] { GmailService.Scope.MailGoogleCom };
            var initializer = new GoogleAuthorizationCodeFlow.Initializer
            {
                ClientSecrets = secrets,
                Scopes = scopes
            };
            var flow = new Google.Apis.Auth.OAuth2.Flows.GoogleAuthorizationCodeFlow(initializer);

            var token = new TokenResponse
            {
                AccessToken = oauth_access_token,
                RefreshToken = oauth_refresh_token
            };
            var credentials = new UserCredential(flow, this.email_address, token);
            var service = new GmailService(new BaseClientService.Initializer()
            {
                HttpClientInitializer = credentials,
                ApplicationName = "Dalsano EmailParser",
            });

            try
            {
                UsersResource.LabelsResource.ListRequest listRequest = service.Users.Labels.List(this.email_address);
                ListLabelsResponse response = listRequest.Execute();
                List<string> result = new List<string>();
                // Only the names are kept; the other label fields in the response are dropped.
                foreach (Label label in response.Labels) result.Add(label.Name);
                return result;
            }
            catch
            {
                throw;
            }
        }
    }
}
