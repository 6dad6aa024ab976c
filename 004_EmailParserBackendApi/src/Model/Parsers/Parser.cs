using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using EmailParserBackendApi.Model.Actions;
using EmailParserBackendApi.Model.Fields;
using EmailParserBackendApi.InternalServices;

namespace EmailParserBackendApi.Model.Parsers
{
    [DataContract()]
    [Serializable()]
    public class Parser : Item
    {
        // has_been_run is like an out-of-band property for actions, so that we don't have to keep pushing variables around to functions everywhere...
        [IgnoreDataMember]
        [XmlIgnore]
        public bool has_been_run;

        // -----------------------------------------------------
        // Constructors:
        // -----------------------------------------------------
        public Parser()
        {
        }

        // -----------------------------------------------------
        // Properties:
        // -----------------------------------------------------
        [DataMember()]
        public int applied_to_emails_from_emailsource_or_filter_id { get; set; }

        // -----------------------------------------------------
        // Methods:
        // -----------------------------------------------------

        // Make sure the necessary properties are never null:
        protected override void CheckAndFixNullProperties()
        {
        }
        // -------------

        // 
        public Parser Clone()
        {
            // MemberwiseClone is shallow, so the clone shares every reference-type member with
            // this parser; only value-type members such as has_been_run and the ids are copied.
            var clone_of_this = (Parser)this.MemberwiseClone();
            return clone_of_this;
        }
        // -------------

