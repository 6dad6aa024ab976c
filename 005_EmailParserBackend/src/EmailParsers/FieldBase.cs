/*
 * Defines the abstract field definition that EmailParser.Run drives. Each subclass supplies
 * ParseSpecific and a text description, and the shared settings say where the input comes from and
 * how the output is shaped. The KnownType and XmlInclude lists let both the data contract and XML
 * serializers write and read a list of FieldBase holding any of the listed subclasses.
 * FieldParsingResults is the value a parse returns: the matched values, their text ranges, and
 * error or warning text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EmailParserBackend.utils;

using System.Xml.Serialization;

using HtmlAgilityPack;

namespace EmailParserBackend.EmailParsers
{
    [KnownType(typeof(FieldStartsWithContinuesUntil))]
    [KnownType(typeof(FieldHTMLTag))]
    [KnownType(typeof(FieldRegExp))]
    [KnownType(typeof(FieldScript))]
    [KnownType(typeof(FieldFilteringAndReplacing))]
    [KnownType(typeof(FieldWildcardExp))]
    [KnownType(typeof(FieldEmpty))]
    [Serializable]
    [DataContractAttribute]
    [XmlInclude(typeof(FieldEmpty))]
    [XmlInclude(typeof(FieldRegExp))]
    [XmlInclude(typeof(FieldWildcardExp))]

    [XmlInclude(typeof(FieldHTMLTag))]

    [XmlInclude(typeof(FieldScript))]
    [XmlInclude(typeof(FieldFilteringAndReplacing))]
    [XmlInclude(typeof(FieldStartsWithContinuesUntil))]
    public abstract class FieldBase : Item
    {
        [DataMemberAttribute]
        public String field_name { get; set; } = "";

        [DataMemberAttribute]
        public bool enabled { get; set; } = true;



        /// <summary>
        /// Name of an email field, or of another field in the same parser, whose values are fed to
        /// this field. Run looks in the email first, then in the parser's own fields.
        /// </summary>
        [DataMemberAttribute]
        public String get_field_from { get; set; } = "";

        [DataMemberAttribute]
        public String test_input_text { get; set; } = "";



        /// <summary>
        /// Run clears this before parsing and sets it once the field has taken its values; it is
        /// not serialized.
        /// </summary>
        [XmlIgnore]
        public bool isProcessed;  // used for multiple pass-through in EmailParser.Run(..) - {as processing has low priority}

        [DataMemberAttribute]
        public int belongs_to_the_email_parser_id { get; set; }

        [DataMemberAttribute]
        public bool remove_line_breaks_from_input { get; set; }
        [DataMemberAttribute]
        public bool remove_empty_lines { get; set; }
        [DataMemberAttribute]
        public bool trim_output { get; set; }
        [DataMemberAttribute]
        public bool convert_html_to_plain_text { get; set; }
        [DataMemberAttribute]
        public bool has_multiple_values { get; set; }
        [DataMemberAttribute]
        public bool ignore_case { get; set; }



        /// <summary>
        /// Holds the values from the last Run, which clears this list or creates it before parsing
        /// and then appends to it. It is not written to XML.
        /// </summary>
        [XmlIgnore]
        public List<String> field_values = new List<String>();


        /// <summary>
        /// Each field type implements this to turn one input text into a FieldParsingResults.
        /// </summary>
        protected abstract FieldParsingResults ParseSpecific(string source_text);


        public class FieldParsingResults
        {
            /// <summary>
            /// All lists start empty and the messages start as empty strings, so callers can append
            /// to or read them without null checks. Only transformed_input starts null, and
            /// result_type keeps its zero value, NoMatches.
            /// </summary>
            public FieldParsingResults()
            {
                this.field_values = new List<String>();
                this.field_values_text_ranges = new List<TextRange>();
                this.error_message = "";
                this.warning_message = "";
                this.transformed_input = null;
                
            }

            public enum ResultType
            {
                // No matches
                NoMatches = 0,
                // Only one match
                SingleMatch = 1,
                // More than one match (and the text_ranges to each of the matches)
                MultipleMatches = 2,
                // Error occurred
                Error = 3
            }
            public class TextRange
            {
                public TextRange(int offset_start_position, int offset_end_position)
                {
                    this.offset_start_position = offset_start_position;
                    this.offset_end_position = offset_end_position;
                }
                public TextRange()
                {
                    // used for serialization
                }
                public int offset_start_position;
                public int offset_end_position;
            }

            public FieldParsingResults.ResultType result_type;
            public List<String> field_values = new List<String>();

            public List<TextRange> field_values_text_ranges = new List<TextRange>();



            public String error_message;
            public String warning_message;
            public String transformed_input;
        }
        public abstract String GetTextFieldIsDefinedAs();

        /// <summary>
        /// Derived on each read from GetTextFieldIsDefinedAs, so it is kept out of XML output.
        /// </summary>
        [XmlIgnore]
        public String description
        {
            get
            {
                return this.GetTextFieldIsDefinedAs();
            }
        }

        public override string ToString()
        {
            return GetTextFieldIsDefinedAs() ;
        }
    }
}
