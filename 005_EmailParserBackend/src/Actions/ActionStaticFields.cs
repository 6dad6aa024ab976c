/*
 * Sets fixed named fields on the email being processed, and each value may contain placeholders
 * for fields already present. RunSpecific pairs field_names and field_values by index. Each pair
 * is written into the email's fields and into a local list, which is then sent to the output
 * handler as a table of recognized fields. ActionGetAddedFields reports the configured names
 * without duplicates.
 */
using EmailParserBackend.Parsers;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionStaticFields : Action
    {
        [DataMember]
        public List<string> field_names { get; set; } = new List<string>();

        [DataMember]
        public List<string> field_values { get; set; } = new List<string>();

        public ActionStaticFields()
        { }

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

        /// <summary>
        /// Returns false with an error message when no names are configured. field_values must be
        /// at least as long as field_names, because each name's value is read at the same index.
        /// </summary>
        protected override bool RunSpecific()
        {
            if (field_names.Count == 0)
            {
                ulong id0 = Static.OutputHandler.SendMessage("There are no fields to add. No statics setup for Add Static Fields action.", Static.OutputHandler.MessageType.error, null, null, null, -1, "", false);
                return false;
            }

            FieldValueList l = new FieldValueList();

            for (int i = 0; i < field_names.Count; i++)
            {
                // A null name is skipped together with its value. A null value stores an empty
                // string through SetValue; any other value is expanded and stored through
                // AddValue.
                if (field_names[i] == null) { continue; }
                if (field_values[i] == null)
                {
                    l.AddValue(field_names[i], "");
                    Static.EmailProcessor.email_being_processed.fields.SetValue(field_names[i], "");
                }
                else
                {
                    // Expansion uses the email's fields as they stand at this point, so a value
                    // can refer to a field set by an earlier pair in this same loop.
                    string virtual_static_value = ReplacePlaceHoldersWithFieldValues(field_values[i], Static.EmailProcessor.email_being_processed.fields);
                    l.AddValue(field_names[i], virtual_static_value);
                    Static.EmailProcessor.email_being_processed.fields.AddValue(field_names[i], virtual_static_value);
                }
            }

            ulong id = Static.OutputHandler.SendMessage("Recognized fields:", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
            ulong id2 = Static.OutputHandler.SendMessage("", Static.OutputHandler.MessageType.table_extracted_fields, l, null, Static.EmailProcessor.email_being_processed, -1, "", false);
            return true;
        }

        /// <summary>
        /// Keeps the first-occurrence order and drops repeats by ordinal comparison, so [a, b, a]
        /// gives [a, b]; a null name appears at most once.
        /// </summary>
        public override List<string> ActionGetAddedFields()
        {
            List<string> r_added_fields = new List<string>();

            foreach (string static_name in field_names)
            {
                if (!r_added_fields.Exists(l => string.Equals(l, static_name))) { r_added_fields.Add(static_name); }
            }

            return r_added_fields;
        }

        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            Item.ItemAuthorizationInfo a = new Item.ItemAuthorizationInfo();
            a.is_authorized = true;
            return a;
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }
    }
}
