/*
 * Field type that defines no rule: Parse returns no values with an error message set and result
 * type left at NoMatches, and its definition text is empty.
 */
using System;
using System.Runtime.Serialization;

namespace EmailParserBackend.EmailParsers
{
    [Serializable]
    [DataContract]
    public class FieldEmpty : FieldBase
    {
        public FieldEmpty()
            : base()
        {

        }

        public override FieldParsingResults Parse(string source_text)
        {
            return new FieldParsingResults() { error_message = A.N.M(24429) };
        }

        public override string GetTextFieldIsDefinedAs()
        {
            return "";
        }
    }
}
