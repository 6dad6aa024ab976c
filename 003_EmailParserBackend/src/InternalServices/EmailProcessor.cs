/*
 * Runs one email through the configured pipeline and reports each step to the output handler.
 * ProcessEmail fetches the email from its source and keeps it in the shared static
 * email_being_processed. It then shows the email's fields, checks the license, and runs filters,
 * then parsers, then actions. All three stage methods read that static instead of taking
 * parameters, and each stage is skipped once exit_process_flag is signalled. A finally block
 * stores the collected output, re-caches the email, clears the per-email state of every item, and
 * raises the completion events.
 */
using EmailParserBackend.Model;
using EmailParserBackend.Model.Actions;
using EmailParserBackend.Model.Filters;
using EmailParserBackend.Model.Parsers;
using EmailParserBackend.Model.Sources;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Globalization;


namespace EmailParserBackend.InternalServices
{

    /// <summary>
    /// Stateless apart from the two static fields, so it handles only one email at a time; nothing
    /// here locks them.
    /// </summary>
    public static class EmailProcessor
    {
        /// <summary>
        /// The email currently in the pipeline; it is set by ProcessEmail and cleared at the end of
        /// its cleanup, and the Run* methods dereference it without a null check.
        /// </summary>
        public static Model.Email email_being_processed = null;
        /// <summary>
        /// Polled with WaitOne(0), which returns at once without blocking; nothing here sets or
        /// resets it, so a signal stays in effect until reset elsewhere.
        /// </summary>
        public static ManualResetEvent exit_process_flag = new ManualResetEvent(false);

