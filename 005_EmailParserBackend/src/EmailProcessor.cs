/*
 * Processes one email taken by uid from an email source: it strips non-standard fields, logs a
 * header and the extracted fields, stamps a processing date, then runs filters, parsers and
 * actions in that order unless the license has expired. The three run stages share the static
 * email_being_processed and read each other's flags (has_been_run, email_has_passed_the_filter),
 * so filters must finish before parsers, and parsers before actions. Whatever happens, the finally
 * block stores the collected output with the email, re-caches it when it was cached, clears
 * per-email item state, raises completion events and resets the shared email and the logs.
 */
using EmailParserBackend.Actions;
using EmailParserBackend.EmailSources;
using EmailParserBackend.Parsers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using static EmailParserBackend.OutputHandler;

namespace EmailParserBackend
{
    namespace Static
    {
        public static class EmailProcessor
        {
            /// <summary>
            /// Single shared slot for the email currently in progress, read by the filter, parser
            /// and action runners through associated_email_source_id; ProcessEmail overwrites it on
            /// entry and sets it back to null during cleanup.
            /// </summary>
            public static Email email_being_processed;

            public static void ProcessEmail(EmailSource email_source, string email_uid)
            {
                // Stays 0 when the email cannot be fetched or the header message is never sent,
                // and the finally block still passes it to OutputHandler.GetOutput.
                var main_message_id = (ulong)0;

                try
                {
                    email_being_processed = email_source.GetEmailFromUid(email_uid);
                    // A null email becomes an exception so the generic catch logs it; the finally
                    // block then skips database storage because email_being_processed is null.
                    if (email_being_processed == null) throw new Exception("Couldn't obtain the email from EmailSource Id #" + email_source.id + "-" + email_uid);

                    email_being_processed.RemoveNonStandardFields();

                    var subject_and_from = Subject_And_FromEmailAddress(email_being_processed);
                    // The returned id marks the header message, and the finally block uses it to
                    // gather the output lines written for this email before storing them.
                    main_message_id = OutputHandler.SendMessage("Processing email: <i>" + subject_and_from.Item1 + "</i>" + " from: <i>" + subject_and_from.Item2 + "</i>",
                                                                MessageType.processing_email_header, null, null, email_being_processed, -1, "", true);


                    //store processing date 
                    var processing_date = DateTime.Now;
                    // The format gives year, abbreviated month name, day, then 24-hour time; the
                    // invariant culture keeps the month abbreviation independent of the machine's
                    // locale.
                    email_being_processed.fields.SetValue("processing_date", processing_date.ToString("yyyy/MMM/dd-HH:mm:ss", CultureInfo.InvariantCulture));

                    OutputHandler.SendMessage("Extracted email fields:", MessageType.general);
                    var extracted_fields_message_id = OutputHandler.SendMessage("", MessageType.table_extracted_fields, email_being_processed.fields, null, email_being_processed);

                    // Returning here still runs the finally block, so an email seen while the
                    // license is expired is still stored, logged and cleared, just without
                    // filters, parsers or actions.
                    if (License.GetLicenseStatus() == License.LicenseStatus.expired)
                    {
                        var license_expired_message_id2 = OutputHandler.SendMessage(LicenseExpirationMessage(), MessageType.general, null, null, null, -1, "", true);
                        return; //do not run filters, parsers or actions if the license expired
                    }

                    // Filters must run first because parsers and actions decide whether to run
                    // from the filters' has_been_run and email_has_passed_the_filter flags.
                    RunEmailFilters();

                    // Parsers run before actions because actions with a parser parent only run
                    // when that parser's has_been_run is set.
                    RunEmailParsers();

                    //run actions that are being feeded by: email_sources, email_filters, or parsers
                    RunActionsFeededByEmailSourcesFiltersOrParsers();

                }
                catch (ThreadAbortException e)
                {
                    // On the .NET Framework the runtime raises a ThreadAbortException again after
                    // the catch and finally blocks end, so this only logs the interruption while
                    // cleanup still happens.
                    OutputHandler.SendMessage("<b>Procssing email manually interrupted.</b>", MessageType.start_and_finished);
                }
                catch (Exception e)
                {
                    // Any other failure, including a null email or an exception thrown by
                    // RunEmailParsers outside its per-parser try, ends up here, and the remaining
                    // stages are skipped.
                    HandleEmailAndParserItemException(e);
                }
                finally
                {
                    // Storage is wrapped on its own so that a database or cache failure does not
                    // stop the cleanup and events in the second try block.
                    try
                    {
                        //copy the entire output log into database.
                        var output = string.Join(Environment.NewLine, OutputHandler.GetOutput(main_message_id).Select(item => item.Item2));

                        // The email is null when fetching failed, and in that case there is
                        // nothing to store or cache.
                        if (email_being_processed != null)
                        {
                            var processing_date = DateTime.Now;
                            // The date is stamped again here, so the stored value is the
                            // completion time rather than the start time written earlier.
                            email_being_processed.fields.SetValue("processing_date", processing_date.ToString("yyyy/MMM/dd-HH:mm:ss"));

                            ProcessedEmailsDB.StoreEmailInfo(email_source.id, email_being_processed, output);


                            //if this email was previously cached then store it again with the new changes.
                            if (EmailCache.IsCached(email_source.id, email_uid))
                            {
                                // Only emails already in the cache are rewritten; emails that were
                                // never cached are not added.
                                EmailCache.SaveToCache(email_source.id, email_uid, email_being_processed);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // The handler can itself throw (it rethrows thread aborts), so its errors
                        // are swallowed to let the cleanup block below still run.
                        try { HandleEmailAndParserItemException(e); } catch { }
                    }

                    // Cleanup and events are attempted even when storage failed, and any error
                    // here is ignored so ProcessEmail never throws out of its finally block.
                    try
                    {
                        var completing_email_processing_message = OutputHandler.SendMessage("Email processing complete.", MessageType.general_fading_background);

                        //clear state of all items before processing the next email
                        ClearStateAllItemsBeforeProcessingNextEmail();

                        // The email_processed event carries the source id and uid, so the receiver
                        // can identify exactly which email finished.
                        var id_sent6 = OutputHandler.SendEvent(new Service.Event
                        {
                            event_type = Service.EventType.email_processed,
                            ep_item_id = email_source.id,
                            event_extra_info = email_uid //used in the service to delete it from the read batch on failure...
                        });

                        var id_sent7 = OutputHandler.SendEvent(new Service.Event { event_type = Service.EventType.no_running_items });

                        // Cleared only after the events are sent, so any background work that
                        // reads the shared email must be done before this point.
                        email_being_processed = null; //anything running in the background that is using this email should be done before
                                                      //clean the logs to start receiving new notifications 
                        LogHandler.CleanLogs();
                    }
                    catch { }
                }
            }


            /// <summary>
            /// Returns the subject, shortened for display, and the bare sender address; any
            /// failure, such as a missing field, yields two empty strings. A 75-character subject
            /// becomes its first 59 characters plus "...", 62 in total, while a subject of exactly
            /// 60 characters is kept whole.
            /// </summary>
            private static Tuple<string, string> Subject_And_FromEmailAddress(Email email)
            {
                try
                {
                    var subject = email.fields.GetValue("subject");
                    var from = email.fields.GetValue("from");

                    // MailBee parses the raw From header assigned to AsString, and its Email
                    // property gives just the address without the display name.
                    var email_from = new MailBee.Mime.EmailAddress();
                    email_from.AsString = from;

                    string subject_fixed = "";
                    if (subject.Length > 60)
                    {
                        subject_fixed = subject.Substring(0, 59) + "...";
                    }
                    else
                    {
                        subject_fixed = subject;
                    }

                    return new Tuple<string, string>(subject_fixed, email_from.Email);
                }
                catch
                {
                    return new Tuple<string, string>("", "");
                }
            }


            private static string LicenseExpirationMessage()
            {
                return "License expired";
            }


            /// <summary>
            /// Reports an exception as one error line plus debug lines for the message and stack
            /// trace. When there is an inner exception, only the inner one is reported and the
            /// outer message is dropped. Thread aborts are rethrown so that callers' catch blocks
            /// pass them up instead of logging them.
            /// </summary>
            public static void HandleEmailAndParserItemException(Exception e)
            {
                if (e.GetType().Equals(typeof(System.Threading.ThreadAbortException))) throw e; //send this message to the service or parent

                if (e.InnerException != null)
                {
                    var item_id2 = OutputHandler.SendMessage("Error: " + e.InnerException.Message, MessageType.error);
                    var item_id3 = OutputHandler.SendMessage(e.InnerException.Message, MessageType.debug);
                    var item_id4 = OutputHandler.SendMessage(e.InnerException.StackTrace, MessageType.debug);
                }
                else
                {
                    var item_id5 = OutputHandler.SendMessage("Error: " + e.Message, MessageType.error);
                    var item_id6 = OutputHandler.SendMessage(e.Message, MessageType.debug);
                    var item_id7 = OutputHandler.SendMessage(e.StackTrace, MessageType.debug);
                }
            }

            /// <summary>
            /// Calls ClearStateBetweenEmails on every configured email source, then every parser,
            /// then every action, once per processed email.
            /// </summary>
            private static void ClearStateAllItemsBeforeProcessingNextEmail()
            {
                foreach (var item in Settings.email_sources)
                {
                    item.ClearStateBetweenEmails();
                }
                foreach (var item in Settings.parsers)
                {
                    item.ClearStateBetweenEmails();
                }
                foreach (var item in Settings.actions)
                {
                    item.ClearStateBetweenEmails();
                }
            }




            /// <summary>
            /// Run all email filters that are children of the email source that feed this email.
            /// </summary>
            public static void RunEmailFilters()
            {
                try
                {
                    // The source is looked up from the email's own associated id rather than from
                    // the source passed to ProcessEmail, and filters only run when that source
                    // exists and is enabled.
                    var email_source = Settings.GetItemFromId(email_being_processed.associated_email_source_id) as EmailSource;
                    if (email_source == null || !email_source.enabled) return; //nothing to do

                    // Disabled filters are marked as run and not passed, so filters that depend on
                    // them can proceed, and parsers and actions that require a pass skip this
                    // email.
                    foreach (var filter in email_source.email_filters.Where(entry => entry.enabled == false))
                    {
                        //filter is disabled so mark it as run without letting the email pass it
                        filter.has_been_run = true;
                        filter.email_has_passed_the_filter = false;
                    }

                    //keep running the filters until there are no more new filters that can be run because the conditions to run them were met.
                    int previously_run_filters_count;
                    // The loop repeats until a pass runs no new filter, which resolves
                    // dependencies in any list order. For example, if filter A depends on B and A
                    // is listed first, pass one skips A and runs B; pass two runs A; pass three
                    // adds nothing, so the loop stops. A filter whose dependency never runs is
                    // left unrun.
                    do
                    {
                        previously_run_filters_count = email_source.email_filters.Count(entry => entry.has_been_run);


                        foreach (var filter in email_source.email_filters.Where(entry => entry.has_been_run == false))
                        {
                            if (filter.apply_additional_filters)
                            {
                                // A filter that has additional filters is held back until every
                                // listed id refers to an email filter that has already run.
                                if (!allFilersWhoseOutputWillBeUsedAsInputHaveRun(filter.ids_of_additional_filters)) continue;
                            }

                            try
                            {
                                var id_sent1 = OutputHandler.SendMessage("");
                                var id_sent2 = OutputHandler.SendMessage("Running email filter", MessageType.title, null, null, null, filter.id, filter.GetItemName());
                                filter.Run();
                            }
                            catch (Exception e)
                            {
                                HandleEmailAndParserItemException(e);
                            }
                        }

                    } while (email_source.email_filters.Count(entry => entry.has_been_run) > previously_run_filters_count);

                }
                catch (Exception e)
                {
                    HandleEmailAndParserItemException(e);
                }
            }

            /// <summary>
            /// Returns false as soon as an id is not an email filter or that filter has not run
            /// yet; an empty list returns true.
            /// </summary>
            private static bool allFilersWhoseOutputWillBeUsedAsInputHaveRun(List<int> ids_of_additional_filters)
            {
                //if an id is not an email filter or an email filter used as input has not been run return false
                //otherwise the list is empty or all email filters have been run, so return true
                foreach (var id in ids_of_additional_filters)
                {
                    var item = Settings.GetItemFromId(id);
                    if (item as EmailFilter == null) return false;
                    if (((EmailFilter)item).has_been_run == false)
                    {
                        return false;
                    }
                }
                return true;
            }



            /// <summary>
            /// Run all parsers that are children of the email source or filters that feed this email.
            /// </summary>
            public static void RunEmailParsers()
            {
                // Unlike RunEmailFilters, there is no outer try here, so a failure before the loop
                // propagates to ProcessEmail and the actions stage is skipped.
                var email_source = Settings.GetItemFromId(email_being_processed.associated_email_source_id) as EmailSource;
                if (email_source == null || !email_source.enabled) return; //nothing to do

                //create a list of all parsers to run.
                List<Parser> parsers_to_run = email_source.GetDirectDescendants().OfType<Parser>().ToList();
                // Parsers come from the source's direct children and from the children of enabled
                // filters only, so parsers under a disabled filter are never collected.
                foreach (var filter in email_source.email_filters.Where(entry => entry.enabled))
                {
                    parsers_to_run.AddRange(filter.GetDirectDescendants().OfType<Parser>());
                }

                //run all enabled parsers
                foreach (var parser in parsers_to_run.Where(entry => entry.enabled))
                {
                    try
                    {
                        // The sign of the applied-to id encodes the rule and Math.Abs finds the
                        // item. For filter 7, an id of 7 runs the parser only when the email
                        // passed, and an id of -7 runs it only when the email failed. If the id
                        // refers to something other than a filter, the cast yields null and the
                        // parser runs.
                        var item_fed_output_for_this_parser = Settings.GetItemFromId(Math.Abs(parser.applied_to_emails_from_emailsource_or_filter_id)) as EmailFilter;
                        if (item_fed_output_for_this_parser != null && parser.applied_to_emails_from_emailsource_or_filter_id > 0 && !item_fed_output_for_this_parser.email_has_passed_the_filter)
                        {
                            continue;
                        }
                        else if (item_fed_output_for_this_parser != null && parser.applied_to_emails_from_emailsource_or_filter_id < 0) //this parser has the not applied_to emails_rule, so skip it
                        {
                            if (item_fed_output_for_this_parser.email_has_passed_the_filter) continue;
                        }

                        var id_sent1 = OutputHandler.SendMessage("");
                        var id_sent2 = OutputHandler.SendMessage("Running parser", MessageType.title, null, null, null, parser.id, parser.GetItemName());
                        var id_sent3 = OutputHandler.SendEvent(new Service.Event { ep_item_id = parser.id, event_type = Service.EventType.item_is_running });
                        parser.Run();
                    }
                    catch (Exception e)
                    {
                        // Each parser has its own catch, so one failing parser is logged and the
                        // remaining parsers still run.
                        HandleEmailAndParserItemException(e);
                    }
                }
            }



            /// <summary>
            /// Run all actions that are children of email source, filters or parsers.
            /// </summary>
            public static void RunActionsFeededByEmailSourcesFiltersOrParsers()
            {
                // Selects actions that have at least one direct parent that is an email source, an
                // email filter or a parser; other actions are not run by this method.
                foreach (var action in Settings.actions.Where(item => item.GetDirectAscendants().Exists(parent =>
                                                                                (parent as EmailSource != null) ||
                                                                                (parent as EmailFilter != null) ||
                                                                                (parent as Parser != null))))
                {
                    try
                    {
                        if (!action.enabled) continue;

                        //run the action for each parent that fed output for this email
                        foreach (var parent in action.GetDirectAscendants())
                        {
                            // The inner loop runs the action once for each qualifying parent, so
                            // an action with two qualifying parents runs twice for the same email.
                            if (parent == null) continue;

                            if ((parent as EmailSource) != null)
                            {
                                var email_source = (EmailSource)parent;

                                var email_source_that_fed_this_email = Settings.GetItemFromId(email_being_processed.associated_email_source_id);
                                // Reference equality with the configured item means an action
                                // under a different source is skipped for this email.
                                if (!Object.ReferenceEquals(email_source_that_fed_this_email, email_source)) //this source didn't feed this email
                                {
                                    continue;
                                }
                            }
                            else if ((parent as EmailFilter) != null)
                            {
                                EmailFilter email_filter = (EmailFilter)parent;
                                // The filter must have run for this email's source. With a
                                // positive apply_to_output_from_id the email must have passed the
                                // filter. With a negative one, this check lets a failed email
                                // through, and the next check skips an email that passed. So with
                                // -5, the action runs only when the filter failed.
                                if (!email_filter.has_been_run ||
                                    email_filter.filters_email_from_the_email_source_id != email_being_processed.associated_email_source_id ||
                                    (action.apply_to_output_from_id > 0 && !email_filter.email_has_passed_the_filter)) //the email did not pass this filter so skip this action.
                                {
                                    continue;
                                }

                                if (action.apply_to_output_from_id < 0 && email_filter.email_has_passed_the_filter) //the action has the not applied_to emails rule because it is preceded by "-" symbol, so it doesn't apply to that filter and this action should not run
                                {
                                    continue;
                                }
                            }
                            else if ((parent as Parser) != null)
                            {
                                Parser parser = (Parser)parent;
                                // For a parser parent, the only condition is that the parser ran
                                // during this email.
                                if (!parser.has_been_run) continue; //this parser has not been run, so skip this action.
                            }
                            else
                            {
                                // Parents of any other type never trigger the action.
                                continue;
                            }

                            var id_sent1 = OutputHandler.SendEvent(new Service.Event { ep_item_id = action.id, event_type = Service.EventType.item_is_running });
                            var id_sent2 = OutputHandler.SendMessage("");
                            var id_sent3 = OutputHandler.SendMessage("Running action", MessageType.title, null, null, null, action.id, action.GetItemName());
                            var result = action.Run();
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception abandons the remaining parents of this action, but the
                        // outer loop continues with the next action.
                        HandleEmailAndParserItemException(e);
                    }
                }
            }
        }
    }
}
