/*
 * Holds a script text for a field that Field can serialize and deserialize. Field.Parse passes the
 * input through unchanged to ParseSpecific, because it skips line-break and empty-line
 * preprocessing for this type. ParseSpecific then returns a result with no values.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using MailBee.Mime;

namespace EmailParserBackendApi.Model.Fields
{
    /// <summary>
    /// Field lists this type as a KnownType and XmlInclude, so it can be read back wherever a Field
    /// is expected.
    /// </summary>
    [DataContract()]
    [Serializable()]
    public class FieldScriptJS : Field
    {
        // -----------------------------------------------------
        // Fields:
        // -----------------------------------------------------
        [DataMember()]
        public string script;
        // -------------

        // -----------------------------------------------------
        // Constructors:
        // ----------------------------------------------------
        public FieldScriptJS()
        {
        }
        // -------------

        // -----------------------------------------------------
        // Methods:
        // -----------------------------------------------------


        // Make sure the necessary properties are never null:
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            // Reached through Field.CheckAndFixNullProperties once the shared properties are
            // fixed, so a deserialized missing script becomes an empty string.
            if (this.script == null)
            {
                this.script = "";
            }
        }
        // -------------

        // -----------------------------------------------------
        // Methods defined in parent classes:
        // -----------------------------------------------------
        protected override FieldParsingResults ParseSpecific(string source_text, AttachmentCollection attachments)
        {
            // result_type is left at the enum default NoMatches, so Parser.Run adds one empty
            // string for each value taken from a source field.
            FieldParsingResults results = new FieldParsingResults()
            {
                field_values = new List<string>(),
            };
            // Field.Parse's trimming and HTML-to-text steps then loop over an empty list.
            return results;
        }
        // -------------

        // Clears out any data stored in JS object and that won't be reusable next time:
        public override void ClearCachedPropertiesSpecific()
        {
            // Nothing for now.
        }
        // -------------

    }
}
