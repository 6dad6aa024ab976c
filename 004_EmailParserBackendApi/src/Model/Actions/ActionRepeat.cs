/*
 * Runs its child actions once per position in a set of multi-valued fields, giving each pass one
 * value per field. RunSpecific first pulls the named fields out of the email being processed with
 * safe_field_values, which copies them and removes them from the email. It then sizes the loop
 * with getMaxCountValues and builds each pass's values with getValuesAtPos. Every pass adds those
 * single values to the email's fields and runs the children, and its finally block removes the
 * named fields again, so one pass's values are gone before the next pass adds its own. After the
 * loop the saved value lists are added back.
 */
using MailBee.Mime;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace EmailParserBackendApi.Model.Actions
{
    [DataContract, Serializable]
    public class ActionRepeat : Action
    {
        public ActionRepeat() { }

        /// <summary>
        /// Names of the fields whose value lists are walked through together; stored with the
        /// action's settings.
        /// </summary>
        [DataMember]
        public List<string> iterate_on_these_fields { get; set; }

        /// <summary>
        /// A null list becomes an empty one so that Count can be read later; an empty list still
        /// makes RunSpecific throw.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (iterate_on_these_fields == null)
            {
                iterate_on_these_fields = new List<string>();
            }
        }

        protected override void RunSpecific()
        {
            // An empty list is rejected as well, not only null.
            if (iterate_on_these_fields == null || iterate_on_these_fields.Count == 0)
            {
                throw new Exception("iterate_on_these_fields cannot be null");
            }

            FieldValueList things_we_will_iterate_on = safe_field_values(iterate_on_these_fields, InternalServices.EmailProcessor.email_being_processed.fields);
            // The loop length follows the longest list. Fields holding 3, 1 and 2 values give 3
            // passes. If none of the fields has values the count is 0, no child runs, and the
            // fields are still put back after the loop.
            int maxCount = getMaxCountValues(things_we_will_iterate_on, iterate_on_these_fields);

            // Positions are 1-based to match getValuesAtPos, which reads index pos - 1.
            for (int i = 1; i <= maxCount; i++)
            {
                FieldValueList current_fields_iteration = getValuesAtPos(things_we_will_iterate_on, i);

                // Two empty messages come before the iteration header, and then the values for
                // this pass are logged as a table.
                var log_id = InternalServices.OutputHandler.SendMessage("");
                log_id = InternalServices.OutputHandler.SendMessage("");
                log_id = InternalServices.OutputHandler.SendMessage("Repeat iteration "+i.ToString()+" of "+maxCount.ToString());
                log_id = InternalServices.OutputHandler.SendMessage("", InternalServices.OutputHandler.MessageType.table_extracted_fields, fields: current_fields_iteration, email_processing: InternalServices.EmailProcessor.email_being_processed);

                try
                {
                    InternalServices.EmailProcessor.email_being_processed.fields.AddValues(current_fields_iteration);

                    RunChildActions();
                }
                catch (Exception ex)
                {
                    // A thread abort is thrown again so that it ends the loop. Any other error is
                    // logged, and the loop moves on to the next position.
                    if (ex.GetType() == typeof(System.Threading.ThreadAbortException))
                        throw;

                    // When the error wraps another exception, only the inner message is logged.
                    if (ex.InnerException != null)
                    {
                        var id_code = InternalServices.OutputHandler.SendMessage("Repeat action failed with this error: " + ex.InnerException.Message + ". Skipping to the next repeat", InternalServices.OutputHandler.MessageType.error);
                    }
                    else
                    {
                        InternalServices.OutputHandler.SendMessage("Repeat action failed with this error: " + ex.Message + ". Skipping to the next repeat", InternalServices.OutputHandler.MessageType.error);
                    }
                }
                finally
                {
                    // Cleanup fields extracted 
                    FieldValueList fields_to_remove = safe_field_values(iterate_on_these_fields, InternalServices.EmailProcessor.email_being_processed.fields);
                }
            }

            // Put the fields we saved back
            InternalServices.EmailProcessor.email_being_processed.fields.AddValues(things_we_will_iterate_on);
        }

        // Get the field values requested and delete them from email being processed.
        //
        private FieldValueList safe_field_values(List<string> list_of_field_names, FieldValueList fields)
        {
            FieldValueList new_list = new FieldValueList();
            foreach (string fn in list_of_field_names)
            {
                // Values are copied for each name before RemoveField deletes that field from the
                // list passed in, so the caller's list loses every named field.
                new_list.AddValues(fn, fields.GetValues(fn));

                // Remove Field From Email Processing
                fields.RemoveField(fn);
            }

            return new_list;
        }

        private int getMaxCountValues(FieldValueList things_we_will_iterate_on, List<string> iterate_on_fields)
        {
            int max = 0;
            List<string> field_names = things_we_will_iterate_on.GetFieldNames();

            foreach (string fn in iterate_on_fields)
            {
                // Only names that are present in the extracted list are counted; names missing
                // from it add nothing to the maximum.
                if (field_names.Exists(fieldname => fieldname.Equals(fn)))
                {
                    int values_count = things_we_will_iterate_on.GetValues(fn).Count();

                    if (values_count > max)
                    {
                        max = values_count;
                    }
                }
            }

            return max;
        }

        /// <summary>
        /// Position 1 picks each field's first value. A field with fewer values than pos repeats
        /// its last value: with values [a, b] and pos 3, the pass gets b. Fields with no values are
        /// left out of the pass.
        /// </summary>
        private FieldValueList getValuesAtPos(FieldValueList things_we_will_iterate_on, int pos)
        {
            FieldValueList new_list = new FieldValueList();
            // I'll first put the fields from the list that will be iterated on, each one with its respective value.
            //
            List<string> field_names = things_we_will_iterate_on.GetFieldNames();
            foreach (string fn in field_names)
            {
                string iteration_value;
                List<string> values = things_we_will_iterate_on.GetValues(fn);
                if (values.Count() == 0)
                {
                    continue;
                }
                if (pos <= values.Count())
                {
                    iteration_value = values[pos - 1];
                }
                else
                {
                    // If there are no more values for that field, keep the last one
                    iteration_value = values.Last();
                }

                new_list.AddValue(fn, iteration_value);
            }

            return new_list;
        }

        /// <summary>
        /// Reports no added fields, because the per-pass values are added while the action runs and
        /// removed again.
        /// </summary>
        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        public override void ClearCachedPropertiesSpecific()
        {

        }

        public override void ClearStateBetweenEmailsSpecific()
        {

        }
    }
}
