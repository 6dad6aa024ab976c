/*
 * Turns status messages into HTML fragments for a UI and keeps them, together with processing
 * events, in two in-memory histories that readers poll by id. SendMessage picks an HTML template
 * by MessageType, encodes the text unless told it is already HTML, appends the result to the
 * output history and writes it to LogHandler, all under one lock. SendEvent echoes each event as a
 * debug message, stores it in the event history and, for two event types, records the current
 * output id as a bookmark. GetLastActionOutput and GetAllOutputForCurrentEmail read those
 * bookmarks to cut slices out of the output history, so they only return text after the matching
 * events have been sent.
 */
using EmailParserBackend.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using HtmlAgilityPack;
using System.Net;

namespace EmailParserBackend.InternalServices
{
    public static class OutputHandler
    {
        /// <summary>
        /// Rendered HTML fragments. The id that AddItem returns is handed back to callers, who pass
        /// it to GetOutput as a cursor.
        /// </summary>
        private static OutputList<string> _OutputHistory = new OutputList<string>(512);
        /// <summary>
        /// Events are numbered separately from output, so an event id and an output id with the
        /// same value are unrelated.
        /// </summary>
        private static OutputList<Event> _EventHistory = new OutputList<Event>(512);
        /// <summary>
        /// Held while a message is rendered, appended to the history and logged, so concurrent
        /// senders cannot interleave those steps.
        /// </summary>
        private static object _LockThisObject = new object();
        /// <summary>
        /// When false, debug messages are dropped before rendering. Because SendEvent echoes every
        /// event as a debug message, those echoes are dropped too.
        /// </summary>
        public static bool is_debug_mode_enabled = false;

        /// <summary>
        /// Selects the HTML template in _BuildOutputMessageHtml. general has no case of its own and
        /// is rendered by the default branch.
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

        /// <summary>
        /// Output id that was newest when the last email_processing event arrived. It marks where
        /// the current email's output starts.
        /// </summary>
        static private ulong _LastOutputStartCurrentEmail = 0;
        /// <summary>
        /// These two bookmarks are shifted by each item_is_running event. After the shift, End
        /// holds the previous action's start and Start holds the id that was newest at the current
        /// action's start.
        /// </summary>
        static private ulong _LastOutputStartLastItemAction = 0;
        static private ulong _LastOutputEndLastItemAction = 0;
        /// <summary>
        /// Returns the new output id, or 0 when a debug message is suppressed or any step throws.
        /// From the return value alone, callers cannot tell a failure from a suppression.
        /// </summary>
        public static ulong SendMessage(String msg, MessageType message_type = MessageType.general, FieldValueList field_value_list = null, string[][] value_table = null, Email email_to_show = null, int related_item_id = -1, string related_item_name = "", bool msg_is_already_html_encoded = false)
        {
            try
            {
                // A null message is treated as empty text rather than failing the encoding calls.
                string msg_trimmed = msg ?? "";
                lock (_LockThisObject)
                {
                    // Suppressed debug messages reach neither the console, the history nor the
                    // log.
                    if (message_type == MessageType.debug && (is_debug_mode_enabled == false))
                    {
                        return 0;
                    }

                    if (message_type == MessageType.debug)
                    {
                        // Debug messages also go to the console with the "Task EmailParserBackend:
                        // HH:mm:ss: " prefix, in addition to the HTML box.
                        Console.WriteLine(_GetDateTimeFormatted() + msg_trimmed);
                    }

                    string out_string = _BuildOutputMessageHtml(ref msg_trimmed, ref message_type, ref field_value_list, ref value_table, ref email_to_show, related_item_id, related_item_name, msg_is_already_html_encoded);
                    // The fragment is stored even when a template rendered nothing, such as
                    // processing_email_header with no email, so an empty string still takes an id.
                    ulong out_id = _OutputHistory.AddItem(out_string);
                    LogHandler.WriteToLog(out_string);
                    return out_id;
                }
            }
            catch
            {
                return 0;
            }
        }

