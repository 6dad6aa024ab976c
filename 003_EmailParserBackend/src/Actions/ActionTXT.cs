/*
 * Appends text built from a template to a file. Both the path and the text are filled from the
 * current email's field placeholders. The file is opened and closed within each run. A missing
 * file is created and an existing one is appended to. The encoding is ASCII or UTF-8 by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Dynamic;
using System.IO;

namespace EmailParserBackend.Actions
{
	[Serializable()]
	[DataContract()]
	public class ActionTXT : ActionBase
	{
        // Constructors
        //////////////////////////////////////////////////////
        public ActionTXT()
        {
            TXT_file_path = "";
            text_template = "";
            insert_line_break = true;
            text_file_encoding_index = 1; // UTF8
        }

        // Data Members
        //////////////////////////////////////////////////////

        [DataMember()]
        public String TXT_file_path { get; set; }

        [DataMember()]
        public String text_template { get; set; }

        [DataMember()]
        public Boolean insert_line_break { get; set; }

        /// <summary>
        /// 0 selects ASCII; any other value selects UTF-8.
        /// </summary>
        [DataMember()]
        public int text_file_encoding_index { get; set; }

        // Methods (intermediate data for the action)
        //////////////////////////////////////////////////////

        [XmlIgnore]
        StreamWriter fs;

        /// <summary>
        /// Stream for a newly created file. It is used only within one RunSpecific call and, having
        /// no DataMember attribute, is left out of data-contract serialization.
        /// </summary>
        [XmlIgnore]
        FileStream fl;

        public override bool RunSpecific(EmailSources.Email run_with_the_fields_from_this_email)
        {
            System.Text.Encoding file_encoding;

            // With ASCII, characters outside the ASCII range are written as '?'.
            if (text_file_encoding_index == 0)
                file_encoding = System.Text.Encoding.ASCII;
            else
                file_encoding = System.Text.Encoding.UTF8;

            // Placeholders are replaced before environment variables are expanded. A path template
            // such as %TEMP%\out.txt therefore points into the temp folder, and a field value may
            // itself hold a %NAME% variable.
            string expanded_file_path = System.Environment.ExpandEnvironmentVariables(ReplacePlaceHoldersWithFieldValues(this.TXT_file_path, run_with_the_fields_from_this_email.field_value_pairs));

            OutputHandler.SendMessage("Opening the file " + expanded_file_path, OutputHandler.MessageType.general, null, null);

            // An existing file opens in append mode; otherwise it is created empty.
            if (File.Exists(expanded_file_path)) // from System.IO
            {
                fs = new StreamWriter(expanded_file_path, true, file_encoding );
            }
            else
            {
                fl = File.Create(expanded_file_path);
                fs = new StreamWriter(fl, file_encoding);
            }

            OutputHandler.SendMessage("Writing text...", OutputHandler.MessageType.general, null, null);

            string text_to_write_with_placeholders_replaced = ReplacePlaceHoldersWithFieldValues(this.text_template, run_with_the_fields_from_this_email.field_value_pairs);

            // The search text is the two characters backslash and r. A template typed as
            // Line1\rLine2 is written as two lines joined by CRLF, while other escape sequences
            // stay as typed.
            text_to_write_with_placeholders_replaced = text_to_write_with_placeholders_replaced.Replace("\\r", "\r\n");

            // The appended CRLF keeps the next run's text on a new line.
            if (this.insert_line_break)
                text_to_write_with_placeholders_replaced += "\r\n";

            fs.Write(text_to_write_with_placeholders_replaced);

            OutputHandler.SendMessage("Closing the file...", OutputHandler.MessageType.general, null, null);

            // Closing the writer also closes the stream beneath it, including fl for a new file.
            fs.Close();

            return  true;
        }

        public override List<string>ActionGetAddedFields()
        {
            return new List<string>
            {
            };
        }

        [OnDeserialized()]
        void AfterDeserialization(StreamingContext sc)
        {
            // not to break wiht exception
            if (this.TXT_file_path == null)
                this.TXT_file_path = "";

            if (this.text_template == null)
                this.text_template = "";
        }
    }
}
