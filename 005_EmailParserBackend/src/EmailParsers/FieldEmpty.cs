/*
 * A field type that extracts nothing: its parse returns no values and an error text but leaves
 * result_type at NoMatches, so Run does not report it as an error.
 */
using System;

using System.Runtime.Serialization;

using HtmlAgilityPack;
using System.Xml.Serialization;

namespace EmailParserBackend.EmailParsers
{
    [Serializable]
    [DataContractAttribute]
    public class FieldEmpty : FieldBase
    {
            public FieldEmpty()
            {
            }

            protected override FieldParsingResults ParseSpecific(string source_text)
            {
                FieldParsingResults r = new FieldParsingResults();
                r.error_message = "Field is defined as empty";
                return r;
            }
            public override String GetTextFieldIsDefinedAs()
            {
                return @"";
            }
    }
}