        public static ulong SendEvent(Event update_event)
        {
            try
            {
                // Extra info is appended after a colon only when present. Both variants are debug
                // messages, so they are recorded only in debug mode.
                if (update_event.event_extra_info == null)
                {
                    ulong out_id = SendMessage("event: " + update_event.event_type, MessageType.debug);
                }
                else
                {
                    ulong out_id = SendMessage("event: " + update_event.event_type + ": " + update_event.event_extra_info, MessageType.debug);
                }

                if (update_event.event_type == EventType.email_processing)
                {
                    // Whatever output id is newest when processing of an email begins becomes the
                    // starting point for GetAllOutputForCurrentEmail.
                    _LastOutputStartCurrentEmail = _OutputHistory.GetLastHistoryId();
                }

                if (update_event.event_type == EventType.item_is_running)
                {
                    // Example: Start is 10 and an item_is_running event arrives when the newest
                    // output id is 25. End becomes 10 and Start becomes 25, so the previous
                    // action's output spans ids 10 to 25.
                    _LastOutputEndLastItemAction = _LastOutputStartLastItemAction;
                    _LastOutputStartLastItemAction = _OutputHistory.GetLastHistoryId();
                }

                return _EventHistory.AddItem(update_event);
            }
            catch
            {
                return 0;
            }
        }

        public static IEnumerable<Tuple<ulong, string>> GetOutput(ulong history_id)
        {
            return _OutputHistory.GetItemsFrom(history_id);
        }

        public static IEnumerable<Tuple<ulong, Event>> GetEvents(ulong history_id)
        {
            return _EventHistory.GetItemsFrom(history_id);
        }

        public static ulong GetLastKnownEventId()
        {
            return _EventHistory.GetLastHistoryId();
        }

        public static ulong GetLastKnownOutputId()
        {
            return _OutputHistory.GetLastHistoryId();
        }

