/*
 * Appends placeholder-filled text to a local text file for the email being processed. RunSpecific
 * picks ASCII or UTF-8 from text_file_encoding_index. It builds the local path by filling
 * placeholders in TXT_file_path and then expanding environment variables, and throws if
 * ActionCSV.IsInsideFixedFolder rejects that path. It then writes text_template after the same
 * placeholder filling. stream_writer and file_stream are not serialized and are assigned fresh in
 * each run.
 */
using EmailParserBackendApi.InternalServices;
using HtmlAgilityPack;
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionTXT : Action
    {
        [IgnoreDataMember]
        [XmlIgnore]
        private StreamWriter stream_writer;
        [IgnoreDataMember]
        [XmlIgnore]
        private FileStream file_stream;

        /// <summary>
        /// Defaults: empty path and template, a newline appended after each write, and UTF-8 output
        /// (index 1).
        /// </summary>
        public ActionTXT()
        {
            TXT_file_path = "";
            text_template = "";
            this.insert_line_break = true;
            this.text_file_encoding_index = 1;
        }

        [DataMember]
        public string TXT_file_path { get; set; }

        [DataMember]
        public string text_template { get; set; }

        [DataMember]
        public bool insert_line_break { get; set; }

        /// <summary>
        /// 0 selects ASCII; any other value, including a negative one, selects UTF-8.
        /// </summary>
        [DataMember]
        public int text_file_encoding_index { get; set; }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (TXT_file_path == null)
            {
                TXT_file_path = "";
            }
            if (text_template == null)
            {
                text_template = "";
            }
        }

        protected override void RunSpecific()
        {
            //Use ASCII if text_file_encoding_index is 0, use UTF-8 otherwise
            System.Text.Encoding encoding;
            // With Encoding.ASCII, characters outside ASCII are written as '?' by the encoder's
            // default replacement.
            if (this.text_file_encoding_index == 0)
            {
                encoding = System.Text.Encoding.ASCII;
            }
            else
            {
                encoding = System.Text.Encoding.UTF8;
            }

            //Evaluating this property at this point in time instead of when the program is opened or added to the processing queue allows the value
            //of environment varabiles to change in between.
            string replaced_txt_file_path = ReplacePlaceHoldersWithFieldValues(this.TXT_file_path, EmailProcessor.email_being_processed.fields, FieldValueEncodeType.None);
            // Placeholders are filled before environment variables are expanded, so a %NAME% that
            // comes from a field value is expanded as well.
            string local_txt_file_path = System.Environment.ExpandEnvironmentVariables(replaced_txt_file_path);

            // The check runs after expansion, so a path that fills in to nothing or only to spaces
            // is also rejected.
            if (local_txt_file_path.Trim().Length == 0)
            {
                throw new Exception(L("Text file path cannot be empty"));
            }

            // Receives the raw setting, the placeholder-filled path and the absolute path.
            // GetFullPath resolves a relative path against the process's current directory.
            if (!ActionCSV.IsInsideFixedFolder(this.TXT_file_path, replaced_txt_file_path, Path.GetFullPath(local_txt_file_path)))
            {
                throw new Exception(local_txt_file_path + " is outside the configured folder.");
            }

            // The path is URL-encoded in the message text and HTML-encoded inside the link.
            OutputHandler.SendMessage(L("Writing to text file ") + System.Net.WebUtility.UrlEncode(local_txt_file_path) + " (<a href=\"file://" + System.Net.WebUtility.HtmlEncode(local_txt_file_path) + "\">open</a>)",
                OutputHandler.MessageType.general, null, null, null, -1, "", true);

            // An existing file is opened in append mode. Otherwise the file is created, and a new
            // UTF-8 file starts with the byte order mark that Encoding.UTF8 supplies.
            if (File.Exists(local_txt_file_path))
            {
                stream_writer = new StreamWriter(local_txt_file_path, true, encoding);
            }
            else
            {
                file_stream = File.Create(local_txt_file_path);
                stream_writer = new StreamWriter(file_stream, encoding);
            }

            OutputHandler.SendMessage(L("About to write the following text to the file"), OutputHandler.MessageType.general);

            string text_to_write = ReplacePlaceHoldersWithFieldValues(this.text_template, EmailProcessor.email_being_processed.fields, FieldValueEncodeType.None);

            // Appends a bare "\n" with no carriage return, whatever the operating system.
            if (this.insert_line_break)
            {
                text_to_write += "\n";
            }

            stream_writer.Write(text_to_write);
            OutputHandler.SendMessage(L("Done"), OutputHandler.MessageType.general);

            // Closing the writer flushes the text and also closes the FileStream it wraps, which
            // releases the file.
            stream_writer.Close();
        }

        /// <summary>
        /// Returns an empty list because writing the file adds no fields to the email.
        /// </summary>
        public override System.Collections.Generic.List<string> ActionGetAddedFields()
        {
            System.Collections.Generic.List<string> added_fields = new System.Collections.Generic.List<string>();

            //This action does not add any fields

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
