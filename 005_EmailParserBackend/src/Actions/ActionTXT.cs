/*
 * Writes one text entry per run to a file, appending when the file exists and creating it
 * otherwise. RunSpecific expands field placeholders and environment variables in the path and
 * placeholders in the template. It turns each literal backslash-n into a line break, optionally
 * adds a final one, and closes the file after the write. The fs and fl fields hold the writer and
 * stream only during a run and are excluded from serialization.
 */
#pragma warning disable 0168

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionTXT : Action
    {
        [DataMember]
        public string TXT_file_path { get; set; }

        [DataMember]
        public string text_template { get; set; }

        [DataMember]
        public bool insert_line_break { get; set; }

        /// <summary>
        /// 0 selects ASCII; any other value, including the default 1, selects UTF-8.
        /// </summary>
        [DataMember]
        public int text_file_encoding_index { get; set; }

        [IgnoreDataMember] [XmlIgnore]
        private StreamWriter fs;

        [XmlIgnore] [IgnoreDataMember]
        private FileStream fl;

        public ActionTXT()
        {
            TXT_file_path = "";
            text_template = "";
            insert_line_break = true;
            text_file_encoding_index = 1;
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (TXT_file_path == null) { TXT_file_path = ""; }
            if (text_template == null) { text_template = ""; }
        }

        protected override bool RunSpecific()
        {
            Encoding text_file_encoding;
            if (text_file_encoding_index == 0) { text_file_encoding = Encoding.ASCII; } else { text_file_encoding = Encoding.UTF8; }

            // Placeholders are replaced first and environment variables after, so a field value
            // that contains %VAR% text is expanded as well.
            string TXT_file_path_ = System.Environment.ExpandEnvironmentVariables(ReplacePlaceHoldersWithFieldValues(TXT_file_path, Static.EmailProcessor.email_being_processed.fields));

            // Throws when the path is empty or whitespace after both expansions.
            if (TXT_file_path_.Trim().Length == 0) { throw new Exception("Save to File action requires a valid path. The path is currently empty."); }

            ulong id = Static.OutputHandler.SendMessage("Saving " + System.Net.WebUtility.UrlEncode(TXT_file_path_) + " to " + System.Net.WebUtility.HtmlEncode(TXT_file_path_) + "...", Static.OutputHandler.MessageType.general, null, null, null, -1, "", true);

            // An existing file is opened for appending in the chosen encoding. A new file is
            // created and wrapped in a writer, and closing that writer also closes fl.
            if (File.Exists(TXT_file_path_))
            {
                fs = new StreamWriter(TXT_file_path_, true, text_file_encoding); // append text to the end of file
            }
            else
            {
                fl = File.Create(TXT_file_path_);
                fs = new StreamWriter(fl, text_file_encoding);
            }

            ulong message_id = Static.OutputHandler.SendMessage("Initialized file...", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);

            string text_template_ = ReplacePlaceHoldersWithFieldValues(text_template, Static.EmailProcessor.email_being_processed.fields);
            // The two-character sequence backslash-n becomes the platform newline, so a template
            // a\nb writes a and b on separate lines.
            text_template_ = text_template_.Replace(@"\n", Environment.NewLine);
            if (insert_line_break) { text_template_ = text_template_ + Environment.NewLine; }
            fs.Write(text_template_);

            ulong message_id2 = Static.OutputHandler.SendMessage("Added text to file...", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);

            fs.Close(); // make sure to close the file after every write so that FileSystemWatcher could catch file write events (does not happen on each write if file is open)
            return true;
        }

        public override List<string> ActionGetAddedFields()
        {
            List<string> r_added_fields = new List<string>();

            // no "added fields" are created by this action

            return r_added_fields;
        }

        /// <summary>
        /// Always reports the action as not authorized and supplies a message for the user.
        /// </summary>
        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            Item.ItemAuthorizationInfo a = new Item.ItemAuthorizationInfo();
            a.is_authorized = false;
            a.additional_message_for_the_user = "Text file export is not available in the trial version.";
            return a;
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }
    }
}
