/*
 * Sends values from the email being processed to an IFTTT webhook trigger, with one POST for each
 * value position. RunSpecific checks the key, the event name and the list of one to three fields.
 * It then reads each listed field from EmailProcessor.email_being_processed, builds a list of
 * dictionaries keyed ingredient1 to ingredient3, and posts them in order through one HttpClient.
 * ConvertToFieldValueList only reshapes one of those dictionaries for the output table.
 * CheckAndFixNullPropertiesSpecific turns null settings into an empty string or an empty list, so
 * RunSpecific's checks see empty values instead of null.
 */
using EmailParserBackendApi.InternalServices;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Text;
using System.Web;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionIFTTT : Action
    {
        public ActionIFTTT()
        {

        }

        /// <summary>
        /// Appended to the trigger URL path without encoding, and shown only as *** in the output
        /// messages.
        /// </summary>
        [DataMember]
        public string ifttt_webhook_key { get; set; }

        [DataMember]
        public string ifttt_event_name { get; set; }

        /// <summary>
        /// Email field names whose list order decides the slot each one fills: the first goes to
        /// ingredient1, the second to ingredient2, the third to ingredient3.
        /// </summary>
        [DataMember]
        public List<string> fields_to_send { get; set; }
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (ifttt_webhook_key == null)
            {
                ifttt_webhook_key = "";
            }
            if (ifttt_event_name == null)
            {
                ifttt_event_name = "";
            }
            if (fields_to_send == null)
            {
                fields_to_send = new List<string>();
            }
        }

        protected override void RunSpecific()
        {
            // IsNullOrWhiteSpace also rejects a key made only of spaces, not just an empty one.
            if (string.IsNullOrWhiteSpace(ifttt_webhook_key))
            {
                throw new Exception(L("IFTTT web hook cannot be empty"));
            }
            if (string.IsNullOrWhiteSpace(ifttt_event_name))
            {
                throw new Exception(L("IFTTT event name cannot be empty"));
            }
            if (this.fields_to_send != null)
            {
                if (this.fields_to_send.Count == 0)
                {
                    throw new Exception(L("This action has no fields to send. Action had no effect."));
                }
            }

            // The request body has only three ingredient slots, so a fourth field would have
            // nowhere to go.
            if (this.fields_to_send != null)
            {
                //See https://ifttt.com/maker_webhooks/triggers/2083871-if-then
                //"Add up to three ingredients (ingredient1, ingredient2, ingredient3) to share with IFTTT!""
                if (this.fields_to_send.Count > 3)
                {
                    throw new Exception(L("Do not provide more than 3 values"));
                }
            }

            List<Dictionary<string, string>> events_to_send = new List<Dictionary<string, string>>();
            //First, we count how many values we have to send. If multiple fields have multiple values (e.g. to, cc, bcc attachment_file_paths), then we need to send
            //each value separately in the HTTP request.
            int max_value_count = 0;
            // The largest value count among the listed fields sets how many requests are sent. If
            // every field has zero values, no request is sent and no error is raised.
            foreach (string field_name in this.fields_to_send)
            {
                int num_of_values_in_field = EmailProcessor.email_being_processed.fields.GetAvailableNumberOfValues(field_name);
                if (num_of_values_in_field > max_value_count)
                {
                    max_value_count = num_of_values_in_field;
                }
            }
            // Example: fields [to, subject], where to has [a, b] and subject has [s]. That gives
            // max_value_count 2, so k=0 builds {ingredient1:a, ingredient2:s} and k=1 builds
            // {ingredient1:b, ingredient2:s}.
            for (int k = 0; k < max_value_count; k++)
            {
                Dictionary<string, string> values_to_send = new Dictionary<string, string>();
                int current_field_index = 1;
                foreach (string field_name in this.fields_to_send)
                {
                    // The post-increment gives the first field ingredient1. The counter restarts
                    // for each k, so every dictionary uses the same slot names.
                    string field_name_to_use = "ingredient" + (current_field_index++).ToString();
                    List<string> all_field_values = EmailProcessor.email_being_processed.fields.GetValues(field_name);
                    // A field with fewer values than this position repeats its last value, and a
                    // field with no values sends an empty string.
                    if ((k + 1) > all_field_values.Count)
                    {
                        if (all_field_values.Count > 0)
                        {
                            values_to_send.Add(field_name_to_use, all_field_values[all_field_values.Count - 1]);
                        }
                        else
                        {
                            values_to_send.Add(field_name_to_use, "");
                        }
                    }
                    else
                    {
                        values_to_send.Add(field_name_to_use, all_field_values[k]);
                    }
                }
                events_to_send.Add(values_to_send);
            }

            // The event name is URL-encoded so spaces and slashes stay inside one path segment,
            // while the key is inserted exactly as configured.
            string ifttt_event_url = "https://maker.ifttt.com/trigger/" + HttpUtility.UrlEncode(this.ifttt_event_name) + "/with/key/" + this.ifttt_webhook_key;
            //The web hook key is a secret and is not written to the output
            string ifttt_event_url_for_output = "https://maker.ifttt.com/trigger/" + HttpUtility.UrlEncode(this.ifttt_event_name) + "/with/key/***";

            //Use all supported TLS protocols
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            // One client serves all events and is disposed after the last one.
            using (var client = new HttpClient())
            {
                //See https://docs.microsoft.com/en-us/aspnet/web-api/overview/advanced/calling-a-web-api-from-a-net-client
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // Events are sent in order. The first unsuccessful response throws, so earlier
                // events have already been delivered and later ones are never sent.
                foreach (Dictionary<string, string> ifttt_event_to_send in events_to_send)
                {
                    // Uses the masked URL so the key does not appear in the output.
                    OutputHandler.SendMessage("Making HTTP call to " + ifttt_event_url_for_output, OutputHandler.MessageType.general);

                    OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, ConvertToFieldValueList(ifttt_event_to_send),
                        null, EmailProcessor.email_being_processed);

                    OutputHandler.SendMessage(L("About to send the following HTTP request. Headers:"), OutputHandler.MessageType.general, null, null, null, -1, "", true);

                    //HttpRequestMessage has to be disposed after one use. see https://stackoverflow.com/questions/13765460/httpclient-getasync-how-do-you-use-the-httprequestmessage-it-returns
                    using (HttpRequestMessage http_request = new HttpRequestMessage(HttpMethod.Post, new Uri(ifttt_event_url)))
                    {
                        string message_json = JsonConvert.SerializeObject(ifttt_event_to_send);
                        OutputHandler.SendMessage(message_json, OutputHandler.MessageType.debug);
                        http_request.Content = new StringContent(message_json,
                            Encoding.UTF8, "application/json");//CONTENT-TYPE header

                        // .Result blocks until the response arrives. A transport failure surfaces
                        // as an AggregateException wrapping the underlying exception.
                        using (HttpResponseMessage http_response = client.SendAsync(http_request).Result)
                        {
                            // Only the status code is checked; the response body is never read.
                            if (!http_response.IsSuccessStatusCode)
                            {
                                throw new Exception(L("HTTP request returned unsuccessful status code:") + http_response.StatusCode.ToString());
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// The keys are the ingredient slot names, so the output table shows slots rather than the
        /// email field names they came from.
        /// </summary>
        private FieldValueList ConvertToFieldValueList(Dictionary<string, string> values)
        {
            FieldValueList fvl = new FieldValueList();
            foreach (KeyValuePair<string, string> kvp in values)
            {
                fvl.AddValue(kvp.Key, kvp.Value);
            }
            return fvl;
        }

        /// <summary>
        /// Returns an empty list because this action only sends data and adds no fields to the
        /// email.
        /// </summary>
        public override List<string> ActionGetAddedFields()
        {
            List<string> added_fields = new List<string>();
            return added_fields;
        }
        public override void ClearCachedPropertiesSpecific()
        {

        }
        public override void ClearStateBetweenEmailsSpecific()
        {

        }
    }
}
