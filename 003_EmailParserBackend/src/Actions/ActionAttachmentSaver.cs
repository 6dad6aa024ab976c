/*
 * Saves an email's attachments into a folder whose path is built from the email's field values,
 * optionally keeping only attachments whose file names match one of several wildcard patterns.
 * RunSpecific expands %%field%% placeholders, with each value made safe as a file-name part, then
 * expands environment variables, creates the folder, loads the message from the email's EML file
 * with MailBee, filters the attachments and saves them. Each saved name is appended to the email
 * as a "saved_attachment_name" value for later actions to use. Wildcard turns a * and ? pattern
 * into an anchored regular expression for the filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;
using System.IO;
using MailBee.ImapMail;
using MailBee.Mime;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionAttachmentSaver : ActionBase
    {
        public ActionAttachmentSaver()
        {
            // Defaults to an empty folder path and no filtering, so a fresh action saves every
            // attachment.
            this.save_email_attachments_to = "";
            this.save_only_attachments_with_the_following_wildcard = false;
            this.attachment_filter = "";
        }

        [DataMember]
        public string save_email_attachments_to { get; set; }

        [DataMember]
        public bool save_only_attachments_with_the_following_wildcard { get; set; }

        [DataMember]
        public string attachment_filter { get; set; }

        public override bool RunSpecific(EmailParserBackend.EmailSources.Email run_with_the_fields_from_this_email)
        {
            // change folder name if overriden
            string target_folder = Environment.ExpandEnvironmentVariables(this.ReplacePlaceHoldersWithFolderNameParts(this.save_email_attachments_to, run_with_the_fields_from_this_email.field_value_pairs));

            // The path was built from placeholders first and environment variables second, and '%'
            // in field values becomes '_', so a field value cannot add a %VAR% reference to the
            // path. CreateDirectory also creates missing parent folders and does not fail when the
            // folder already exists.
            DirectoryInfo di = Directory.CreateDirectory(target_folder);

            MailMessage m = new MailMessage();
            // The attachments come from the stored EML file, not from the parsed fields.
            m.LoadMessage(run_with_the_fields_from_this_email.EmlFile);

            // An email with no attachments still counts as a success, so children set to run after
            // success still run.
            if (m.Attachments.Count == 0)
            {
                OutputHandler.SendMessage("there are no attachments in this email", OutputHandler.MessageType.general);
                return true;
            }

            List<Attachment> relevant_attachments = new List<Attachment>();

            if (this.save_only_attachments_with_the_following_wildcard == true)
            {
                List<Wildcard> filter_wcs = new List<Wildcard>();
                // Patterns are separated by ';'. For example, "*.pdf;*.xls" gives two patterns. An
                // empty segment, as from a trailing ';', becomes "^$" and matches only an empty
                // file name.
                foreach (string filter in this.attachment_filter.Split(';'))
                {
                    Wildcard wc = new Wildcard(filter, RegexOptions.IgnoreCase);
                    filter_wcs.Add(wc);
                }

                OutputHandler.SendMessage("", OutputHandler.MessageType.general);
                OutputHandler.SendMessage("evaluating available attachments: ", OutputHandler.MessageType.general);

                foreach (Attachment a in m.Attachments)
                {
                    bool passed_at_least_once = false;
                    foreach (Wildcard wc in filter_wcs)
                    {
                        if (wc.IsMatch(a.Filename) == true)
                        {
                            passed_at_least_once = true;
                            relevant_attachments.Add(a);

                            OutputHandler.SendMessage("'" + a.Filename + "' is relevant: " + "it matches the wildcard filter", OutputHandler.MessageType.general);
                        }
                    }

                    if (passed_at_least_once == false)
                    {
                        OutputHandler.SendMessage("'" + a.Filename + "' is not relevant: " + "it does not match the wildcard filter", OutputHandler.MessageType.general);
                    }
                }
            }
            else
            {
                foreach (Attachment a in m.Attachments)
                {
                    relevant_attachments.Add(a);
                }
            }

            // nothing to do
            if (relevant_attachments.Count == 0)
            {
                return true;
            }

            OutputHandler.SendMessage("", OutputHandler.MessageType.general);            
            OutputHandler.SendMessage("saving relevant attachments: ", OutputHandler.MessageType.general);
            
            FieldValueList fields_to_show_in_table = new FieldValueList();
            foreach (Attachment a in relevant_attachments)
            {
                bool success = a.SaveToFolder(target_folder, true);
                // The value is appended to the email's own fields for later actions, and also to a
                // separate list that feeds the table showing only what this run added.
                run_with_the_fields_from_this_email.field_value_pairs.AddValue("saved_attachment_name", a.SavedAs);
                fields_to_show_in_table.AddValue("saved_attachment_name", a.SavedAs);

                OutputHandler.SendMessage("saved attachment: " + a.SavedAs, OutputHandler.MessageType.general);
            }

            OutputHandler.SendMessage("", OutputHandler.MessageType.general);
            OutputHandler.SendMessage("new fields and values:", OutputHandler.MessageType.general);
            OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, fields_to_show_in_table, run_with_the_fields_from_this_email);
            
            return true;
        }

        public override List<string> ActionGetAddedFields()
        {
            // This must list every field name RunSpecific adds, here only "saved_attachment_name".
            return new List<string>() { "saved_attachment_name" };
        }

        /// <summary>
        /// The lazy pattern makes each %%name%% separate, so "%%a%%\%%b%%" yields two lookups. Each
        /// lookup takes the field's last value. If the lookup throws, the placeholder becomes
        /// empty; if the value is null, the placeholder text is kept. For example, customer = "A/B"
        /// turns "C:\out\%%customer%%" into "C:\out\A_B".
        /// </summary>
        private string ReplacePlaceHoldersWithFolderNameParts(string str_with_placeholders, FieldValueList field_set)
        {
            return Regex.Replace(str_with_placeholders, @"%%(.*?)%%", delegate(Match match)
            {
                string val;
                try
                {
                    val = field_set.GetValues(match.Groups[1].Value).Last();
                }
                catch
                {
                    val = "";
                }

                return val == null ? match.Value : ToFolderNamePart(val);
            });
        }

        /// <summary>
        /// Replaces every invalid file-name character and every '%' with '_'. A value made only of
        /// dots and spaces then has its dots replaced too, so ".." becomes "__" and cannot point to
        /// a parent folder.
        /// </summary>
        private static string ToFolderNamePart(string value)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            char[] chars = value.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (Array.IndexOf(invalid, chars[i]) >= 0 || chars[i] == '%')
                {
                    chars[i] = '_';
                }
            }

            string part = new string(chars);
            // Only non-empty values made of nothing but whitespace and dots reach this
            // replacement. Ordinary names such as "v1.2" keep their dots.
            if (part.Length > 0 && part.Trim().Trim('.').Length == 0)
            {
                part = part.Replace('.', '_');
            }

            return part;
        }

        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            // Serialized data that lacks these members leaves them null. They are reset to empty
            // because Split and Regex.Replace in RunSpecific cannot take null.
            if (this.save_email_attachments_to == null)
			{
				this.save_email_attachments_to = "";
			}

            if (this.attachment_filter == null)
            {
                this.attachment_filter = "";
            }
        }


    }

    /// <summary>
    /// A Regex built from a file-name wildcard pattern, in which * matches any run of characters
    /// and ? matches one character.
    /// </summary>
    public class Wildcard : System.Text.RegularExpressions.Regex
    {
            public Wildcard(string pattern)
                : base(WildcardToRegex(pattern))
            {
            }
            public Wildcard(string pattern, System.Text.RegularExpressions.RegexOptions options)
                : base(WildcardToRegex(pattern), options)
            {
            }
            public static string WildcardToRegex(string pattern)
            {
                // The pattern is escaped first, and then only the escaped \* and \? are turned
                // back into .* and '.'. The result is anchored, so the whole name must match. For
                // example, "*.pdf" becomes "^.*\.pdf$", which matches "a.pdf" but not "a.pdf.bak".
                return "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
            }
    }
}
