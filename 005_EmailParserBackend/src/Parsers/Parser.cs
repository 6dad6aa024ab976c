/*
 * Runs an ordered list of fields against the email in EmailProcessor.email_being_processed. Run
 * resets every field, then makes repeated passes over the named, enabled fields that have not run
 * yet. A field reads values already stored on the email under its get_field_from name, or else the
 * values of a sibling field with that name. The passes stop once one of them runs no new field.
 * Named fields still without values get an empty string. The results are reported as a table and
 * written back to the email's field list. In the item graph, the parser descends from an email
 * source or filter and is the parent of actions that reference it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EmailParserBackend.Actions;
using EmailParserBackend.Static;

namespace EmailParserBackend.Parsers
{
    [Serializable]
    [DataContract]
    public class Parser: Item
    {
        public Parser()
        {
            fields = new List<Field>();
        }

        [DataMember]
        public int applied_to_emails_from_emailsource_or_filter_id { get; set; }

        [DataMember]
        public List<Field> fields { get; set; }

        [DataMember]
        public bool convert_result_to_plain_text { get; set; }

        [DataMember]
        public bool contains_multiple_field_values { get; set; }

        /// <summary>
        /// Marks that Run has finished for the current email; ClearStateBetweenEmails resets it.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public bool has_been_run = false;

        protected override void CheckAndFixNullProperties()
        {
            if (fields == null)
            {
                fields = new List<Field>();
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares the fields list and Field objects, and
        /// running one changes the values the other sees.
        /// </summary>
        public Parser Clone()
        {
            Parser p = (Parser)this.MemberwiseClone();

            return p;
        }

        /// <summary>
        /// Requires EmailProcessor.email_being_processed to be non-null; its fields list is created
        /// here if missing.
        /// </summary>
        public void Run()
        {
            // Resets every field so values from an earlier email or run are not carried over.
            foreach (Field field in this.fields)
            {
                if (field.field_values != null)
                {
                    field.field_values.Clear();
                }
                else
                {
                    field.field_values = new List<string>();
                }
                field.has_been_run = false;
            }

            if (EmailProcessor.email_being_processed.fields == null)
            {
                EmailProcessor.email_being_processed.fields = new FieldValueList();
            }
            
            // Fields whose name is empty or whitespace are never run; this count only chooses
            // between the singular and plural notice.
            int count_fields_not_named = this.fields.Count(x => x.name.Trim().Length == 0);

            if (count_fields_not_named == 1)
            {
                ulong message_id = OutputHandler.SendMessage("Field name not provided, hence field will be ignored", OutputHandler.MessageType.general, null, null, null, -1);
            }
            else if (count_fields_not_named > 1)
            {
                OutputHandler.SendMessage("Some fields will be ignored because name hasn't been provided", OutputHandler.MessageType.general, null, null, null, -1);
            }

            
            // Each pass runs the fields whose input is available, and passes repeat while the
            // previous pass increased the number of run fields, so dependencies resolve in any
            // list order. Example: fields listed C, B, A, where C reads B, B reads A, and A reads
            // an email value. Pass one runs A, pass two runs B and pass three runs C. Pass four
            // runs nothing, and the count of 3 ends the loop.
            int last_run_count;

            do
            {
                last_run_count = this.fields.Count(x => x.has_been_run == true);

                foreach (Field field in this.fields.Where(x => x.has_been_run == false && x.name.Trim().Length > 0))
                {
                    // Disabled fields stay unrun, so they later receive the empty placeholder
                    // value.
                    if (field.enabled == false)
                    {
                        continue;
                    }

                    // A value already on the email takes precedence over a sibling field of the
                    // same name. Each stored value is parsed separately and all results are
                    // appended.
                    if ((EmailProcessor.email_being_processed != null)&&(EmailProcessor.email_being_processed.fields != null))
                    {
                        if (EmailProcessor.email_being_processed.fields.ContainsFieldName(field.get_field_from))
                        {
                            foreach (string field_value in EmailProcessor.email_being_processed.fields.GetValues(field.get_field_from))
                            {
                                FieldParsingResults field_value_parsing_result = field.Parse(field_value);
                                field.field_values.AddRange(field_value_parsing_result.field_values);

                                // The values are kept even on error, and each line of the error
                                // text is sent as a separate error message.
                                if (field_value_parsing_result.result_type == FieldParsingResults.ResultType.Error)
                                {
                                    ulong message_id = OutputHandler.SendMessage("Parser failed for field '" + field.name + "'", OutputHandler.MessageType.error, null, null, null, -1);
                                    string[] parts_of_error = field_value_parsing_result.error_message.Split(new char[] { '\r', '\n' });
                                    for (int i = 0; i < parts_of_error.Length; i++)
                                    {
                                        ulong nextmessage_id = OutputHandler.SendMessage(parts_of_error[i], OutputHandler.MessageType.error, null, null, null, -1);
                                    }
                                }

                            }

                            field.has_been_run = true;

                            continue;
                        }
                    }

                    // Otherwise the field waits for a sibling named by get_field_from that already
                    // has values. If that sibling produced none, this field stays unrun and the
                    // loop ends once no other field runs.
                    bool is_dependent_field_to_be_run = this.fields.Exists(x => (x.name == field.get_field_from) && (x.field_values != null) && (x.field_values.Count() > 0));
                                        
                    if (is_dependent_field_to_be_run == true)
                    {
                        Field dependent_field = this.fields.FirstOrDefault(x => x.name == field.get_field_from);
                        if (dependent_field != null)
                        {
                            foreach (string field_value in dependent_field.field_values)
                            {
                                field.field_values.AddRange(field.Parse(field_value).field_values);
                            }
                        }

                        field.has_been_run = true;

                        continue;
                    }
                    else
                    {
                        field.has_been_run = false;
                    }
                }
            }
            while (this.fields.Count(x => x.has_been_run == true) > last_run_count);//based on the inner loop, we might have processed fields in it that were nested in a field, so
                                                                                    //we exit the loop when the inner loop didn't run any field

            foreach (Field field in this.fields.Where(x => x.field_values.Count == 0 && x.name.Trim().Length > 0))
            {
                // Every named field that ended without values, whether it ran or not, gets one
                // empty string so it still appears in the output and on the email.
                field.field_values.Add("");
            }

            // Counts named fields, not values. Any named field now holds at least one value, so
            // the table is sent.
            int count_fields_valued = this.fields.Where(x => x.name.Trim().Length > 0).Count();
            if (count_fields_valued > 0)
            {
                OutputHandler.SendMessage("Output from parser:", OutputHandler.MessageType.general, null, null, null, -1);
                ulong message_id = OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, this.ExportFieldsAsFieldValueList(this.fields), null, EmailProcessor.email_being_processed);
            }
            else
            {
                ulong message_id = OutputHandler.SendMessage("Parser has not produced output.", OutputHandler.MessageType.general, null, null, null, -1);
            }

            // Writes each field's values to the email under the field's name, where a parser run
            // later on this email can take them as input through get_field_from.
            foreach (Field field in this.fields)
            {
                EmailProcessor.email_being_processed.fields.SetValues(field.name, field.field_values);
            }

            has_been_run = true;
        }

        /// <summary>
        /// Adds one name and value entry per value, walking the fields in list order.
        /// </summary>
        private FieldValueList ExportFieldsAsFieldValueList(List<Field> fields)
        {
            FieldValueList fvl = new FieldValueList();

            foreach (Field field in this.fields)
            {
                foreach (string field_value in field.field_values)
                {
                    string text = field_value;
                    fvl.AddValue(field.name, text);
                }
            }

            return fvl;
        }

        /// <summary>
        /// Returns the first failing field's authorization info unchanged. With no failing field,
        /// or no fields at all, the parser is authorized.
        /// </summary>
        public override ItemAuthorizationInfo IsOnlineAuthorized()
        {
            foreach (Field field in fields)
            {
                ItemAuthorizationInfo an = field.IsOnlineAuthorized();
                if (an.is_authorized == false)
                {
                    return an;
                }
            }

            return new ItemAuthorizationInfo() { is_authorized = true };
        }

        public override void ClearCachedProperties()
        {
            foreach (Field field in fields)
            {
                field.ClearCachedProperties();
            }
        }

        public override void ClearStateBetweenEmails()
        {
            has_been_run = false;

            foreach (Field field in fields)
            {
                field.ClearStateBetweenEmails();
            }
        }

        public override List<Item> GetDirectDescendants()
        {
            // Descendants are the configured actions that list this parser, matched by id, among
            // their ascendants.
            return EmailParserBackend.Static.Settings.actions.Where(a => a.GetDirectAscendants().Exists(p => p.id == this.id)).Cast<Item>().ToList();
        }

        public override List<Item> GetDirectAscendants()
        {
            List<Item> ascendants = new List<Item>();

            // The sign of the stored id is dropped before lookup, so -7 and 7 find the same item;
            // if no item matches, the list stays empty.
            Item email_source = EmailParserBackend.Static.Settings.GetItemFromId(Math.Abs(this.applied_to_emails_from_emailsource_or_filter_id));
            if (email_source != null)
            {
                ascendants.Add(email_source);
            }

            return ascendants;
        }
    }
}