        /// <summary>
        /// If the email cannot be fetched, the method returns before the main try block, so the
        /// cleanup in finally does not run and no processing events are raised.
        /// </summary>
        public static void ProcessEmail(Source email_source, string email_uid)
        {
            // Stays 0 until the header message is sent; the finally block gathers the output
            // grouped under this id, so an earlier failure or stop leaves it at 0.
            UInt64 email_processing_messages_message_id = 0;
            try // catch exception related to retrieving the email
            {
                email_being_processed = email_source.GetEmailFromUid(email_uid);
                // A null email is reported as a message rather than an error, and it ends
                // processing for this uid.
                if (email_being_processed == null)
                {
                    var message_id = OutputHandler.SendMessage("Could not retrieve email from the email source " + email_source.id.ToString() + "-" + email_uid);
                    return;
                }
            }
            catch (Exception e)
            {
                // A ThreadAbortException thrown while fetching is rethrown by this handler instead
                // of being reported.
                EmailProcessor.HandleEmailParserItemException(e);
                return;
            }

            try
            {
                // The email_processing event carries the source id and uid; the email_processed
                // event sent in finally carries the same pair.
                OutputHandler.SendEvent(new EmailParserBackend.Model.Event()
                {
                    event_type = EventType.email_processing,
                    ep_item_id = email_source.id,
                    event_extra_info = email_uid
                });

                // Runs before any field is read or shown, so the extracted-fields table and the
                // later stages see only the standard fields.
                email_being_processed.RemoveNonStandardFields();

                Tuple<string, string> email_subject_and_from = EmailProcessor.ProcessInfoBeforeResendingEmail(email_being_processed);
                // Builds a "sourceId/?uid=..." reference, escaping the uid so characters such as
                // '/' or '&' do not break it.
                string subject_and_from = "Email processing: " + email_being_processed.associated_email_source_id.ToString() + @"/?uid=" + Uri.EscapeDataString(email_being_processed.fields.GetValue("uid"));
               
                // The id returned here becomes the parent id whose messages the finally block
                // collects as this email's stored output.
                email_processing_messages_message_id = OutputHandler.SendMessage(
                    $"Email {subject_and_from} (Subject: {email_subject_and_from.Item1}, From: {email_subject_and_from.Item2})", OutputHandler.MessageType.processing_email_header, null, null, email_being_processed, -1, "", true);

                // update the processing date of the email
                DateTime now = DateTime.Now;

                // The invariant culture keeps the stored date format independent of the machine's
                // locale.
                email_being_processed.fields.SetValue("Processing Date", now.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture));

                var b = OutputHandler.SendMessage("Extracted fields:\r\n");

                var message_id = OutputHandler.SendMessage(
                    "",
                    OutputHandler.MessageType.table_extracted_fields,
                    email_being_processed.fields, null,
                    email_being_processed);

                // The license is checked only after the fields have been shown. Returning from
                // here still runs the finally block, so the email is stored as processed without
                // running filters, parsers or actions.
                if (License.GetLicenseStatus() == LicenseStatus.evaluation_expired)
                {
                    var msg_id = OutputHandler.SendMessage(EmailProcessor.EvaluationExpired(), OutputHandler.MessageType.general, null, null, null, -1, "", true);
                    return;
                }
                else if (License.GetLicenseStatus() == LicenseStatus.license_expired)
                {
                    var msg_id = OutputHandler.SendMessage(EmailProcessor.LicenseExpired(), OutputHandler.MessageType.general, null, null, null, -1, "", true);
                    return;
                }

                // The order matters because parsers read the filter outcomes and actions read both
                // filter and parser outcomes.
                EmailProcessor.RunFilters();
                if (exit_process_flag.WaitOne(0)) return;

                EmailProcessor.RunParsers();
                if (exit_process_flag.WaitOne(0)) return;

                EmailProcessor.RunActionsFeededByEmailSourcesFiltersOrParsers();
                if (exit_process_flag.WaitOne(0)) return;
            }
            catch (ThreadAbortException)
            {
                // The abort is turned into a message and is not passed on, so the finally block
                // still runs its cleanup.
                var message_id = OutputHandler.SendMessage("WARNING: Email Parser received a stop signal but it could not stop immediately. The process execution will be aborted automatically after a 5 sec time out or as soon as the current unsafe operation is completed.",
                    OutputHandler.MessageType.start_and_finished);
                return;
            }
            catch (Exception e)
            {
                EmailProcessor.HandleEmailParserItemException(e);
                return;
            }
            finally
            {
                try
                {
                    // Joins the text of every collected message with new lines. On an empty
                    // sequence, Aggregate throws, and the catch below then skips the rest of the
                    // cleanup, including ResetState and the events.
                    string output = OutputHandler.GetOutput(email_processing_messages_message_id)
                             .Select(x => x.Item2)
                             .Aggregate((i, j) => i + System.Environment.NewLine + j);

                    // Overwrites the start time set earlier with the finish time, this time
                    // formatted with the current culture.
                    email_being_processed.fields.SetValue("Processing Date", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"));

                    ProcessedEmailsDB.StoreEmailInfo(email_source.id, email_being_processed, output);
                    // The cache copy is refreshed only when one already exists, so the changed
                    // fields such as the processing date are kept for emails taken from the cache.
                    if (EmailCache.IsCached(email_source.id, email_uid))  // happens only if this email was fetched from the cache
                    {
                        EmailCache.SaveToCache(email_source.id, email_uid, email_being_processed);
                    }

                    // Must run before the next email, otherwise filter outcomes and the run flags
                    // of items would carry over to it.
                    EmailProcessor.ResetState();

                    var event_message_id = OutputHandler.SendEvent(new EmailParserBackend.Model.Event() { event_type = EventType.email_processed, ep_item_id = email_source.id, event_extra_info = email_uid });
                    var event_message_id2 = OutputHandler.SendEvent(new EmailParserBackend.Model.Event() { event_type = EventType.no_running_items });

                    string subject_and_from_finished = "Email processed: " + email_being_processed.associated_email_source_id.ToString() + @"/?uid=" + Uri.EscapeDataString(email_being_processed.fields.GetValue("uid"));

                    var message_id = OutputHandler.SendMessage($"Email {subject_and_from_finished} has finished processing",
                        OutputHandler.MessageType.general_fading_background, null, null, null, -1, "", true);

                    // Cleared after the final message, which still reads the email's fields.
                    email_being_processed = null;

                    LogHandler.CleanUp();
                }
                catch
                {
                    // ignore exception - this is just a cleanup function, no major impact on the main functionality if it fails
                }

            }

        }

