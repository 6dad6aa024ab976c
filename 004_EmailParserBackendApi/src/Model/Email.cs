/*
 * Turns a MailBee message into an Email whose headers, bodies, sent date and attachment names are
 * stored as named string lists in a FieldValueList. It also keeps the message itself so Dispose
 * can release it. The constructor first makes sure both a plain and an HTML body exist, deriving
 * each missing one from the other, and then writes one field per header. BriefEmail carries a flat
 * summary of one email together with its label. Later calls edit the field list: one strips fields
 * whose names have a two-letter prefix and "!", another copies in values that differ from a
 * supplied set.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text.RegularExpressions;

using System.Linq;
using MailBee.Mime;

using HtmlAgilityPack;
using AngleSharp.Html;
using System.Web;
using System.Net;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml;

namespace EmailParserBackendApi.Model
{
    /// <summary>
    /// Flat summary of one email; label_color reuses Email's enum, so both types share the same
    /// numbered colors.
    /// </summary>
    [System.Serializable]
    public class BriefEmail
    {
        public string uid;
        public string subject;
        public string from;
        public string to;
        public DateTime sent_date_time;
        public bool is_processed;
        public string label_text;
        public Email.LabelColor label_color;
        public int email_source_id;
    }

    [System.Runtime.Serialization.DataContract]
    [Serializable()]
    public class Email : IDisposable
    {
        /// <summary>
        /// Label colors with fixed numbers 0 to 6, so a stored or serialized number keeps meaning
        /// the same color even if the members are reordered.
        /// </summary>
        public enum LabelColor
        {
            Default = 0,
            Green = 1,
            Yellow = 2,
            Blue = 3,
            Red = 4,
            Orange = 5,
            Black = 6
        }

        [System.Runtime.Serialization.DataMember]
        public LabelColor label_color;

        /// <summary>
        /// All email data lives here by field name, and each name holds a list of strings, for
        /// example one entry per To address.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public FieldValueList fields = new FieldValueList();

        [System.Runtime.Serialization.DataMember]
        public string label_text = string.Empty;

        /// <summary>
        /// Stays -1 unless the email was built from a source, and is left out of both data contract
        /// and XML serialization.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public int associated_email_source_id { get; set; } = -1;

        /// <summary>
        /// Empty email with no source and no MailBee message; Dispose still returns normally
        /// because its failure is swallowed.
        /// </summary>
        public Email()
        {
            fields = new FieldValueList();
            associated_email_source_id = -1;

        }

        /// <summary>
        /// Reads every header and body of downloaded_message into fields under the Global_Constants
        /// names; es must not be null because its id is read at once.
        /// </summary>
        public Email(MailBee.Mime.MailMessage downloaded_message, string uid, EmailParserBackendApi.Model.Sources.Source es)
        {
            fields = new FieldValueList();

            this.associated_email_source_id = es.id;

            // The plain body is derived from the HTML one before the HTML check runs, so a message
            // that has only HTML ends up with both bodies.
            if (downloaded_message.BodyPlainText.Length == 0)
            {
                bool tmp = downloaded_message.MakePlainBodyFromHtmlBody();
            }

            // Builds the HTML body from the plain one when it is missing; encoding first means
            // text like "<b>" shows literally, and line breaks become <br />.
            if (downloaded_message.BodyHtmlText.Length == 0)
            {
                downloaded_message.BodyHtmlText = WebUtility.HtmlEncode(downloaded_message.BodyPlainText).Replace("\r\n", "<br />").Replace("\n", "<br />").Replace("\r", "<br />");
            }


            this.fields.SetValue(Global_Constants.FIELD_NAME_UID, uid);

            this.fields.SetValue(Global_Constants.FIELD_NAME_FROM, downloaded_message.From.AsString);

            var to_list = new List<string>();
            foreach (EmailAddress to in downloaded_message.To)
            {
                to_list.Add(to.AsString);
            }
            this.fields.SetValues(Global_Constants.FIELD_NAME_TO, to_list);


            // Cc and Bcc always exist as fields: with no addresses they hold a single empty string
            // rather than an empty list.
            if (downloaded_message.Cc.Count > 0)
            {
                var cc_list = new List<string>();
                foreach (EmailAddress cc in downloaded_message.Cc)
                {
                    cc_list.Add(cc.AsString);
                }
                this.fields.SetValues(Global_Constants.FIELD_NAME_CC, cc_list);
            }
            else
            {
                this.fields.SetValue(Global_Constants.FIELD_NAME_CC, "");
            }


            if (downloaded_message.Bcc.Count > 0)
            {
                var bcc_list = new List<string>();
                foreach (EmailAddress bcc in downloaded_message.Bcc)
                {
                    bcc_list.Add(bcc.AsString);
                }
                this.fields.SetValues(Global_Constants.FIELD_NAME_BCC, bcc_list);
            }
            else
            {
                this.fields.SetValue(Global_Constants.FIELD_NAME_BCC, "");
            }

            this.fields.SetValue(Global_Constants.FIELD_NAME_SUBJECT, downloaded_message.Subject);
            this.fields.SetValue(Global_Constants.FIELD_NAME_BODY_PLAIN_TEXT, downloaded_message.BodyPlainText);
            this.fields.SetValue(Global_Constants.FIELD_NAME_BODY_HTML_TEXT, downloaded_message.BodyHtmlText);
            // Stored as text with abbreviated weekday and month names and 24-hour time; the names
            // come from the current culture.
            this.fields.SetValue(Global_Constants.FIELD_NAME_SENT_DATE, downloaded_message.Date.ToString("ddd, dd MMM yyyy HH:mm:ss zzzz"));

            this.fields.SetValue(Global_Constants.FIELD_NAME_RAW_HEADER, downloaded_message.RawHeader);

            // Attachment names are appended one by one, so a message without attachments has no
            // attachments field. An exception while reading them keeps the names already added.
            try
            {
                foreach (Attachment a in downloaded_message.Attachments)
                {

                    this.fields.AddValue(Global_Constants.FIELD_NAME_ATTACHMENTS, a.Filename);
                }
            }
            catch
            {
            }

            // Kept so Dispose can release it; the property below is excluded from serialization.
            this.mailbee_email = downloaded_message;

        }

        [System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public MailBee.Mime.MailMessage mailbee_email { get; set; }

        private string MicrosoftRecipientToString(Microsoft.Graph.Recipient r)
        {
            if (string.IsNullOrWhiteSpace(r.EmailAddress.Name) || r.EmailAddress.Name.Equals(r.EmailAddress.Address))
                return r.EmailAddress.Address;
            return "\"" + r.EmailAddress.Name + "\" <" + r.EmailAddress.Address + ">";
        }

        /// <summary>
        /// Removes the fields whose names start with two letters and "!" in any case, e.g.
        /// "EP!FROM"; every other field is kept.
        /// </summary>
        public void RemoveNonStandardFields()
        {
            var regex = new Regex("^[A-Z]{2}!", RegexOptions.IgnoreCase);
            // Matching names are collected into a list before any removal, so removing fields does
            // not change the sequence being iterated.
            foreach (var dict_element in fields.GetFieldNames().Where(p => regex.IsMatch(p)).ToList())
            {
                fields.RemoveField(dict_element);
            }
        }

        /// <summary>
        /// Takes the values of every field in field_set that differ from the email's; fields the
        /// set doesn't name are kept.
        /// </summary>
        public void CompareAndUpdateFieldsOnEmail(System.Collections.Specialized.NameValueCollection field_set)
        {
            foreach (string field_name in field_set.AllKeys)
            {
                // GetValues can return null; it becomes an empty list, so the field is compared
                // and stored as having no values.
                var values = (field_set.GetValues(field_name) ?? new string[0]).ToList();
                // The comparison depends on order: ["a","b"] checked against ["b","a"] counts as
                // different and replaces the field.
                if (!fields.GetValues(field_name).SequenceEqual(values))
                    fields.SetValues(field_name, values);
            }
        }

        private string HTMLToReadableText(string html)
        {
            try
            {
                var doc = new HtmlDocument();
                doc.LoadHtml(html);

                foreach (var node in doc.DocumentNode.SelectNodes("//text()"))
                    Console.WriteLine("Text node: " + node.InnerText);

                return "";
            }
            catch (Exception)
            {
                try
                {
                    return System.Text.RegularExpressions.Regex.Replace(html, "<.*?>", String.Empty);
                }
                catch
                {
                    return "";
                }
            }
        }

        private string RemoveXmlTag(string strXML)
        {
            return (strXML.Replace("<br>", "")
                                 .Replace("<br/>", "")
                                 .Replace("<br />", "")
                                 .Replace("<p>", "")
                                 .Replace("</p>", "")
                                 .Replace("\"", "")
                                 .Replace("<", "")
                                 .Replace(">", ""));
        }

        public void Dispose()
        {
            // Errors are swallowed, including the case where the default constructor left no
            // message, so Dispose never throws.
            try { mailbee_email.Dispose(); } catch { }
        }
    }
}
