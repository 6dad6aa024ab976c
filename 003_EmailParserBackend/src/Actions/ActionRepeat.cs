using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;

using EmailParserBackend.EmailSources;

namespace EmailParserBackend.Actions
{
    /// <summary>
    /// Action that runs its child actions once per value position of the selected fields, giving
    /// each run one value from each selected field.
    /// </summary>
    [Serializable()]
    [DataContract()]
    public class ActionRepeat : ActionBase
    {//Describes an action that allows to iterate over a set of values

        public ActionRepeat()
        {//Constructor
        }

        /// <summary>
        /// Left null by the constructor; RunSpecific throws on null or empty, so it must be set
        /// before running.
        /// </summary>
        [DataMember()]
        public List<string> iterate_on_these_fields { get; set; }

        //------------------------

        //Abstract methods
        public override bool RunSpecific(Email run_with_the_fields_from_this_email)
        {//Prepares all the data in a List of FieldValueList, where each FieldValueList contains the name and value of each field we need to pass to the Children Actions for each Email iteration

            if (iterate_on_these_fields == null || iterate_on_these_fields.Count == 0)
            {//Nothing selected to iterate
                throw new Exception(StringConstants.C0030584);
            }

            //We'll iterate over the fields passed to this action and figure out the max amount of values
            FieldValueList original_fvl = run_with_the_fields_from_this_email.field_value_pairs;

            List<FieldValueList> iterating_fvls = new List<FieldValueList>();//We'll fill this for every iteration of the Email we are going to make, with a single field and a single value. This way we can keep different "repeat" actions working independently

            // The longest field sets the count. With A holding 3 values and B holding 1, there are
            // 3 iterations and B repeats its single value in each.
            int connected_values_for_iteration = 0;//How many fields are connected (market for iteration). The field with most values marks the amount of times this Action is going to run for each Email!
            List<string> field_names_in_original_fvl = original_fvl.GetFieldNames();//We preload this list to save some time at the foreach cicle below

            //Preload the count of rows (different from the amount of iterations) each field has
            foreach (string connected_field in iterate_on_these_fields)
            {
                // Selected fields absent from the email are ignored for the count; if none is
                // present, no iteration runs.
                if (field_names_in_original_fvl.Exists(delegate (string current) { return current.Equals(connected_field); }))
                {//If at least one of our connected fields exists in the main FieldValueList
                    int iteration_rows = original_fvl.GetValues(connected_field).Count();

                    if (iteration_rows > connected_values_for_iteration)
                    {
                        connected_values_for_iteration = iteration_rows;
                    }
                }
            }

            // i is one-based, hence the i - 1 index below.
            for (int i = 1; i <= connected_values_for_iteration; i++)
            {
                FieldValueList iterating_fvl = new FieldValueList();

                foreach (string connected_field in iterate_on_these_fields)
                {
                    string connected_value;

                    List<string> connected_field_values = original_fvl.GetValues(connected_field);
                    // An empty field is left out of that iteration's list instead of getting a
                    // blank value.
                    if (connected_field_values.Count() == 0)
                    {//This field has no values at all, so there's nothing to add for it
                        continue;
                    }
                    if (i <= connected_field_values.Count())
                    {//Check if we're within the existing values of fields for every iteration
                        connected_value = connected_field_values[i - 1];
                    }
                    else
                    {//There's no value for this field in the current iteration. At last we can't leave it blank, we'll use the last value available
                        // Shorter fields are padded with their last value, so every iteration
                        // carries every non-empty selected field.
                        connected_value = connected_field_values.Last();
                    }

                    iterating_fvl.AddValue(connected_field, connected_value);
                }

                iterating_fvls.Add(iterating_fvl);
            }

            //------------
            //Tell the user a grouping summary

            string field_names_string = "";
            foreach (string connected_field in iterate_on_these_fields)
            {
                field_names_string += connected_field + StringConstants.C0025030;
            }
            // Only trailing commas and spaces are trimmed, so a name that itself ends in one loses
            // it too.
            field_names_string = field_names_string.TrimEnd(new char[] { ',', ' ' });

            // Zero iterations still returns true, so following actions run; the children are
            // simply skipped.
            if (iterating_fvls.Count == 0)
            {//No iterations at all. Can't return false yet because it might still have an action after it...
                if (iterate_on_these_fields.Count > 1)
                {
                    OutputHandler.SendMessage(StringConstants.C0030824 + field_names_string, OutputHandler.MessageType.general);
                }
                else
                {
                    OutputHandler.SendMessage(StringConstants.C0030857 + field_names_string, OutputHandler.MessageType.general);
                }

                return true;
            }
            else if (iterating_fvls.Count == 1)
            {//Just a single iteration
                if (iterate_on_these_fields.Count > 1)
                {
                    OutputHandler.SendMessage(StringConstants.C0030896 + field_names_string, OutputHandler.MessageType.general);
                }
                else
                {
                    OutputHandler.SendMessage(StringConstants.C0030927 + field_names_string, OutputHandler.MessageType.general);
                }
            }
            else
            {//Multiple iterations
                if (iterate_on_these_fields.Count > 1)
                {
                    OutputHandler.SendMessage(StringConstants.C0022899 + iterating_fvls.Count + StringConstants.C0030964 + field_names_string, OutputHandler.MessageType.general);
                }
                else
                {
                    OutputHandler.SendMessage(StringConstants.C0022899 + iterating_fvls.Count + StringConstants.C0030983 + field_names_string, OutputHandler.MessageType.general);
                }
            }

            int iterating_counter = 1;
            //Now we have a List of FieldValueLists, containing one field connected to this repeat module with its corresponding value for this iteration. We also need the rest of fields
            foreach (FieldValueList current_iteration_fvl in iterating_fvls)
            {//For every iteration we need to make

             //1) Add the rest of our fields to the current iteration, so that we keep the original, non connected fields intact
                FieldValueList final_iteration_fvl = new FieldValueList(current_iteration_fvl);
                // Unselected fields keep all their values in every iteration; selected fields get
                // only this iteration's single value.
                foreach (string field_name in field_names_in_original_fvl)
                {//We iterate over every field in the original fvl and copy the non connected ones to the current iteration
                    if (iterate_on_these_fields.Exists(delegate (string current) { return (current == field_name); }))
                    {//If anything in the loop returns true, we skip this field in row. we want to copy only NON connected fields
                        continue;
                    }

                    foreach (string field_value in original_fvl.GetValues(field_name))
                    {//We copy the field name with all its values and continue our way with the next field name from field_names_in_original_fvl
                        final_iteration_fvl.AddValue(field_name, field_value);
                    }
                }

                //2) We modify these fields and run the Children for this iteration
                //We indent message flows by 1 level here
                OutputHandler.SetIntentation(OutputHandler.GetIntentation() + 1);

                OutputHandler.SendMessage(StringConstants.C0005197, OutputHandler.MessageType.general);
                OutputHandler.SendMessage(StringConstants.C0005197, OutputHandler.MessageType.general);
                // The counter is post-incremented, giving "1 of N" through "N of N".
                OutputHandler.SendMessage(StringConstants.C0031008 + (iterating_counter++) + StringConstants.C0004616 + (iterating_fvls.Count), OutputHandler.MessageType.general);
                OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, current_iteration_fvl, run_with_the_fields_from_this_email);

                // Any failure except a thread abort is reported and the loop moves on, so one bad
                // iteration does not stop the rest.
                try
                {
                    // This replaces the caller's Email fields in place; the original list is
                    // restored only after the whole loop.
                    run_with_the_fields_from_this_email.field_value_pairs = final_iteration_fvl;
                    output_email = run_with_the_fields_from_this_email;
                    RunChildActions(copy_email: true);
                }
                catch (Exception e)
                {
                    if (e.GetType() == typeof(ThreadAbortException))
                    {
                        throw e;
                    }

                    // The inner exception's message is preferred when present, since wrapped
                    // errors carry the useful text there.
                    if (e.InnerException != null)
                    {
                        OutputHandler.SendMessage(StringConstants.C0004849 + e.InnerException.Message + StringConstants.C0004864, OutputHandler.MessageType.error);
                    }
                    else
                    {
                        OutputHandler.SendMessage(StringConstants.C0004849 + e.Message + StringConstants.C0004864, OutputHandler.MessageType.error);
                    }
                }

                //We reset the intentation for messages
                OutputHandler.SetIntentation(OutputHandler.GetIntentation() - 1);
            }

            //Once all the children are done we return to the original fvl
            run_with_the_fields_from_this_email.field_value_pairs = original_fvl;

            // Child failures are only reported, so this action never fails once iterations have
            // started.
            return true;//We return true independently of whether the execution of children was true or not
        }//end of ActionRepeat_Run(...)


        public override List<string> ActionGetAddedFields()
        {//Returns the names of the fields this Action will add, if any, so we can make a list of available fields at the interface

            List<string> added_fields = new List<string>();
            return added_fields;
        }

        /// <summary>
        /// Handles empty properties in old saved Actions
        /// </summary>
        [OnDeserialized()]
        private void onDeserialized(StreamingContext sc)
        {
            // A field missing from older saved data arrives as null because deserialization skips
            // the constructor.
            if (iterate_on_these_fields == null)
            {
                iterate_on_these_fields = new List<string>();
            }
        }

    }//end of public class ActionRepeat : ActionBase
}//end of namespace EmailParserBackend.Actions
