/*
 * Abstract base for one named extraction rule inside a parser. It records where its input comes
 * from in get_field_from, along with formatting options, and keeps per-email run state in
 * field_values and has_been_run; neither of those two is serialized. The XmlInclude and KnownType
 * lists let a serialized list of fields round-trip as its concrete subclasses. The base overrides
 * pass authorization, cache clearing and null repair on to abstract Specific methods that each
 * subclass implements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace EmailParserBackend.Parsers
{
    [Serializable]
    [XmlInclude(typeof(global::EmailParserBackend.Parsers.FieldRegExp))]
    [XmlInclude(typeof(global::EmailParserBackend.Parsers.FieldHTMLTag))]
    [XmlInclude(typeof(global::EmailParserBackend.Parsers.FieldStartsWithContinuesUntil))]
    [XmlInclude(typeof(global::EmailParserBackend.Parsers.FieldFilteringAndReplacing))]
    [XmlInclude(typeof(global::EmailParserBackend.Parsers.FieldEmpty))]
    [XmlInclude(typeof(global::EmailParserBackend.Parsers.FieldScript))]
    [XmlInclude(typeof(global::EmailParserBackend.Parsers.FieldAttachmentReader))]
    [KnownType(typeof(FieldRegExp))]
    [KnownType(typeof(FieldFilteringAndReplacing))]
    [KnownType(typeof(FieldEmpty))]
    [KnownType(typeof(FieldHTMLTag))]
    [KnownType(typeof(FieldStartsWithContinuesUntil))]
    [KnownType(typeof(FieldScript))]
    [KnownType(typeof(FieldAttachmentReader))]
    [DataContract]
    public abstract partial class Field : Item
    {
        /// <summary>
        /// Names the input this field reads. Parser.Run first looks for it among the email's
        /// existing field values and then among other fields of the same parser.
        /// </summary>
        [DataMember]
        public string get_field_from { get; set; } = "";

        [DataMember]
        public string test_input_text { get; set; } = "";

        [XmlIgnore]
        [IgnoreDataMember]
        public List<string> field_values = new List<string>();

        [XmlIgnore]
        [IgnoreDataMember]
        public bool has_been_run = false;

        protected Field()
        {
        }

        [DataMember]
        public int belongs_to_the_parser_id { get; set; }
        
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
        /// Replaces null collections and strings with empty ones, then calls the subclass step, so
        /// later code can call Trim and Split without null checks.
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

            this.CheckAndFixNullPropertiesSpecific();
        }

        protected abstract void CheckAndFixNullPropertiesSpecific();

        protected abstract FieldParsingResults ParseSpecific(string source_text);

        public override ItemAuthorizationInfo IsOnlineAuthorized()
        {
            return this.IsOnlineAuthorizedSpecific();
        }
        public abstract ItemAuthorizationInfo IsOnlineAuthorizedSpecific();

        public override void ClearCachedProperties()
        {
            this.ClearCachedPropertiesSpecific();
        }
        public abstract void ClearCachedPropertiesSpecific();

        /// <summary>
        /// Only the run flag is reset here; the values list is cleared by Parser.Run.
        /// </summary>
        public override void ClearStateBetweenEmails()
        {
            this.has_been_run = false;
        }

        /// <summary>
        /// A field has no descendants or ascendants of its own, so both lists are always empty.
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
}
