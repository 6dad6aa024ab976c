/*
 * Abstract base for one extraction rule: subclasses implement Parse, which turns a source text
 * into values, and GetTextFieldIsDefinedAs, which gives the rule's definition text used by
 * description and ToString. The KnownType and XmlInclude attributes let both serializers handle
 * the listed subclasses when they are stored as FieldBase, as in the field list of EmailParser.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EmailParserBackend.EmailParsers
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(FieldRegExp))]
    [KnownType(typeof(FieldWildcardExp))]
    [KnownType(typeof(FieldStartsWithContinuesUntil))]
    [KnownType(typeof(FieldScript))]
    [KnownType(typeof(FieldEmpty))]
    [KnownType(typeof(FieldFilteringAndReplacing))]
    [System.Xml.Serialization.XmlInclude(typeof(FieldRegExp))]
    [System.Xml.Serialization.XmlInclude(typeof(FieldWildcardExp))]
    [System.Xml.Serialization.XmlInclude(typeof(FieldStartsWithContinuesUntil))]
    [System.Xml.Serialization.XmlInclude(typeof(FieldScript))]
    [System.Xml.Serialization.XmlInclude(typeof(FieldEmpty))]
    [System.Xml.Serialization.XmlInclude(typeof(FieldFilteringAndReplacing))]
    public abstract class FieldBase : Item
    {
        protected FieldBase()
        {

        }

        [DataMember]
        public bool remove_line_breaks_from_input { get; set; }
        [DataMember]
        public bool trim_output { get; set; }
        [DataMember]
        public bool ignore_case { get; set; }


        [DataMember]
        public string field_name { get; set; } = "";
        /// <summary>
        /// Names either a value on the input email or another field of the same parser; EmailParser
        /// checks the email first, then the other fields.
        /// </summary>
        [DataMember]
        public string get_field_from { get; set; } = "";
        [DataMember]
        public string test_input_text { get; set; } = "";


        [DataMember]
        public bool has_multiple_values { get; set; }

        /// <summary>
        /// Runtime results only: excluded from XML serialization and, lacking DataMember, from the
        /// data contract; EmailParser resets both before each run.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<string> field_values = new List<string>();
        [System.Xml.Serialization.XmlIgnore]
        public bool isProcessed = false;

       
        [System.Xml.Serialization.XmlIgnore]
        public string description
        {
            get
            {
                return GetTextFieldIsDefinedAs();
            }
        }

        public abstract FieldParsingResults Parse(string source_text);
        public abstract string GetTextFieldIsDefinedAs();

        public override string ToString()
        {
            return GetTextFieldIsDefinedAs();
        }


        /// <summary>
        /// Unless set, result_type is NoMatches, the enum's first value, and the error message is
        /// empty.
        /// </summary>
        public class FieldParsingResults
        {
            public FieldParsingResults()
            {
                this.field_values = new List<string>();
                this.error_message = "";
            }

            public List<string> field_values = new List<string>();
            public ResultType result_type;
            public string error_message;
            public enum ResultType { NoMatches, SingleMatch, MultipleMatches, Error };
        }
    }
}