        //
        public void Run()
        {
            // We only want the fields corresponding to the parser we're running, that's why we need to keep only matching ones:
            var all_fields_corresponding_to_this_parser = ItemsStore.fields.Where(x => x.belongs_to_the_parser_id == this.id).ToList();

            // We make sure that the output is reset before starting running the fields...
            // we basically just set the Field.field_values property to a new list so that we don't need to clear the list...
            foreach (var field in all_fields_corresponding_to_this_parser)
            {
                // Clearing in place keeps any list that other code already holds in sync; the new
                // list only covers fields whose list was null.
                if (field.field_values != null)
                {
                    field.field_values.Clear();
                }
                else
                {
                    field.field_values = new List<string>();
                }

                // Every field must start unrun, because the loop below only picks up fields with
                // has_been_run false and counts completed ones to decide when to stop.
                field.has_been_run = false;
            }
            // --------------

            // Create the output object for the current email (need to do requal here too because we're good software engineers
            // and we want this function to work whether or not the before action set this):
            if (EmailProcessor.email_being_processed.fields == null)
            {
                // The loop below reads from and writes into this collection, so it must exist
                // before the first field runs.
                EmailProcessor.email_being_processed.fields = new FieldValueList();
            }
            // --------------

            // We only want to display the potential warning about unnamed fields once:
            int count_of_unnamed_fields = all_fields_corresponding_to_this_parser.Count(x => x.name.Trim().Length == 0);
            // Fields with an empty or whitespace-only name are never run by the loop below, so a
            // single warning is sent for all of them instead of one per field.
            if (count_of_unnamed_fields == 1)
            {
                var msg_id = OutputHandler.SendMessage("The parser could not access the contents of " +
                    "the field that this one field gets text from, because the other field " +
                    "didn't have a name specified. Fields that get text from another one need " +
                    "specifying both the input and the output.", OutputHandler.MessageType.general);
            }
            else if (count_of_unnamed_fields > 1)
            {
                var msg_id = OutputHandler.SendMessage("The parser could not access the contents of " +
                    "the fields that these fields get text from, because the other fields "+
                    "didn't have a name specified. Fields that get text from another one need " +
                    "specifying both the input and the output.", OutputHandler.MessageType.general);
            }
            // ---------------------------------------------------------

            int count_of_fields_with_processing_completed;
            // The loop stops when an iteration completes no more fields than the one before. For
            // example, if field B reads from field A and A is listed after B, the first pass
            // completes A only (1 field), the second pass completes B (2 fields), and the third
            // pass adds none, so the loop ends.
            int count_of_fields_with_processing_completed_prior_to_this_iteration;
            // The outer do-while loop runs the entire parser on the email, and loops again if the number of
            // fields being completed increases from the prior iteration.
            // This can happen when one fields tries to retrieve the results of another one,
            // which in the current iteration haven't been run yet.
            // So a second iteration of the whole parser would be necessary.
            do
            {
                // Taken before the pass so that the count afterwards can be compared with it to
                // detect progress.
                count_of_fields_with_processing_completed_prior_to_this_iteration = all_fields_corresponding_to_this_parser.Count(x => x.has_been_run == true);

                // ---------------------------------------------------------

                // We have to run the Field objects in the correct order.
                // Fields that retrieve data from other fields (even if
                // they're attachments or system fields also need to be ran,
                // but they're run second, when all other fields have already
                // been ran.
                var second_pass_fields = all_fields_corresponding_to_this_parser.Where(x => x.name.Trim().Length > 0 && x.has_been_run == false);
                // The query is lazy and is evaluated once, when the foreach starts. Fields
                // completed during this pass stay in the sequence, so a field listed later in the
                // pass can already see their values.
                foreach (var this_field in second_pass_fields)
                {
                    // Disabled fields are skipped and never marked as run, so they do not add to
                    // the completion count.
                    if (this_field.enabled)
                    {
                        // ---------------------------------------------

                        FieldParsingResults this_field_results;

                        // There's two possible ways of getting data from another field, besides running non-standard field made from another one (that's different than getting data from)
                        // The first is referencing an attachment:
                        if ((EmailProcessor.email_being_processed != null) && 
                            (EmailProcessor.email_being_processed.fields != null) && 
                            (EmailProcessor.email_being_processed.fields.ContainsFieldName(this_field.get_field_from)))
                        {
                            // Attachment readers are parsed once with an empty source text and
                            // read the attachment collection instead.
                            if (this_field is FieldAttachmentReader)
                            {
                                // MailBee attachments always return a single result, because we need them as bytes, not strings:
                                this_field_results = this_field.Parse("", EmailProcessor.email_being_processed.mailbee_email.Attachments);
                                // Values are appended, not replaced, and nothing clears them
                                // between passes, so the list keeps whatever earlier passes added.
                                this_field.field_values.AddRange(this_field_results.field_values);

                                if (this_field_results.result_type == FieldParsingResults.ResultType.Error)
                                {
                                    var msg_id_1 = OutputHandler.SendMessage("Error found when running field " + this_field.name, OutputHandler.MessageType.error);
                                    // Each line of the error text goes out as its own message; a
                                    // "\r\n" pair also produces an empty line between them.
                                    var error_message_lines = this_field_results.error_message.Split(new char[] { '\r', '\n' });
                                    foreach (var error_line in error_message_lines)
                                    {
                                        var msg_id_2 = OutputHandler.SendMessage(error_line, OutputHandler.MessageType.error);
                                    }
                                }
                            }
                            // Unlike attachments, other fields results might be multiple.
                            else
                            {
                                // The field is parsed once for each value of the source entry, and
                                // the results are appended in order.
                                foreach (string input_text in EmailProcessor.email_being_processed.fields.GetValues(this_field.get_field_from))
                                {
                                    this_field_results = this_field.Parse(input_text, EmailProcessor.email_being_processed.mailbee_email.Attachments);
                                    this_field.field_values.AddRange(this_field_results.field_values);

                                    if (this_field_results.result_type == FieldParsingResults.ResultType.Error)
                                    {
                                        var msg_id_1 = OutputHandler.SendMessage("Error found when running field " + this_field.name, OutputHandler.MessageType.error);
                                        var error_message_lines = this_field_results.error_message.Split(new char[] { '\r', '\n' });
                                        foreach (var error_line in error_message_lines)
                                        {
                                            var msg_id_2 = OutputHandler.SendMessage(error_line, OutputHandler.MessageType.error);
                                        }
                                    }
                                }
                            }
                            // The continue skips the other branches, so a field whose source is
                            // already in the email's collection is never checked against this
                            // parser's own fields.
                            this_field.has_been_run = true;
                            continue;
                        }
                        // The second way is referencing the output of another field in the same parser:
                        else if (all_fields_corresponding_to_this_parser.Exists(x => (x.name == this_field.get_field_from) && (x.field_values != null) && (x.field_values.Count > 0)))
                        {
                            // There SHOULD be exactly one field with this name:
                            Field field_getting_from = all_fields_corresponding_to_this_parser.FirstOrDefault(x => x.name == this_field.get_field_from);
                            // Only reached when a field of this name already has values, because
                            // that was just checked by Exists above.
                            if (field_getting_from != null)
                            {
                                foreach (string input_text in field_getting_from.field_values)
                                {
                                    // The pass is repeated for every value of the source field, so
                                    // the output lines up with the source values one by one.
                                    this_field_results = this_field.Parse(input_text, EmailProcessor.email_being_processed.mailbee_email.Attachments);
                                    switch (this_field_results.result_type)
                                    {
                                        // If no results, we still save an empty string so that the list gets the same number of items as the original list:
                                        case FieldParsingResults.ResultType.NoMatches:
                                            // NoMatches adds a single empty string, so the source
                                            // value and this field's output keep the same index.
                                            // An Error adds nothing, so alignment is lost for that
                                            // value.
                                            this_field.field_values.Add("");
                                            break;
                                        case FieldParsingResults.ResultType.SingleMatch:
                                            this_field.field_values.AddRange(this_field_results.field_values);
                                            break;
                                        case FieldParsingResults.ResultType.MultipleMatches:
                                            this_field.field_values.AddRange(this_field_results.field_values);
                                            break;
                                        case FieldParsingResults.ResultType.Error:
                                            var msg_id = OutputHandler.SendMessage("Error found when running field " + this_field.name + ": " + this_field_results.error_message, OutputHandler.MessageType.error);
                                            break;
                                    }
                                }
                            }
                            // The field is marked complete even if every input produced an error.
                            // Once marked, it is excluded from later passes, so it is never re-run
                            // with more input.
                            this_field.has_been_run = true;
                        }
                        else
                        {
                            // We set it to false again in case it was computed in a previous iteration, but not anymore:
                            this_field.has_been_run = false;
                        }
                    }
                }
                // --------------------

                count_of_fields_with_processing_completed = all_fields_corresponding_to_this_parser.Count(x => x.has_been_run == true);
            } while (count_of_fields_with_processing_completed > count_of_fields_with_processing_completed_prior_to_this_iteration);
            // ---------------------------------------------------------

            // Named fields that produced no values get an empty one, so that the output stays aligned:
            foreach (var this_field in all_fields_corresponding_to_this_parser.Where(x => x.field_values.Count == 0 && x.name.Trim().Length > 0))
            {
                // This runs after the loop ends, so even fields that never found their source end
                // up with exactly one value, an empty string.
                this_field.field_values.Add("");
            }
            // ---------------------------------------------------------

            // All fields should've been processed, and recorded in the Field.field_values property at this point.
            // Time to record the output into the email itself.

            // If no fields that are not "unnamed", then no results have been produced by this parser:
            var fields_not_unnamed = all_fields_corresponding_to_this_parser.Where(x => x.name.Trim().Length > 0);
            // Whitespace-only names count as unnamed here, which matches the filter used in the
            // loop.
            if (fields_not_unnamed.Count() > 0)
            {
                var msg_id_main = OutputHandler.SendMessage("You can see below the fields that have been extracted by this parser," +
                    " in case you need/want to reuse them in other fields or filters.", OutputHandler.MessageType.general);

                // The table is built from every field of this parser in ItemsStore; the list
                // passed in is not what it reads.
                var msg_id = OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, ListToFieldValueList(all_fields_corresponding_to_this_parser), email: EmailProcessor.email_being_processed);
            }
            else
            {
                var msg_id = OutputHandler.SendMessage("No field values could be extracted by this parser.", OutputHandler.MessageType.general);
            }
            // ---------------------------------------------------------

