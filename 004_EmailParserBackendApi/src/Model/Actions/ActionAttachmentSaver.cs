/*
 * Saves the current email's attachments into a configured folder and records where each one went.
 * The folder text gets its placeholders filled and its environment variables expanded, is checked
 * against the configured folder, and is created if missing. Attachments are then filtered by
 * semicolon-separated wildcard patterns. Each match is renamed by GetSaveAs, checked to stay
 * inside the folder, handled by the collision policy and saved. Each saved path is added as an
 * "attachment_save_as" value both to the email's fields, where later actions can use it, and to a
 * local list that is shown as a table at the end.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;
using MailBee.Mime;
using System.Runtime.Serialization;
using EmailParserBackendApi.InternalServices;

namespace EmailParserBackendApi.Model.Actions
{
    [DataContract]
    [System.Serializable]

    public class ActionAttachmentSaver : Action
    {
        /// <summary>
        /// Chooses how GetSaveAs builds the file name. Every option except the_following_file_name
        /// keeps the attachment's extension.
        /// </summary>
        public enum SaveAttachmentAs
        {
            the_original_file_name,
            the_following_file_name,
            the_original_file_name_apppending_this_text,
            the_original_file_name_appending_email_date_and_time,
            the_original_file_name_prepending_this_text
        }

        /// <summary>
        /// Applied only when the target file already exists on disk.
        /// </summary>
        public enum IfAlreadyExists
        {
            overwrite,
            add_consecutive_number,
            keep_existing_file
        }
        /// <summary>
        /// With an empty folder, RunSpecific throws until a folder is set. An empty filter is
        /// treated as "*.*".
        /// </summary>
        public ActionAttachmentSaver()
        {
            this.save_email_attachments_to = "";
            this.attachment_filter = "";
            this.save_attachment_as_text = "";
            this.save_attachment_as = SaveAttachmentAs.the_original_file_name;
            this.if_already_exists = IfAlreadyExists.overwrite;

        }

        /// <summary>
        /// Save Attachment As...
        /// </summary>
        [DataMember]
        public SaveAttachmentAs save_attachment_as { get; set; }

        /// <summary>
        /// File Name for Save Attachment As
        /// </summary>
        [DataMember]
        public string save_attachment_as_text { get; set; }

        [DataMember]
        /// <summary>
        /// If Files Already Exists
        /// </summary>
        public IfAlreadyExists if_already_exists { get; set; }
        /// <summary>
        /// Folder to Save Attachments
        /// </summary>
        [DataMember]
        public string save_email_attachments_to { get; set; }
        /// <summary>
        /// Attachment Filter
        /// </summary>
        [DataMember]
        public string attachment_filter { get; set; }
        /// <summary>
        /// The email's attachments and fields are read from EmailProcessor.email_being_processed,
        /// which Run has already checked is not null.
        /// </summary>
        protected override void RunSpecific()
        {
            // The exception is reported by Run as an error message, and child actions still run.
            if (String.IsNullOrWhiteSpace(this.save_email_attachments_to))
            {
                throw new Exception("Please enter the attachment save folder");
            }

            string replaced_dir = this.ReplacePlaceHoldersWithFieldValues(save_email_attachments_to, InternalServices.EmailProcessor.email_being_processed.fields);
            // Placeholders are filled before environment variables are expanded. The trailing
            // separator is trimmed because a backslash is added again when each file path is
            // built, so "%TEMP%\${sender}\" ends up as the expanded folder with no trailing
            // separator.
            string target_dir_for_save_attachment_method = System.Environment.ExpandEnvironmentVariables(replaced_dir).TrimEnd(new char[] { Path.DirectorySeparatorChar });
            // The configured text, the text after placeholders are filled, and the full path with
            // a separator appended are passed in. Saving is refused when the check returns false.
            if (!ActionCSV.IsInsideFixedFolder(save_email_attachments_to, replaced_dir, Path.GetFullPath(target_dir_for_save_attachment_method + Path.DirectorySeparatorChar)))
                throw new Exception(target_dir_for_save_attachment_method + " is outside the configured folder.");
            // The folder is created before attachments are counted, so it exists even for an email
            // with no attachments.
            if (Directory.Exists(target_dir_for_save_attachment_method) == false)
            {
                var dirInfo = System.IO.Directory.CreateDirectory(target_dir_for_save_attachment_method);
            }
            if (InternalServices.EmailProcessor.email_being_processed.mailbee_email.Attachments.Count == 0)
            {
                var msg = OutputHandler.SendMessage("The email has no attachments");
                return;
            }

            string filter_to_apply;
            // "*.*" becomes a pattern that needs a literal dot, so by default an attachment named
            // without a dot does not match.
            if (String.IsNullOrWhiteSpace(attachment_filter))
            {
                filter_to_apply = "*.*";
            }
            else
            {
                filter_to_apply = attachment_filter;
            }

            List<MailBee.Mime.Attachment> matching_attachments = new List<MailBee.Mime.Attachment>();
            // Empty entries are dropped, so "*.pdf;;*.xls" gives two patterns. An attachment
            // matched by an earlier pattern is skipped later, so it is saved at most once.
            foreach (var filter in filter_to_apply.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Regex reFilter = new Regex(ConvertFileAttachmentFilterToRegex(filter), RegexOptions.IgnoreCase);
                foreach (MailBee.Mime.Attachment att in InternalServices.EmailProcessor.email_being_processed.mailbee_email.Attachments)
                {
                    if (matching_attachments.Exists(M => M == att)) { continue; }
                    if (reFilter.IsMatch(att.Filename))
                    {
                        matching_attachments.Add(att);
                    }
                }
            }
            // Only a message is sent here. The loop below then has nothing to save.
            if (matching_attachments.Count == 0)
            {
                var msg = OutputHandler.SendMessage("Attachments could not be applying inputted filter: " + this.attachment_filter + "");
            }


            // Holds only what this run saved, for the summary table at the end.
            var extracted_values_from_the_attachment_action = new FieldValueList();
            foreach (var matching_attachment in matching_attachments)
            {
                string final_save_name = GetSaveAs(matching_attachment.Filename, save_attachment_as, this.save_attachment_as_text);

                // The folder and the name are joined with a backslash.
                string fullyQualifiedPath = target_dir_for_save_attachment_method + @"\" + final_save_name;

                // A name built from the attachment or from placeholder text that contains ".." or
                // a rooted path can resolve outside the folder. Such an attachment is skipped with
                // an error, and the others go on.
                if (!IsPathInsideFolder(fullyQualifiedPath, target_dir_for_save_attachment_method))
                {
                    OutputHandler.SendMessage("Skipping attachment: " + matching_attachment.Filename + ". The file name points outside the attachment save folder", OutputHandler.MessageType.error);
                    continue;
                }

                // With add_consecutive_number, an existing "a.pdf" leads to "a(1).pdf", or to
                // "a(2).pdf" if that is taken too. With keep_existing_file, nothing is written for
                // this attachment.
                if (System.IO.File.Exists(fullyQualifiedPath))
                {
                    switch (this.if_already_exists)
                    {
                        case IfAlreadyExists.overwrite:
                            //ignore
                            break;
                        case IfAlreadyExists.add_consecutive_number:
                            fullyQualifiedPath = AddConsecutiveNumberToFileAttachmentName(fullyQualifiedPath);
                            // Extract the filename again so it's updated
                            final_save_name = Path.GetFileName(fullyQualifiedPath);
                            break;
                        case IfAlreadyExists.keep_existing_file:
                            OutputHandler.SendMessage("Maintaining original attachment: " + final_save_name + ". Attempted to save ");
                            //skip saving file
                            continue;
                            
                    }
                }
                //Log message to show if the file name has changed.
                if (final_save_name.Equals(matching_attachment.Filename))
                {
                    OutputHandler.SendMessage("Saving attachment as: " + matching_attachment.Filename + "");
                }
                else
                {
                    OutputHandler.SendMessage("Saving attachment as: " + matching_attachment.Filename + " => " + final_save_name + "");
                }
                // SavedAs is the path actually written. Because each save adds a value to the
                // email's fields, a later "${attachment_save_as}" placeholder resolves to the last
                // attachment saved.
                bool rc = matching_attachment.Save(fullyQualifiedPath, true);
                InternalServices.EmailProcessor.email_being_processed.fields.AddValue("attachment_save_as", matching_attachment.SavedAs);
                extracted_values_from_the_attachment_action.AddValue("attachment_save_as", matching_attachment.SavedAs);
            }
            // The table is shown only when at least one attachment was saved.
            if (extracted_values_from_the_attachment_action.GetFieldNames().Count > 0)
            {
                var blank = InternalServices.OutputHandler.SendMessage("");
                var table_provided_by_this_item = InternalServices.OutputHandler.SendMessage("Details provided by this Item:", OutputHandler.MessageType.general);
                var the_fields_extracted_by_the_action = InternalServices.OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, extracted_values_from_the_attachment_action, null, InternalServices.EmailProcessor.email_being_processed);
            }
        }
        /// <summary>
        /// GetFullPath resolves ".." segments before the comparison. The trailing separator stops
        /// "C:\out" from also accepting "C:\output\x". The comparison ignores case.
        /// </summary>
        private static bool IsPathInsideFolder(string path, string folder)
        {
            string base_path = Path.GetFullPath(folder + @"\");
            if (!base_path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                base_path += Path.DirectorySeparatorChar;
            }
            string full_path = Path.GetFullPath(path);
            return full_path.StartsWith(base_path, StringComparison.OrdinalIgnoreCase);
        }
        private string ConvertFileAttachmentFilterToRegex(string filter)
        {
            // The filter is escaped, then "*" becomes ".*" and "?" matches any single character,
            // including a newline. It is anchored to the whole name with optional whitespace at
            // both ends. For example, "*.pdf" becomes \A\s*.*\.pdf\s*\Z, which matches
            // "Report.PDF" because the caller uses IgnoreCase.
            return @"\A\s*" + Regex.Escape(filter).Replace(@"\*", @".*").Replace(@"\?", @"(.|\n)") + @"\s*\Z";
        }

        /// <summary>
        /// Loops until a name is free on disk. The first pass inserts "(1)" before the extension.
        /// Each later pass turns "(i)" plus the extension into "(i+1)" plus the extension.
        /// </summary>
        private string AddConsecutiveNumberToFileAttachmentName(string path)
        {
            var ext = Path.GetExtension(path);
            int i = 0;
            while (File.Exists(path)) //Keep looping while we find a filename that is not taken already
            {
                if (i == 0)
                {
                    //First time we try with just the ext and then add one 
                    if (ext.Length == 0)
                    {
                        // A path with no extension gets the number appended, so "notes" becomes
                        // "notes(1)" and then "notes(2)".
                        path = path + "(" + (++i).ToString() + ")";
                    }
                    else
                    {
                        path = path.Replace(ext, "(" + (++i).ToString() + ")" + ext);
                    }
                }
                else
                {
                    path = path.Replace("(" + (i).ToString() + ")" + ext, "(" + (++i).ToString() + ")" + ext);
                }
            }
            return path;
        }
        /// <summary>
        /// Same numbering scheme, but it checks names against the given list, ignoring case,
        /// instead of against the disk.
        /// </summary>
        private string AddConsecutiveNumberToFileAttachmentName(string path, List<String> paths_used_so_far)
        {
            var ext = Path.GetExtension(path);
            int i = 0;
            while (paths_used_so_far.Exists(M => M.Equals(path, StringComparison.OrdinalIgnoreCase))) //Keep looping while we find a filename that is not taken already
            {
                if (i == 0)
                {
                    //First time we try with just the ext and then add one
                    if (ext.Length == 0)
                    {
                        path = path + "(" + (++i).ToString() + ")";
                    }
                    else
                    {
                        path = path.Replace(ext, "(" + (++i).ToString() + ")" + ext);
                    }
                }
                else
                {
                    path = path.Replace("(" + (i).ToString() + ")" + ext, "(" + (++i).ToString() + ")" + ext);
                }
            }
            return path;
        }
        /// <summary>
        /// Using "report.pdf" with "${id}" holding 42: text "_${id}" appended gives
        /// "report_42.pdf", text "${id}_" prepended gives "42_report.pdf", and
        /// the_following_file_name uses the filled text alone, with no extension added.
        /// </summary>
        private string GetSaveAs(string filename, SaveAttachmentAs save_attachment_as, string save_attachment_as_text)
        {
            string save_as;
            switch (save_attachment_as)
            {
                case SaveAttachmentAs.the_original_file_name:
                    save_as = filename;
                    break;
                case SaveAttachmentAs.the_following_file_name:
                    save_as = this.ReplacePlaceHoldersWithFieldValues(save_attachment_as_text, InternalServices.EmailProcessor.email_being_processed.fields);
                    break;
                case SaveAttachmentAs.the_original_file_name_appending_email_date_and_time:
                    var filename_without_ext = Path.GetFileNameWithoutExtension(filename);
                    var ext = Path.GetExtension(filename);
                    // Dashes, colons and spaces are removed from the received-date field so it can
                    // sit inside a file name.
                    var fileDateString = InternalServices.EmailProcessor.email_being_processed.fields.GetValue("email_received_date").Replace("-", "").Replace(":", "").Replace(" ", "");

                    save_as = filename_without_ext + "_" + fileDateString + ext;
                    break;
                case SaveAttachmentAs.the_original_file_name_apppending_this_text:
                    var filename_without_ext2 = Path.GetFileNameWithoutExtension(filename);
                    var ext2 = Path.GetExtension(filename);
                    var fileAppend = this.ReplacePlaceHoldersWithFieldValues(save_attachment_as_text, InternalServices.EmailProcessor.email_being_processed.fields);

                    save_as = filename_without_ext2 + fileAppend + ext2;
                    break;
                case SaveAttachmentAs.the_original_file_name_prepending_this_text:
                    var filename_without_ext3 = Path.GetFileNameWithoutExtension(filename);
                    var ext3 = Path.GetExtension(filename);
                    var filePrepend = this.ReplacePlaceHoldersWithFieldValues(save_attachment_as_text, InternalServices.EmailProcessor.email_being_processed.fields);

                    save_as = filePrepend + filename_without_ext3 + ext3;
                    break;
                default:
                    // An unlisted option returns the original name directly.
                    return filename;
            }
            var regex_remove_characters = new Regex("");
            return regex_remove_characters.Replace(save_as, "");
        }
        public override List<string> ActionGetAddedFields()
        {
            // Names the field that RunSpecific adds to the email for each saved attachment.
            return new List<string>() { "attachment_save_as" };
        }

        /// <summary>
        /// Blank strings replace nulls so the blank checks and placeholder matching in RunSpecific
        /// receive strings.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (save_email_attachments_to == null) save_email_attachments_to = "";
            if (attachment_filter == null) attachment_filter = "";
            if (save_attachment_as_text == null) save_attachment_as_text = "";
        }

        public override void ClearCachedPropertiesSpecific()
        {
            //Nothing
        }

        public override void ClearStateBetweenEmailsSpecific()
        {
            //Nothing
        }
    }
}