        //*********** prepation: convert the object into a message ready for the UI i.e. HTML
        private static string _BuildOutputMessageHtml(ref string msg, ref MessageType message_type, ref FieldValueList field_value_list, ref string[][] value_table, ref Email email_to_show, int related_item_id, string related_item_name, bool msg_is_already_html_encoded)
        {
            // Stays empty for a case whose input is missing, and the empty string is still stored
            // by SendMessage.
            string out_string = "";

            switch (message_type)
            {
                case MessageType.title:

                    string title_msg;
                    // The text is HTML-encoded and braces become numeric character references. The
                    // item id and name are appended as a subtitle.
                    if (!msg_is_already_html_encoded)
                    {
                        title_msg = WebUtility.HtmlEncode(msg).Replace("{", "&#123").Replace("}", "&#125") +
                                    "</h1><div class='top_title_post_title'>Action #" + related_item_id + ": " + WebUtility.HtmlEncode(related_item_name).Replace("{", "&#123").Replace("}", "&#125") + "</div>";
                    }
                    else
                    {
                        // The wrapper below only opens the h1. Pre-encoded title text must
                        // therefore close the h1 itself, which the encoded branch does by
                        // appending "</h1>".
                        title_msg = msg;
                    }

                    out_string += "<div class='output_background_main'>" +
                                         "<h1 class='top_title'>" + title_msg +
                                  "</div>";

                    break;
                case MessageType.error:

                    string error_msg;
                    if (!msg_is_already_html_encoded)
                    {
                        error_msg = WebUtility.HtmlEncode(msg).Replace("{", "&#123").Replace("}", "&#125");
                    }
                    else
                    {
                        error_msg = msg;
                    }

                    out_string += "<div style='background: white; border: 2px solid red; margin-bottom: 10px; padding: 10px; border-radius: 5px;'>" +
                                         "<h1 style='margin-top: 0; color: red'>" + error_msg + "</h1>" +
                                  "</div>";

                    break;
                case MessageType.general_fading_background:
                    string general_msg_fading_msg;
                    if (!msg_is_already_html_encoded)
                    {
                        // This template and the email header template only HTML-encode the text,
                        // so braces pass through unchanged here.
                        general_msg_fading_msg = WebUtility.HtmlEncode(msg);
                    }
                    else
                    {
                        general_msg_fading_msg = msg;
                    }

                    out_string += "<div style='background: rgba(255, 255, 255, 0.04); border: 2px solid rgba(255, 255, 255, 0.04); margin-bottom:8px; padding: 10px; border-radius: 3px;'>" +
                                     "<span class='output_background_separator'></span>" + general_msg_fading_msg + "</div>";

                    break;
                case MessageType.processing_email_header:

                    // The email itself is only a switch: nothing of it is rendered, only msg, and
                    // without an email the fragment is empty.
                    if (email_to_show != null)
                    {
                        string email_msg;
                        if (!msg_is_already_html_encoded)
                        {
                            email_msg = WebUtility.HtmlEncode(msg);
                        }
                        else
                        {
                            email_msg = msg;
                        }

                        out_string += "<div style='background: rgba(255, 255, 255, 0.04); border: 2px solid rgba(255, 255, 255, 0.04); margin-bottom:8px; padding: 10px; border-radius: 3px;'>" +
                                         "<span class='output_background_separator'></span>" + email_msg + "</div>";
                    }

                    break;
                case MessageType.table_extracted_fields:

                    // msg is ignored for this type. The field list is rendered first, then the
                    // table, and either or both may be absent.
                    if (field_value_list != null)
                    {
                        // _ConvertFieldValueListForOutput reads properties of email_to_show, so a
                        // field list with a null email throws. SendMessage catches the exception
                        // and returns 0 without storing anything.
                        out_string += _ConvertFieldValueListForOutput(field_value_list, email_to_show);
                    }

                    if (value_table != null)
                    {
                        out_string += _ConvertTableValuesForOutput(value_table);
                    }

                    break;
                case MessageType.start_and_finished:

                    string start_and_finished_msg;
                    if (!msg_is_already_html_encoded)
                    {
                        start_and_finished_msg = WebUtility.HtmlEncode(msg).Replace("{", "&#123").Replace("}", "&#125");
                    }
                    else
                    {
                        start_and_finished_msg = msg;
                    }

                    out_string += "<div class='output_start_and_finished_message'>" +
                                         "<h1 class='output_start_and_finished_title'>" + start_and_finished_msg + "</h1>" +
                                  "</div>";

                    break;
                case MessageType.debug:

                    string debug_msg;
                    if (!msg_is_already_html_encoded)
                    {
                        debug_msg = WebUtility.HtmlEncode(msg).Replace("{", "&#123").Replace("}", "&#125");
                    }
                    else
                    {
                        debug_msg = msg;
                    }

                    // The red debug box repeats the local time above the message, encoded like the
                    // message.
                    out_string += "<div style='background: #ffe1e1; border: 2px solid red; padding:10px; border-radius: 5px; margin-top:15px;'>" +
                                     "<div style='color:red; margin-bottom:15px; font-weight:100'>" + WebUtility.HtmlEncode(_GetDateTimeFormatted()) + "</div>" + debug_msg + "</div>";

                    break;
                default:

                    string default_msg;
                    if (!msg_is_already_html_encoded)
                    {
                        default_msg = WebUtility.HtmlEncode(msg).Replace("{", "&#123").Replace("}", "&#125");
                    }
                    else
                    {
                        default_msg = msg;
                    }

                    out_string += "<div class='output_normal'>" + default_msg + "</div>";

                    break;
            }

            return out_string;
        }