            // Parser is done running its fields, so we just copy all field values back to the email being processed,
            // so that the subsequent actions, which can access the parser output they might depend on,
            // as well as outputs from prior actions, can do so. 
            foreach (var field in all_fields_corresponding_to_this_parser)
            {
                // This also writes the unnamed fields, under their empty or whitespace names, and
                // their value lists may be empty.
                EmailProcessor.email_being_processed.fields.SetValues(field.name, field.field_values);
            }
            // Actions read this flag to find out whether the parser has already run for the
            // current email.
            has_been_run = true;
            // ---------------------------------------------------------
        }
        // -------------

        // ---------------------------------------------------------

        // We can't use the EmailProcessor.email_being_processed.fields object directly because fields would be null if none has been parsed.
        // Additionally, the results of the parser have to include the field name, and at the date we have no guarantee which name it might get;
        // therefore the need for parsers to have names for all their fields.
        // Unnamed fields are allowed in the Parser, because they are sometimes necessary in the run-time to get
        // access to the field values of other fields.
        private FieldValueList ListToFieldValueList(List<Field> input_list)
        {
            FieldValueList output_list = new FieldValueList();
            // This reads ItemsStore again rather than input_list. The two give the same result
            // only while the store's field set is unchanged since Run built its list.
            foreach (Field field in ItemsStore.fields.Where(x => x.belongs_to_the_parser_id == this.id).ToList())
            {
                var field_name = field.name;
                foreach (string value in field.field_values)
                {
                    output_list.AddValue(field_name, value);
                }
            }

            return output_list;
        }
        // -------------

