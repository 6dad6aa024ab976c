/*
 * Defines the abstract base for all extraction rules and the result object they return. Parse
 * checks authorization first, then cleans up the input (removing line breaks or empty lines) for
 * text-based subclasses, hands it to the subclass's ParseSpecific, and finally trims or converts
 * each returned value from HTML to text. The per-email state, has_been_run and field_values, is
 * filled in by Parser.Run and reset by ClearStateBetweenEmails. FieldParsingResults carries the
 * values, their text ranges, the result kind and any error or warning text back to the caller.
 */
using EmailParserBackend.Model.Items;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EmailParserBackend.Model.Fields;
using MailBee.Mime;

namespace EmailParserBackend.Model.Fields
{
    /// <summary>
    /// Each subclass listed in both the XmlInclude and KnownType sets can be serialized and
    /// deserialized through a Field-typed reference by the XML and data contract serializers.
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(FieldScriptCS))]
    [System.Xml.Serialization.XmlInclude(typeof(FieldScriptJS))]
    [System.Xml.Serialization.XmlInclude(typeof(FieldRegExp))]
    [System.Xml.Serialization.XmlInclude(typeof(FieldStartsWithContinuesUntil))]
    [System.Xml.Serialization.XmlInclude(typeof(FieldFilteringAndReplacing))]
    [System.Xml.Serialization.XmlInclude(typeof(FieldEmpty))]
    [System.Xml.Serialization.XmlInclude(typeof(FieldHTMLTag))]
    [System.Xml.Serialization.XmlInclude(typeof(FieldAttachmentReader))]

    [Serializable()]
    [System.Runtime.Serialization.DataContract]
    [KnownType(typeof(FieldScriptCS))]
    [KnownType(typeof(FieldScriptJS))]
    [KnownType(typeof(FieldRegExp))]
    [KnownType(typeof(FieldStartsWithContinuesUntil))]
    [KnownType(typeof(FieldFilteringAndReplacing))]
    [KnownType(typeof(FieldEmpty))]
    [KnownType(typeof(FieldHTMLTag))]
    [KnownType(typeof(FieldAttachmentReader))]

    public abstract class Field : Item
    {
        /// <summary>
        /// Per-email flag set by Parser.Run once this field has consumed its input. It is never
        /// serialized, so a field loaded from storage starts out not run.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public bool has_been_run = false;

        protected Field()
        {

        }

        #region attributes

        /// <summary>
        /// Name of an email field or of another Field whose values become this field's input;
        /// Parser.Run checks the email's fields first.
        /// </summary>
        [DataMember]
        public string get_field_from { get; set; } = "";
        [DataMember]
        public string test_input_text { get; set; } = "";
        [DataMember]
        public int belongs_to_the_parser_id { get; set; }
        [DataMember]
        public string test_file_checksum { get; set; } = "";
        [DataMember]
        public bool remove_line_breaks_from_input { get; set; }
        [DataMember]
        public bool remove_empty_lines { get; set; }
        [DataMember]
        public bool trim_output { get; set; }
        [DataMember]
        public bool convert_html_to_plain_text { get; set; }
        [DataMember]
        public bool has_multiple_values { get; set; }
        [DataMember]
        public bool ignore_case { get; set; }
        /// <summary>
        /// Values extracted for the current email. Parser.Run accumulates them across every input
        /// value; they are excluded from serialization.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public List<string> field_values = new List<string>();

        #endregion


        /// <summary>
        /// Replaces null strings and the null list with empty ones, so later calls such as
        /// name.Trim() in Parser.Run do not throw. The subclass hook runs last, after the shared
        /// properties are fixed.
        /// </summary>
        protected override void CheckAndFixNullProperties()
        {
            if (field_values == null)
            {
                field_values = new List<string>();
            }

            if (name == null)
            {
                name = "";
            }

            if (get_field_from == null)
            {
                get_field_from = "";
            }

            if (test_input_text == null)
            {
                test_input_text = "";
            }

            CheckAndFixNullPropertiesSpecific();

        }

        protected abstract void CheckAndFixNullPropertiesSpecific();
        protected abstract FieldParsingResults ParseSpecific(string input_text, AttachmentCollection attachments);

        public FieldParsingResults Parse(string source_text, AttachmentCollection attachments)
        {
            //test if licensed            
            try
            {
                // An authorization failure becomes an Error result carrying the exception message,
                // and ParseSpecific is never called.
                ThrowExceptionIfThisItemIsNotAuthorizedToRun();
            }
            catch (System.Exception err)
            {
                return new FieldParsingResults()
                {
                    error_message = err.Message,
                    result_type = FieldParsingResults.ResultType.Error
                };
            }

            string modified_source_text = source_text;

            // HTML tag, script and attachment fields receive the input unchanged. Only the other
            // subclasses get the two preprocessing steps below.
            if (!(this is FieldHTMLTag))
            {
                //script and attachment fields must not modify the input, since it can be the name of
                //the attachment OR the attachment itself, NOT text
                if (!(this is FieldScriptCS) && !(this is FieldScriptJS) && !(this is FieldAttachmentReader))
                {
                    if (remove_line_breaks_from_input)
                    {
                        // LF, CR and U+2028 each become a single space, so "a\r\nb" becomes "a  b"
                        // with two spaces.
                        modified_source_text = modified_source_text.Replace(((char)10).ToString(), " ");
                        modified_source_text = modified_source_text.Replace(((char)13).ToString(), " ");
                        modified_source_text = modified_source_text.Replace(((char)0x2028).ToString(), " ");
                    }

                    if (remove_empty_lines)
                    {
                        // With Multiline, ^ matches at the start of every line, and each
                        // whitespace-only line is removed together with its newline: "a\n\n  \nb"
                        // becomes "a\nb". This step runs after the line-break removal, so when
                        // both options are set no newline is left and nothing matches.
                        System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(@"(^\s*[\r\n])", System.Text.RegularExpressions.RegexOptions.Multiline);
                        modified_source_text = rgx.Replace(modified_source_text, "");
                    }

                }
            }

            FieldParsingResults parse_result = ParseSpecific(modified_source_text, attachments);

            // Post-processing applies to every subclass, including those that skipped input
            // preprocessing. It builds a new list with the same order and count as the original.
            if (trim_output || convert_html_to_plain_text)
            {
                List<string> new_field_values = new List<string>();
                foreach (string value in parse_result.field_values)
                {
                    string value_to_use_after_editing = value;

                    if (trim_output == true)
                    {
                        // Strips only CR, LF, tab and space from both ends.
                        value_to_use_after_editing = value.Trim(new[] { '\r', '\n', '\t', ' ' });
                    }

                    if (convert_html_to_plain_text == true)
                    {
                        // Trimming happens before the HTML conversion, so the converted text is
                        // not trimmed again.
                        HtmlToText c = new HtmlToText();
                        value_to_use_after_editing = c.ConvertHtml(value_to_use_after_editing);
                    }

                    new_field_values.Add(value_to_use_after_editing);
                }

                // Only the value list is replaced. The ranges, messages and result_type stay as
                // ParseSpecific returned them.
                parse_result.field_values = new_field_values;
            }

       
            return parse_result;
        }
        public override void ClearCachedProperties()
        {
            ClearCachedPropertiesSpecific();
        }
        /// <summary>
        /// Clears the run flag and swaps in a new list, so no values carry over to the next email.
        /// </summary>
        public override void ClearStateBetweenEmails()
        {
            has_been_run = false;
            field_values = new List<string>();
        }
        public abstract void ClearCachedPropertiesSpecific();
        /// <summary>
        /// Fields return fresh empty lists for both directions. A field is tied to its parser
        /// through belongs_to_the_parser_id, not through these links.
        /// </summary>
        public override List<Item> GetDirectDescendants()
        {
            return new List<Item>();
        }

        public override List<Item> GetDirectAscendants()
        {
            return new List<Item>();
        }

    }

    /// <summary>
    /// The result of a field parsing
    /// </summary>
    public class FieldParsingResults
    {
        /// <summary>
        /// Left unset, this defaults to NoMatches, the first enum member. Parser.Run turns
        /// NoMatches into a single "" value when the input comes from another field.
        /// </summary>
        public ResultType result_type;

        public enum ResultType
        {
            NoMatches, SingleMatch, MultipleMatches, Error
        }


        /// <summary>
        /// result value
        /// </summary>
        public List<string> field_values = new List<string>();
        public List<TextRange> field_values_text_ranges = new List<TextRange>();

        public class TextRange
        {
            public int offset_start_position;
            public int offset_end_position;

            public TextRange(int offset_start_position, int offset_end_position)
            {
                this.offset_start_position = offset_start_position;
                this.offset_end_position = offset_end_position;
            }

            public TextRange()
            {
            }
        }


        public string error_message;
        public string warning_message;

        /// <summary>
        /// Null by default; Field.Parse does not set it.
        /// </summary>
        public string transformed_input;

        public FieldParsingResults()
        {
            field_values = new List<string>();
            field_values_text_ranges = new List<TextRange>();
            error_message = "";
            warning_message = "";
            transformed_input = null;
        }

      
    }
}
