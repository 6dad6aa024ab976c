/*
 * Sends one HTTP request per run to a URL built from the email's fields and stores the outcome
 * back into the email. RunSpecific resolves placeholders in the URL and loads the configured
 * header pairs into an HttpClient. AddAuthorizationHeader then applies the chosen authorization
 * type, and the request goes out with the configured verb while the run blocks for the reply. The
 * status line and response body are written into two email fields and also sent to the output as a
 * table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Net.Http;
using A;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionHttpRequest : Action
    {
        /// <summary>
        /// Member names are sent verbatim as the HTTP method, since RunSpecific builds the method
        /// from verb.ToString().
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

        /// <summary>
        /// Chooses which credential property AddAuthorizationHeader turns into the Authorization
        /// header; NoAuth and OAuth1 leave it as set by the header list.
        /// </summary>
        public enum AuthorizationType
        {
            NoAuth,
            BasicAuth,
            BearerToken,
            OAuth1,
            OAuth2
        }

        public ActionHttpRequest()
        {
        }

        [DataMember]
        public List<string> header_names { get; set; } = new List<string>();

        [DataMember]
        public List<string> header_values { get; set; } = new List<string>();

        [DataMember]
        public HttpVerb verb { get; set; }

        [DataMember]
        public string url { get; set; }

        [DataMember]
        public AuthorizationType authorization_type { get; set; }

        [DataMember]
        public string basic_auth_user { get; set; }

        [DataMember]
        public string basic_auth_password { get; set; }

        [DataMember]
        public string bearer_token_auth_token { get; set; }

        [DataMember]
        public string OAuth2_access_token { get; set; }

        [DataMember]
        public string body { get; set; }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
        }

        protected override bool RunSpecific()
        {
            // Only placeholders are replaced here; environment variables in the URL are left as
            // they are.
            string url_concrete = ReplacePlaceHoldersWithFieldValues(url, EmailParserBackend.Static.EmailProcessor.email_being_processed.fields);

            if (url_concrete.Length == 0)
            {
                throw new Exception("Error: cannot ping a URL that is empty! Please check the URL in the action's configuration (placeholders might be incorrect and resolved to an empty string at runtime).");
            }

            string resp = "";
            string code = "";

            using (HttpClient hc = new HttpClient())
            {
                EmailParserBackend.Static.OutputHandler.SendMessage("Connecting to URL " + url_concrete);
                // Pairs are matched by index, so header_values[i] belongs to header_names[i]. A
                // name equal to RC.C(34850) is parsed into the Authorization property, and every
                // other name is added as a default header.
                for (int i = 0; i < header_names.Count; i++)
                {
                    // basic_auth, bearer_token, etc sets an specific header

                    if (header_names[i].Equals(RC.C(34850)))
                        hc.DefaultRequestHeaders.Authorization = System.Net.Http.Headers.AuthenticationHeaderValue.Parse(header_values[i]);
                    else
                        hc.DefaultRequestHeaders.Add(header_names[i], header_values[i]);
                }

                // Runs after the loop, so an authorization type of BasicAuth, BearerToken or
                // OAuth2 overwrites an Authorization value taken from the header list.
                AddAuthorizationHeader(hc.DefaultRequestHeaders);

                // Issues the configured verb, with the body when one is set. Blocking on Result keeps
                // the step synchronous; HTTP errors still produce a status code rather than
                // throwing.
                var request = new HttpRequestMessage(new HttpMethod(verb.ToString()), new Uri(url_concrete));
                // Content is attached only for a non-empty body on verbs other than GET and HEAD;
                // StringContent sends it as UTF-8 text/plain.
                if (!string.IsNullOrEmpty(body) && verb != HttpVerb.GET && verb != HttpVerb.HEAD)
                    request.Content = new StringContent(body);
                var response = hc.SendAsync(request).Result;

                // Combines the numeric and the named status, e.g. a 404 reply yields "404 -
                // NotFound".
                code = ((int)response.StatusCode).ToString() + " - " + response.StatusCode;
                resp = response.Content.ReadAsStringAsync().Result;

                // Stores the status and body on the email being processed; froml below repeats the
                // same two values only for the table message.
                EmailParserBackend.Static.EmailProcessor.email_being_processed.fields.SetValue(RC.C(34877), code);
                EmailParserBackend.Static.EmailProcessor.email_being_processed.fields.SetValue(RC.C(34898), resp);
            }

            FieldValueList froml = new FieldValueList();
            froml.AddValue(RC.C(34877), code);
            froml.AddValue(RC.C(34898), resp);

            ulong msg_id = EmailParserBackend.Static.OutputHandler.SendMessage("", EmailParserBackend.Static.OutputHandler.MessageType.table_extracted_fields, froml, null, EmailParserBackend.Static.EmailProcessor.email_being_processed);


            return true;
        }

        /// <summary>
        /// When either list is null or their lengths differ, the method returns at once, so no
        /// authorization-type header is applied either.
        /// </summary>
        private void AddAuthorizationHeader(System.Net.Http.Headers.HttpRequestHeaders headers)
        {
            // Header pairs are added here only when the name is not already present, so no
            // second value is appended.
            if (header_names == null || header_values == null || header_values.Count != header_names.Count)
                return;
            for (int i = 0; i < header_names.Count; i++)
            {
                if (!headers.Contains(header_names[i]))
                    headers.Add(header_names[i], header_values[i]);
            }

            if (authorization_type != AuthorizationType.NoAuth)
            {
                if (authorization_type == AuthorizationType.BasicAuth)
                {
                    // Basic credentials are user:password as ASCII, Base64-encoded: user ab with
                    // password cd gives ab:cd and then YWI6Y2Q=.
                    byte[] userAndPassword = System.Text.Encoding.ASCII.GetBytes(basic_auth_user + ":" + basic_auth_password);
                    headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(RC.C(34923), Convert.ToBase64String(userAndPassword));
                }
                else if (authorization_type == AuthorizationType.BearerToken)
                {
                    // OAuth1 sets no authorization header.
                    headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(RC.C(34934), bearer_token_auth_token);
                }
                else if (authorization_type == AuthorizationType.OAuth2)
                {
                    // OAuth2 uses the same scheme as the bearer token and differs only in which
                    // token property it sends.
                    headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(RC.C(34934), OAuth2_access_token);
                }
            }
        }

        /// <summary>
        /// Lists only the response-body field; the status-code field set in RunSpecific is not
        /// included.
        /// </summary>
        public override List<string> ActionGetAddedFields()
        {
            return new List<string>() { RC.C(34898) };
        }

        public override ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new ItemAuthorizationInfo() { is_authorized = true };
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }
    }
}
