/*
 * Sends one configurable HTTP request per email and stores the outcome as email fields. The URL
 * and body are filled from the email's field values, and user headers are added in pairs taken by
 * index from two parallel lists. Basic or bearer authorization is then set from the stored
 * credentials. The request is sent synchronously. The response status and body, together with the
 * final URL and body, are added to the email being processed so later actions can use them, and
 * are also shown as a table.
 */
using EmailParserBackend.InternalServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Text;
using static EmailParserBackend.InternalServices.EmailProcessor;
using static EmailParserBackend.InternalServices.OutputHandler;

namespace EmailParserBackend.Model.Actions
{
    [DataContract]
    [Serializable]
    public class ActionHttpRequest : Action
    {
        [DataMember] public HttpVerb verb { get; set; }

        [DataMember] public string url { get; set; }

        [DataMember] public List<string> header_names { get; set; } = new List<string>();

        [DataMember] public List<string> header_values { get; set; } = new List<string>();

        /// <summary>
        /// Only BasicAuth and BearerToken change the request; OAuth1 and OAuth2 are accepted but
        /// set no header in RunSpecific.
        /// </summary>
        public enum AuthorizationType
        {
            NoAuth,
            BasicAuth,
            BearerToken,
            OAuth1,
            OAuth2
        }

        [DataMember] public AuthorizationType authorization_type { get; set; }

        [DataMember] public string basic_auth_user { get; set; }

        [DataMember] public string basic_auth_password { get; set; }

        [DataMember] public string bearer_token_auth_token { get; set; }

        [DataMember] public string OAuth2_access_token { get; set; }

        [DataMember] public string body { get; set; }

        /// <summary>
        /// The member name is sent as the HTTP method text, so GET sends "GET" and PROPFIND sends
        /// "PROPFIND".
        /// </summary>
        public enum HttpVerb
        {
            GET,
            POST,
            PUT,
            PATCH,
            DELETE,
            COPY,
            HEAD,
            OPTIONS,
            LINK,
            UNLINK,
            PURGE,
            LOCK,
            UNLOCK,
            PROPFIND,
            VIEW
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (body == null) body = "";
            if (OAuth2_access_token == null) OAuth2_access_token = "";
            if (bearer_token_auth_token == null) bearer_token_auth_token = "";
            if (basic_auth_user == null) basic_auth_user = "";
            if (basic_auth_password == null) basic_auth_password = "";
            if (url == null) url = "";
            if (header_values == null) header_values = new List<string>();
            if (header_names == null) header_names = new List<string>();
            // Headers pair names and values by index, so if the counts differ, both lists are
            // dropped rather than pairing a name with the wrong value.
            if (header_names.Count != header_values.Count)
            {
                header_names = new List<string>();
                header_values = new List<string>();
            }
        }

        protected override void RunSpecific()
        {
            // Field values are URL-encoded for the URL only; the body below gets raw values.
            string actionUrl = ReplacePlaceHoldersWithFieldValues(url, EmailProcessor.email_being_processed.fields, urlEncodeFieldValues: true);
            actionUrl = actionUrl.Replace("?&", "?");
            actionUrl = actionUrl.TrimEnd('=');
            if (actionUrl.Length == 0) throw new Exception("Could not get url of the request");

            if (body == null) body = "";
            string actionBody = ReplacePlaceHoldersWithFieldValues(body, EmailProcessor.email_being_processed.fields);
            
            string replyBodyString = "";
            string replyCode = "";

            // A static setting, so it also affects other connections made in the process.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            using (var httpClient = new HttpClient())
            {
                // new Uri throws for a relative or malformed URL, which ends the action before
                // anything is sent.
                using (var httpRequestMessage = new HttpRequestMessage(new HttpMethod(verb.ToString()), new Uri(actionUrl)))
                {
                    OutputHandler.SendMessage("HTTP request : " + actionUrl);

                    // The result of the add is ignored. Content headers such as Content-Type are
                    // not accepted on request headers, and the body step handles that header
                    // separately.
                    for (int i = 0; i < header_names.Count; i++)
                    {
                        bool added = httpRequestMessage.Headers.TryAddWithoutValidation(header_names[i], header_values[i]);
                    }

                    if (authorization_type != AuthorizationType.NoAuth)
                    {
                        switch (authorization_type)
                        {
                            case AuthorizationType.OAuth1:
                            case AuthorizationType.OAuth2:
                                break;
                            case AuthorizationType.BasicAuth:
                                // Credentials are encoded as ASCII, so characters outside ASCII
                                // become '?' before Base64 encoding.
                                byte[] byteArray = Encoding.ASCII.GetBytes(basic_auth_user + ":" + basic_auth_password);
                                httpRequestMessage.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(byteArray));
                                break;
                            case AuthorizationType.BearerToken:
                                httpRequestMessage.Headers.Authorization = new AuthenticationHeaderValue("Bearer", bearer_token_auth_token);
                                break;
                        }
                    }
                    // A body of only whitespace sends no content at all. Otherwise StringContent's
                    // default text/plain type is replaced by every Content-Type header in the
                    // list, so the last one wins. Parse throws on a malformed value.
                    if (actionBody.Trim().Length > 0)
                    {
                        httpRequestMessage.Content = new StringContent(actionBody);
                        for (int i = 0; i < header_names.Count; i++)
                        {
                            if (header_names[i].Equals("content-type", StringComparison.InvariantCultureIgnoreCase))
                            {
                                httpRequestMessage.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(header_values[i]);
                            }
                        }
                    }

                    // Blocking on Result waits for the full response; a failed send surfaces as an
                    // AggregateException from this line.
                    using (var httpResponseMessage = httpClient.SendAsync(httpRequestMessage).Result) // Blocking call!
                    {
                        // Formats the status as number and name, for example "404 - NotFound".
                        replyCode = ((int)httpResponseMessage.StatusCode).ToString() + " - " + httpResponseMessage.StatusCode.ToString();
                        replyBodyString = httpResponseMessage.Content.ReadAsStringAsync().Result;
                    }
                }
            }

            // Added to the email's own field list so placeholders in later actions can use these
            // names.
            EmailProcessor.email_being_processed.fields.AddValue("http request url", actionUrl);
            EmailProcessor.email_being_processed.fields.AddValue("http request body", actionBody);
            EmailProcessor.email_being_processed.fields.AddValue("http response code", replyCode);
            EmailProcessor.email_being_processed.fields.AddValue("http response body", replyBodyString);

            #region display_fields_utput
            // A separate list holds just these four values, so the displayed table shows only this
            // request's fields.
            FieldValueList fieldValues = new FieldValueList();
            fieldValues.AddValue("http request url", actionUrl);
            fieldValues.AddValue("http request body", actionBody);
            fieldValues.AddValue("http response code", replyCode);
            fieldValues.AddValue("http response body", replyBodyString);
            ulong sentMessageId = OutputHandler.SendMessage(messageType: OutputHandler.MessageType.table_extracted_fields, data: fieldValues, associatedEmail: EmailProcessor.email_being_processed);
            #endregion
        }


        /// <summary>
        /// Lists the two response fields as the names this action adds to the email.
        /// </summary>
        public override List<string> ActionGetAddedFields()
        {
            return new List<string>() { "http response body", "http response code" };
        }

        public override void ClearCachedPropertiesSpecific() { }
        public override void ClearStateBetweenEmailsSpecific() { }

    }
}
