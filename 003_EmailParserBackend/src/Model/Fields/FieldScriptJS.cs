/*
 * Field subtype that stores a serialized script string. Its parsing step reads neither the script
 * nor the input: it returns an empty value list with result_type left at its default, NoMatches.
 * Field.Parse passes it input without line-break or empty-line preprocessing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EmailParserBackend.InternalServices;
using MailBee.Mime;
using Newtonsoft.Json.Linq;

namespace EmailParserBackend.Model.Fields
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract]
    public class FieldScriptJS : Field
    { 
        public FieldScriptJS()
        {

        }

        #region attributes

        [DataMember]
        public string script;

        #endregion

        /// <summary>
        /// Makes a null script empty after deserialization.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (script == null)
            {
                script = "";
            }
        }

        protected override FieldParsingResults ParseSpecific(string source_text, AttachmentCollection attachments)
        {
            FieldParsingResults result = new FieldParsingResults() { field_values = new List<string>() };
            return result;
        }

        public override void ClearCachedPropertiesSpecific()
        {
            //nothing
        }
    }

}
