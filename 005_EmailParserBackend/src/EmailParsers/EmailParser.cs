/*
 * Runs one email parser: it takes an email, extracts named field values by handing text to each
 * field definition's Parse, and writes the results back onto the same email object.
 * GetFeedingEmail finds the email to work on by asking State for the item this parser is attached
 * to, which is either an email filter or an email source. Run first resets every field. It then
 * makes repeated passes, so a field can read from an email field or from another field of this
 * parser that got values in an earlier pass, and it stops once a pass processes nothing new. The
 * results are sent to OutputHandler as a table before the email is saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Runtime.Serialization;
using EmailParserBackend.EmailSources;
using System.Xml.Serialization;

using System.Net.Mail;
using EmailParserBackend.utils;

using Google.Apis.Drive.v3;
using Google.Apis.Upload;
using Google.Apis.Util.Store;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Download;
using Google.Apis.Services;
using Google.Apis.Gmail.v1;
using Google.Apis.Gmail.v1.Data;

using Microsoft.Exchange.WebServices.Data;

namespace EmailParserBackend.EmailParsers
{
    [Serializable]
    [DataContractAttribute]
    public class EmailParser : Item
    {
        /// <summary>
        /// Run sets this to the very Email object it was given, not a copy, so the parsed field
        /// values land on the caller's instance. It has no DataMember attribute and is XmlIgnore'd,
        /// so it is not persisted with the parser.
        /// </summary>
        [XmlIgnore]
        public Email output_email;



        [DataMemberAttribute]
        public bool enabled { get; set; } = true;

        


        public EmailParser()
        {
            // Run enumerates fields with no null check, so a new parser starts with an empty list
            // rather than null.
            this.fields = new List<FieldBase>();
        }


        /// <summary>
        /// GetFeedingEmail reads only the sign of this value. When the source is a filter, a
        /// positive value selects the email that passed it, and zero or below selects the email
        /// that did not.
        /// </summary>
        [DataMemberAttribute]
        public int applied_to_emails_from_emailsource_or_filter_id { get; set; }


        [DataMemberAttribute]
        public String name { get; set; }

        [DataMemberAttribute]
        public List<FieldBase> fields { get; set; }

        [DataMemberAttribute]
        public bool convert_result_to_plain_text { get; set; }

        [DataMemberAttribute]
        public bool contains_multiple_field_values { get; set; }







        /// <summary>
        /// MemberwiseClone is shallow: the clone shares the same fields list and FieldBase objects,
        /// so running or editing one parser's fields also changes the other's.
        /// </summary>
        public EmailParser Clone()
        {
            return (EmailParser)this.MemberwiseClone();
        }




        public Email GetFeedingEmail()
        {
            Email input_email = null;
            // Returns null when State has no source item for this parser; Run dereferences its
            // argument, so that null must not be passed on to it.
            object source = State.GetSourceItemForThisEmailParser(this);

            if (source == null)
            {
                return null;
            }

            // The filter check is an exact type match. The source branch matches only types whose
            // direct base class is EmailSourceBase; any other source type leaves input_email null.
            if (source.GetType() == typeof(EmailFilter))
            {
                EmailFilter filter = (EmailFilter)source;
                if (this.applied_to_emails_from_emailsource_or_filter_id > 0)
                {
                    // this email parser was added after an email filter (of the 2)
                    // so - find the source email from that one:
                    input_email = (Email)filter.output_email_that_passed_the_filter;
                }
                else
                {
                    // this email parser was added after an email filter (of the 2)
                    // so - find the source email from that one:
                    input_email = (Email)filter.output_email_that_have_not_passed_the_filter;
                }

            }
            else if (source.GetType().BaseType == typeof(EmailSourceBase)) // < some type of EmailSource
            {
                // this email parser was added after an email source - it has no own feeding email..
                EmailSourceBase src = (EmailSourceBase)source;
                input_email = src.output_email;
            }
            return input_email;
        }





        /// <summary>
        /// Runs the EmailParser on the input email, and sets this.output_email.
        /// </summary>
        public void Run(Email input_email)
        {
            // Every field is reset before parsing, so values from an earlier Run are cleared and
            // all fields, disabled ones included, start as unprocessed.
            foreach (FieldBase field_definition in this.fields)
            {
                if (field_definition.field_values != null)
                {
                    field_definition.field_values.Clear();
                }
                else
                {
                    field_definition.field_values = new List<String>();
                }
                field_definition.isProcessed = false;
            }



            // input_email is dereferenced here, so Run needs a non-null email. An empty pair list
            // is created so that the lookups and the final SetValues calls have a list to work on.
            if (input_email.field_value_pairs == null)
            {
                input_email.field_value_pairs = new FieldValueList();  // just to make sure..
            }






            // Fields with blank or whitespace names are only reported here; the name filter in the
            // passes below skips them.
            int count_empty_field_names = this.fields.Count(f => f.field_name.Trim().Length == 0);
            if (count_empty_field_names == 1)
            {
                OutputHandler.SendMessage("* One email field name was empty, so it was not used *", OutputHandler.MessageType.general);
            }
            else if (count_empty_field_names > 1)
            {
                OutputHandler.SendMessage("* Several email field names were empty, so they were not used *",
                    OutputHandler.MessageType.general);
            }






            // Each pass of this loop processes what it can, and a field that reads from another
            // field of this parser waits until that field has values. Example: field B reads from
            // field A, A reads from the email field Body, and B is listed first. Pass one skips B
            // and processes A (0 to 1 processed), pass two processes B (1 to 2), pass three
            // changes nothing and the loop ends.
            int count_before = 0;
            int count_after = 0;
            do
            {
                count_before = this.fields.Where(field => field.isProcessed == true).Count();

                // Disabled fields pass this filter but are never marked processed, so they end
                // with no parsed values.
                IEnumerator<FieldBase> unprocessed_fields = this.fields.Where(field => field.isProcessed == false && field.field_name.Trim().Length > 0).GetEnumerator();




                while (unprocessed_fields.MoveNext())
                {
                    FieldBase field_definition = unprocessed_fields.Current; // get the 'current' element from the enumerator, then increment it
                    
                    if (field_definition.enabled)
                    {
                        // first check for "get_field_from" fields from emails:
                        if (input_email != null && input_email.field_value_pairs != null)
                        {
                            // if get_field_from exists from EmailFieldNames, then use that - else continue the procedure..
                            if (input_email.field_value_pairs.ContainsFieldName(field_definition.get_field_from))
                            {
                                // An email field named by get_field_from takes priority over a
                                // parser field of the same name. Each of its values is parsed on
                                // its own and the results are appended.
                                foreach (String input_text in input_email.field_value_pairs.GetValues(field_definition.get_field_from))
                                {
                                    FieldBase.FieldParsingResults parse_result = field_definition.Parse(input_text);

                                    // Values are appended before the result type is checked, so a
                                    // field can hold partial output next to a reported error.
                                    field_definition.field_values.AddRange(parse_result.field_values);
                                    if (parse_result.result_type == FieldBase.FieldParsingResults.ResultType.Error)
                                    {
                                        OutputHandler.SendMessage(@"An error occurred while parsing the field: " + field_definition.field_name,
                                            OutputHandler.MessageType.error);
                                        // The error text is split on CR and LF so that each line
                                        // goes out as its own message.
                                        String[] split_messages = (parse_result.error_message).Split(new char[] { '\r', '\n' });
                                        for (int i = 0; i < split_messages.Length; i++)
                                        {
                                            OutputHandler.SendMessage(split_messages[i],
                                                OutputHandler.MessageType.error);
                                        }
                                    }
                                }
                                field_definition.isProcessed = true;
                                // continue skips the field-to-field branch below, so this field is
                                // not parsed a second time from a parser field.
                                continue; // skip to the next field definition - this one has been processed..
                            }
                        }



                        // ----------------------------------------------------------------------------------
                        // or - if get_field_from is set to any unprocessed or processed field names:
                        if (this.fields.Exists(f => f.field_name.Equals(field_definition.get_field_from) &&
                            f.field_values != null && f.field_values.Count() > 0))
                        {

                            // find the field that this is to extract a field from::
                            FieldBase[] field = this.fields.Where(f => f.field_name.Equals(field_definition.get_field_from)).ToArray();
                            if (field != null)
                            {
                                // If several fields share the name, only the first one's values
                                // are read. Results in this branch are not checked for errors, so
                                // no error messages are sent from it.
                                foreach (String input_text in field[0].field_values)
                                {
                                    field_definition.field_values.AddRange(
                                        field_definition.Parse(input_text).field_values);
                                }
                            }

                            field_definition.isProcessed = true;
                        }
                        else
                        {
                            // Skipped for now - set it to processed the next time:
                            field_definition.isProcessed = false;
                        }
                    }
                }

                // The loop repeats only while a pass raised the processed count. A field is never
                // unmarked once processed, so the count cannot pass the number of fields and the
                // loop ends.
                count_after = this.fields.Where(field => field.isProcessed == true).Count(); // count now
            } while (count_after > count_before); // do again if we are making progress:

            // GIVE NAMED FIELDS WITHOUT ANY VALUE ONE EMPTY VALUE
            var forced_single_fields = this.fields.Where(field => field.field_values.Count == 0 && field.field_name.Trim().Length > 0);
            foreach (FieldBase field_definition in forced_single_fields)
            {
                // Named fields that got no value, whether disabled or never resolved, receive one
                // empty string. Each named field therefore gives at least one entry in the table
                // and on the email.
                field_definition.field_values.Add("");
            }



            int count_named_fields = this.fields.Where(field => field.field_name.Trim().Length > 0).Count();
            // The table message goes out only when at least one field has a non-blank name.
            if (count_named_fields > 0)
            {
                OutputHandler.SendMessage("Sending email message of the type table_extracted_fields",
                    OutputHandler.MessageType.general);

                // Sends the extracted values as a table of name/value pairs, tied to the input
                // email.
                OutputHandler.SendMessage("",
                    OutputHandler.MessageType.table_extracted_fields,
                    ConvertEmailParserResult2FieldValueList(this.fields),
                    null, input_email, -1);

            }
            else
            {
                OutputHandler.SendMessage("No send message with type table_extracted_fields because no fields with has_multiple_values == true was found!",
                        OutputHandler.MessageType.general);
            }

            this.output_email = input_email;

            // write the field values to the email:
            foreach (FieldBase field_value in this.fields)
            {
                // Each field's value list is written to the email under that field's name.
                this.output_email.field_value_pairs.SetValues(field_value.field_name, field_value.field_values);
            }
            // Save runs only after every field has been written, so the stored email holds this
            // run's values.
            this.output_email.Save();
        }


        /// <summary>
        /// Flattens the fields into one list of name/value pairs in field order. A field with
        /// values "a" and "b" yields two pairs under its name.
        /// </summary>
        private FieldValueList ConvertEmailParserResult2FieldValueList(List<FieldBase> fields)
        {

            FieldValueList result = new FieldValueList();
            foreach (FieldBase field_value in this.fields)
            {
                foreach (String value in field_value.field_values)
                {

                    result.AddValue(field_value.field_name, value);
                }
            }
            return result;
        }

    }


}
