/*
 * Runs every field whose belongs_to_the_parser_id matches this parser's id against the email in
 * EmailProcessor.email_being_processed. Run resets those fields, then makes repeated passes. In
 * each pass, every enabled, named field that has not yet run takes its input either from an email
 * field or from another field's values. Passes stop once a pass runs no new field, so chains of
 * fields resolve whatever their order. The results are written back to the email's FieldValueList
 * and reported through OutputHandler.
 */
using EmailParserBackend.InternalServices;
using EmailParserBackend.Model.Fields;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EmailParserBackend.Model.Parsers
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract]
    public class Parser : Item
    {
        /// <summary>
        /// Set at the end of Run and cleared by ClearStateBetweenEmails; never serialized.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public bool has_been_run = false;

        public Parser()
        {

        }

        #region attributes

        /// <summary>
        /// GetDirectAscendants uses the absolute value of this as an item id, so the sign does not
        /// change which item is found.
        /// </summary>
        [DataMember]
        public int applied_to_emails_from_emailsource_or_filter_id { get; set; }
        [DataMember]
        public bool convert_result_to_plain_text { get; set; }
        [DataMember]
        public bool contains_multiple_field_values { get; set; }
        #endregion

        protected override void CheckAndFixNullProperties()
        {
            
        }

        /// <summary>
        /// MemberwiseClone copies every field of the object, including id. The clone therefore
        /// finds the same Field objects in ItemsStore as the original.
        /// </summary>
        public Model.Parsers.Parser Clone()
        {
            Model.Parsers.Parser clone = (Model.Parsers.Parser)this.MemberwiseClone();

            return clone;
        }

        /// <summary>
        /// Requires EmailProcessor.email_being_processed to be set, because it is dereferenced
        /// before any null check.
        /// </summary>
        public void Run()
        {
            //clear input state
            List<Field> fields = ItemsStore.fields.Where(k => k.belongs_to_the_parser_id == id).ToList();
            // The list holds the same Field objects as ItemsStore, so the values and flags set
            // here are visible to ConvertFieldsToFieldValueList, which queries ItemsStore again.
            foreach (Field f in fields)
            {
                //reset values
                if (f.field_values != null)
                {
                    f.field_values.Clear();
                }
                else
                {
                    f.field_values = new List<string>();
                }

                f.has_been_run = false;
            }

            if (EmailProcessor.email_being_processed.fields == null)
            {
                EmailProcessor.email_being_processed.fields = new FieldValueList();
            }

            // Fields with a blank or whitespace name are only counted for this message and are
            // never run.
            int fields_with_no_name = fields.Count(k => k.name.Trim().Length == 0);

            if (fields_with_no_name == 1)
            {
                ulong msg = OutputHandler.SendMessage("1 field has no name set.",
                                                                    OutputHandler.MessageType.general);
            }
            else if (fields_with_no_name > 1)
            {
                ulong msg = OutputHandler.SendMessage(fields_with_no_name + " fields have no name set.",
                                                                    OutputHandler.MessageType.general);
            }

            //run them
            while (true)
            {
                int number_of_run_fields_before = fields.Count(k => k.has_been_run);

                // Disabled fields are never marked as run, so they stay out of every later pass
                // and receive only the "" placeholder at the end.
                foreach (Field fl in fields.Where<Field>(k => k.has_been_run == false && k.name.Trim().Length > 0))
                {
                    Field f = fl; //workaround for closure over a foreach variable

                    bool field_has_been_run = false;

                    if (f.enabled)
                    {
                        //if the field has to be applied to values from an extracted field
                        //(defined with system.name notation in the GetField property)
                        //OR if the field should be applied to the whole email
                        //get the field with the given name
                        if (EmailProcessor.email_being_processed != null && EmailProcessor.email_being_processed.fields != null)
                        {
                            // If a name matches both an email field and another Field, the email
                            // field's values are used.
                            if (EmailProcessor.email_being_processed.fields.ContainsFieldName(f.get_field_from))
                            {
                                // Attachment readers are parsed once, with empty text and the
                                // email's attachments, rather than once per email value.
                                if (f is FieldAttachmentReader)
                                {

                                    //field value
                                    FieldParsingResults parse_result = f.Parse("", EmailProcessor.email_being_processed.mailbee_email.Attachments);

                                    // Values are appended whatever the result type, including
                                    // Error.
                                    f.field_values.AddRange(parse_result.field_values);

                                    if (parse_result.result_type == FieldParsingResults.ResultType.Error)
                                    {

                                        ulong msg = OutputHandler.SendMessage("Error in field " + f.name,
                                                                            OutputHandler.MessageType.error);

                                        foreach (string line in parse_result.error_message.Split(new[] { '\r', '\n' }))
                                        {
                                            ulong msg_line = OutputHandler.SendMessage(line,
                                                                               OutputHandler.MessageType.error);

                                        }

                                    }

                                }
                                else
                                {


                                    // Calls Parse once per value of the email field and
                                    // concatenates the results in order. In this branch a
                                    // NoMatches result adds nothing.
                                    foreach (string inp in EmailProcessor.email_being_processed.fields.GetValues(f.get_field_from))
                                    {
                                        FieldParsingResults parse_result = f.Parse(inp, EmailProcessor.email_being_processed.mailbee_email.Attachments);

                                        f.field_values.AddRange(parse_result.field_values);

                                        if (parse_result.result_type == FieldParsingResults.ResultType.Error)
                                        {

                                            ulong msg = OutputHandler.SendMessage("Error in field " + f.name,
                                                                                OutputHandler.MessageType.error);

                                            foreach (string line in parse_result.error_message.Split(new[] { '\r', '\n' }))
                                            {
                                                OutputHandler.SendMessage(line,
                                                                                   OutputHandler.MessageType.error);

                                            }

                                        }
                                    }

                                }

                                //done with this field
                                f.has_been_run = true;

                                // Skips the field-to-field lookup below, so the field is not
                                // parsed a second time.
                                continue;
                            }
                        }

                        //check if a field to take input from exists and has values
                        if (fields.Exists(k => k.name == f.get_field_from && k.field_values != null && k.field_values.Count() > 0))
                        {
                            //take input from it
                            Field field = fields.FirstOrDefault(k => k.name == f.get_field_from);

                            // When several fields share a name, FirstOrDefault takes the first of
                            // them. A source field that holds only "" placeholders still counts as
                            // having values.
                            if (field != null)
                            {
                                foreach (string field_value in field.field_values)
                                {
                                    string inp = field_value;

                                    FieldParsingResults parse_result = f.Parse(inp, EmailProcessor.email_being_processed.mailbee_email.Attachments);

                                    switch (parse_result.result_type)
                                    {
                                        case FieldParsingResults.ResultType.NoMatches:
                                            // Adding one "" per unmatched input keeps positions
                                            // aligned with the source values. For example, source
                                            // values ["a","b","c"] where only "b" fails to match
                                            // give ["x","","z"].
                                            f.field_values.Add(""); //a set of "" values are interpreted the same as a "not set"
                                            break;
                                        case FieldParsingResults.ResultType.SingleMatch:
                                            f.field_values.AddRange(parse_result.field_values);
                                            break;
                                        case FieldParsingResults.ResultType.MultipleMatches:
                                            f.field_values.AddRange(parse_result.field_values);
                                            break;
                                        // The error is reported as one message with the full text,
                                        // not split into lines as in the email-field branches, and
                                        // no value is added.
                                        case FieldParsingResults.ResultType.Error:

                                            //report the error

                                            ulong msg = OutputHandler.SendMessage("Error in field " + f.name + ": " + parse_result.error_message,
                                                                                OutputHandler.MessageType.error);

                                            break;
                                    }

                                }

                            }

                            //done with this field
                            f.has_been_run = true;


                        }
                        else
                        {
                            // The field stays unrun for a later pass. If its source never gets
                            // values, it ends up holding only the "" placeholder.
                            f.has_been_run = false; //cannot can be run yet

                        }
                    }
                }

                int number_of_run_fields_after = fields.Count(k => k.has_been_run);
                // The run count never decreases, because flags are only set to true or left false.
                // The loop therefore ends after at most fields.Count + 1 passes.
                if (number_of_run_fields_after <= number_of_run_fields_before)
                {
                    break; //no more fields can be run
                }
            }

            foreach (Field fi in fields.Where(k => k.field_values.Count == 0 && k.name.Trim().Length > 0))
            {
                // Every named field ends up with at least one value, and a lone "" stands for "not
                // set".
                fi.field_values.Add(""); //include empty fields in the output as a field with no values
            }

            int fields_with_name = fields.Count(k => k.name.Trim().Length > 0);
            if (fields_with_name > 0)
            {
                ulong msg = OutputHandler.SendMessage("Extraction done.",
                                                                    OutputHandler.MessageType.general);

                // The table is built from ItemsStore by parser id, which yields the same objects
                // whose values were just filled.
                FieldValueList field_values = ConvertFieldsToFieldValueList(fields);

                ulong field_output = OutputHandler.SendMessage("",
                                                                    OutputHandler.MessageType.table_extracted_fields,
                                                                    attached_object_3_email: EmailProcessor.email_being_processed,
                                                                    attached_object_4_fieldvaluelist: field_values);
            }
            else
            {
                ulong msg = OutputHandler.SendMessage("No fields defined.",
                                                                    OutputHandler.MessageType.general);
            }

            // Unnamed fields are stored as well, under their blank name with an empty value list,
            // since they were cleared and never run.
            foreach (Field f in fields)
            {
                EmailProcessor.email_being_processed.fields.SetValues(f.name, f.field_values);
            }

            has_been_run = true;

        }

        /// <summary>
        /// Adds each value under its field's name, following the order of ItemsStore and then the
        /// order of each field's values.
        /// </summary>
        private FieldValueList ConvertFieldsToFieldValueList(List<Field> fields_parameter)
        {
            FieldValueList field_values = new FieldValueList();
            foreach (Field fl1 in ItemsStore.fields.Where(k => k.belongs_to_the_parser_id == this.id).ToList())
            {
                foreach (string v in fl1.field_values)
                {
                    field_values.AddValue(fl1.name, v);
                }
            }

            return field_values;
        }

        /// <summary>
        /// Delegates to every field of this parser; the parser itself caches nothing here.
        /// </summary>
        public override void ClearCachedProperties()
        {
            //clear cached properties from all fields
            List<Field> fields = ItemsStore.fields.Where(k => k.belongs_to_the_parser_id == this.id).ToList();
            foreach (Field v in fields)
            {
                v.ClearCachedProperties();
            }

        }


        /// <summary>
        /// Resets this parser and every field that belongs to it.
        /// </summary>
        public override void ClearStateBetweenEmails()
        {

            List<Field> fields = ItemsStore.fields.Where(k => k.belongs_to_the_parser_id == this.id).ToList();

            has_been_run = false;

            //reset for fields also
            foreach (Field f in fields)
            {
                f.ClearStateBetweenEmails();
            }

        }

        public override List<Item> GetDirectDescendants()
        {
            // Descendants are the actions whose ascendant list includes this parser's id.
            return ItemsStore.actions.Where(k => k.GetDirectAscendants().Exists(k2 => k2.id == this.id)).Cast<Item>().ToList();
        }

        public override List<Item> GetDirectAscendants()
        {
            List<Item> items = new List<Item>();

            // For example, -7 and 7 both look up item 7. A failed lookup yields an empty list.
            Item it = ItemsStore.GetItemFromId(Math.Abs(applied_to_emails_from_emailsource_or_filter_id));
            if (it != null)
            {
                items.Add(it);
            }

            return items;
        }
    }

}
