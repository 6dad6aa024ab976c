/*
 * Runs one processing pass over every configured email source. After a license check and the
 * start-up actions, each enabled source fetches new mail unless only already-queued emails are to
 * be processed. It then works through its queue of uids, loading each email, stamping its
 * processed time, reading attachment content, running filters, parsers and connected actions, and
 * saving it. The steps pass data through shared State lists and each item's output_email, which
 * ClearItemsOutput resets after each successfully processed email. Errors in one item are logged
 * by HandleEmailAndParserItemException and the run goes on, but a ThreadAbortException is rethrown
 * and ends the pass as a cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EmailParserBackend.EmailSources;
using EmailParserBackend.EmailParsers;
using EmailParserBackend.Actions;
using System.Net;

namespace EmailParserBackend
{
	public class Machine
	{
		public Machine()
		{
		}
		/// <summary>
		/// With the flag set, GetNewEmail and the storage size check are skipped, and only uids
		/// already queued on each source are processed. Their non-standard fields are stripped
		/// before each one is reloaded. The priority is BelowNormal for the whole pass, and the
		/// finally block sets it to Normal, not to whatever it was before.
		/// </summary>
		public void Go(bool process_only_emails_in_the_email_sources_processing_queue = false)
		{
			System.Diagnostics.Process current_process = System.Diagnostics.Process.GetCurrentProcess();
			current_process.PriorityClass = System.Diagnostics.ProcessPriorityClass.BelowNormal;
				
			try
			{ 
				OutputHandler.SendMessage("<p style=\"font-size:120%;\"><b>Start: " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + "</b><p>", OutputHandler.MessageType.start_and_finished);
			
				// Check that the current (or latest) license is not expired
				if (License.GetLicenseStatus() == License.LicenseStatus.expired)
				{
					// With an expired license the purchase text is shown and the run returns
					// before any action or source runs; the finally block still closes the log and
					// clears outputs and caches.
					OutputHandler.SendMessage(GetPurchaseOrSubscribeHTML(), OutputHandler.MessageType.general, null, null, null, -1, "", true);
					OutputHandler.SendMessage("<p style=\"font-size:100%;\"><b>Finished</b><p>", OutputHandler.MessageType.start_and_finished);
					return;
				}

				// Tell the user when nothing has been configured yet
				if (State.email_sources.Count == 0)
				{
					// The message appears only when sources, parsers and actions are all empty;
					// the run still goes on and simply finds nothing to do.
					if (State.email_parsers.Count == 0)
					{
						if (State.actions.Count == 0)
						{
							OutputHandler.SendMessage("No email sources, email parsers or actions have been configured yet.", OutputHandler.MessageType.general);
						}
					}
				}

				// Start-up actions run once, before any source, and the fields they collect are
				// passed to every per-email action call below.
				FieldValueList actions_fields = RunActionsBeforeAnyEmailIsProcessed();

				ShowWarningsForDisconnectedItems();
				
				foreach (var es in State.email_sources)
				{
					// A disabled source is skipped entirely, so its queue is neither fetched,
					// processed nor cleared.
					if (es.enabled == false)
					{
						continue;
					}

					// Get the uids of any emails waiting to be processed
					if (es.uids_of_emails_waiting_to_be_processed == null)
					{ 
						// Ensures the Count and foreach below have a list to work on even if the
						// queue was never created.
						es.uids_of_emails_waiting_to_be_processed = new List<string>();
					}
				
					// Progress is reset to 0 of 0 for each source before its emails are counted.
					OutputHandler.ShowRunningItem(es.id);
					OutputHandler.SetProgressBarValue(0, 0);
					OutputHandler.SetStatusBarText("");

					if (process_only_emails_in_the_email_sources_processing_queue == false)
					{ 
						OutputHandler.ShowRunningItem(es.id);

						OutputHandler.SendMessage("", OutputHandler.MessageType.general);
						OutputHandler.SendMessage("", OutputHandler.MessageType.general);
						OutputHandler.SendMessage("", OutputHandler.MessageType.general); 
						OutputHandler.SendMessage("Getting Emails for ", OutputHandler.MessageType.title, null, null, null, es.id, es.GetItemName());

						try
						{
							// A failure here is reported, and the source still goes on to the
							// storage size check and to whatever uids are in its queue.
							es.GetNewEmail();
						}
						catch (Exception e)
						{
							HandleEmailAndParserItemException(e);
						}

						// Now check if the email storage file size has exceeded its limit
						es.CheckThatEmailStorageFileDoesNotExceedSizeLimit();
					}

					// Starts at 1 so the first email reads "1 of N", and is only incremented on
					// success. For example, with 3 queued emails where the second fails, the
					// messages read 1 of 3, 2 of 3, 2 of 3.
					int emails_processed_count = 1;
					int emails_to_be_processed_count = es.uids_of_emails_waiting_to_be_processed.Count();
					// The queue is enumerated in place and cleared only after the loop, so every
					// uid, including ones that failed, is dropped once the source finishes.
					foreach (var uid_of_email_waiting_to_be_processed in es.uids_of_emails_waiting_to_be_processed)
					{
						var uid = uid_of_email_waiting_to_be_processed;
						
						Email email = null; // Does not need to be synchronized, because only the output is synchronized
						try
						{
							// This is done after the emails are fetched above, because additional emails
							// could have been added to the queue
							if (process_only_emails_in_the_email_sources_processing_queue)
							{ 
								// Removing these fields from the stored email first means the
								// reload below starts without fields from an earlier extraction.
								es.RemoveNotStandardFieldsFromEmailInDb(uid);
							}

							email = es.GetEmailFromUid(uid);
							
							// Kept null during the progress messages and set to the email only
							// after its processed time is stamped.
							OutputHandler.email_being_processed = null;
							// Events start empty for this pass; the catch block saves the email so
							// events recorded up to a failure are kept.
							email.events = "";

							string str_emails_processed_count = emails_processed_count.ToString();
							string str_emails_to_be_processed_count = emails_to_be_processed_count.ToString();

							OutputHandler.SetProgressBarValue(emails_processed_count, emails_to_be_processed_count);
							OutputHandler.SetStatusBarText("Processing email " + str_emails_processed_count + " of " + str_emails_to_be_processed_count + " for " + es.email_address);
							OutputHandler.SendMessage("Processing email " + str_emails_processed_count + " of " + str_emails_to_be_processed_count, OutputHandler.MessageType.email_x_of_y, null, null, email);

							// Save the date and time this email was processed (i.e. this step) as a field-value-pair
							DateTime processed_date_time = DateTime.Now;
							// A fixed pattern with InvariantCulture keeps the stored text
							// independent of the machine's culture. It gives year-month-day, a T,
							// time with milliseconds, and, through %K, the local time zone offset.
							email.field_value_pairs.SetValue("Processed_date_time", processed_date_time.ToString("yyyy-MM-ddTHH:mm:ss.fff%K", System.Globalization.CultureInfo.InvariantCulture));
							email.processed_date_time = processed_date_time;

							OutputHandler.email_being_processed = email;
							OutputHandler.SendMessage("Extracted fields: ", OutputHandler.MessageType.general);
							OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, email.field_value_pairs, null, email);

							// If the email have attachment(s) with field content, then process those attachments here
							es.ProcessAttachmentContentsOf(email);

							// Setting the source's output is what lets the filters and parsers
							// below find this email; ClearItemsOutput resets it after the email.
							es.output_email = email;

							// The first save stores the stamped and attachment fields before any
							// filter or parser runs; the save after the actions stores what they
							// added.
							email.Save();

							// Filters run before parsers, and parsers before per-email actions, so
							// each later step can find the outputs the earlier ones set.
							RunEmailFilters();
							RunEmailParsers();

							// If some actions are based on an email source, a filter or parser, then queue these actions
							// like this after that parser for that email has run. Because otherwise the state saved to the
							// email database file will be wrong, and variables that should set or replaced will not be affected.
							RunActionsFeededByEmailSourcesFiltersOrParsers(actions_fields);

							email.Save();

							OutputHandler.email_being_processed = null;
							// Resets every item's output so the next email's filters, parsers and
							// actions do not see this email's results.
							ClearItemsOutput();
							
							emails_processed_count++;
						}
						catch (Exception e)
						{ 
							// Save the email here to capture the events up to here
							if (email != null)
							{
								email.Save();
							}

							HandleEmailAndParserItemException(e);

							continue;
						}
					}

					// Runs after the loop whether emails succeeded or failed.
					es.uids_of_emails_waiting_to_be_processed.Clear();
				}

				// After-all actions run once, after every source has been handled.
				RunActionsAfterAllEmailsAreProcessed();

				OutputHandler.SendMessage("", OutputHandler.MessageType.general);
				OutputHandler.SendMessage("<p style=\"font-size:100%;\"><b>Finished</b><p>", OutputHandler.MessageType.start_and_finished);
				OutputHandler.ShowRunningItem(-1);
			}
			catch (System.Threading.ThreadAbortException)
			{ 
				// Ignore, this is called when the user presses the Cancel button
				OutputHandler.SendMessage("<p style=\"font-size:100%;\"><b>Canceled by user</b><p>", OutputHandler.MessageType.start_and_finished);
			}
			finally
			{
				// The finally block runs on a normal finish, the early license return, a cancel,
				// or any other escaping exception.
				OutputHandler.CutLogFileIfRequired();

				// Close the message log file
				OutputHandler.CloseLogFile();

				ClearItemsOutput();
				ClearCacheFromAllItems();
				OutputHandler.ShowRunningItem(-1);

				// Restore process priority
				current_process.PriorityClass = System.Diagnostics.ProcessPriorityClass.Normal;
			}
		}
		
		/// <summary>
		/// Logs configuration warnings only. Any exception is swallowed so a warning check can
		/// never stop the run.
		/// </summary>
		private void ShowWarningsForDisconnectedItems()
		{ 
			// Show warnings for email sources that are not filtered and not connected to a parser or other item
			try
			{
				foreach (var es in State.email_sources)
				{
					// Find ids of this email source and any of its filters
					var ids_of_email_sources_and_filters = new List<int>();
					ids_of_email_sources_and_filters.Add(es.id);
					if (es.email_filters != null)
					{ 
						ids_of_email_sources_and_filters.AddRange(es.email_filters.Select(ef => ef.id));
					}

					// If no parsers or actions are connected, then show a warning
					if (State.email_parsers.Count(ep => ids_of_email_sources_and_filters.Contains(Math.Abs(ep.applied_to_emails_from_emailsource_or_filter_id))) == 0 &&
						State.actions.Count(ac => ids_of_email_sources_and_filters.Contains(Math.Abs(ac.apply_to_output_from_id)) ||
												  (ac is ActionHub ? ((ActionHub)ac).run_after_these_items.Contains(es.id) : false)) == 0)
					{
						OutputHandler.SendMessage("<p style=\"color:red\">Warning: In the user interface email source with id " + 
							es.id + " (Type: " + WebUtility.HtmlEncode(es.GetItemName()) + ") is not followed " +
							"by either a filter, parser, or action. Therefore, all attached emails are skipped!</p>", OutputHandler.MessageType.general, null, null, null, -1, "", true);
					}
				}

				// Show warnings for email parsers that are not connected to anything
				foreach (var ep in State.email_parsers)
				{
					// A parser is warned about when its connected id does not resolve to any item.
					if (State.GetItemFromId(ep.applied_to_emails_from_emailsource_or_filter_id) == null)
					{
						OutputHandler.SendMessage("<p style=\"color:red\">Warning: In the user interface email parser with id " + ep.id +
							" (Type: " + WebUtility.HtmlEncode(ep.GetItemName()) + ") is not following an email source, filter or another parser.</p>", OutputHandler.MessageType.general, null, null, null, -1, "", true);
					}
				}

				// Show warnings for actions that are not connected to anything
				foreach (var ac in State.actions.Where(a => a.run_condition == ActionBase.RunCondition.NotSet ||
															State.GetSourceItemsForThisAction(a) == null &&
															a.run_condition != ActionBase.RunCondition.BeforeAnyEmailIsProcessed &&
															a.run_condition != ActionBase.RunCondition.AfterAllEmailsAreProcessed))
				{
					OutputHandler.SendMessage("<p style=\"color:red\">Warning: In the user interface an action with id " + ac.id +
						" (Type: " + WebUtility.HtmlEncode(ac.GetItemName()) + ") is not connected to an email source, filter, or another parser.</p>", OutputHandler.MessageType.general, null, null, null, -1, "", true);
				}
			}
			catch
			{
				return;
			}
		}

		private static string GetPurchaseOrSubscribeHTML()
		{
			return
@"<h2>Your trial period has expired. To continue using the software you can choose to pay for a lifetime license or for an annual subscription.</h2>
For a lifetime license of one computer:
<ul><li>The one-time fee is USD 99.00 (€ 99.00) excl. VAT</li>
<li>No continued expenses for the right to use the software with the current major version number</li>
<li>If the computer be a server, then not more than 5 users may access the software on the server</li>
<li>Your private Dropbox or Microsoft Office. 365 cloud storage can be used to transfer backup files between the computer where the email parser is used in production and any other computers.</li>
</ul>
For an annual subscription of one named user:
<ul><li>The subscription fee is USD 49.00 (€ 49.00) excl. VAT</li>
<li>A subscription will continuously renew the right to use the software with the current major version number, while the subscription is paid.</li>
<li>The detential subscription price increase for individual named users, when your organization expands, is:
<pre>
Number of users | Yearly price increase
----------------'-----------------------
0-15		        No increase
16-50		      -10% (offpage)
51-100		    -20% (offpage)
101-200		    -25% (offpage)
201-         	-33% (offpage)
</pre>
The offpage discounts can be obtained by pressing the text here that says &apos;offpage&apos;.
</li>
</ul>";
		}

		/// <summary>
		/// The type is compared exactly, so only ThreadAbortException itself is rethrown to Go's
		/// cancel handler. Anything else is logged, preferring the inner exception's message and
		/// stack trace when there is one, only one level deep.
		/// </summary>
		public static void HandleEmailAndParserItemException(Exception e)
		{
			if (e.GetType() == typeof(ThreadAbortException))
			{
				throw e;
			}

			if (e.InnerException != null)
			{
				OutputHandler.SendMessage(" Error: " + e.InnerException.Message + ".", OutputHandler.MessageType.error);
				OutputHandler.SendMessage(e.InnerException.Message, OutputHandler.MessageType.debug);
				OutputHandler.SendMessage(e.InnerException.StackTrace, OutputHandler.MessageType.debug);
			}
			else
			{
				OutputHandler.SendMessage(" Error: " + e.Message + ".", OutputHandler.MessageType.error);
				OutputHandler.SendMessage(e.Message, OutputHandler.MessageType.debug);
				OutputHandler.SendMessage(e.StackTrace, OutputHandler.MessageType.debug);
			}
		}

		/// <summary>
		/// Besides outputs, it resets has_been_run on every filter, so each filter is again marked
		/// as not run before the next email. It is called after each successfully processed email
		/// and again in the finally block.
		/// </summary>
		private static void ClearItemsOutput()
		{
			foreach (var es in State.email_sources)
			{
				es.output_email = null;
				foreach (var f in es.email_filters)
				{
					f.output_email_that_passed_the_filter = null;
					f.output_email_that_have_not_passed_the_filter = null;
					f.has_been_run = false;
				}
			}
			foreach (var ep in State.email_parsers)
			{
				ep.output_email = null;
			}
			foreach (var ac in State.actions)
			{
				ac.output_email = null;
			}
		}
		
		/// <summary>
		/// Called only from the finally block, so caches of sources, filters, parsers, parser
		/// fields and actions live for the whole pass and are dropped at its end.
		/// </summary>
		private static void ClearCacheFromAllItems()
		{ 
			foreach (var es in State.email_sources)
			{
				es.ClearCache();
				foreach (var f in es.email_filters)
				{
					f.ClearCache();
				}
			}
			foreach (var ep in State.email_parsers)
			{ 
				ep.ClearCache();
				foreach (var field in ep.fields)
				{ 
					field.ClearCache();
				}
			}
			foreach (var ac in State.actions)
			{
				ac.ClearCache();
			}
		}

		public static void RunEmailFilters()
		{
			// Filters run only under sources that currently hold an output email; a filter failure
			// is logged and the next filter still runs.
			foreach (var es in State.email_sources.Where(es => es.output_email != null && es.enabled == true))
			{
				foreach (var f in es.email_filters.Where(f => f.enabled))
				{
					try
					{
						OutputHandler.SendMessage("", OutputHandler.MessageType.general);
						OutputHandler.SendMessage("Running ", OutputHandler.MessageType.title, null, null, null, f.id, f.GetItemName());

						f.Run();
					}
					catch (Exception e)
					{
						HandleEmailAndParserItemException(e);
					}
				}
			}
		}

		public static void RunEmailParsers()
		{
			foreach (var ep in State.email_parsers.Where(ep => ep.enabled))
			{
				try
				{
					// A parser whose feeding email is null is skipped without any message.
					var feeding_email = ep.GetFeedingEmail();
					if (feeding_email != null)
					{
						OutputHandler.SendMessage("", OutputHandler.MessageType.general);
						OutputHandler.SendMessage("Running ", OutputHandler.MessageType.title, null, null, null, ep.id, ep.GetItemName());

						OutputHandler.ShowRunningItem(ep.id);
					
						ep.Run(feeding_email);
					}
				}
				catch (Exception e)
				{
					HandleEmailAndParserItemException(e);
				}
			}
		}
		/// <summary>
		/// Returns true if any listed id resolves to a source, filter or parser; ids of actions or
		/// of missing items do not count.
		/// </summary>
		static bool IsActionHubConnectedToAEmailSourceFilterOrParser(ActionHub action_hub)
		{ 
			foreach(var id in action_hub.run_after_these_items)
			{
				var item = State.GetItemFromId(id);
				if (item as EmailSourceBase != null || item as EmailFilter != null || item as EmailParser != null)
				{ 
					return true;
				}
			}
			return false;
		}
		
		public static void RunActionsFeededByEmailSourcesFiltersOrParsers(FieldValueList fields_from_pre_run)
		{
			// By operator precedence, a non-hub action is picked when it is enabled and its
			// condition is WhenEmailsAreAvailableFromThisEmailSource or 0. An enabled ActionHub is
			// picked only when connected to a source, filter or parser, whatever its condition.
			// ToList takes a snapshot before any action runs.
			foreach (var ac in State.actions.Where(a => (a.run_condition == ActionBase.RunCondition.WhenEmailsAreAvailableFromThisEmailSource || 
															 a.run_condition == 0) && a.enabled == true &&
															 a as ActionHub == null ||
														     (a as ActionHub != null && a.enabled ? IsActionHubConnectedToAEmailSourceFilterOrParser(a as ActionHub) : false) ).ToList())
			{
				try
				{
					if (ac as ActionHub == null)
					{
						// Not an action hub
							if (ac.GetFeedingEmail() == null)
							{
								continue;
							}
						
						OutputHandler.ShowRunningItem(ac.id);
						OutputHandler.SendMessage("", OutputHandler.MessageType.general);
						OutputHandler.SendMessage("Running ", OutputHandler.MessageType.title, null, null, null, ac.id, ac.GetItemName());
						// Run gets no email here, only the fields collected by the start-up
						// actions.
						ac.Run(null, fields_from_pre_run);
					}
					else
					{
						// Handle action collection
						// Both parser and filters could be connected
						foreach (var emailsource_filter_or_parser_id in ((ActionHub)ac).run_after_these_items)
						{ 
							((ActionHub)ac).apply_to_output_from_id = emailsource_filter_or_parser_id;
							// apply_to_output_from_id was just set to this id, so the check looks
							// at this connected item. The hub runs once for each connected item
							// with output, and the field keeps the last id tried afterwards.
							if (ac.GetFeedingEmail() == null)
							{
								// This items (filter, parser, or email source) does not produce any outputs. So continue
								// with other items connected here
								continue;
							}
							var r = ac.Run(null, fields_from_pre_run);
						}
					}
				}
				catch (Exception e)
				{
					HandleEmailAndParserItemException(e);
				}
			}
		}
		public static void RunActionsAfterAllEmailsAreProcessed()
		{
			// These actions get no email and no start-up fields; each failure is logged and the
			// rest still run.
			var actions_to_be_run = State.actions.Where(a => a.run_condition == ActionBase.RunCondition.AfterAllEmailsAreProcessed && a.enabled).ToList();
			if (actions_to_be_run.Count == 0)
			{
				// Do nothing more here, because no actions are set to run after all emails has been processed..
				return;
			}

			foreach (var ac in actions_to_be_run)
			{
				try
				{
					OutputHandler.ShowRunningItem(ac.id);
					OutputHandler.SendMessage("", OutputHandler.MessageType.general);
					OutputHandler.SendMessage("Running ", OutputHandler.MessageType.title, null, null, null, ac.id, ac.GetItemName());
	
					var r = ac.Run();
				}
				catch (Exception e)
				{
					HandleEmailAndParserItemException(e);
				}
			}
		}

		public static FieldValueList RunActionsBeforeAnyEmailIsProcessed()
		{
			var actions_to_be_run = State.actions.Where(a => a.run_condition == ActionBase.RunCondition.BeforeAnyEmailIsProcessed && a.enabled).ToList();
			var actions_fields = new FieldValueList();
			if (actions_to_be_run.Count == 0)
			{
				// Do nothing more here, because no actions are set to run at start..
				return actions_fields;
			}

			foreach (var ac in actions_to_be_run)
			{
				try
				{
					// Each start-up action gets its own empty Email as a target, and the fields it
					// sets there are collected afterwards.
					var work_email = new Email();
					OutputHandler.ShowRunningItem(ac.id);
					OutputHandler.SendMessage("", OutputHandler.MessageType.general);
					OutputHandler.SendMessage("Running ", OutputHandler.MessageType.title, null, null, null, ac.id, ac.GetItemName());
					ac.Run(work_email);

					foreach (var af_name in work_email.field_value_pairs.GetFieldNames())
					{
						// The listed FieldValueList constants are left out, so only other field
						// names set by the action are passed on to later actions.
						if (af_name != FieldValueList.INBODY_START_POS &&
							af_name != FieldValueList.INBODY_START_LINE &&
							af_name != FieldValueList.INBODY_END_POS &&
							af_name != FieldValueList.INBODY_END_LINE &&
							af_name != FieldValueList.INBODY_LINE &&
							af_name != FieldValueList.INBODY_POS &&
							af_name != FieldValueList.INBODY_VALUE &&
							af_name != FieldValueList.SEARCH_NUMBER &&
							af_name != FieldValueList.SUCCESS)
						{ 
							foreach (var af_value in work_email.field_value_pairs.GetValues(af_name))
							{
								actions_fields.AddValue(af_name, af_value);
							}
						}
					}
				}
				catch (Exception e)
				{
					// A failing start-up action is logged; fields from actions that did succeed
					// are still returned.
					HandleEmailAndParserItemException(e);
				}
			}

			return actions_fields;
		}
	}
}