        /// <summary>
        /// Returns the subject, cut to at most 62 characters, and the bare address of the sender.
        /// Any failure, for example a missing field or an unparsable From value, yields two empty
        /// strings.
        /// </summary>
        private static Tuple<string, string> ProcessInfoBeforeResendingEmail(Model.Email email_being_processed)
        {
            try // try to collect some information to show to the user
            {
                string subject;
                string subject0 = email_being_processed.fields.GetValue("Subject");
                string from_string = email_being_processed.fields.GetValue("From");

                MailBee.Mime.EmailAddress from_address_struct = new MailBee.Mime.EmailAddress() { AsString = from_string };
                // Example: a 75-character subject becomes its first 59 characters followed by
                // "...", 62 characters in all.
                if (subject0.Length > 60)
                {
                    subject = subject0.Substring(0, 59) + @"...";
                }
                else
                {
                    subject = subject0;
                }
                return new Tuple<string, string>(subject, from_address_struct.Email);
            }
            catch
            {
                return new Tuple<string, string>("", "");
            }

        }

        private static string EvaluationExpired()
        {

            return "The license period has run out. Email Parser has stopped processing the email sources. Please obtain a new license by contacting support@vendor.example.";
        }

        private static string LicenseExpired()
        {

            return "The maintenance and support contract on the license has expired. Please obtain a new license by contacting support@vendor.example.";
        }

        /// <summary>
        /// Reports the inner exception when there is one, otherwise the exception itself, as one
        /// error line and two debug lines with the message and stack trace.
        /// </summary>
        public static void HandleEmailParserItemException(Exception e)
        {
            // A thread abort is thrown again so that it reaches ProcessEmail's
            // ThreadAbortException handler instead of being logged as an item error.
            if (e.GetType() == typeof(System.Threading.ThreadAbortException))
            {
                throw e;
            }

            if (e.InnerException != null)
            {
                var message_id1 = OutputHandler.SendMessage(@"ERROR: " + e.InnerException.Message + @".", OutputHandler.MessageType.error);
                var message_id = OutputHandler.SendMessage(e.InnerException.Message, OutputHandler.MessageType.debug);
                var message_2id = OutputHandler.SendMessage(e.InnerException.StackTrace, OutputHandler.MessageType.debug);

            }
            else
            {
                var message_id1 = OutputHandler.SendMessage(@"ERROR: " + e.Message + @".", OutputHandler.MessageType.error);
                var message_2id = OutputHandler.SendMessage(e.Message, OutputHandler.MessageType.debug);
                var message_3id = OutputHandler.SendMessage(e.StackTrace, OutputHandler.MessageType.debug);
            }
        }
        /// <summary>
        /// Clears per-email state on every item in the store, not only on the items tied to this
        /// email's source.
        /// </summary>
        private static void ResetState()
        {
            foreach (var source in ItemsStore.sources)
            {
                source.ClearStateBetweenEmails();
            }

            foreach (var filter in ItemsStore.filters)
            {
                // Filters reset here are treated as not run and not passed until RunFilters runs
                // them for the next email.
                filter.has_been_run = false;
                filter.email_has_passed_the_filter = false;
            }

            foreach (var parser in ItemsStore.parsers)
            {
                parser.ClearStateBetweenEmails();
            }

            foreach (var action in ItemsStore.actions)
            {
                action.ClearStateBetweenEmails();
            }
        }
        /// <summary>
        /// Runs the enabled filters of the current email's source in dependency order. Disabled
        /// filters are marked as run and failed so that they never block other filters. Each pass
        /// runs every filter whose required filters have already run. Passes repeat until one pass
        /// adds no newly run filter, so filters whose prerequisites never run are left unrun.
        /// </summary>
        public static void RunFilters()
        {
            try
            {
                Model.Item item = ItemsStore.GetItemFromId(email_being_processed.associated_email_source_id);
                // Nothing runs if the email's source is missing, is not a Source, or is disabled.
                if (item is null || ((item is not Model.Sources.Source) || !item.enabled))
                {
                    return;
                }

                var all_filters = ItemsStore.filters.Where(x => x.filters_email_from_the_email_source_id == item.id).ToList();

                foreach (var filter in all_filters.Where(x => x.enabled == false))
                {
                    filter.has_been_run = true;
                    filter.email_has_passed_the_filter = false;
                }

                // Example: if filter A requires B and A comes first, pass 1 skips A and runs B,
                // pass 2 runs A, and pass 3 finds no change and stops. The loop only advances if
                // Run sets has_been_run.
                do
                {
                    int count_already_run = all_filters.Count(x => x.has_been_run);
                    foreach (var filter in all_filters.Where(x => x.has_been_run == false))
                    {
                        // Filters that do not use additional filters run in the first pass.
                        if (!filter.apply_additional_filters || EmailProcessor.VerifyFiltersHaveBeenRun(filter.ids_of_additional_filters))
                        {
                            try
                            {
                                filter.Run();
                            }
                            catch (Exception e)
                            {
                                // A failing filter is reported, and the loop goes on with the
                                // others.
                                EmailProcessor.HandleEmailParserItemException(e);
                            }
                        }
                    }

                    int count_run = all_filters.Count(x => x.has_been_run);
                    // Comparing counts before and after the pass ends the loop even when
                    // prerequisites form a cycle or point to filters that never run.
                    if (count_run <= count_already_run) break; // no additional filters can be executed in the current state
                } while (true);
            }
            catch (Exception e)
            {
                EmailProcessor.HandleEmailParserItemException(e);
            }
        }

