/*
 * Saves the attachments of the email currently being processed into a folder built from a
 * placeholder template. Only attachments whose file names match a semicolon-separated wildcard
 * filter are kept. RunSpecific expands the folder path, collects each matching attachment once,
 * saves them, and records every saved path both on the shared email's fields and in an output
 * table. ConvertAttachmentFilterToRegex turns the filter patterns into anchored, case-insensitive
 * regular expressions. Nulls are normalised to empty strings, so an empty filter falls back to
 * saving everything.
 */
using MailBee.Mime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionAttachmentSaver : Action
    {
        /// <summary>
        /// Both settings start empty; at run time an empty filter means all attachments.
        /// </summary>
        public ActionAttachmentSaver () : base ()
        {
            save_email_attachments_to = "";
            attachment_filter = "";
        }

        /// <summary>
        /// Folder template: placeholders are replaced with field values of the processed email,
        /// then environment variables such as %TEMP% are expanded.
        /// </summary>
        [DataMember]
        public string save_email_attachments_to { get; set; }

        /// <summary>
        /// Semicolon-separated wildcard patterns such as "*.pdf;invoice*"; a blank or
        /// whitespace-only value means "*".
        /// </summary>
        [DataMember]
        public string attachment_filter { get; set; }

        protected override bool RunSpecific()
        {
            string path_expanded = Environment.ExpandEnvironmentVariables(ReplacePlaceHoldersWithFieldValues(save_email_attachments_to, Static.EmailProcessor.email_being_processed.fields));

            // The folder, including missing parent folders, is created before the attachment count
            // is checked, so it exists even when nothing is saved.
            if (!Directory.Exists(path_expanded))
            {
                Directory.CreateDirectory(path_expanded);
            }

            if (Static.EmailProcessor.email_being_processed.mailbee_email.Attachments.Count == 0)
            {
                Static.OutputHandler.SendMessage("No attachments to save for this email.", Static.OutputHandler.MessageType.general);
            } 
            else
            {
                string attachment_filter_to_use;

                if (String.IsNullOrWhiteSpace(attachment_filter))
                {
                    attachment_filter_to_use = "*"; // By default we save all attachments
                }
                else
                {
                    attachment_filter_to_use = attachment_filter;
                }

                // Example: filter "*.pdf;invoice*" with attachments invoice.pdf, a.PDF and
                // invoice.txt. The first pattern adds invoice.pdf and a.PDF, since case is
                // ignored. The second pattern adds invoice.txt, and invoice.pdf is not added twice
                // because of the reference check below.
                List<Attachment> attachments_to_save = new List<Attachment>();
                //Filter out only the attachments that match and are not already in the list
                foreach (string attachmentFilter in attachment_filter_to_use.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Create the regular expression based on the user passed filter
                    Regex attachmentFilterRegex = new Regex(ConvertAttachmentFilterToRegex(attachmentFilter), RegexOptions.IgnoreCase);

                    foreach (Attachment mailbee_attachment in Static.EmailProcessor.email_being_processed.mailbee_email.Attachments)
                    {
                        //Test whether it is part of the list
                        if (!attachments_to_save.Exists((Attachment foo) => foo == mailbee_attachment))
                        {
                            //Test whether it matches the filter
                            if (attachmentFilterRegex.IsMatch(mailbee_attachment.Filename))
                            {
                                attachments_to_save.Add(mailbee_attachment);
                            }
                        }
                    }
                }

                // When nothing matched, the action reports it and still returns true so the
                // workflow continues.
                if (attachments_to_save.Count == 0)
                {
                    ulong id = Static.OutputHandler.SendMessage("No attachments that match the filter: " + this.attachment_filter, Static.OutputHandler.MessageType.general);
                    return true;
                }

                FieldValueList fields_to_add_to_output_table = new FieldValueList();

                foreach (Attachment mailbee_attachment in attachments_to_save)
                {
                    Static.OutputHandler.SendMessage("Saving attachment: " + mailbee_attachment.Filename, Static.OutputHandler.MessageType.general);

                    // After this call, SavedAs holds the path the file was written to.
                    bool  success = mailbee_attachment.SaveToFolder(path_expanded, true);

                    // AddValue runs once per attachment, so this field can hold several paths, one
                    // per saved file; ActionGetAddedFields advertises it.
                    Static.EmailProcessor.email_being_processed.fields.AddValue("saved_attachment_full_path", mailbee_attachment.SavedAs);

                    fields_to_add_to_output_table.AddValue("saved_attachment_full_path", mailbee_attachment.SavedAs);
                }

                ulong id_2 = Static.OutputHandler.SendMessage("", Static.OutputHandler.MessageType.general);

                Static.OutputHandler.SendMessage("Extracted fields:", Static.OutputHandler.MessageType.general);

                ulong id_3 = Static.OutputHandler.SendMessage("", Static.OutputHandler.MessageType.table_extracted_fields, fields_to_add_to_output_table,
                    null, Static.EmailProcessor.email_being_processed);
            }
            return true;
        }

        /// <summary>
        /// Escapes the pattern, then restores the escaped wildcards: "?" becomes one non-semicolon
        /// character and "*" any run of them. Example: "*.pdf" escapes to "\*\.pdf" and becomes
        /// "^[^;]*\.pdf$", which must match the whole file name.
        /// </summary>
        private string ConvertAttachmentFilterToRegex (string expression)
        {
            return "^" + Regex.Escape(expression).Replace("\\?", "[^;]").Replace("\\*", "[^;]*") + "$";
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>() { "saved_attachment_full_path" };
        }

        /// <summary>
        /// Restores empty strings for values that deserialisation left null, so RunSpecific can
        /// expand and test them.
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
        }

        /// <summary>
        /// Reports this action as not authorized, with a message that the user must be logged in.
        /// </summary>
        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new Item.ItemAuthorizationInfo { is_authorized = false, additional_message_for_the_user = "You need to be logged in to run work flows that contain 'Saver' actions." };
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }
    }
}
