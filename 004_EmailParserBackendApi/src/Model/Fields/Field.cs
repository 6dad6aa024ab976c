using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;
using EmailParserBackendApi.InternalServices;
using System.Xml.Serialization;

namespace EmailParserBackendApi.Model.Fields
{
    // Known types that the serializer is allowed to encounter, since this abstract Field class doesn't represent any specific field it might be serializing:
    [KnownType(typeof(FieldHTMLTag))]
    [KnownType(typeof(FieldRegExp))]
    [KnownType(typeof(FieldEmpty))]
    [KnownType(typeof(FieldStartsWithContinuesUntil))]
    [KnownType(typeof(FieldFilteringAndReplacing))]
    [KnownType(typeof(FieldAttachmentReader))]
    [KnownType(typeof(FieldScriptCS))]
    [KnownType(typeof(FieldScriptJS))]
    [DataContract()]
    [Serializable()]
    // Same for the XML serializer:
    [XmlInclude(typeof(FieldHTMLTag))]
    [XmlInclude(typeof(FieldRegExp))]
    [XmlInclude(typeof(FieldEmpty))]
    [XmlInclude(typeof(FieldStartsWithContinuesUntil))]
    [XmlInclude(typeof(FieldFilteringAndReplacing))]
    [XmlInclude(typeof(FieldAttachmentReader))]
    [XmlInclude(typeof(FieldScriptCS))]
    [XmlInclude(typeof(FieldScriptJS))]
    abstract public class Field : Item
    {
        /// <summary>
        /// Set by Parser.Run when the field completes in the current pass, and reset for each email
        /// and each run.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        public bool has_been_run;

        // -----------------------------------------------------
        // Constructors:
        // -----------------------------------------------------
        protected Field()
        {
        }

        // -----------------------------------------------------
        // Properties:
        // -----------------------------------------------------
        [DataMember]
        public int belongs_to_the_parser_id { get; set; }
        // -------------

        [DataMember]
        // Unlike "name", which is used to store output fields for the parent parser to use, this "field_from" is used to store the name of the output of another field.
        // If left blank, the field is extracted directly from the source email (i.e. most cases).
        public string get_field_from { get; set; } = "";
        // -------------

        [DataMember]
        // Used to store the input to the field from when it's tested
        public string test_input_text { get; set; } = "";
        /// <summary>
        /// Serialized next to test_input_text.
        /// </summary>
        [DataMember]
        public string test_file_checksum { get; set; } = "";
        // -------------

        [DataMember]
        // The field's removal of new-line characters from the (input) HTML prior to parsing:
        public bool remove_line_breaks_from_input { get; set; }
        // -------------

        [DataMember]
        public bool remove_empty_lines { get; set; }
        // -------------

        [DataMember]
        // Perform trimming of the field's output:
        public bool trim_output { get; set; }
        // -------------

        [DataMember]
        public bool convert_html_to_plain_text { get; set; }
        // -------------

        [DataMember]
        // Whether a field can return more than one value, for example a field getting multiple hyperlink URLS in a given page,
        //  or multiple emails addresses in the same text.
        // In case it's not set, if there's more than one match, it will return an error.
        public bool has_multiple_values { get; set; }
        // -------------

        [DataMember]
        // This is to support case sensitive regular expressions (some times they're case insensitive, e.g. for building bold/strong and
        // italic depending on whether the <STRONG> and <EM> tags work.
        public bool ignore_case { get; set; }
        // -------------

        // -----------------------------------------------------
        // Fields:
        // -----------------------------------------------------
        [IgnoreDataMember]
        [XmlIgnore()]
        public List<string> field_values = new List<string>();
        // -------------

        // -----------------------------------------------------
        // Methods:
        // -----------------------------------------------------
        
        // Make sure the necessary properties are never null:
        protected override void CheckAndFixNullProperties()
        {
            // Data-contract deserialization does not run field initializers or constructors, so
            // lists and strings may arrive null and are replaced here.
            if (this.field_values == null)
            {
                this.field_values = new List<string>();
            }
            if (this.name == null)
            {
                this.name = "";
            }
            if (this.get_field_from == null)
            {
                this.get_field_from = "";
            }
            if (this.test_input_text == null)
            {
                this.test_input_text = "";
            }

            // Each subclass fixes its own members only after the shared ones are non-null.
            CheckAndFixNullPropertiesSpecific();
        }
        // -------------
        public abstract void ClearCachedPropertiesSpecific();
        /// <summary>
        /// Subclasses must implement both hooks, even when there is nothing to clear or fix.
        /// </summary>
        protected abstract void CheckAndFixNullPropertiesSpecific();

