/*
 * Field type that extracts nothing: parsing returns a result with no values and the default
 * NoMatches type. It needs no null repair or cache clearing and is always authorized. When the
 * field has a name, Parser.Run afterwards stores a single empty string for it.
 */
using System;
using System.Runtime.Serialization;
using HtmlAgilityPack;
using EmailParserBackend.Actions;
using EmailParserBackend.Static;

namespace EmailParserBackend.Parsers
{
    [Serializable]
    [DataContract]
    public class FieldEmpty : Field
    {
        public FieldEmpty()
        {
        }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            
        }

        protected override FieldParsingResults ParseSpecific(string source_text)
        {
            return new FieldParsingResults()
            {
                error_message = ""
            };
        }

        public override ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new ItemAuthorizationInfo() { is_authorized = true };
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }
    }
}