        /// <summary>
        /// Renders one grid row per value. The field name appears only on a field's first row, and
        /// later rows get a blank header cell so their values line up under that name.
        /// </summary>
        private static string _ConvertFieldValueListForOutput(FieldValueList field_value_list, Email related_email)
        {
            string general_beginning = "<div class='output_email_message_extracted_fields_grid_wrapper'>";
            string general_end = "</div>";

            string table_beginning = "<div class='output_email_message_extracted_fields_grid'>";
            string field_header = "<div class='output_email_message_extracted_fields_grid_item output_email_message_extracted_fields_grid_field'>";
            // Despite their names, rule_name_link_url_encoded only closes the href attribute and
            // the a start tag, and rule_name_link_html_encoded closes the a element.
            string field_header_with_link_beginning = "<a target=\"_blank\" rel=\"noopener noreferrer\" style='color:inherit' href ='";
            string rule_name_link_url_encoded = "' >";
            string rule_name_link_html_encoded = "</a>";
            string field_header_end = "</div>";
            string value_header = "<div class='output_email_message_extracted_fields_grid_item output_email_message_extracted_fields_grid_value'>";
            string value_end = "</div>";
            string table_end = "</div>";

            System.Text.StringBuilder output = new System.Text.StringBuilder();
            output.Append(general_beginning);

            foreach (string field_name in field_value_list.GetFieldNames())
            {
                List<string> values = field_value_list.GetValues(field_name);

                // Built once per field. The email body and the field name are URL-escaped with
                // Uri.EscapeDataString before being placed in the query.
                string url_rule_name = "http://localhost:8080/extractor/updaterule?email_id=" + related_email.associated_email_source_id 
                                        + "&body=" + System.Uri.EscapeDataString(related_email.fields.GetValue(Email.EMAIL_FIELD_BODY))
                                        + "&field=" + System.Uri.EscapeDataString(field_name);

                for (int i = 0; i < values.Count(); i++)
                {
                    output.Append(table_beginning);

                    if (i == 0)
                    {
                        // The field name becomes a link to the rule page only for emails with a
                        // positive source id; otherwise plain encoded text is shown.
                        if (related_email.associated_email_source_id > 0)
                        {
                            output.Append(field_header + field_header_with_link_beginning + url_rule_name + rule_name_link_url_encoded + WebUtility.HtmlEncode(field_name) + rule_name_link_html_encoded + field_header_end);
                        }
                        else
                        {
                            output.Append(field_header + WebUtility.HtmlEncode(field_name) + field_header_end);
                        }
                    }
                    else
                    {
                        output.Append(field_header + " " + field_header_end);
                    }

                    string value_current = values[i];

                    output.Append(value_header);
                    // An empty value shows a grey "(Blank)" placeholder. A value over 60
                    // characters is cut to its first 59 characters plus an ellipsis: a
                    // 75-character value shows 59 characters and the ellipsis.
                    if (value_current.Length == 0)
                    {
                        output.Append("<span style='color:#a9a9a9'>(Blank)</span>");
                    }
                    else if (value_current.Length > 60)
                    {
                        output.Append(WebUtility.HtmlEncode(values[i].Substring(0, 59)) + "&#8230;");
                    }
                    else
                    {
                        output.Append(WebUtility.HtmlEncode(values[i]));
                    }
                    output.Append(value_end);

                    output.Append(table_end);

                    // The check runs after the row is appended. Values at indexes 0 through 101,
                    // which is 102 values, are shown, then the limit notice with the rule link,
                    // and the field's remaining values are skipped.
                    if (i > 100)
                    {
                        output.Append("<div class='output_email_message_extracted_fields_grid'><span style='color:red' class='output_email_message_extracted_fields_grid_item output_email_message_extracted_fields_grid_value'> output limit reached for 101+ values, <a target=\"_blank\" rel=\"noopener noreferrer\" style='color:inherit' href ='" + url_rule_name + "' >open rule</a></span></div>");
                        break;
                    }
                }
            }

            output.Append(general_end);
            // Removes every literal brace from the finished fragment, including braces inside
            // field names and values.
            output = output.Replace("}", "").Replace("{", "");

            return output.ToString();
        }

