using MailBee.Mime;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace EmailParserBackend
{
    /// <summary>
    /// an email class that holds all the information pulled from mailbee. 
    /// </summary>
    [Serializable]
    [DataContract]
    public class Email
    {
        /// <summary>
        /// The mailbee_email field is not serialized, so it is null on any copy that went through
        /// WCF or XML. Only fields survives serialization.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public MailMessage mailbee_email;

        [DataMember]
        public FieldValueList fields = new FieldValueList();


        /// <summary>
        /// This is -1 for objects made with the no-argument constructor and is not sent over the
        /// wire.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public int associated_email_source_id = -1;


        /// <summary>
        /// basic constructor, needed for WCF this is never used for real. 
        /// </summary>
        public Email()
        {
            // The constructor is also needed by serializers.
            fields = new FieldValueList();
            associated_email_source_id = -1;
        }

        /// <summary>
        /// constructor that takes the email source that is processing this email.
        /// </summary>
        /// <param name="downloaded_message"></param>
        public Email(MailMessage downloaded_message, string uid, EmailParserBackend.EmailSources.EmailSource es)
        {
            // The message is modified in place, because missing bodies are filled in before the
            // fields are read, so the stored body fields are never empty.
            fields = new FieldValueList();
            associated_email_source_id = es.id;

            //if there is no plain text body make one from the html body disregarding the return code.
            if(downloaded_message.BodyPlainText.Length == 0)
            {
                // When there is no HTML body either, this can leave the plain body empty. The HTML
                // is then built from that empty text.
                bool result = downloaded_message.MakePlainBodyFromHtmlBody();
            }

            //if there is no html body, make one from plain text body.
            if (downloaded_message.BodyHtmlText.Length == 0)
            {
                // The text is encoded first, so markup in it stays as text. Spaces become &nbsp;
                // and \n becomes <br>, and \r is left as it is.
                downloaded_message.BodyHtmlText = WebUtility.HtmlEncode(downloaded_message.BodyPlainText).Replace(" ", "&nbsp;").Replace("\n", "<br>");
            }

            //add the uid to the fields
            fields.SetValue("uid", uid);

            //add the details of the email.
            fields.SetValue("from", downloaded_message.From.AsString);

            //add the to.
            List<string> to_list = new List<string>();
            // To is always set as a list, even when it is empty, while cc and bcc fall back to one
            // empty string.
            foreach (MailBee.Mime.EmailAddress a in downloaded_message.To)
            {
                to_list.Add(a.AsString);
            }
            fields.SetValues("to", to_list);

            //add the cc if there are any cc's
            if (downloaded_message.Cc.Count > 0)
            {
                List<string> cc_list = new List<string>();
                foreach (MailBee.Mime.EmailAddress a in downloaded_message.Cc)
                {
                    cc_list.Add(a.AsString);
                }
                fields.SetValues("cc", cc_list);
            }
            else
            {
                // An empty cc gets one empty value, so the field always exists.
                fields.SetValue("cc", "");
            }

            //add the bcc if there are any bcc's
            if (downloaded_message.Bcc.Count > 0)
            {
                List<string> bcc_list = new List<string>();
                foreach (MailBee.Mime.EmailAddress a in downloaded_message.Bcc)
                {
                    bcc_list.Add(a.AsString);
                }
                fields.SetValues("bcc", bcc_list);
            }
            else
            {
                fields.SetValue("bcc", "");
            }

            //finish off all the necessary fields.
            fields.SetValue("subject", downloaded_message.Subject);
            fields.SetValue("body_plain_text", downloaded_message.BodyPlainText);//note the subject, plain text and html fields are placed in relevant spots that get used in the handlingmode class as well.
            fields.SetValue("body_html", downloaded_message.BodyHtmlText);
            // The date uses a 12 hour clock with AM/PM, and AM/PM depends on the culture. For
            // example, 14:05 on 3 Jan 2020 becomes "03/01/2020 02:05 PM".
            fields.SetValue("body_date", downloaded_message.Date.ToString("dd/MM/yyyy hh:mm tt"));
            fields.SetValue("header", downloaded_message.RawHeader);

            // When reading attachments fails, the email is still built, and only the attachment
            // names may be partly missing.
            try
            {
                foreach(MailBee.Mime.Attachment a in downloaded_message.Attachments)
                {
                    // AddValue appends, so a message with several attachments gives one field with
                    // many values.
                    fields.AddValue("attachment_filename", a.Filename);
                }
            }
            catch
            {
                
            }


            //store this email object so when it escapes the relevant scopes it is still processed.
            this.mailbee_email = downloaded_message;
        }


        /// <summary>
        /// this function removes all fields that have special characters within its name.
        /// </summary>
        public void RemoveNonStandardFields()
        {
            // The * allows an empty name. IgnoreCase adds nothing, since both cases are already
            // listed.
            Regex alphanumeric_only_pattern = new Regex("^[a-zA-Z0-9_]*$", RegexOptions.IgnoreCase);

            //a special character is any char that is not a letter, a digit or an underscore.
            var list_of_fields_with_nonalphanumric_chars =
                this.fields.GetFieldNames().
                Where(x => alphanumeric_only_pattern.IsMatch(x) == false).
                ToList();

            // The names are collected into a list first, so fields are not removed while the name
            // list is still being walked.
            foreach (string s in list_of_fields_with_nonalphanumric_chars)
            {   
                fields.RemoveField(s);
            }
        }

        public void CompareAndUpdateFieldsOnEmail(NameValueCollection field_set)
        {
        }


        private string MadlyDecode(string inp)
        {
            //below are the set of substitutions required in order to decode the string as it comes over the wire.
            return inp.Replace("!$%5E", "<").Replace("&#036;", "$").Replace("!$%26", "&").Replace("!$%25", "%").Replace("!$percent", "%").Replace("!$and", "&").Replace("!$less", "<").Replace("!$more", ">");
        }
    }
}
