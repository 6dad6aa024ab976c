/*
 * Runs one email through the configured pipeline. It fetches the email from a source by uid and
 * shows a header and the extracted fields in the output. After a license check it runs filters,
 * then parsers, then actions, and finally stores the collected output and resets item state. The
 * email sits in the static email_being_processed field, which RunFilters, RunParsers and
 * RunActionsFeededByEmailSourcesFiltersOrParsers read, so they depend on ProcessEmail having set
 * it. exit_process_flag must be assigned beforehand; it is polled between stages and between items
 * so a signalled stop ends the work early while the finally block still records and clears the
 * email.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MailBee.Mime;

namespace EmailParserBackendApi.InternalServices
{
    public static class EmailProcessor
    {
        /// <summary>
        /// Current email shared by the Run* methods; set at the start of ProcessEmail and set back
        /// to null at the very end of its finally block.
        /// </summary>
        public static Model.Email email_being_processed;
        /// <summary>
        /// Stop signal. WaitOne(0) only tests the state without blocking, so a set event makes the
        /// stage loops return before their next item.
        /// </summary>
        public static System.Threading.ManualResetEvent exit_process_flag;
        public static void ProcessEmail(Model.Sources.Source email_source, string email_uid)
        {
            // Id of the header message; the finally block passes it to OutputHandler.GetOutput to
            // collect this email's output, and it stays 0 if an exception occurs before the header
            // is sent.
            ulong output_sent_id = 0;
            try
            {
                email_being_processed = email_source.GetEmailFromUid(email_uid);

                // This early return, like the one in the catch below, happens before the main try,
                // so nothing is stored and no completion events are sent for an email that could
                // not be fetched.
                if (email_being_processed == null)
                {
                    OutputHandler.SendMessage("Failed to get email for source with id '" + email_source.id + "' and uid '" + email_uid);
                    return;
                }
            }
            catch (Exception exception)
            {
                HandleEmailParserItemException(exception);
                return;
            }

            try
            {
                OutputHandler.SendEvent(
                    new Model.Event()
                    {
                        event_type = Model.EventType.email_processing,
                        ep_item_id = email_source.id,
                        event_extra_info = email_uid
                    });


                // Non-standard fields are removed before the fields are shown or used by any
                // filter, parser or action.
                email_being_processed.RemoveNonStandardFields();

                //Output the subject and reception date to the user interface.
                Tuple<string, string> output_info = GetReceptionDateAndSender(email_being_processed);
                // The subject is passed through Uri.EscapeDataString before it goes inside the
                // single-quoted argument of the click callback.
                string email_link_header_click_callback = "ShowEmailBeingProcessed(" + email_being_processed.associated_email_source_id + ", '" + Uri.EscapeDataString(email_being_processed.fields.GetValue(Global_Constants.FIELD_NAME_SUBJECT)) + "')";

                // do_bump is set, and the returned id marks where this email's output begins for
                // GetOutput later.
                output_sent_id = OutputHandler.SendMessage(
                    "<table class='email-info-header' onclick=\"" + email_link_header_click_callback + "\"><tr><td class='email-date-media'>&nbsp;&nbsp;" + System.Net.WebUtility.HtmlEncode(output_info.Item1) + " </td><td class='email-from-media'>" + System.Net.WebUtility.HtmlEncode(output_info.Item2) + "</td></tr></table>",
                    OutputHandler.MessageType.processing_email_header, email_being_processed: email_being_processed, do_bump: true);

                DateTime processing_started_datetime = DateTime.Now;
                // Start time is written as a field in a fixed invariant-culture format, so it is
                // shown in the fields table below and stored with the email.
                email_being_processed.fields.SetValue("__startprocessing_datetime", processing_started_datetime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)); 
                var message_id = OutputHandler.SendMessage("This email is being processed");
               

                OutputHandler.SendMessage(
                    "",
                    OutputHandler.MessageType.table_extracted_fields,
                    email_being_processed.fields,
                    email_being_processed: email_being_processed);

                // An expired evaluation or license returns here after the header and fields have
                // been output; the finally block still runs, so the email is stored and reset even
                // though no item ran.
                if (License.GetLicenseStatus() == Model.LicenseStatus.evaluation_expired)
                {
                    var id = OutputHandler.SendMessage(GetEvaluationExpiredMessage(), OutputHandler.MessageType.general, do_bump: true);
                    return;
                }
                if (License.GetLicenseStatus() == Model.LicenseStatus.license_expired)
                {
                    OutputHandler.SendMessage(GetLicenseExpiredMessage(), OutputHandler.MessageType.general, do_bump: true);
                    return;
                }

                // RUN THE FILTERS
                RunFilters();

                // Checked between stages so a stop request skips the parsers and actions.
                if (exit_process_flag.WaitOne(0))
                    return;

                // RUN THE PARSERS
                RunParsers();

                if (exit_process_flag.WaitOne(0))
                    return;

                // RUN THE ACTIONS
                RunActionsFeededByEmailSourcesFiltersOrParsers();

                exit_process_flag.WaitOne(0);
            }
            catch (System.Threading.ThreadAbortException)
            {
                // An abort, including one rethrown by HandleEmailParserItemException, is reported
                // as a plain message rather than as an error.
                OutputHandler.SendMessage("Processing of email was aborted.", OutputHandler.MessageType.start_and_finished);
            }
            catch (Exception exception)
            {
                HandleEmailParserItemException(exception);
            }
            finally
            {
                // A failure part-way through the epilogue, for example in GetOutput, is reported
                // and the catch clears the item state; either way the email is cleared and the log
                // flushed after it.
                try
                {
                    // Messages collected from output_sent_id onward become the text stored with
                    // the email.
                    var output_messages = OutputHandler.GetOutput(output_sent_id);

                    // Joins the second item of each collected message with newlines.
                    string output = string.Join(Environment.NewLine, output_messages.Select(s => s.Item2));


                    // The field is written again with the current local time just before the email
                    // is stored.
                    email_being_processed.fields.SetValue("__startprocessing_datetime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    ProcessedEmailsDB.StoreEmailInfo(email_source.id, email_being_processed, output);

                    // The cache copy is refreshed only when the email is already cached; an
                    // uncached email is not added here.
                    if (EmailCache.IsCached(email_source.id, email_uid))
                    {
                        EmailCache.SaveToCache(email_source.id, email_uid, email_being_processed);
                    }

                    // Per-email state of sources, parsers and actions is cleared before the
                    // completion events, so the next email starts fresh.
                    ResetState();

                    var id = OutputHandler.SendEvent(
                        new Model.Event()
                        {
                            event_type = Model.EventType.email_processed,
                            ep_item_id = email_source.id,
                            event_extra_info = email_uid
                        });

                    // no_running_items is sent on both the normal and the failing epilogue path.
                    id = OutputHandler.SendEvent(
                        new Model.Event()
                        {
                            event_type = Model.EventType.no_running_items
                        });

                    // The callback is rebuilt from the current subject for the fading "finished"
                    // banner, the same way as the opening header.
                    string email_link_header_click_callback = "ShowEmailBeingProcessed(" + email_being_processed.associated_email_source_id + ", '" + Uri.EscapeDataString(email_being_processed.fields.GetValue(Global_Constants.FIELD_NAME_SUBJECT)) + "')";

                    id = OutputHandler.SendMessage(
                        "<table class='email-info-header-fading' onclick=\"" + email_link_header_click_callback + "\"><tr><td>Processing of the email is finished</td></tr></table>",
                         OutputHandler.MessageType.general_fading_background, do_bump: true);
                }
                catch (Exception e)
                {
                    // A failure anywhere in the epilogue is reported, then state is reset and
                    // no_running_items sent so the interface does not show items still running.
                    HandleEmailParserItemException(e);
                    ResetState();
                    OutputHandler.SendEvent(
                        new Model.Event()
                        {
                            event_type = Model.EventType.no_running_items
                        });
                }
                // Cleared on every path through the finally block, after the epilogue has finished
                // using it; the log buffer is flushed last.
                email_being_processed = null;
                LogHandler.FlushBuffer();
            }
        }

        /// <summary>
        /// Returns the sent date, cut down if long, and the sender's address. Any exception gives
        /// two empty strings, so a missing or unparsable field never stops processing.
        /// </summary>
        private static Tuple<string, string> GetReceptionDateAndSender(Model.Email email)
        {
            try
            {
                var reception_date = email.fields.GetValue(Global_Constants.FIELD_NAME_SENT_DATE);
                var from_address = email.fields.GetValue(Global_Constants.FIELD_NAME_FROM);
                // The From field is assigned to a MailBee EmailAddress, and its Email property is
                // what the header shows.
                var from_email = new EmailAddress();
                from_email.AsString = from_address;
                string reception_date_str;
                // Example: a 70-character date becomes its first 59 characters plus "...", 62 in
                // all; a 60-character date is kept whole.
                if (reception_date.Length > 60)
                {
                    reception_date_str = reception_date.Substring(0, 59) + "...";
                }
                else
                {
                    reception_date_str = reception_date;
                }
                return new Tuple<string, string>(reception_date_str, from_email.Email);
            }
            catch
            {
                return new Tuple<string, string>("", "");
            }
        }

        private static string GetEvaluationExpiredMessage()
        {
            return "The evaluation period with EmailParser has terminated. Please see License Management in the Option menu to learn more about getting a license to continue using EmailParser on your computer.";
        }

        private static string GetLicenseExpiredMessage()
        {
            return "EmailParser stopped processing emails due to lack of valid license";
        }

        /// <summary>
        /// Writes an exception to the output: an HTML-encoded error message, then the raw message
        /// and stack trace as debug messages.
        /// </summary>
        public static void HandleEmailParserItemException(Exception e)
        {
            // ThreadAbortException is rethrown so an abort reaches ProcessEmail's abort handler
            // instead of being logged as an item error.
            if (e.GetType() == typeof(System.Threading.ThreadAbortException))
                throw e;

            // When an inner exception exists, only its message and stack trace are reported, not
            // those of the outer exception.
            if (e.InnerException != null)
            {
                var o1 = OutputHandler.SendMessage("<p>Exception: " + System.Net.WebUtility.HtmlEncode(e.InnerException.Message) + "</p>", OutputHandler.MessageType.error);
                
                var o2 = OutputHandler.SendMessage(e.InnerException.Message, OutputHandler.MessageType.debug);
                var o3 = OutputHandler.SendMessage(e.InnerException.StackTrace, OutputHandler.MessageType.debug);
            }
            else
            {
                var o1 = OutputHandler.SendMessage("<p>Exception: " + System.Net.WebUtility.HtmlEncode(e.Message) + "</p>", OutputHandler.MessageType.error);
                var o2 = OutputHandler.SendMessage(e.Message, OutputHandler.MessageType.debug);
                var o3 = OutputHandler.SendMessage(e.StackTrace, OutputHandler.MessageType.debug);
            }
        }

        /// <summary>
        /// Calls ClearStateBetweenEmails on every source, parser and action in ItemsStore.
        /// </summary>
        private static void ResetState()
        {
            foreach (var source in ItemsStore.sources)
                source.ClearStateBetweenEmails();

            foreach (var parser in ItemsStore.parsers)
                parser.ClearStateBetweenEmails();

            foreach (var action in ItemsStore.actions)
                action.ClearStateBetweenEmails();
        }

        /// <summary>
        /// Runs the filters attached to the email's source, respecting dependencies between
        /// filters. It makes repeated passes and ends when a pass leaves the count of filters
        /// marked has_been_run unchanged. Example: if A lists B as an additional filter and A comes
        /// first, pass one skips A and runs B, pass two runs A, and pass three runs nothing and
        /// stops.
        /// </summary>
        public static void RunFilters()
        {
            try
            {
                var email_source_being_processed = ItemsStore.GetItemFromId(email_being_processed.associated_email_source_id);

                // Nothing runs when the email's source is missing, is not a Source, or is
                // disabled.
                if (email_source_being_processed == null || !(email_source_being_processed is Model.Sources.Source) || !email_source_being_processed.enabled)
                    return;

                List<Model.Filters.Filter> filters_to_run = ItemsStore.filters.Where(f => f.filters_email_from_the_email_source_id == email_source_being_processed.id).ToList();

                // Disabled filters are marked as run and not passed, so filters waiting on them
                // can proceed and dependent parsers and actions see a failed result.
                foreach (var filter in filters_to_run.Where(f => !f.enabled))
                {
                    filter.has_been_run = true;
                    filter.email_has_passed_the_filter = false;
                }

                int had_filters_that_had_been_run;
                int filters_remaining_to_run_count;

                do
                {
                    had_filters_that_had_been_run = filters_to_run.Count(f => f.has_been_run);

                    foreach (var filter in filters_to_run.Where(f => f.enabled && !f.has_been_run))
                    {
                        // A filter without additional filters runs on the first pass; one with
                        // them waits until ItemIdsHaveBeenRun reports all of them run.
                        if (filter.apply_additional_filters == false || ItemIdsHaveBeenRun(filter.ids_of_additional_filters))
                        {
                            try
                            {
                                filter.Run();
                            }
                            catch (Exception e)
                            {
                                // A failing filter is reported and the pass continues with the
                                // other filters.
                                HandleEmailParserItemException(e);
                            }
                        }
                    }

                    filters_remaining_to_run_count = filters_to_run.Count(f => f.has_been_run);
                } while (filters_remaining_to_run_count > had_filters_that_had_been_run);
            }
            catch (Exception e)
            {
                HandleEmailParserItemException(e);
            }
        }

        /// <summary>
        /// True when every listed id that exists is a filter with has_been_run set. Ids with no
        /// item are ignored, so an empty list or one of unknown ids gives true. An id naming a
        /// non-filter gives false.
        /// </summary>
        private static bool ItemIdsHaveBeenRun(List<int> ids)
        {
            foreach (int id in ids)
            {
                var item = ItemsStore.GetItemFromId(id);

                if (item == null)
                    continue;

                if (!(item is Model.Filters.Filter))
                    return false;

                if (!(item as Model.Filters.Filter).has_been_run)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Runs enabled parsers placed directly under the email's source or under any enabled
        /// filter of that source. The sign of applied_to_emails_from_emailsource_or_filter_id
        /// selects the branch: positive runs only if the filter passed, negative only if it did
        /// not. Math.Abs recovers the item id.
        /// </summary>
        public static void RunParsers()
        {
            var email_source_being_processed = ItemsStore.GetItemFromId(email_being_processed.associated_email_source_id);

            if (email_source_being_processed == null || !(email_source_being_processed is Model.Sources.Source) || !email_source_being_processed.enabled)
                return;

            List<Model.Filters.Filter> filters_to_run = ItemsStore.filters.Where(f => f.filters_email_from_the_email_source_id == email_source_being_processed.id).ToList();

            List<Model.Parsers.Parser> parsers_to_run = (email_source_being_processed as Model.Sources.Source).GetDirectDescendants().OfType<Model.Parsers.Parser>().ToList();

            foreach (var filter in filters_to_run.Where(f => f.enabled))
            {
                parsers_to_run.AddRange(filter.GetDirectDescendants().OfType<Model.Parsers.Parser>());
            }

            foreach (var parser in parsers_to_run.Where(p => p.enabled))
            {
                if (exit_process_flag.WaitOne(0))
                    return;

                try
                {
                    var ascendant = ItemsStore.GetItemFromId(Math.Abs(parser.applied_to_emails_from_emailsource_or_filter_id));

                    // Example: with id -7 and filter 7 passed, the second check skips the parser;
                    // with id 7 and filter 7 not passed, the first check skips it. Parsers under a
                    // source have no such check.
                    if (ascendant is Model.Filters.Filter)
                    {
                        if (parser.applied_to_emails_from_emailsource_or_filter_id > 0 && (ascendant as Model.Filters.Filter).email_has_passed_the_filter == false)
                            continue;
                    }

                    if (ascendant is Model.Filters.Filter)
                    {
                        if (parser.applied_to_emails_from_emailsource_or_filter_id < 0 && (ascendant as Model.Filters.Filter).email_has_passed_the_filter == true)
                            continue;
                    }

                    // A blank line, a title naming the parser and an item_is_running event are
                    // sent before Run.
                    OutputHandler.SendMessage("");
                    var name_message = OutputHandler.SendMessage("This step is applied", OutputHandler.MessageType.title, item_id: parser.id, extra_info: parser.GetItemName());
                    var ok = OutputHandler.SendEvent(
                        new Model.Event()
                        {
                            ep_item_id = parser.id,
                            event_type = Model.EventType.item_is_running
                        });
                    parser.Run();
                }
                catch (Exception e)
                {
                    HandleEmailParserItemException(e);
                }
            }
        }

        /// <summary>
        /// Considers actions that have at least one direct ascendant that is a source, filter or
        /// parser. An action runs once for each ascendant that qualifies, so two qualifying
        /// ascendants run it twice.
        /// </summary>
        public static void RunActionsFeededByEmailSourcesFiltersOrParsers()
        {
            foreach (var action in ItemsStore.actions.Where(a => a.GetDirectAscendants().Exists(x => x is Model.Sources.Source || x is Model.Filters.Filter || x is Model.Parsers.Parser)))
            {
                if (exit_process_flag.WaitOne(0))
                    return;

                try
                {
                    // Disabled actions are skipped inside the try, after the stop check.
                    if (!action.enabled)
                        continue;

                    foreach (var ascendant in action.GetDirectAscendants())
                    {
                        if (ascendant is Model.Sources.Source source_ascendant)
                        {
                            // A source ascendant qualifies only when it is the same object as the
                            // email's source.
                            var source = ItemsStore.GetItemFromId(email_being_processed.associated_email_source_id);

                            if (source != source_ascendant)
                                continue;
                        }
                        else if (ascendant is Model.Filters.Filter filter_ascendant)
                        {
                            // A filter ascendant must have run and belong to this email's source.
                            // An ActionHub also needs the email to have passed it. Any other
                            // action needs run_condition AfterFilterPassed with a pass or
                            // AfterFilterNotPassed with a fail; other run conditions never fire
                            // from a filter.
                            if (filter_ascendant.has_been_run == false
                                || filter_ascendant.filters_email_from_the_email_source_id != email_being_processed.associated_email_source_id
                                || (action is Model.Actions.ActionHub && filter_ascendant.email_has_passed_the_filter == false)
                                || (action is Model.Actions.ActionHub == false && action.run_condition != Model.RunCondition.AfterFilterPassed && action.run_condition != Model.RunCondition.AfterFilterNotPassed)
                                || (action is Model.Actions.ActionHub == false && action.run_condition == Model.RunCondition.AfterFilterPassed && filter_ascendant.email_has_passed_the_filter == false)
                                || (action is Model.Actions.ActionHub == false && action.run_condition == Model.RunCondition.AfterFilterNotPassed && filter_ascendant.email_has_passed_the_filter == true))
                                continue;
                        }
                        else if (ascendant is Model.Parsers.Parser parser_ascendant)
                        {
                            // A parser ascendant qualifies once it has run.
                            if (parser_ascendant.has_been_run == false)
                                continue;
                        }
                        else
                        {
                            continue;
                        }

                        var ok = OutputHandler.SendEvent(
                            new Model.Event()
                            {
                                ep_item_id = action.id,
                                event_type = Model.EventType.item_is_running
                            });

                        OutputHandler.SendMessage("");
                        var item_number = OutputHandler.SendMessage("This step is applied", OutputHandler.MessageType.title, item_id: action.id, extra_info: action.GetItemName());
                        action.Run();
                    }
                }
                catch (Exception e)
                {
                    // An exception stops the remaining ascendants of this action, but the outer
                    // loop goes on to the next action.
                    HandleEmailParserItemException(e);
                }
            }
        }


    }
}
