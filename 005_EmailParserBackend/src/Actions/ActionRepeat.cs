/*
 * Runs this action's child actions once per position across the listed fields of the email being
 * processed, so the children see one value of each listed field at a time. It first finds the
 * longest value list among the listed fields. It then builds one field set per iteration and
 * reports the plan through the output handler. For each set, it temporarily replaces the shared
 * email's fields, runs the children, and restores the original fields at the end. A user
 * cancellation stops the loop; other errors are reported and the loop goes on to the next set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace EmailParserBackend.Actions
{
	[DataContract]
	[Serializable]
	public class ActionRepeat :Action
	{
		public ActionRepeat()
		{
		}
		[DataMember]
		public List<string> iterate_on_these_fields { get; set; }
		protected override void CheckAndFixNullPropertiesSpecific()
		{
		}

		protected override bool RunSpecific()
		{
			// A missing or empty field list is a configuration error, so the action throws instead
			// of running.
			if (iterate_on_these_fields == null || iterate_on_these_fields.Count==0)
			{
				throw new Exception("Your action does not contain any fields to iterate on.");
			}
			FieldValueList fvl = Static.EmailProcessor.email_being_processed.fields;
			List<FieldValueList> fvls = new List<FieldValueList>();
			// Only listed fields that exist on the email count here; if none exist, this stays 0
			// and no sets are built.
			int max_count = 0;
			List<string> names = fvl.GetFieldNames();
			foreach (string name in iterate_on_these_fields)
			{
				if(names.Exists(x => x.Equals(name)))
				{
					int count = fvl.GetValues(name).Count();
					if(count > max_count)
					{
						max_count = count;
					}
				}
			}
			// Example: A=[a1,a2,a3] and B=[b1] give max_count 3, so iteration 2 yields A=a2 and
			// B=b1, because a shorter list repeats its last value.
			for (int i = 1; i <= max_count; i++)
			{
				FieldValueList newlist = new FieldValueList();
				foreach (string name in iterate_on_these_fields)
				{
					string last_added;
					List<string> l = fvl.GetValues(name);
					// A listed field with no values is left out of that set rather than given an
					// empty entry.
					if (l.Count() == 0)
					{
						continue;
					}
					if (i <= l.Count())
					{
						last_added = l[i - 1];
					}
					else
					{
						last_added = l.Last();
					}
					newlist.AddValue(name, last_added);
				}
				fvls.Add(newlist);
			}
			string names_as_string = "";
			foreach (string field in iterate_on_these_fields)
			{
				names_as_string = names_as_string + field + ", ";
			}
			// Drops the trailing ", " left by the loop, so "A, B, " becomes "A, B".
			names_as_string = names_as_string.TrimEnd(new char[] { ',', ' ' });
			// No sets means no listed field had any value, so the children are skipped and the
			// action still counts as run.
			if (fvls.Count == 0)
			{
				if (iterate_on_these_fields.Count > 1)
				{
					Static.OutputHandler.SendMessage("GEM could not find the fields " + names_as_string + ". Therefore, GEM skipped this 'Repeat' action.", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
				}
				else
				{
					Static.OutputHandler.SendMessage("GEM could not find the field " + names_as_string + ". Therefore, GEM skipped this 'Repeat' action.", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
				}
				return true;
			}
			else if(fvls.Count == 1)
			{
				if (this.iterate_on_these_fields.Count > 1)
				{
					Static.OutputHandler.SendMessage("Since GEM extracted only one value of the fields " + names_as_string + ", this action will be run only once:", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
				}
				else
				{
					Static.OutputHandler.SendMessage("Since GEM extracted only one values of the field " + names_as_string + ", this action will be run only once:", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
				}
			}
			else
			{
				if (this.iterate_on_these_fields.Count > 1)
				{
					Static.OutputHandler.SendMessage("GEM extracted a list of " + fvls.Count() + " values of the fields " + names_as_string + "."
					+ " Therefore, this action will be run as many times as the number of values in the list:", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
				}
				else
				{
					Static.OutputHandler.SendMessage("GEM extracted a list of " + fvls.Count() + " values of the field " + names_as_string + "."
						+ " Therefore, this action will be run as many times as the number of values in the list:", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
				}
			}
			int i_run = 1;
			foreach (FieldValueList f in fvls)
			{
				// Each set is copied, then every non-listed field is added with all of its values,
				// so the children still see the rest of the email.
				FieldValueList new_fields = new FieldValueList(f);
				foreach (string name in names)
				{
					if (!iterate_on_these_fields.Exists(x => x.Equals(name)))
					{
						foreach (string fieldvalue in fvl.GetValues(name))
						{
							new_fields.AddValue(name, fieldvalue);
						}
					}
				}
				Static.OutputHandler.SendMessage("⏤", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
				Static.OutputHandler.SendMessage("⏤", Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
				Static.OutputHandler.SendMessage("GEM is running this action with another iteration. Iteration number " + i_run + " out of " + fvls.Count(), Static.OutputHandler.MessageType.general, null, null, null, -1, "", false);
				// The table shows only the iterated values for this run, not the merged set.
				Static.OutputHandler.SendMessage("", Static.OutputHandler.MessageType.table_extracted_fields, f, null, Static.EmailProcessor.email_being_processed, -1, "", false);
				i_run++;

				try
				{
					// Child actions read fields from the shared email, so the merged set is
					// swapped in there for the duration of the run.
					Static.EmailProcessor.email_being_processed.fields = new_fields;
					RunChildActions(true);
				}
				catch (Exception ex)
				{
					// Only the exact UserCancelException type ends the whole loop.
					if(ex.GetType()== typeof(UserCancelException))
					{
						throw(ex);
					}
					// The inner exception's message is preferred when present.
					if (ex.InnerException != null)
					{
						Static.OutputHandler.SendMessage("Error: " + ex.InnerException.Message + ".", Static.OutputHandler.MessageType.error, null, null, null, -1, "", false);
					}
					else
					{
						Static.OutputHandler.SendMessage("Error: " + ex.Message + ".", Static.OutputHandler.MessageType.error, null, null, null, -1, "", false);
					}
				}

			}
			// Puts back the email's original field list once every iteration is done.
			Static.EmailProcessor.email_being_processed.fields = fvl;
			return true;
		}
		/// <summary>
		/// This action creates no fields of its own, so the list it returns is empty.
		/// </summary>
		public override List<string> ActionGetAddedFields()
		{
			List<string> addedfields = new List<string>();
			return addedfields;
		}
		public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
		{
			return new Item.ItemAuthorizationInfo
			{
				is_authorized = true
			};
		}
		public override void ClearCachedPropertiesSpecific()
		{
		}
	}
}
