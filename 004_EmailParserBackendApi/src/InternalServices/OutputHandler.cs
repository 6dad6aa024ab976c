/*
 * Collects formatted HTML output and processing events in two in-memory history lists, each
 * created with 10240, and hands them out by history id so readers can fetch entries newer than an
 * id they already hold. SendMessage turns a message and an optional field list, table or email
 * into an HTML fragment, then stores it and writes it to the log under one lock. SendEvent echoes
 * each event as a debug message and stores it, and records output ids that mark where the current
 * email and the last two items began. GetLastActionOutput and GetAllOutputForCurrentEmail rebuild
 * text from those marks, so they return an empty string until SendEvent has set them.
 */
using EmailParserBackendApi.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace EmailParserBackendApi.InternalServices
{
    public static class OutputHandler
    {
        /// <summary>
        /// Formatted HTML fragments in the order they were added; SendMessage returns the id
        /// AddItem gives each one, and GetOutput and GetLastKnownOutputId read from here.
        /// </summary>
        private static OutputList<string> output_list = new OutputList<string>(10240);

        /// <summary>
        /// Events stored by SendEvent, read back through GetEvents and GetLastKnownEventId; its ids
        /// form a sequence separate from the output ids.
        /// </summary>
        private static OutputList<Event> event_history = new OutputList<Event>(10240);

        /// <summary>
        /// Taken only by SendMessage, so formatting, storing and logging of one message finish
        /// before another message starts.
        /// </summary>
        private static object lock_object = new object();

        /// <summary>
        /// While false, debug messages are dropped before formatting and SendMessage returns 0 for
        /// them; while true they are also printed to the console with a timestamp.
        /// </summary>
        public static bool is_debug_mode_enabled = false;

        /// <summary>
        /// Selects the branch of FormatMessage; general, and any value without its own case, falls
        /// through to the default output_message div.
        /// </summary>
        public enum MessageType
        {
            debug,
            table_extracted_fields,
            general,
            processing_email_header,
            title,
            start_and_finished,
            error,
            general_fading_background
        }

        // returns history_id for that message
        // The named parameters after msg_is_already_html_encoded are the other names callers give
        // the field list (fields), the value table (pvExtractedData), the email (email, email_being_processed,
        // email_processing, email_processing_state_snapshot), the item id (item_id) and the item
        // name (extra_info, item_name, message). do_bump marks a message the user should notice;
        // the output list keeps no such mark.
        public static ulong SendMessage(string msg, MessageType message_type = MessageType.general, FieldValueList field_value_list = null, string[][] value_table = null, Email email_to_show = null, int related_item_id = -1, string related_item_name = "", bool msg_is_already_html_encoded = false,
            FieldValueList fields = null, string[][] pvExtractedData = null, Email email = null, Email email_being_processed = null, Email email_processing = null, Email email_processing_state_snapshot = null,
            int item_id = -1, string extra_info = "", string item_name = "", string message = "", bool do_bump = false)
        {
            // Any exception from formatting, storing or logging is swallowed and becomes history
            // id 0, the same id a suppressed debug message gets.
            try
            {
                // Each primary parameter wins over its aliases; for the email, the first non-null
                // value in the listed order is used.
                field_value_list = field_value_list ?? fields;
                value_table = value_table ?? pvExtractedData;
                email_to_show = email_to_show ?? email ?? email_being_processed ?? email_processing ?? email_processing_state_snapshot;
                // -1 and an empty name count as not given; the name then becomes the three alias
                // strings joined, so extra_info "A" and item_name "B" give "AB".
                if (related_item_id == -1) related_item_id = item_id;
                if (related_item_name.Length == 0) related_item_name = extra_info + item_name + message;

                // A null msg becomes empty so that HtmlEncode and the string concatenation below
                // always receive a string.
                if (msg == null) msg = "";

                lock (lock_object)
                {
                    if (message_type == MessageType.debug && !is_debug_mode_enabled)
                    {
                        return 0;
                    }
                    if (message_type == MessageType.debug)
                    {
                        Console.WriteLine(TimeDisplay() + msg);
                    }

                    string formatted_msg = FormatMessage(msg, message_type, field_value_list, value_table, email_to_show, related_item_id, related_item_name, msg_is_already_html_encoded);

                    // This id is what callers later pass to GetOutput, and what SendEvent reads
                    // back through GetLastHistoryId to mark where an email or item began.
                    ulong history_id = output_list.AddItem(formatted_msg);

                    LogHandler.WriteToLog(formatted_msg);

                    return history_id;
                }
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Output ids captured by SendEvent; 0 means not yet set, and each reader method returns an
        /// empty string while the mark it needs is 0.
        /// </summary>
        private static ulong last_email_completed_id = 0;
        private static ulong last_item_started_id = 0;
        private static ulong last_item_finished_id = 0;

        public static ulong SendEvent(Event update_event)
        {
            try
            {
                if (update_event.event_extra_info != null)
                {
                    // The echo goes through SendMessage first, so when debug mode is on it is
                    // already in output_list before the ids below are read.
                    ulong history_id_1 = SendMessage("EVENT: " + update_event.event_type.ToString() + " | " + update_event.event_extra_info, MessageType.debug);
                }
                else
                {
                    ulong history_id_2 = SendMessage("EVENT: " + update_event.event_type.ToString(), MessageType.debug);
                }

                if (update_event.event_type == EventType.email_processing)
                {
                    last_email_completed_id = output_list.GetLastHistoryId(); // this cannot be done inside "LogHandler.WriteToLog" because the 'process_next_email' executes WriteToLog again and again
                }

                if (update_event.event_type == EventType.item_is_running)
                {
                    // The previous start moves to the finished mark before the new start is read,
                    // so the pair brackets the output of the item that ran before this one; starts
                    // at ids 40 and then 75 leave finished=40 and started=75.
                    last_item_finished_id = last_item_started_id;
                    last_item_started_id = output_list.GetLastHistoryId();
                }

                return event_history.AddItem(update_event);
            }
            catch
            {
                return 0;
            }
        }


        public static IEnumerable<Tuple<ulong, string>> GetOutput(ulong history_id)
        {
            return output_list.GetItemsFrom(history_id);
        }

        public static IEnumerable<Tuple<ulong, Event>> GetEvents(ulong history_id)
        {
            return event_history.GetItemsFrom(history_id);
        }

        public static ulong GetLastKnownEventId()
        {
            return event_history.GetLastHistoryId();
        }

        public static ulong GetLastKnownOutputId()
        {
            return output_list.GetLastHistoryId();
        }

        #region message formatting



        /// <summary>
        /// Builds one HTML fragment per message type; unless msg_is_already_html_encoded is set,
        /// text is HTML-encoded and in most branches CRLF and lone CR become &lt;br/&gt;.
        /// </summary>
        private static string FormatMessage(string msg, MessageType message_type = MessageType.general, FieldValueList field_value_list = null, string[][] value_table = null, Email email_to_show = null, int related_item_id = -1, string related_item_name = "", bool msg_is_already_html_encoded = false)
        {
            string output = "";

            switch (message_type)
            {
                case MessageType.title:

                    // Already-encoded text is used alone, without the item id or name; otherwise
                    // msg "Run", id 7 and name "X" produce "Run (7) - X" before the trailing tag.
                    string htmlized_message = msg_is_already_html_encoded ? msg : WebUtility.HtmlEncode(msg).Replace("\r\n", "<br/>").Replace("\r", "<br/>") + " (" + related_item_id.ToString() + ") - " + WebUtility.HtmlEncode(related_item_name).Replace("\r\n", "<br/>").Replace("\r", "<br/>") + "</a>";

                    output = output + "<h1>" + htmlized_message + "</h1>";
                    break;

                case MessageType.error:

                    string simple_error_message = msg_is_already_html_encoded ? msg : WebUtility.HtmlEncode(msg).Replace("\r\n", "<br/>").Replace("\r", "<br/>");

                    output = output + "<h1 style='color:red;'>" + simple_error_message + "</h1>";
                    break;

                case MessageType.general_fading_background:

                    // This branch and the email header branch encode without turning line breaks
                    // into <br/>.
                    string fading_message = msg_is_already_html_encoded ? msg : WebUtility.HtmlEncode(msg);

                    output = output + "<div class='fading_background'>" + fading_message + "</div>";
                    break;

                case MessageType.processing_email_header:

                    // Without an email the header message produces no output at all.
                    if (email_to_show != null)
                    {
                        string highlighted_message = msg_is_already_html_encoded ? msg : WebUtility.HtmlEncode(msg);

                        output = output + "<div class='fading_background'>" + highlighted_message + "</div>";
                    }

                    break;

                case MessageType.table_extracted_fields:

                    // When both are given, the field table comes first and the value table follows
                    // it in the same fragment.
                    if (field_value_list != null)
                    {
                        output += FormatTableExtractedFields(field_value_list, email_to_show);
                    }
                    if (value_table != null)
                    {
                        output += FormatTable(value_table);
                    }
                    break;

                case MessageType.start_and_finished:

                    string simple_message = msg_is_already_html_encoded ? msg : WebUtility.HtmlEncode(msg).Replace("\r\n", "<br/>").Replace("\r", "<br/>");

                    output = output + "<h1 style='color:dodgerblue;'>" + simple_message + "</h1>";
                    break;

                case MessageType.debug:

                    string debug_message = msg_is_already_html_encoded ? msg : WebUtility.HtmlEncode(msg).Replace("\r\n", "<br/>").Replace("\r", "<br/>");

                    // Debug output carries its own timestamp, taken again at formatting time
                    // rather than reused from the console line.
                    output = output + "<div class='fading_background'>" + WebUtility.HtmlEncode(TimeDisplay()) + ": " + debug_message + "</div>";
                    break;

                default:

                    string general_output_message = msg_is_already_html_encoded ? msg : WebUtility.HtmlEncode(msg).Replace("\r\n", "<br/>").Replace("\r", "<br/>");

                    output = output + "<div class='output_message'>" + general_output_message + "</div>";
                    break;
            }

            return output;
        }

        /// <summary>
        /// Builds a two-column table with one row per value, showing the field name only on a
        /// field's first row and a blank cell after that. email_to_show must be non-null, since its
        /// source id and HTML body are read for every field.
        /// </summary>
        private static string FormatTableExtractedFields(FieldValueList field_value_list, Email email_to_show)
        {
            string table_header_first = "<table class='highlighted_values'>";
            string table_header_last = "</table>";

            string table_value_even = "<td>";
            string table_row_last = "</td>";
            string table_value_uneven = "<td style='background-color:#FFFFFF;'>";
            string table_value_uneven_last = "</td>";

            StringBuilder builder = new StringBuilder();

            builder.Append(table_header_first);

            foreach (string field_name in field_value_list.GetFieldNames())
            {
                List<string> values = field_value_list.GetValues(field_name);

                // The link carries the source id, the escaped HTML body and the escaped field
                // name, and leaves field_value empty.
                string api_endpoint = "HighlightValue?source_id=" + email_to_show.associated_email_source_id.ToString() + "&html_body=" + Uri.EscapeDataString(email_to_show.fields.GetValue(Global_Constants.FIELD_NAME_BODY_HTML_TEXT))
                                + "&field_name=" + Uri.EscapeDataString(field_name)
                                + "&field_value=";

                for (int i = 0; i < values.Count(); i++)
                {
                    builder.Append("<tr>");

                    if (i == 0)
                    {
                        // The name becomes a link only for a source id above 0; otherwise it is
                        // plain encoded text.
                        if (email_to_show.associated_email_source_id > 0)
                        {
                            builder.Append(table_value_even + "<a href='" + api_endpoint + "'>" + WebUtility.HtmlEncode(field_name) + "</a>" + table_row_last);
                        }
                        else
                        {
                            builder.Append(table_value_even + WebUtility.HtmlEncode(field_name) + table_row_last);
                        }
                    }
                    else
                    {
                        builder.Append(table_value_even + "&nbsp;" + table_row_last);
                    }

                    string current_value = values[i];

                    builder.Append(table_value_uneven);

                    // Empty values show a fixed italic marker; values over 60 characters keep
                    // their first 59, so a 75-character value shows 59 characters and the [...]
                    // span, while a 60-character value is shown whole.
                    if (current_value.Length == 0)
                    {
                        builder.Append("<i>''【長さ0の文字列】</i>");
                    }
                    else if (current_value.Length > 60)
                    {
                        builder.Append(WebUtility.HtmlEncode(values[i].Substring(0, 59)) + " <span style='text-decoration:underline; color:royalblue;' title='![]CUT OFF_'>[...]</span>");
                    }
                    else
                    {
                        builder.Append(WebUtility.HtmlEncode(values[i]));
                    }


                    builder.Append(table_value_uneven_last);

                    builder.Append("</tr>");

                    // The check runs after row i is written, so a field shows at most 102 values
                    // (i = 0 to 101) before the link to the highlighted view ends it.
                    if (i > 100)
                    {
                        builder.Append("<a href='" + api_endpoint + "'>See highlighted in UI</a>");
                        break;
                    }
                }
            }


            builder.Append(table_header_last);

            // sanitise in case the html conten will include field names
            builder = builder.Replace("</html>", string.Empty).Replace("html>", string.Empty);

            return builder.ToString();
        }

        /// <summary>
        /// Builds a table from a jagged array, one row per outer entry and one cell per inner
        /// string, with the same empty-value marker and 60-character cut as the field table.
        /// </summary>
        private static string FormatTable(string[][] table)
        {
            if (table == null) return "";

            string table_header_first = "<table class='highlighted_values'>";
            string table_header_last = "</table>";

            string table_value_even = "<td>";
            string table_row_last = "</td>";

            StringBuilder builder = new StringBuilder();

            builder.Append(table_header_first);

            for (int i = 0; i < table.Length; i++)
            {
                builder.Append("<tr>");

                for (int k = 0; k < table[i].Length; k++)
                {
                    builder.Append(table_value_even);

                    // Each cell must be non-null, because its Length is read directly.
                    if (table[i][k].Length == 0)
                    {
                        builder.Append("<i>''【長さ0の文字列】</i>");
                    }
                    else if (table[i][k].Length > 60)
                    {
                        builder.Append(WebUtility.HtmlEncode(table[i][k].Substring(0, 59)) + " <span style='text-decoration:underline; color:royalblue;' title='![]CUT OFF_'>[...]</span>");
                    }
                    else
                    {
                        builder.Append(WebUtility.HtmlEncode(table[i][k]));
                    }

                    builder.Append(table_row_last);
                }

                builder.Append("</tr>");
            }

            builder.Append(table_header_last);

            // sanitise in case the html conten will include field names
            builder = builder.Replace("</html>", "").Replace("html>", "");

            return builder.ToString();
        }

        #endregion message formatting

        #region event history processing helper functions


        private static string TimeDisplay()
        {
            // Day, month and year, then a 12-hour clock with the AM/PM designator, in brackets
            // followed by a space.
            return "[" + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss tt") + "] ";
        }

        /// <summary>
        /// <para>
        /// This takes the main output list and copies the entries from the previous "item is running" event up to the last one (included).
        /// </para>
        /// </summary>
        public static string GetLastActionOutput()
        {
            try
            {
                // A zero mark means no item has finished yet, since two item_is_running events are
                // needed before this mark is set.
                if (last_item_finished_id <= 0)
                {
                    return "";
                }

                // take all 'output' objects that are relevant
                List<Tuple<ulong, string>> output_since = GetOutput(last_item_finished_id).ToList();

                // If the current start id is no longer among the returned entries, nothing is
                // returned rather than a partial block.
                if (output_since.Count == 0 || !output_since.Exists(x => x.Item1 == last_item_started_id))
                {
                    return "";
                }

                StringBuilder StringBuilder_email_output = new StringBuilder();

                foreach (Tuple<ulong, string> output_tuple in output_since)
                {
                    StringBuilder_email_output.Append(output_tuple.Item2);

                    // Stops at the current item's start, so the output joined is that of the
                    // previous item, from its start through the line that began the current one.
                    if (output_tuple.Item1 == last_item_started_id)
                    {
                        return StringBuilder_email_output.ToString();
                    }
                }

                return StringBuilder_email_output.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// <para>
        /// This takes the main output list and copies the entries after the previous "EmailProcessing" event - to the end (all of it).
        /// </para>
        /// </summary>
        public static string GetAllOutputForCurrentEmail()
        {
            try
            {
                // Zero means no email_processing event has been seen yet.
                if (last_email_completed_id <= 0)
                {
                    return "";
                }

                // Entries are joined with newlines; an empty sequence makes Aggregate throw, which
                // the catch turns into an empty string.
                return GetOutput(last_email_completed_id).Select(x => x.Item2).Aggregate((a, b) => a + Environment.NewLine + b);
            }
            catch
            {
                return "";
            }
        }

        #endregion
    }
}
