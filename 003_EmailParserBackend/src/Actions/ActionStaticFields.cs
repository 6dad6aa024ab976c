/*
 * Sets fixed values on named fields of the current email and reports what was assigned as a table.
 * Each value first has its placeholders filled from the email's fields. field_names and
 * field_values are parallel lists matched by index.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Dynamic;

namespace EmailParserBackend.Actions
{
	[Serializable()]
	[DataContract()]
	public class ActionStaticFields : ActionBase
	{
        // Constructors
        //////////////////////////////////////////////////////
        public ActionStaticFields()
        {
        }

        // Data Members (intermediate data for the action)
        //////////////////////////////////////////////////////

        [DataMember()]
        public List<string> field_names { get; set; } = new List<string>();

        /// <summary>
        /// Parallel to field_names: entry i is the value for field i. RunSpecific reads it for
        /// every index of field_names, so this list must be at least as long.
        /// </summary>
        [DataMember()]
        public List<string> field_values { get; set; } = new List<string>(); 

        // Methods
        //////////////////////////////////////////////////////
        
        public override bool RunSpecific(EmailSources.Email run_with_the_fields_from_this_email)
        {
            FieldValueList f = new FieldValueList(); // to pass it to output

            // Entries are applied in list order, and SetValue writes into the email's fields
            // before the next entry is expanded. A later value's placeholders can therefore take a
            // field set by an earlier entry.
            for ( int i=0; i<this.field_names.Count; ++i)
            {
                // A null name skips the entry; a null value assigns an empty string.
                if (field_names[i] != null)
                {
                    if (field_values[i] == null)
                    {
                        f.AddValue(field_names[i], "");
                        run_with_the_fields_from_this_email.field_value_pairs.SetValue(field_names[i], "");
                    }
                    else
                    { 
                        string value_with_place_holders_replaced = this.ReplacePlaceHoldersWithFieldValues(field_values[i], run_with_the_fields_from_this_email.field_value_pairs);
                        f.AddValue(field_names[i], value_with_place_holders_replaced);
                        run_with_the_fields_from_this_email.field_value_pairs.SetValue(field_names[i], value_with_place_holders_replaced);
                    }
                }
            }

            // The table shows only this action's assignments, not the email's whole field list.
            OutputHandler.SendMessage("Assigned to the fields:", OutputHandler.MessageType.general, null, null);
            OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, f, run_with_the_fields_from_this_email);

            return true;
        }

        /// <summary>
        /// Returns field_names without repeats, compared case-sensitively, in first-seen order.
        /// </summary>
        public override List<string>ActionGetAddedFields()
        {
            List<string> a = new List<string>();

            foreach (string n in this.field_names)
            {
                if (a.Exists(delegate(string s) { return string.Equals(s, n); } ) == false )
                    a.Add(n);
            }

            return a;
        }

        [OnDeserialized()]
        void AfterDeserialization(StreamingContext sc)
        {
            // the above field initializers may not get called in the case of the object deserialization
            // the the below checks are necessary
            if (this.field_names == null)
                this.field_names = new List<string>();

            if (this.field_values == null)
                this.field_values = new List<string>();
        }
    }
}
