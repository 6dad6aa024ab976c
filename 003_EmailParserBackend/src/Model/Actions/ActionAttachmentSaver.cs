/*
 * Saves the current email's attachments into a folder and publishes each saved path as the
 * "attachment file path" field. RunSpecific builds the destination by filling [[field]]
 * placeholders, expanding environment variables and trimming a trailing backslash, and creates the
 * folder if it is missing. It then picks attachments with the semicolon-separated wildcard filter.
 * Each picked attachment is renamed by CreateFileName, checked against an existing file per
 * if_already_exists, and saved. Its path goes both into the email's shared field list, for later
 * actions to read, and into a local list shown as a table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using EmailParserBackend.InternalServices;
using MailBee.Mime;

namespace EmailParserBackend.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionAttachmentSaver: Action
    {
        /// <summary>
        /// Rule for a target path that already exists: overwrite saves over it,
        /// add_consecutive_number picks a free _N suffix through GetUniqueFileName, and
        /// keep_existing_file skips the attachment.
        /// </summary>
        public enum IfAlreadyExists { overwrite, add_consecutive_number, keep_existing_file}

        /// <summary>
        /// Naming modes applied in CreateFileName; save_attachment_as_text supplies either the
        /// whole fixed name or the text placed before or after the original base name.
        /// </summary>
        public enum SaveAttachmentAs {the_original_file_name, the_following_file_name, the_original_file_name_apppending_this_text, the_original_file_name_appending_email_date_and_time, the_original_file_name_prepending_this_text }
        /// <summary>
        /// Defaults keep original names and overwrite existing files; the string properties start
        /// empty rather than null.
        /// </summary>
        public ActionAttachmentSaver()
        {
            save_email_attachments_to = "";
            attachment_filter = "";
            save_attachment_as_text = "";
            save_attachment_as = SaveAttachmentAs.the_original_file_name;
            if_already_exists = IfAlreadyExists.overwrite;
        }

        [DataMember]
        public SaveAttachmentAs save_attachment_as { get; set; }

        [DataMember]
        public string save_attachment_as_text { get; set; }

        [DataMember]
        public IfAlreadyExists if_already_exists { get; set; }
        
        [DataMember]
        public string save_email_attachments_to { get; set; }

        [DataMember]
        public string attachment_filter { get; set; }


        protected override void RunSpecific()
        {
            if (string.IsNullOrWhiteSpace(save_email_attachments_to))
            {
                throw new Exception("The destination folder is mission, please specify a destination folder.");
            }
            string save_email_attachments_to_folder =
                Environment.ExpandEnvironmentVariables(ReplacePlaceHoldersWithFieldValues(save_email_attachments_to, EmailProcessor.email_being_processed.fields)).TrimEnd('\\');

            // The folder is created before the attachment count is checked, so it exists even when
            // the email has nothing to save.
            if (System.IO.Directory.Exists(save_email_attachments_to_folder) == false)
            {
                System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(save_email_attachments_to_folder);
            }

            if (EmailProcessor.email_being_processed.mailbee_email.Attachments.Count == 0)
            {

                OutputHandler.SendMessage("This email does not have any attachments.", OutputHandler.MessageType.general, null, null, null, -1, "", false);
                return;
            }

            string attachment_filter_str;
            // An empty filter becomes "*", which AddRegexEscapeChars turns into ^.*$, matching
            // every attachment.
            if (string.IsNullOrWhiteSpace(attachment_filter))
            {
                attachment_filter_str = "*";
            }
            else
            {
                attachment_filter_str = attachment_filter;
            }

            
            List<Attachment> filtered_attachments = new List<Attachment>();

            // Each ';'-separated pattern is tested against every attachment. An attachment already
            // matched by an earlier pattern is skipped, so with "*.pdf;report*" a file named
            // report.pdf is saved only once.
            string[] filters = attachment_filter_str.Split(new []{';'}, StringSplitOptions.RemoveEmptyEntries);
            foreach (string curr_filter in filters)
            {
                Regex filter_regex = new Regex(AddRegexEscapeChars(curr_filter), RegexOptions.IgnoreCase);

                foreach (Attachment attachment in EmailProcessor.email_being_processed.mailbee_email.Attachments)
                {
                    if (filtered_attachments.Exists(D => D == attachment))
                    {
                        continue;
                    }

                    if (filter_regex.IsMatch(attachment.Filename))
                    {
                        filtered_attachments.Add(attachment);
                    }
                }

            }

            if (filtered_attachments.Count == 0)
            {
                ulong n3 = OutputHandler.SendMessage("There are no attachments on this email that match the filter: " + attachment_filter, OutputHandler.MessageType.general, null, null, null, -1, "", false);
            }

            FieldValueList extracted_fields = new FieldValueList();

            foreach (Attachment att in  filtered_attachments)
            {
                string new_file_name = CreateFileName(att.Filename, save_attachment_as, save_attachment_as_text);

                string file_path = save_email_attachments_to_folder + "\\" + new_file_name;
                // The policy applies only when a file is already on disk; overwrite leaves
                // file_path as it is for the save below.
                if (File.Exists(file_path))
                {
                    switch (if_already_exists)
                    {
                        case IfAlreadyExists.overwrite:
                            break;
                        case IfAlreadyExists.add_consecutive_number:

                            file_path = GetUniqueFileName(file_path);
                            new_file_name = System.IO.Path.GetFileName(file_path);
                            break;

                        case IfAlreadyExists.keep_existing_file:
                            
                            ulong n3454 = OutputHandler.SendMessage("An attachment already exists with the same name '" + new_file_name + "', not saving it and leaving the existing file untouched.", OutputHandler.MessageType.general, null, null, null, -1, "", false);
                            // keep_existing_file moves on to the next attachment without saving it
                            // and without adding a field value.
                            continue;
                    }
                }

                // The comparison uses the name after CreateFileName has removed disallowed
                // characters, so "my file.pdf" is reported as saved as "myfile.pdf".
                if (new_file_name.Equals(att.Filename))
                {
                    ulong n1 = OutputHandler.SendMessage("Saving attachment '" + att.Filename, OutputHandler.MessageType.general, null, null, null, -1, "", false);

                }
                else
                {
                    OutputHandler.SendMessage("Saving attachment '" + att.Filename + "' as '" + new_file_name, OutputHandler.MessageType.general, null, null, null, -1, "", false);
                }

                bool successfully_saved_file = att.Save(file_path, true);

                // The recorded value is att.SavedAs, not file_path. Because
                // ReplacePlaceHoldersWithFieldValues takes the last value, a later [[attachment
                // file path]] resolves to the last attachment saved here.
                EmailProcessor.email_being_processed.fields.AddValue("attachment file path", att.SavedAs);
                extracted_fields.AddValue("attachment file path", att.SavedAs);
            }

            // The field table is shown only when at least one attachment was saved.
            if (extracted_fields.GetFieldNames().Count > 0)
            {
                ulong n = OutputHandler.SendMessage("", OutputHandler.MessageType.general, null, null, null, -1, "", false);
                ulong n2 = OutputHandler.SendMessage("Fields: ", OutputHandler.MessageType.general, null, null, null, -1, "", false);
            
            
                ulong n3 = OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, extracted_fields, null, EmailProcessor.email_being_processed, -1, "", false);
            }


        }



        /// <summary>
        /// Converts a wildcard into a whole-name pattern: "*.pdf" is escaped to \*\.pdf and then
        /// becomes ^.*\.pdf$, while each ? matches exactly one character. The anchors stop "*.pdf"
        /// from matching "a.pdf.txt".
        /// </summary>
        private string AddRegexEscapeChars(string input_str)
        {
            return "^" + Regex.Escape(input_str).Replace(@"\*", @".*").Replace(@"\?",@".") + "$";
        }


        /// <summary>
        /// Adds or raises a _N suffix before the extension until no file exists at the path. With
        /// a.pdf and a_1.pdf present, a.pdf becomes a_2.pdf. A name with no extension gets the
        /// suffix appended, as notes becomes notes_1.
        /// </summary>
        private string GetUniqueFileName(string filename)
        {
            string extension = System.IO.Path.GetExtension(filename);

            int consecutive_number = 0;
                while(File.Exists(filename))
                {
                    if (consecutive_number == 0)
                    {
                        filename = extension.Length == 0 ? filename + "_" + (++consecutive_number) : filename.Replace(extension, "_" + (++consecutive_number) + "" + extension);

                    }
                    else
                    {
                        filename = filename.Replace(@"_" + consecutive_number + "" + extension, "_" + (++consecutive_number) + "" + extension);
                    }
                    
                }


            

            return filename;
        }

        /// <summary>
        /// Uses the same numbering as the overload above, but checks the candidate against
        /// reserved_file_names, ignoring case, instead of the disk.
        /// </summary>
        private string GetUniqueFileName(string filename, List<string> reserved_file_names)
        {
            string extension = System.IO.Path.GetExtension(filename);

            int consecutive_number = 0;
            while (reserved_file_names.Exists(D => D.Equals(filename, StringComparison.OrdinalIgnoreCase)))
            {
                if (consecutive_number == 0)
                {
                    filename = filename.Replace(extension, "_" + (++consecutive_number) + "" + extension);

                }
                else
                {
                    filename = filename.Replace(@"_" + consecutive_number + "" + extension, "_" + (++consecutive_number) + "" + extension);
                }

            }




            return filename;
        }

        /// <summary>
        /// Builds the stored name for one attachment from the chosen mode; placeholders in
        /// save_attachment_as_text are filled from the processed email's fields.
        /// </summary>
        private string CreateFileName(
            string original_file_name,
            SaveAttachmentAs save_attachment_as,
            string save_attachment_as_text)
        {
            string file_name;
            switch (save_attachment_as)
            {
                case SaveAttachmentAs.the_original_file_name:
                    file_name = original_file_name;
                    break;

                case SaveAttachmentAs.the_following_file_name:
                    file_name = ReplacePlaceHoldersWithFieldValues(save_attachment_as_text, EmailProcessor.email_being_processed.fields);
                    break;

                case SaveAttachmentAs.the_original_file_name_appending_email_date_and_time:
                    string filename_without_ext = Path.GetFileNameWithoutExtension(original_file_name);
                    string filename_ext = Path.GetExtension(original_file_name);
                    // The sent_date field value loses its '/', ':' and '\' characters and is then
                    // placed after an underscore between base name and extension.
                    string filename_without_specific_chars = EmailProcessor.email_being_processed.fields.GetValue("sent_date").Replace(@"/", String.Empty).Replace(@":", String.Empty).Replace(@"\", String.Empty);

                    file_name = filename_without_ext + "_" + filename_without_specific_chars + filename_ext; 
                    
                    break;

                case SaveAttachmentAs.the_original_file_name_apppending_this_text:
                    filename_without_ext = Path.GetFileNameWithoutExtension(original_file_name);
                    filename_ext = Path.GetExtension(original_file_name);
                    string appended_filename = ReplacePlaceHoldersWithFieldValues(save_attachment_as_text, EmailProcessor.email_being_processed.fields);
                    file_name = filename_without_ext + appended_filename + filename_ext;
                    break;

                case SaveAttachmentAs.the_original_file_name_prepending_this_text:

                    filename_without_ext = Path.GetFileNameWithoutExtension(original_file_name);
                    filename_ext = Path.GetExtension(original_file_name);
                    appended_filename = ReplacePlaceHoldersWithFieldValues(save_attachment_as_text, EmailProcessor.email_being_processed.fields);
                    file_name = appended_filename + filename_without_ext + filename_ext;

                    break;

                default:
                    return original_file_name;
            }

            // Every character other than ASCII letters, digits, underscore and dot is removed, so
            // "Q1 report (final).pdf" becomes "Q1reportfinal.pdf"; the default branch returns
            // before this step, leaving its name unfiltered.
            Regex regex = new Regex("[^a-zA-Z0-9_\\.]");
            return regex.Replace(file_name, "");
        }


     

        /// <summary>
        /// Declares the one field name this action adds, matching the name passed to AddValue in
        /// RunSpecific.
        /// </summary>
        public override List<string> ActionGetAddedFields()
        {
            return new List<string>()
            {
                "attachment file path",
            };
        }

        /// <summary>
        /// Called by the base CheckAndFixNullProperties after the name check; null strings become
        /// empty ones, so RunSpecific and CreateFileName work on empty text rather than null.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (save_email_attachments_to == null)
            {
                save_email_attachments_to = "";
            }

            if (attachment_filter == null)
            {
                attachment_filter = "";
            }

            if (save_attachment_as_text == null)
            {
                save_attachment_as_text = "";
            }
        }

        /// <summary>
        /// Nothing is cached or carried between emails, so both clear hooks are empty.
        /// </summary>
        public override void ClearCachedPropertiesSpecific()
        {
        }

        public override void ClearStateBetweenEmailsSpecific()
        {
        }
    }
}