        // -------------
        public FieldParsingResults Parse(string source_text, MailBee.Mime.AttachmentCollection attachments)
        {
            // MailBee attachment collection is a property that applies when the field uses attachment as the input of the parser,
            // which is the ony way some custom fields like content-type can be extracted (since it's in the email headers).
            try
            {
                // Authorization failures come back as an Error result rather than an exception, so
                // callers only need to check result_type.
                this.ThrowExceptionIfThisItemIsNotAuthorizedToRun();
            }
            catch (Exception e)
            {
                return new FieldParsingResults()
                {
                    error_message = e.Message,
                    result_type = FieldParsingResults.ResultType.Error,
                };
            }
                
            var field_source_text = source_text;
            
            // HTML-tag, script and attachment fields always receive the raw source text, without
            // any line or whitespace preprocessing.
            if ((this is FieldHTMLTag) == false && (this is FieldScriptCS) == false && (this is FieldScriptJS) == false && (this is FieldAttachmentReader) == false)
            {
                if (this.remove_line_breaks_from_input)
                {
                    // We replace newlines with a special newline feed so that whitespace can be extracted right before them:
                    string string_to_replace_newlines_with = "{{{newline}}}";
                    // We replace newlines because they're actually FEED + RETURN.
                    field_source_text = field_source_text.Replace("\r", string_to_replace_newlines_with)
                        .Replace("\n", string_to_replace_newlines_with)
                        .Replace("\r\n", string_to_replace_newlines_with);
                }
                // This runs after line-break replacement, so with both options on no "\n" is left
                // and this step matches nothing.
                if (this.remove_empty_lines)
                {
                    // We remove empty lines, or lines with spaces only. TAB character does not seem to be included in the regexp expression at https://stackoverflow.com/questions/3188392/how-can-i-remove-all-white-space-and-empty-lines-in-a-file-with-c
                    field_source_text = Regex.Replace(field_source_text, @"^\s*$\n", "", RegexOptions.Multiline);
                }
            }

            // Most fields can support doing this, but it doesn't make much sense for mixed fields, and scripts in general (which can do their own custom processing of results).
            // Actually, we don't want to tokenize either the HTML tag-based and the attachment fields, since what's in the ''' will be the tag to extract later.
            // Same for script, that would break file content, etc.
            var this_result = ParseSpecific(field_source_text, attachments);

            // Now that we have the results of the field, we run the dedicated transformers, which could potentially be run in the ParseSpecific subclass (but that will make the structure more complex, while this is ok):
            if ((this.trim_output == true) || (this.convert_html_to_plain_text == true))
            {
                var new_tokens = new List<String>();
                foreach (var old_token in this_result.field_values)
                {
                    var new_token = old_token;
                    if (this.trim_output == true)
                    {
                        // Trimming only strips CR, LF, tab and space from each end; other
                        // whitespace stays.
                        new_token = old_token.Trim('\r', '\n', '\t', ' ');
                    }
                    if (this.convert_html_to_plain_text == true)
                    {
                        // A new converter is created for each value.
                        var converter = new HtmlToText();
                        new_token = converter.ConvertHtml(new_token);
                    }
                    new_tokens.Add(new_token);
                }
                // The list is replaced as a whole, so field_values_text_ranges are not adjusted
                // and may no longer match the transformed text.
                this_result.field_values = new_tokens;
            }
            // ------------------

            return this_result;
        }

        // -------------
        protected abstract FieldParsingResults ParseSpecific(string input_text, MailBee.Mime.AttachmentCollection attachments);
        // -------------

        // -----------------------------------------------------
        // Methods defined in parent classes:
        // -----------------------------------------------------
        public override void ClearCachedProperties()
        {
            ClearCachedPropertiesSpecific();
        }
        // -------------

        // Clears out any data stored in the Item object during the previous run, and that's no longer relevant to the newly submitted email (which would disrupt parsing otherwise):
        public override void ClearStateBetweenEmails()
        {
            // A new list is assigned instead of clearing the old one, so any list a caller still
            // holds keeps the previous email's values.
            has_been_run = false;
            field_values = new List<string>();
        }
        // -------------
        public override List<Item> GetDirectDescendants()
        {
            // Fields have no links in the item graph; their ties to a parser go only through
            // belongs_to_the_parser_id.
            return new List<Item>();
        }
        // -------------
        public override List<Item> GetDirectAscendants()
        {
            return new List<Item>();
        }
        // -------------


    }

    // -----------------------------------------------------
    // "Parsing results" wrapper object for parsers and fields:
    // -----------------------------------------------------
    public class FieldParsingResults
    {
        public ResultType result_type;
        public List<string> field_values = new List<string>();
        public List<TextRange> field_values_text_ranges = new List<TextRange>();
        public string error_message;
        public string warning_message;
        public string transformed_input;

        /// <summary>
        /// The initializers already create these lists; error and warning text start empty rather
        /// than null.
        /// </summary>
        public FieldParsingResults()
        {
            this.field_values = new List<string>();
            this.field_values_text_ranges = new List<TextRange>();
            this.error_message = "";
            this.warning_message = "";
            // Null means the field did not change its input text.
            this.transformed_input = null;
        }
        // -------------

        // When the field has matched, we can also store the start and
        // end positions of the regular expression match, so that
        // it can be used in token-based tagging in the course of
        // building a parser in a visual way.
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
        };

        public enum ResultType
        {
            /// <summary>
            /// NoMatches is the default value, so a result that never sets result_type reports no
            /// matches.
            /// </summary>
            NoMatches,
            SingleMatch,
            MultipleMatches,
            Error,
        }
    }
}
