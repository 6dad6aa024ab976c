/*
 * Sends one configured HTTP request for the email being processed and stores what was sent and
 * received as fields of that email. RunSpecific fills field values into the URL (URL-encoded), the
 * header values and the body, adds an Authorization header according to authorization_type, and
 * builds the content according to body_type. It then blocks on the send and reads the response as
 * text. The URL, request headers, body, status and response text are appended to the email's
 * fields and also sent to OutputHandler as a table message. CheckAndFixNullPropertiesSpecific
 * supplies empty defaults so RunSpecific can index the name/value lists by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Text;
using System.Runtime.Serialization;
using System.Net.Http;
using System.Net;
using A;
using EmailParserBackendApi.InternalServices;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionHttpRequest : Action
    {
        /// <summary>
        /// Both the member name and the stored int matter: RunSpecific turns the name into the
        /// method token through verb.ToString(), and the int is the persisted value, so renaming or
        /// reordering members changes what stored actions send.
        /// </summary>
        public enum HttpVerb : int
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

        public enum AuthorizationType : int
        {
            NoAuth, // the Authorization header is not appended at all, which is the proper thing to do in the 'no auth' setting
            BasicAuth,
            BearerToken,
            OAuth1,
            OAuth2
        }

        public ActionHttpRequest()
        {
        } 

        public enum BodyType : int
        {
            Raw, // the content type is taken from the matching entry in header_names/header_values, if there is one
            FormData,
            XWWWFormUrlEncoded,
            None
        }
        /// <summary>
        /// Paired by index with header_values; each name is sent with the value at the same
        /// position.
        /// </summary>
        [DataMember]
        public List<string> header_names { get; set; } = new List<string>();
        [DataMember]
        public List<string> header_values { get; set; } = new List<string>();
        /// <summary>
        /// Paired by index with body_values and read only for the FormData and XWWWFormUrlEncoded
        /// body types; Raw uses body instead.
        /// </summary>
        [DataMember]
        public List<string> body_names { get; set; } = new List<string>();
        [DataMember]
        public List<string> body_values { get; set; } = new List<string>();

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
        /// <summary>
        /// Sent with the same scheme, CS.L(22194), as bearer_token_auth_token, so OAuth2 here only
        /// means attaching an already obtained token.
        /// </summary>
        [DataMember]
        public string OAuth2_access_token { get; set; }

        [DataMember]
        public string body { get; set; }
        [DataMember]
        public BodyType body_type { get; set; }
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (body == null) { body = ""; }
            if (OAuth2_access_token == null) { OAuth2_access_token = ""; }
            if (bearer_token_auth_token == null) { bearer_token_auth_token = ""; }
            if (basic_auth_user == null) { basic_auth_user = ""; }
            if (basic_auth_password == null) { basic_auth_password = ""; }
            if (url == null) { url = ""; }
            if (header_values == null) { header_values = new List<string>(); }
            if (header_names == null) { header_names = new List<string>(); }
            if (body_names == null) { body_names = new List<string>(); }
            if (body_values == null) { body_values = new List<string>(); }

            // A count mismatch drops both lists rather than guessing the pairing, so the loops
            // that read header_values[i] up to header_names.Count cannot run past the end; for
            // example, 3 names and 2 values leave no custom headers at all.
            if (header_names.Count != header_values.Count)
            {
                header_names = new List<string>();
                header_values = new List<string>();
            }

            // Same rule for the body pairs: with unequal counts no form fields are sent.
            if (body_names.Count != body_values.Count)
            {
                body_names = new List<string>();
                body_values = new List<string>();
            }
        }
        protected override void RunSpecific()
        {
            // Placeholder values are URL-encoded here so field text with spaces or '&' does not
            // break the URL; the header values and the body below get no encoding.
            string fixed_url = ReplacePlaceHoldersWithFieldValues(url, EmailProcessor.email_being_processed.fields, FieldValueEncodeType.Url);

            // the two lines below are a trick; for HTML encoding characters in ASCII they use the pattern d0d2d2e6d2d1d4d2d2e2d8d0e8e6 which originated from an email;
            // we don't want to urlencode an URL that ends in a pattern like this, which might happen e.g. when an URL has been extracted from an email that contained such a pattern
            // by the ExtractFields action, so we need to trim it
            fixed_url = fixed_url.Replace(CS.L(22099), CS.L(22104));
            fixed_url = fixed_url.TrimEnd('=');

            // Checked after the replacements and the trim, so a URL made only of placeholders that
            // resolve to nothing is also rejected.
            if (fixed_url.Length == 0) { throw new Exception(CS.L(22107)); }
            if (body == null)
            {
                body = "";
            }
            string fixed_body = ReplacePlaceHoldersWithFieldValues(body, EmailProcessor.email_being_processed.fields); // we won't do any encodes to the request body, the user will be responsible for providing this information properly

            string response = "";
            string response_status = "";
            string headersAdded = "";

            // This is important for HTTPS requests
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

            // A new client is made and disposed for each run of the action, so no connection or
            // header state carries over between emails.
            using (System.Net.Http.HttpClient client = new System.Net.Http.HttpClient())
            {

                // The original idea was to make a single web request dynamically, hence that's why a quite complex (and probably not very efficient) approach is taken to control
                // how it is constructed
                using (HttpRequestMessage request = new HttpRequestMessage(new System.Net.Http.HttpMethod(verb.ToString()), new Uri(fixed_url)))
                {
                    
                    ulong sent_message_id = OutputHandler.SendMessage(CS.L(22160) + fixed_url, OutputHandler.MessageType.general, null, null, null, -1, "", false);
                    // Added without validation so that any header name the user typed is accepted
                    // as given instead of being rejected by the typed header rules.
                    for (int i = 0; i < header_names.Count; i++)
                    {
                        request.Headers.TryAddWithoutValidation(header_names[i], ReplacePlaceHoldersWithFieldValues(header_values[i], EmailProcessor.email_being_processed.fields));
                    }

                    // Only BasicAuth, BearerToken and OAuth2 set an Authorization header; NoAuth
                    // and OAuth1 match no case and leave only whatever came from header_names.
                    switch (authorization_type)
                    {
                        case AuthorizationType.BasicAuth:
                            {
                                // The user and password are joined with CS.L(6856), turned into
                                // ASCII bytes and Base64-encoded; each 3 bytes become 4
                                // characters, so a 5-byte pair gives 8 characters with padding.
                                byte[] tokenBytes = System.Text.Encoding.ASCII.GetBytes(basic_auth_user + CS.L(6856) + basic_auth_password);
                                request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(CS.L(22183), Convert.ToBase64String(tokenBytes));
                            }
                            break;

                        case AuthorizationType.BearerToken:
                            {
                                request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(CS.L(22194), bearer_token_auth_token);
                            }
                            break;

                        case AuthorizationType.OAuth2:
                            {
                                request.Headers.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue(CS.L(22194), OAuth2_access_token);
                            }
                            break;
                       
                    }
                    // Taken before any content exists, and request.Headers holds no content
                    // headers, so the recorded headers never include the content type set below.
                    headersAdded = request.Headers.ToString();
                        switch (body_type)
                        {
                            case BodyType.None:
                                {
                                    
                                }
                                break;

                            case BodyType.XWWWFormUrlEncoded:
                                {
                                    List<KeyValuePair<string, string>> body_content_parameters = new List<KeyValuePair<string, string>>();
                                    // Form URL encoding percent-encodes names and values itself,
                                    // which is why the values are filled in without an encode
                                    // type.
                                    for (int i = 0; i < Math.Min(body_names.Count, body_values.Count); i++)
                                    {
                                        body_content_parameters.Add(new KeyValuePair<string, string>(body_names[i], ReplacePlaceHoldersWithFieldValues(body_values[i], EmailProcessor.email_being_processed.fields)));

                                    }

                                    request.Content = new System.Net.Http.FormUrlEncodedContent(body_content_parameters);
                                }
                                break;

                            case BodyType.FormData:
                                {
                                    request.Content = new System.Net.Http.MultipartFormDataContent();


                                    for (int i = 0; i < Math.Min(body_names.Count, body_values.Count); i++)
                                    {

                                        (request.Content as System.Net.Http.MultipartFormDataContent).Add(
                                            new System.Net.Http.StringContent(ReplacePlaceHoldersWithFieldValues(body_values[i], EmailProcessor.email_being_processed.fields)),
                                            body_names[i]
                                        );

                                    }
                                    // MultipartFormDataContent sets its own content type with a
                                    // boundary parameter; the boundary is kept before the content
                                    // type is replaced and added back, so the header still names
                                    // the boundary that separates the parts in the body.
                                    NameValueHeaderValue boundary_parameter = request.Content.Headers.ContentType.Parameters.FirstOrDefault(p => p.Name.Equals("boundary", StringComparison.OrdinalIgnoreCase));
                                    request.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(CS.L(22232));
                                    if (boundary_parameter != null) { request.Content.Headers.ContentType.Parameters.Add(boundary_parameter); }

                                }
                                break;

                        case BodyType.Raw:
                                {
                                    // StringContent starts with a text/plain UTF-8 content type;
                                    // it is replaced only if a header name matches CS.L(22207)
                                    // ignoring case, and with several matches the last one wins.
                                    request.Content = new System.Net.Http.StringContent(fixed_body);
                                    for (int i = 0; i < header_names.Count; i++)
                                    {
                                        if (header_names[i].Equals(CS.L(22207), StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            // Parse throws a FormatException on a value that is
                                            // not a valid media type, which ends the action.
                                            request.Content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(header_values[i]);
                                        }

                               
                                    }
                                }
                                break;

                        }


                        // Blocking on Result makes the send synchronous; a network failure
                        // surfaces as an AggregateException, while a non-success status does not
                        // throw and is recorded like any other.
                        using (HttpResponseMessage httpResponseMessage = client.SendAsync(request).Result)
                        {
                        // Response status
                           response_status = ((int)httpResponseMessage.StatusCode).ToString() + CS.L(2224) + httpResponseMessage.StatusCode.ToString();
                        // The body is read as text whatever the status, so error pages are stored
                        // as the response too.
                        response = httpResponseMessage.Content.ReadAsStringAsync().Result;
                        }
                    
                }
            }


            // AddValue appends, so each run adds one more value under each of these keys instead
            // of replacing earlier ones.
            EmailProcessor.email_being_processed.fields.AddValue(CS.L(22271), fixed_url);
            EmailProcessor.email_being_processed.fields.AddValue(CS.L(22300), headersAdded);
            EmailProcessor.email_being_processed.fields.AddValue(CS.L(22337), fixed_body);
            EmailProcessor.email_being_processed.fields.AddValue(CS.L(22368), response_status);
            EmailProcessor.email_being_processed.fields.AddValue(CS.L(22389), response);
         
            // sent the message about the reply eventually to the GUI
            FieldValueList reply_field_list = new FieldValueList();
            // A separate list holding the same five pairs, so the message shows only this request
            // and not the values already on the email.
            reply_field_list.AddValue(CS.L(22271), fixed_url);
            reply_field_list.AddValue(CS.L(22300), headersAdded);
            reply_field_list.AddValue(CS.L(22337), fixed_body);
            reply_field_list.AddValue(CS.L(22368), response_status);
            reply_field_list.AddValue(CS.L(22389), response);
            ulong form_response_message_id = OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, reply_field_list, null, EmailProcessor.email_being_processed, -1, "", false);
        }

        public override List<string> ActionGetAddedFields()
        {
            // Only the response and status keys are reported as added, although RunSpecific also
            // appends the URL, headers and body keys.
            return new List<string>
            {
                CS.L(22389),CS.L(22368)
            };
        }


        public override void ClearCachedPropertiesSpecific()
        {
            // nothing to do here so far
        }
        public override void ClearStateBetweenEmailsSpecific()
        {

        }
    }
}
