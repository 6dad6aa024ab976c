/*
 * Writes the processed email as an .eml file, named after its subject, into a folder given by a
 * placeholder template, then records the file name and full path as fields. Before saving,
 * IsPathWithinSetting compares the expanded path with the raw setting. It refuses locations that
 * appear only through placeholder values: a rooted path coming from a relative setting, or
 * parent-folder segments that the setting did not contain. Saving happens only when the format is
 * not MSG.
 */
using MailBee.Mime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionEmailSaver : Action
    {
        public ActionEmailSaver () : base ()
        {
        }

        public enum EmailFormat
        {
            EML,
            MSG
        }

        /// <summary>
        /// Folder template; it may be relative or absolute.
        /// </summary>
        [DataMember]
        public string save_emails_to { get; set; }

        [DataMember]
        public EmailFormat save_as_format { get; set; }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
        }

        protected override bool RunSpecific()
        {
            string save_emails_to_filtered = ReplacePlaceHoldersWithFieldValues(save_emails_to, Static.EmailProcessor.email_being_processed.fields);

            if (save_as_format != EmailFormat.MSG)
            {
                MailMessage mailbee_copy_of_email = Static.EmailProcessor.email_being_processed.mailbee_email;

                // Characters invalid in file names, within the subject plus ".eml", become
                // underscores, and the result is joined to the expanded folder.
                string email_file_name = Path.Combine(ReplacePlaceHoldersWithFieldValues(save_emails_to_filtered, Static.EmailProcessor.email_being_processed.fields),
                   ToFileName(Static.EmailProcessor.email_being_processed.fields.GetValue("subject") + ".eml"));

                // Example: a setting "<Sender>" that expands to "..\x" yields a ".." segment the
                // setting lacks, so nothing is written and false is returned.
                if (!IsPathWithinSetting(save_emails_to, email_file_name))
                {
                    Static.OutputHandler.SendMessage("The folder '" + email_file_name + "' is not allowed.", Static.OutputHandler.MessageType.general);

                    return false;
                }

                ulong id = Static.OutputHandler.SendMessage("Saving email to '" + email_file_name + "'...", Static.OutputHandler.MessageType.general);

                bool result = mailbee_copy_of_email.SaveMessage(email_file_name);

                // SetValue is used, so each of these fields holds one value for this email.
                Static.EmailProcessor.email_being_processed.fields.SetValue("saved_email_subject", Static.EmailProcessor.email_being_processed.fields.GetValue("subject") + ".eml");

                Static.EmailProcessor.email_being_processed.fields.SetValue("saved_email_full_path", email_file_name);
            }

            return true;
        }

        /// <summary>
        /// Returns false when the resolved path is rooted while the setting is not, or when the
        /// resolved path contains a parent segment the setting lacks. A null setting is treated as
        /// empty.
        /// </summary>
        private static bool IsPathWithinSetting(string setting, string resolved_path)
        {
            setting = setting ?? string.Empty;

            if (Path.IsPathRooted(resolved_path) && !Path.IsPathRooted(setting))
            {
                return false;
            }

            return !HasParentSegment(resolved_path) || HasParentSegment(setting);
        }

        /// <summary>
        /// A segment counts as a parent step when it contains ".." and consists only of dots and
        /// spaces, such as ".." or " ...", but not "a..b".
        /// </summary>
        private static bool HasParentSegment(string path)
        {
            foreach (string segment in path.Split('\\', '/'))
            {
                if (segment.Contains("..") && segment.Trim(' ', '.').Length == 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Replaces each character invalid in file names with '_', so "Q1/Q2.eml" becomes
        /// "Q1_Q2.eml".
        /// </summary>
        private static string ToFileName(string name)
        {
            foreach (char invalid_char in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(invalid_char, '_');
            }

            return name;
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>() { "saved_email_subject", "saved_email_full_path" };
        }

        /// <summary>
        /// Reports this action as not authorized, with a message that login is required.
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
