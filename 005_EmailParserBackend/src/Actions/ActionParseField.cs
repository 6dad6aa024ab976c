/*
 * Extracts values from one field of the current email with a configured Field parser and stores
 * them on the email under the parser's name. RunSpecific parses every value of the source field
 * named by get_field_from and appends the results to field.field_values. It then shows those
 * values as a table and writes the whole list to the email with SetValues. Parsing stops with a
 * failed result at the first value the parser reports as an error.
 */
using EmailParserBackend;
using EmailParserBackend.Parsers;
using EmailParserBackend.Static;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EmailParserBackend.Actions
{
    [DataContract]
    [Serializable]
    public class ActionParseField : Action
    {
        public ActionParseField()
        {

        }

        [DataMember]
        public Field field { get; set; }
        

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            
        }

        protected override bool RunSpecific()
        {
            try
            {

                // With no field configured, the action succeeds without doing anything.
                if (field == null)
                {
                    return true;
                }

                // Replaces a null list so the AddRange calls below have a list to append to.
                if (field.field_values == null)
                {
                    field.field_values = new List<string>();
                }

                // When the email lacks the source field, no parsing happens, but whatever
                // field_values already holds is still reported and stored below. The list is
                // appended to and not cleared here.
                if (EmailProcessor.email_being_processed.fields.ContainsFieldName(field.get_field_from))
                {
                    foreach (string str_to_parse_field in EmailProcessor.email_being_processed.fields.GetValues(field.get_field_from))
                    {
                        FieldParsingResults result = field.Parse(str_to_parse_field);
                        if (result.result_type == FieldParsingResults.ResultType.Error)
                        {
                            OutputHandler.SendMessage("Error parsing field " + field.name, OutputHandler.MessageType.error);
                            // Each line of the error is sent as its own message; splitting on both
                            // characters turns "a\r\nb" into "a", "", "b".
                            string[] lines = result.error_message.Split(new[] { '\r', '\n' });
                            for (int i = 0; i < lines.Length; i++)
                            {
                                OutputHandler.SendMessage(lines[i], OutputHandler.MessageType.error);
                            }
                            // Values appended from earlier source values stay in
                            // field.field_values but are not written to the email.
                            return false;
                        }

                        field.field_values.AddRange(result.field_values);
                    }

                    // Marked only when the source field was present and every value parsed without
                    // error.
                    field.has_been_run = true;
                }


                if (field.field_values.Count > 0)
                {
                    FieldValueList fieldvaluelist = new FieldValueList();
                    foreach(var field_value in field.field_values)
                    {
                        fieldvaluelist.AddValue(field.name, field_value);
                    }

                    OutputHandler.SendMessage(Texts.PARSED_VALUES, OutputHandler.MessageType.general);
                    OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, fieldvaluelist, null, EmailProcessor.email_being_processed);
                }
                else
                {
                    OutputHandler.SendMessage(". No field was parsed", OutputHandler.MessageType.general);
                }


                // Called even for an empty list, so the email gets the field name with no values.
                EmailProcessor.email_being_processed.fields.SetValues(field.name, field.field_values);


                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reports field.name as the field this action adds; a blank or whitespace-only name gives
        /// an empty list.
        /// </summary>
        public override List<string> ActionGetAddedFields()
        {
            List<string> fields = new List<string>();

            if (field.name.Trim().Length > 0)
            {
                fields.Add(field.name);
            }

            return fields;
        }

        /// <summary>
        /// Always authorized; no online check is made.
        /// </summary>
        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new Item.ItemAuthorizationInfo() { is_authorized = true };
        }

        public override void ClearCachedPropertiesSpecific()
        {
            
        }


    }
}
