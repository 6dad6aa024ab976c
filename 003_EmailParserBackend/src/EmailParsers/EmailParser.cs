/*
 * Runs one configured set of extraction fields over an email and writes the extracted values back
 * into it. GetFeedingEmail asks State for the upstream item linked to this parser and takes that
 * item's output email: the passed or not-passed output of a filter, or the output of an email
 * source. Run resets every field, then parses in repeated passes until no more fields can be
 * resolved, because a field may read either a named value already on the email or the values of
 * another field of this parser. The results are reported through OutputHandler as a table, stored
 * on the email under each field name, and the email is saved and kept in output_email.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace EmailParserBackend.EmailParsers
{
    [Serializable]
    [DataContract]
    public class EmailParser : Item
    {
        /// <summary>
        /// Starts with an empty field list so Run and GetResultFieldValues can iterate without a
        /// null check.
        /// </summary>
        public EmailParser() : base()
        {
            fields = new List<FieldBase>();

            
        }

        [DataMember]
        public int id { get; set; }

        [DataMember]
        public int applied_to_emails_from_emailsource_or_filter_id { get; set; }


        [DataMember]
        public string name { get; set; }

        [DataMember]
        public List<FieldBase> fields { get; set; }

        [DataMember]
        public bool enabled { get; set; } = true; 


        [DataMember]
        public bool convert_result_to_plain_text { get; set; }

        [DataMember]
        public bool contains_multiple_field_values { get; set; }
        /// <summary>
        /// MemberwiseClone is shallow: the clone shares the same fields list and FieldBase objects,
        /// so changing a field through one changes it for the other.
        /// </summary>
        public EmailParser Clone()
        {
            return (EmailParser)this.MemberwiseClone();
        }

        /// <summary>
        /// Set by Run to the email it processed; excluded from XML serialization and, lacking
        /// DataMember, from the data contract too.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public EmailSources.Email output_email;

        public EmailSources.Email GetFeedingEmail()
        {
            EmailSources.Email feeding_email = null;

            object sourceItem = State.GetSourceItemForThisEmailParser(this);

            if (sourceItem == null)
                return null;
            // The type check is exact, so a subclass of EmailFilter would not match here.
            if (sourceItem.GetType() == typeof(EmailSources.EmailFilter))
            {
                EmailSources.EmailFilter filter = (sourceItem as EmailSources.EmailFilter);

                // A positive id selects the emails that passed the filter; zero or a negative id
                // selects those that did not, e.g. 3 gives the passed output and 0 the rejected
                // one.
                if (applied_to_emails_from_emailsource_or_filter_id > 0)
                {
                    feeding_email = filter.output_email_that_passed_the_filter;

                }
                else
                {
                    feeding_email = filter.output_email_that_have_not_passed_the_filter;
                }
            }
            else if (sourceItem.GetType().BaseType == typeof(EmailSources.EmailSourceBase))
            {
                feeding_email = (sourceItem as EmailSources.EmailSourceBase).output_email;
            }

            return feeding_email;
        }


        public void Run(EmailSources.Email input_email)
        {
            
            #region Clear previous results
            // Clears values and processed flags left by a previous run, since the dependency loop
            // below relies on isProcessed starting false.
            foreach(FieldBase field in fields)
            {
                if (field.field_values != null)
                {
                    field.field_values.Clear();
                }
                else
                {
                    field.field_values = new List<string>();
                }

                field.isProcessed = false;
            }

            #endregion

            // Guarantees a value list exists, which SetValues at the end writes into even when no
            // field found its source.
            if (input_email.field_value_pairs == null)
                input_email.field_value_pairs = new FieldValueList();

            #region Handle fields dependancy

            // Holds the processed count at the start of each pass; the loop repeats only while a
            // pass resolved at least one more field.
            int number_of_processed_fields = 0;

            do
            {
                number_of_processed_fields = fields.Count(field => field.isProcessed);

                foreach(FieldBase current_field in fields.Where(field => !field.isProcessed))
                {
                    // A source name present on the email wins over a field of the same name; every
                    // value under that name is parsed and appended.
                    if (input_email != null && input_email.field_value_pairs != null && input_email.field_value_pairs.ContainsFieldName(current_field.get_field_from))
                    {
                        foreach(string field_value in input_email.field_value_pairs.GetValues(current_field.get_field_from))
                        {
                            FieldBase.FieldParsingResults parse_result = current_field.Parse(field_value);

                            current_field.field_values.AddRange(parse_result.field_values);

                            // Error results still keep any values they returned; the field name is
                            // reported first, then each line of the error message as its own
                            // message.
                            if (parse_result.result_type == FieldBase.FieldParsingResults.ResultType.Error)
                            {
                                OutputHandler.SendMessage(A.N.M(24295) + current_field.field_name,
                                                                    OutputHandler.MessageType.error);

                                foreach (string error_line in parse_result.error_message.Split(new char[] { '\r', '\n' }))
                                {
                                    OutputHandler.SendMessage(error_line,
                                                                        OutputHandler.MessageType.error);
                                }
                            }
                        }

                        current_field.isProcessed = true;
                    }
                    else
                    {
                        // Falls back to another field of this parser as the source, but only once
                        // that field holds at least one value. Example: if B reads from A and B
                        // comes first in the list, the first pass skips B and resolves A, the
                        // count rises, and a second pass resolves B.
                        if (fields.Exists(field => field.field_name == current_field.get_field_from
                            && field.field_values != null && field.field_values.Count() > 0))
                        {
                          FieldBase predecessed_field = fields.FirstOrDefault(field => field.field_name == current_field.get_field_from);
                          if (predecessed_field != null)
                          {
                              foreach (string field_value in predecessed_field.field_values)
                              {
                                  // Only the parsed values are collected here; the result type and
                                  // error message of each parse are not reported.
                                  current_field.field_values.AddRange(current_field.Parse(field_value).field_values);
                              }
                          }
                            current_field.isProcessed = true;
                        }
                        else
                        {
                            // Left unprocessed so a later pass can retry it; if its source never
                            // gains values, it stays unresolved when the loop ends.
                            current_field.isProcessed = false;
                        }                    
                    }
                }
            } while (fields.Count(field => field.isProcessed) > number_of_processed_fields);

            // Every field without values, including unresolved ones, gets one empty string so each
            // field name appears in the table and on the email.
            foreach (FieldBase current_field in fields.Where(field => field.field_values.Count == 0))
            {
                current_field.field_values.Add("");
            }

            #endregion

            OutputHandler.SendMessage(A.N.M(24344),
                                      OutputHandler.MessageType.general);

            OutputHandler.SendMessage("",
                                      OutputHandler.MessageType.table_extracted_fields,
                                      GetResultFieldValues(fields),
                                      input_email);

            // The output is the same object as the input, so the values written below and the save
            // apply to the caller's email.
            output_email = input_email;

            foreach(FieldBase field in fields)
            {
                output_email.field_value_pairs.SetValues(field.field_name, field.field_values);
            }

            output_email.Save();
        }
        
        /// <summary>
        /// Flattens the fields into one list with one entry per value, in field order; a field with
        /// two values contributes two entries under its name.
        /// </summary>
        private FieldValueList GetResultFieldValues(List<FieldBase> fields)
        {
            FieldValueList field_list = new FieldValueList();
            foreach(FieldBase field in fields)
            {
                foreach(string field_value in field.field_values)
                {
                    field_list.AddValue(field.field_name, field_value);
                }
            }
            return field_list;
        }
    }

}