        // -----------------------------------------------------
        // Methods defined in parent classes:
        // -----------------------------------------------------

        public override void ClearCachedProperties()
        {
            var all_fields_corresponding_to_this_parser = ItemsStore.fields.Where(x => x.belongs_to_the_parser_id == this.id).ToList();
            foreach (var this_field in all_fields_corresponding_to_this_parser)
            {
                this_field.ClearCachedProperties();
            }
        }
        // -------------

        // Clears out any data stored in the Item object during the previous run, and that's no longer relevant to the newly submitted email (which would disrupt parsing otherwise):
        public override void ClearStateBetweenEmails()
        {
            var all_fields_corresponding_to_this_parser = ItemsStore.fields.Where(x => x.belongs_to_the_parser_id == this.id).ToList();
            // The flag is reset before the fields are cleared, so a new email never sees this
            // parser as already run.
            has_been_run = false;
            foreach (var this_field in all_fields_corresponding_to_this_parser)
            {
                this_field.ClearStateBetweenEmails();
            }
        }
        // -------------
        public override List<Item> GetDirectDescendants()
        {
            // A descendant is any action that lists this parser as one of its direct ascendants.
            return ItemsStore.actions.Where(x => x.GetDirectAscendants().Exists(y => y.id == this.id)).Cast<Item>().ToList();
        }
        // -------------
        public override List<Item> GetDirectAscendants()
        {
            var ascendant_list = new List<Item> ();
            // The sign of the id is discarded before the lookup, so a negative id resolves to the
            // same item as its positive value.
            var this_ascendant = ItemsStore.GetItemFromId(Math.Abs(this.applied_to_emails_from_emailsource_or_filter_id));
            if (this_ascendant != null)
            {
                ascendant_list.Add(this_ascendant);
            }
            return ascendant_list;
        }
        // -------------

    }
}