        /// <summary>
        /// Renders a jagged string array as an HTML table. Each inner array is a row, so rows may
        /// have different lengths, and the cells follow the same blank and truncation rules as the
        /// field grid.
        /// </summary>
        private static string _ConvertTableValuesForOutput(string[][] value_table)
        {
            if (value_table == null)
            {
                return "";
            }

            string general_beginning = "<table cellpadding='0' cellspacing='0' class='output_email_message_extracted_fields_grid_wrapper'>";

            string row_beginning = "<tr class='output_email_message_extracted_fields_grid'>";
            string value_beginning = "<td class='output_email_message_extracted_fields_grid_item output_email_message_extracted_fields_grid_value output_email_message_extracted_fields_grid_item_table'>";
            string value_end = "</td>";
            string row_end = "</tr>";
            string table_end = "</table>";

            System.Text.StringBuilder output = new System.Text.StringBuilder();
            output.Append(general_beginning);

            for (int row = 0; row < value_table.Length; row++)
            {
                output.Append(row_beginning);

                for (int col = 0; col < value_table[row].Length; col++)
                {

                    output.Append(value_beginning);
                    // A null cell throws here. SendMessage catches the exception and the whole
                    // message is dropped with id 0.
                    if (value_table[row][col].Length == 0)
                    {
                        output.Append("<span style='color:#a9a9a9'>(Blank)</span>");
                    }
                    else if (value_table[row][col].Length > 60)
                    {
                        output.Append(WebUtility.HtmlEncode(value_table[row][col].Substring(0, 59)) + "&#8230;");
                    }
                    else
                    {
                        output.Append(WebUtility.HtmlEncode(value_table[row][col]));
                    }
                    output.Append(value_end);
                }

                output.Append(row_end);
            }

            output.Append(table_end);

            output = output.Replace("}", "").Replace("{", "");

            return output.ToString();
        }


        /// <summary>
        /// Uses the local 24-hour clock, for example "Task EmailParserBackend: 14:05:09: ".
        /// </summary>
        private static string _GetDateTimeFormatted()
        {
            return "Task EmailParserBackend: " + DateTime.Now.ToString("HH:mm:ss") + ": ";
        }

        /// <summary>
        /// Concatenates, with no separator, the output from the End bookmark up to and including
        /// the Start bookmark. This is the output of the action before the one now running.
        /// </summary>
        public static string GetLastActionOutput()
        {
            // End is still 0 until the second item_is_running event, because the first event
            // copies the initial Start of 0 into it.
            if (_LastOutputEndLastItemAction <= 0)
            {
                return "";
            }

            try
            {
                List<Tuple<ulong, string>> output_list = GetOutput(_LastOutputEndLastItemAction).ToList();

                // If the Start bookmark is not among the returned items, an empty string is
                // returned instead of a slice without a known end.
                if ((output_list.Count == 0) || !output_list.Exists(x => x.Item1 == _LastOutputStartLastItemAction))
                {
                    return "";
                }

                System.Text.StringBuilder output = new System.Text.StringBuilder();
                foreach (Tuple<ulong, string> out_item in output_list)
                {
                    output.Append(out_item.Item2);

                    // Stops at the Start bookmark so output of the currently running action is
                    // left out.
                    if (out_item.Item1 == _LastOutputStartLastItemAction)
                    {
                        return output.ToString();
                    }
                }

                return output.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Joins all output from the email_processing bookmark onward with newlines.
        /// </summary>
        public static string GetAllOutputForCurrentEmail()
        {
            if (_LastOutputStartCurrentEmail <= 0)
            {
                return "";
            }

            try
            {
                // Aggregate has no seed, so it throws on an empty sequence. The catch turns that
                // case into an empty string as well.
                return GetOutput(_LastOutputStartCurrentEmail).Select(x => x.Item2).Aggregate((out_1, out_2) => out_1 + System.Environment.NewLine + out_2);
            }
            catch
            {
                return "";
            }
        }




    }
}
