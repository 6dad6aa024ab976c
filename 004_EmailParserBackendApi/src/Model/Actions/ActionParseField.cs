/*
 * Applies one configured field parser to the values of the email field it reads from, then stores
 * the parsed values on the email under the parser's own name. Results from every source value
 * accumulate in the field's field_values list. Errors from each parse are logged line by line, and
 * the collected values are shown as a table before being written back. Clearing state between
 * emails nulls that list, and RunSpecific recreates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionParseField : Action
    {
        public ActionParseField() { }
        /// <summary>
        /// Parser definition: get_field_from names the source field and name names the target
        /// field.
        /// </summary>
        [DataMember]
        public Fields.Field field { get; set; }

        /// <summary>
        /// A FieldEmpty placeholder replaces a missing field so later code can dereference it.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (field == null)
            {
                field = new Fields.FieldEmpty();
            }
        }

        protected override void RunSpecific()
        {
            try
            {
                if (field == null)
                {
                    return;
                }
                else
                {
                    // Recreated here because ClearStateBetweenEmailsSpecific sets it to null
                    // between emails.
                    if (field.field_values == null)
                    {
                        field.field_values = new List<string>();
                    }

                    // If the source field is absent, nothing is parsed and has_been_run is left
                    // unchanged. The current values, possibly empty, are still written to the
                    // email below.
                    if (InternalServices.EmailProcessor.email_being_processed.fields.ContainsFieldName(field.get_field_from))
                    {
                        foreach (string field_value_s in InternalServices.EmailProcessor.email_being_processed.fields.GetValues(field.get_field_from))
                        {
                            // Attachment-reader fields are skipped here, so they gain no values
                            // from this loop.
                            if (!(field is Fields.FieldAttachmentReader))
                            {
                                // Each source value is parsed separately and its results appended.
                                // Two source values yielding two results each give four values.
                                Fields.FieldParsingResults result = field.Parse(field_value_s, null);

                                // Write any errors
                                if (result.result_type == Fields.FieldParsingResults.ResultType.Error)
                                {
                                    InternalServices.OutputHandler.SendMessage(
                                        "Error returned from parser for field '" + field.name,
                                        InternalServices.OutputHandler.MessageType.error);

                                    // CR and LF are split individually, so a CRLF pair also logs
                                    // an empty line.
                                    string[] lines = result.error_message.Split(new[] { '\r', '\n' });
                                    foreach (string line in lines)
                                    {
                                        InternalServices.OutputHandler.SendMessage(line, InternalServices.OutputHandler.MessageType.error);
                                    }
                                }

                                // Values are appended even when the result is an error.
                                field.field_values.AddRange(result.field_values);
                            }
                        }

                        field.has_been_run = true;
                    }

                    if (field.field_values.Count > 0)
                    {
                        // This table is built only for display, with every value under the target
                        // field name.
                        FieldValueList against_table_fields = new FieldValueList();

                        foreach (string field_value in field.field_values)
                        {
                            against_table_fields.AddValue(field.name, field_value);
                        }

                        InternalServices.OutputHandler.SendMessage("Parsing complete.");

                        InternalServices.OutputHandler.SendMessage(
                            "",
                            InternalServices.OutputHandler.MessageType.table_extracted_fields,
                            against_table_fields,
                            null, 
                            InternalServices.EmailProcessor.email_being_processed);
                    }
                    else
                    { 
                        InternalServices.OutputHandler.SendMessage("No data was found during parsing.");
                    }

                    // Overwrites any email field with this name, even when nothing was found, so
                    // an empty list replaces earlier values.
                    InternalServices.EmailProcessor.email_being_processed.fields.SetValues(field.name, field.field_values);
                }
            }
            catch
            {
                throw;
            }
        }

        public override List<string> ActionGetAddedFields()
        {
            List<string> added_fields = new List<string>();
            // Reports the target field name unless it is blank. The field itself is non-null once
            // CheckAndFixNullPropertiesSpecific has run.
            if (field.name.Trim().Length > 0)
            {
                added_fields.Add(field.name);
            }
            return added_fields;
        }

        public override void ClearStateBetweenEmailsSpecific()
        {
            // Setting the list to null makes the next email start a fresh list instead of
            // appending to this email's values.
            if (field != null)
            {
                if (field.field_values != null)
                {
                    field.field_values = null;
                }
            }
        }

        public override void ClearCachedPropertiesSpecific()
        {
            
        }
    }
}
