/*
 * Adds fixed, placeholder-filled values as fields of the email being processed. field_names and
 * field_values are parallel lists paired by index. RunSpecific can first remove the named fields,
 * then adds each value both to the email's fields and to a separate FieldValueList that is used
 * only for the output table. ActionGetAddedFields reports the configured names without duplicates.
 */
using EmailParserBackendApi.InternalServices;
using EmailParserBackendApi.Model;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionStaticFields : Action
    {
        /// <summary>
        /// Paired with field_values by index; field_values may be shorter than this list.
        /// </summary>
        [DataMember]
        public List<string> field_names { get; set; } = new List<string>();
        [DataMember]
        public List<string> field_values { get; set; } = new List<string>();

        public ActionStaticFields()
        {
        }

        /// <summary>
        /// When true, every named field is cleared from the email before any value is added.
        /// </summary>
        [DataMember]
        public bool replace_existing_fields { get; set; }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (field_names == null)
            {
                field_names = new List<string>();
            }
            if (field_values == null)
            {
                field_values = new List<string>();
            }
        }

        protected override void RunSpecific()
        {
            // An empty list only produces a warning, and the run still goes on to send an empty
            // table.
            if (field_names.Count == 0)
            {
                OutputHandler.SendMessage(L("Warning: this action has no field name defined. This action will have no impact."), OutputHandler.MessageType.error);
            }

            FieldValueList added_field_values = new FieldValueList();
            //If existing fields should be replaced, we first remove all the specified fields from the email
            if (replace_existing_fields)
            {
                // Removal runs as its own pass before any adding. This way, names [a, a] with the
                // flag set clear a once and then keep both added values, instead of the second
                // removal wiping out the first value.
                foreach (string field_name in field_names)
                {
                    EmailProcessor.email_being_processed.fields.RemoveField(field_name);
                }
            }

            //Then we add all fields
            for (int i = 0; i < field_names.Count; i++)
            {
                // A null name is skipped, and the value at the same index is ignored.
                if (field_names[i] != null)
                {
                    // Example: names [a, b, c] with values [x] give a the filled-in x, while b and
                    // c, which have no value, get an empty string.
                    if (i >= field_values.Count || field_values[i] == null)
                    {
                        added_field_values.AddValue(field_names[i], "");
                        EmailProcessor.email_being_processed.fields.AddValue(field_names[i], "");
                    }
                    else
                    {
                        // The placeholders are filled from the email's fields as they stand now,
                        // which include the values added by earlier passes of this loop.
                        string field_value = ReplacePlaceHoldersWithFieldValues(field_values[i], EmailProcessor.email_being_processed.fields, FieldValueEncodeType.None);
                        added_field_values.AddValue(field_names[i], field_value);
                        EmailProcessor.email_being_processed.fields.AddValue(field_names[i], field_value);
                    }
                }
            }

            OutputHandler.SendMessage(L("We added the following fields to the email being processed:"), OutputHandler.MessageType.general);
            ulong fields_output_id = OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, added_field_values,
                null, EmailProcessor.email_being_processed);
        }

        public override List<string> ActionGetAddedFields()
        {
            List<string> added_fields = new List<string>();

            foreach (string field_name in this.field_names)
            {
                // string.Equals compares ordinally and with case, so "A" and "a" are both listed.
                if (!added_fields.Exists(existing_field => string.Equals(existing_field, field_name)))
                {
                    added_fields.Add(field_name);
                }
            }

            return added_fields;
        }
        public override void ClearCachedPropertiesSpecific()
        {

        }
        public override void ClearStateBetweenEmailsSpecific()
        {

        }

    }
}