        /// <summary>
        /// Returns true for an empty list. Ids with no item are ignored, while an id of any
        /// non-filter item makes the result false.
        /// </summary>
        private static bool VerifyFiltersHaveBeenRun(List<int> ids)
        {
            foreach (int id in ids)
            {
                var item = ItemsStore.GetItemFromId(id);
                if (item != null)
                {
                    if (!(item is Filter)) return false; // filters support only

                    if (!(item as Filter).has_been_run) return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Collects the parsers attached directly to the email's source and those attached to its
        /// enabled filters, then runs each enabled parser whose filter condition holds.
        /// </summary>
        public static void RunParsers()
        {

            Model.Item item = ItemsStore.GetItemFromId(email_being_processed.associated_email_source_id);
            if (item is null || ((item is not Model.Sources.Source) || !item.enabled))
            {
                return;
            }

            var filters_applied_to_the_current_email = ItemsStore.filters.Where(x => x.filters_email_from_the_email_source_id == item.id).ToList();


            List<Parser> parsers_to_run_with_permission_verification = (item as Model.Sources.Source).GetDirectDescendants().OfType<Parser>().ToList();

            // Filters that ran but rejected the email still contribute their parsers here; the
            // sign check below decides whether each one runs.
            foreach (var filter in filters_applied_to_the_current_email.Where(x => x.enabled == true))
            {
                parsers_to_run_with_permission_verification.AddRange(filter.GetDirectDescendants().OfType<Parser>());
            }

            // A parser attached both to the source and to a filter appears twice in this list and
            // is considered once for each entry.
            foreach (var parser in parsers_to_run_with_permission_verification.Where(x => x.enabled == true))
            {
                // Checked before each parser, so a stop request takes effect between parsers and
                // does not interrupt one that is running.
                if (exit_process_flag.WaitOne(0)) return;

                try
                {

                    // check whether any filter has to be applied in order to run the parser

                    Item applied_to_emails_from_emailsource_or_filter = ItemsStore.GetItemFromId(Math.Abs(parser.applied_to_emails_from_emailsource_or_filter_id));

                    // The sign of applied_to_emails_from_emailsource_or_filter_id selects the
                    // branch: positive runs only on emails the filter passed. Math.Abs above turns
                    // both forms into the filter's item id.
                    if (applied_to_emails_from_emailsource_or_filter is Filter 
                                                                && parser.applied_to_emails_from_emailsource_or_filter_id > 0
                                                                && (applied_to_emails_from_emailsource_or_filter as Filter).email_has_passed_the_filter == false)
                    {
                        continue; // this parser should not process this email, so let's move to the next one
                    }


                    // Negative runs only on emails the filter rejected. Example: -7 means the
                    // parser runs only when filter 7 did not pass the email. For a source id,
                    // neither check applies.
                    if (applied_to_emails_from_emailsource_or_filter is Filter
                                                                && parser.applied_to_emails_from_emailsource_or_filter_id < 0
                                                                && (applied_to_emails_from_emailsource_or_filter as Filter).email_has_passed_the_filter == true)
                    {
                        continue; // this parser should not process this email, so let's move to the next one
                    }


                    // start running the parser
                    var message_id2 = OutputHandler.SendMessage("");
                    var message_id1 = OutputHandler.SendMessage(@"Running: ", OutputHandler.MessageType.title, null, null, null, parser.id, parser.GetItemName());

                    var event_message_id = OutputHandler.SendEvent(new EmailParserBackend.Model.Event() { ep_item_id = parser.id, event_type = EventType.item_is_running });
                    // An exception from Run is reported through the catch below, and the next
                    // parser still runs.
                    parser.Run();

                }
                catch (Exception e)
                {
                    EmailProcessor.HandleEmailParserItemException(e);
                }
            }
        }

        /// <summary>
        /// Runs actions attached directly to a source, filter or parser. An action runs once for
        /// each ascendant whose condition holds, so one with two matching ascendants runs twice.
        /// </summary>
        public static void RunActionsFeededByEmailSourcesFiltersOrParsers()
        {
            // The ascendant filter here only selects candidates; each ascendant is checked again
            // inside the loop.
            foreach (var action in ItemsStore.actions.Where(x => x.GetDirectAscendants().Exists(y => y is Source || y is Filter || y is Parser)))
            {
                if (exit_process_flag.WaitOne(0))
                {
                    return;
                }

                try
                {
                    // Inside the try, continue skips to the next action, so a disabled action is
                    // passed over without a message.
                    if (action.enabled == false) continue;

                    // Each ascendant is judged on its own, and a failing condition skips only that
                    // ascendant.
                    foreach (var ascendant in action.GetDirectAscendants())
                    {

                        var source_ascendant = ascendant as Source;
                        if (source_ascendant != null)
                        {
                            // the action runs when it is attached to the email source of the current email
                            var email_source = ItemsStore.GetItemFromId(email_being_processed.associated_email_source_id) as Source;
                            // An action attached to another source's email is skipped for this
                            // email.
                            if (email_source != source_ascendant) continue;
                        }
                        else
                        {
                            var filter_ascendant = ascendant as Filter;
                            var parser_ascendant = ascendant as Parser;
                            if (filter_ascendant != null)
                            {
                                // the action runs when the filter has been executed on the current email with the required outcome
                                if (filter_ascendant.has_been_run == false) continue;

                                // Guards against a filter of another source whose has_been_run
                                // flag is set.
                                if (filter_ascendant.filters_email_from_the_email_source_id != email_being_processed.associated_email_source_id) continue;

                                // An ActionHub always requires a pass; other actions follow the
                                // sign of apply_to_output_from_id, and with 0 they run on both
                                // outcomes once the filter has run.
                                if (action is ActionHub)
                                {
                                    if (filter_ascendant.email_has_passed_the_filter == false) continue;
                                }
                                else
                                {
                                    if (action.apply_to_output_from_id > 0 && filter_ascendant.email_has_passed_the_filter == false) continue;

                                    if (action.apply_to_output_from_id < 0 &&  filter_ascendant.email_has_passed_the_filter == true) continue;
                                }
                            }
                            else if (parser_ascendant != null)
                            {
                                // the action runs when the parser has been executed
                                if (parser_ascendant.has_been_run == false) continue;
                            }
                            else
                            {
                                // Ascendants of any other kind never trigger the action.
                                continue;
                            }
                        }

                        var event_message_id = OutputHandler.SendEvent(new EmailParserBackend.Model.Event() { ep_item_id = action.id, event_type = EventType.item_is_running });
                        var message_id2 = OutputHandler.SendMessage("");
                        var message_id1 = OutputHandler.SendMessage(@"Running: ", OutputHandler.MessageType.title, null, null, null, action.id, action.GetItemName());
                        // An exception here ends the ascendant loop for this action only; the
                        // catch reports it, and the next action still runs.
                        action.Run();
                    }
                }
                catch (Exception e)
                {
                    EmailProcessor.HandleEmailParserItemException(e);
                }
            }
        }
    }


}
