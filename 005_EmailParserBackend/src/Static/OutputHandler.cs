/*
 * Collects application output into two in-memory histories: one holds HTML-formatted message
 * strings and the other holds service events. Callers read back the entries from a given history
 * id onward. SendMessage turns a message and its optional attachments (a field list, a string
 * table, an email) into one tagged HTML fragment through FormatMessageAsHtml and its table
 * helpers, stores it and writes it to the log. SendEvent stores an event after echoing it as a
 * debug message, so an event adds an output entry only when debug mode is on. Debug-level messages
 * are dropped early unless is_debug_mode_enabled is set, and the static constructor loads that
 * flag from the application settings.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Collections.Specialized;
using System.Linq;
using System.Text;

using EmailParserBackend;
using Service;

namespace EmailParserBackend.Static
{
    public static class OutputHandler
    {
        #region Types

        /// <summary>
        /// Each value selects the wrapper tag that FormatMessageAsHtml emits; general has no case
        /// of its own and falls through to the default, which wraps text in a message tag.
        /// </summary>
        public enum MessageType {
            debug = 0,
            table_extracted_fields = 1,
            general = 2,
            processing_email_header = 3,
            title = 4,
            start_and_finished = 5,
            error = 6,
            general_fading_background = 7,
        }

        #endregion

        #region Fields

        /// <summary>
        /// Formatted HTML fragments in the order SendMessage added them; read back through
        /// GetOutput and GetLastKnownOutputId.
        /// </summary>
        private static OutputList<string> output_history;
        /// <summary>
        /// Filled by SendEvent and read by GetEvents and GetLastKnownEventId.
        /// </summary>
        private static OutputList<Service.Event> events_history;
        /// <summary>
        /// Held by SendMessage so that formatting, adding to output_history and writing the log
        /// happen as one step per message; the getters and SendEvent's own AddItem do not take it.
        /// </summary>
        private static object output_msg_history_lock;

        /// <summary>
        /// Public and read on every SendMessage call, so changing it at runtime takes effect from
        /// the next debug message on.
        /// </summary>
        public static bool is_debug_mode_enabled;

        #endregion

        #region Constructors
        
        /// <summary>
        /// Both histories and the lock object are created here before any method can run, so the
        /// other methods use them without null checks.
        /// </summary>
        static OutputHandler() {
            output_history = new OutputList<string>(512);
            events_history = new OutputList<Service.Event>(512);
            output_msg_history_lock = new object();

            // Load if in debug mode or not
            try {
                // Any exception from reading the setting leaves debug mode off instead of failing
                // type initialization.
                is_debug_mode_enabled = Properties.Settings.Default.IsDebugModeEnabled;
            }
            catch {
                is_debug_mode_enabled = false;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the value AddItem gives for the stored fragment, or 0 when a debug message is
        /// skipped or anything throws. The optional arguments only matter for the types that use
        /// them: field_value_list and value_table for table_extracted_fields, email_to_show for
        /// processing_email_header and the field table, related_item_id and related_item_name for
        /// title.
        /// </summary>
        public static ulong SendMessage(string msg, MessageType message_type = MessageType.general, FieldValueList field_value_list = null, string[][] value_table = null, EmailSources.Email email_to_show = null, int related_item_id = -1, string related_item_name = "", bool msg_is_already_html_encoded = false) {
            try {
                ulong result_1;

                lock (output_msg_history_lock) {
                    // Debug check
                    if (message_type == MessageType.debug) {
                        if (!is_debug_mode_enabled) {
                            return 0;
                        } else {
                            // With debug mode on, the raw message also goes to the console behind
                            // a timestamp, then continues through the same formatting and storing
                            // path as every other type.
                            Console.WriteLine(GetCurrentTimeStampForLogging() + msg);
                        }
                    }

                    string output_msg = FormatMessageAsHtml(msg, message_type, field_value_list, value_table, email_to_show, related_item_id, related_item_name, msg_is_already_html_encoded);
                    // Adding and logging under the same lock keeps the order of entries in
                    // output_history equal to the order in which SendMessage writes them to the
                    // log.
                    result_1 = output_history.AddItem(output_msg);

                    // Log console
                    LogHandler.WriteToLog(output_msg);
                }
                
                return result_1;
            }
            catch {
                // Exceptions from formatting, storing or logging are swallowed; depending on where
                // it failed, the entry may or may not already be in output_history.
                return 0;
            }
        }

        /// <summary>
        /// The event is stored whether or not the debug echo was shown; the result is the value
        /// from events_history.AddItem, or 0 on an exception.
        /// </summary>
        public static ulong SendEvent(Service.Event update_event) {
            try {
                // Log console
                if (update_event.event_extra_info == null) {
                    // When there is no extra info the echoed text ends right after the event type.
                    ulong result_2 = OutputHandler.SendMessage("Received event: " + update_event.event_type.ToString(), MessageType.debug);
                } else {
                    ulong result_2 = OutputHandler.SendMessage("Received event: " + update_event.event_type.ToString() + ", extra info: " + update_event.event_extra_info, MessageType.debug);
                }

                return events_history.AddItem(update_event);
            }
            catch {
                return 0;
            }
        }

        #endregion

        #region Public Getters

        /// <summary>
        /// Passes history_id straight to OutputList.GetItemsFrom; each tuple pairs an entry's
        /// history id with its stored HTML fragment.
        /// </summary>
        public static IEnumerable<Tuple<UInt64, string>> GetOutput(UInt64 history_id) {
            return output_history.GetItemsFrom(history_id);
        }

        public static IEnumerable<Tuple<UInt64, Service.Event>> GetEvents(UInt64 history_id) {
            return events_history.GetItemsFrom(history_id);
        }

        /// <summary>
        /// Reads the event history directly, without taking output_msg_history_lock.
        /// </summary>
        public static UInt64 GetLastKnownEventId() {
            return events_history.GetLastHistoryId();
        }

        public static UInt64 GetLastKnownOutputId() {
            return output_history.GetLastHistoryId();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Starts from an empty string and wraps the message in a tag named after its type. Most
        /// text types HTML-encode msg unless is_html_encoded is true, in which case msg is inserted
        /// as given. Types whose required argument is null return an empty string:
        /// processing_email_header without ets, or table_extracted_fields with neither fvl nor vt.
        /// </summary>
        private static string FormatMessageAsHtml(string msg, MessageType msg_type = MessageType.general, FieldValueList fvl = null, string[][] vt = null, EmailSources.Email ets = null, int rel_item_id = -1, string rel_item_name = "", bool is_html_encoded = false) {
            // --------- XML Info
            string msg_in_xml_format = "";

            // Get the msg in an right formatting form
            string output_msg;

            switch (msg_type) {
                case MessageType.title:
                    if (is_html_encoded == false) {
                        // CRLF is replaced before bare LF so each Windows line break becomes one
                        // <br/>; in the other order "\r\n" would leave a stray "\r" before the
                        // <br/>.
                        output_msg = WebUtility.HtmlEncode(msg).Replace("\r\n", "<br/>").Replace("\n", "<br/>");
                        // Adds a clickable element whose text is the encoded item name and whose
                        // click calls toogle_visibility with rel_item_id; for example, id 7 gives
                        // toogle_visibility('7'). When is_html_encoded is true, this element is
                        // left out entirely.
                        output_msg += "<visibility_btn_text onclick=\"toogle_visibility('" + rel_item_id.ToString() + "')\" style=\"cursor: pointer;\">" + WebUtility.HtmlEncode(rel_item_name).Replace("\r\n", "<br/>").Replace("\n", "<br/>") + "</visibility_btn_text>";
                    } else {
                        output_msg = msg;
                    }

                    msg_in_xml_format = String.Format("{0}<title>{1}{2}</title>", msg_in_xml_format, output_msg, "\r\n");
                    break;
                case MessageType.error:
                    if (is_html_encoded == false) {
                        output_msg = WebUtility.HtmlEncode(msg).Replace("\r\n", "<br/>").Replace("\n", "<br/>");
                    } else {
                        output_msg = msg;
                    }

                    // Every wrapper puts "\r\n" before its closing tag, e.g. msg "a\nb" gives
                    // "<error>a<br/>b\r\n</error>".
                    msg_in_xml_format = String.Format("{0}<error>{1}{2}</error>", msg_in_xml_format, output_msg, "\r\n");
                    break;
                case MessageType.general_fading_background:
                    if (is_html_encoded == false) {
                        // Unlike title, error, start_and_finished, debug and default, this type
                        // keeps newlines in msg as they are instead of turning them into <br/>.
                        output_msg = WebUtility.HtmlEncode(msg);
                    } else {
                        output_msg = msg;
                    }

                    msg_in_xml_format = String.Format("{0}<general_fading_background>{1}{2}</general_fading_background>", msg_in_xml_format, output_msg, "\r\n");
                    break;
                case MessageType.processing_email_header:
                    if (ets != null) {
                        if (is_html_encoded == false) {
                            output_msg = WebUtility.HtmlEncode(msg);
                        } else {
                            output_msg = msg;
                        }

                        // Both thumbnails use the same URL built from the email's source id and
                        // its "email_unique_id" field, escaped for a query string, and differ only
                        // in width. The src attribute is left open here and closed by the quote
                        // appended where the tags are used below.
                        string img_src = "<img style=\"width:30px\" src=\"/api/get_email_thumbnail?actionid=" + ets.associated_email_source_id.ToString() + "&emailuniqueid=" + Uri.EscapeDataString(ets.fields.GetValue("email_unique_id"));
                        string img_src_big = "<img style=\"width:200px\" src=\"/api/get_email_thumbnail?actionid=" + ets.associated_email_source_id.ToString() + "&emailuniqueid=" + Uri.EscapeDataString(ets.fields.GetValue("email_unique_id"));

                        msg_in_xml_format = String.Format("{0}<processing_email_header>{1}", msg_in_xml_format, output_msg);

                        // The small thumbnail is the summary of a details element and the 200px
                        // one is its expanded content, so the larger image appears only when the
                        // element is opened.
                        msg_in_xml_format = msg_in_xml_format + "<details><summary>" + img_src + "\"></summary>" + img_src_big + "\"></details></processing_email_header>";
                    }
                    break;
                case MessageType.table_extracted_fields:
                    if (fvl != null) {
                        // When both fvl and vt are given, the field table comes first and the
                        // string table follows in the same fragment; msg itself is not shown for
                        // this type.
                        msg_in_xml_format = msg_in_xml_format + FormatFieldValueListAsHtmlTable(fvl, ets);
                    }
                    if (vt != null) {
                        msg_in_xml_format = msg_in_xml_format + FormatStringMatrixAsHtmlTable(vt);
                    }
                    break;
                case MessageType.start_and_finished: 
                    if (is_html_encoded == false) {
                        output_msg = WebUtility.HtmlEncode(msg).Replace("\r\n", "<br/>").Replace("\n", "<br/>");
                    } else {
                        output_msg = msg;
                    }

                    msg_in_xml_format = String.Format("{0}<start_and_finished>{1}{2}</start_and_finished>", msg_in_xml_format, output_msg, "\r\n");
                    break;
                case MessageType.debug:
                    if (is_html_encoded == false) {
                        output_msg = WebUtility.HtmlEncode(msg).Replace("\r\n", "<br/>").Replace("\n", "<br/>");
                    } else {
                        output_msg = msg;
                    }

                    // The timestamp is HTML-encoded on its own and set apart from the message by
                    // four non-breaking spaces.
                    msg_in_xml_format = String.Format("{0}<debug>{1}&nbsp;&nbsp;&nbsp;&nbsp;{2}{3}</debug>", msg_in_xml_format, WebUtility.HtmlEncode(GetCurrentTimeStampForLogging()), output_msg, "\r\n");
                    break;
                default:
                    if (is_html_encoded == false) {
                        output_msg = WebUtility.HtmlEncode(msg).Replace("\r\n", "<br/>").Replace("\n", "<br/>");
                    } else {
                        output_msg = msg;
                    }

                    // Reached by general and by any value not listed above, including integers
                    // cast to MessageType outside the enum.
                    msg_in_xml_format = String.Format("{0}<message>{1}{2}</message>", msg_in_xml_format, output_msg, "\r\n");
                    break;
            }

            // Return the XML Version
            return msg_in_xml_format;
        }

        private static string FormatMessageAsPlainText(string msg, MessageType msg_type = MessageType.general, FieldValueList fvl = null, string[][] vt = null, EmailSources.Email ets = null, int rel_item_id = -1, string rel_item_name = "", bool is_html_encoded = false) {
            // --------- Readable ascii Info
            StringBuilder msg_in_string_format = new StringBuilder();

            // Get the msg in a right formatting form
            switch (msg_type) {
                case MessageType.title:
                    msg_in_string_format.Append("$${\\colThemeStrongColor" + msg + "}" + rel_item_name + "$${}");
                    break;
                case MessageType.error:
                    msg_in_string_format.Append("$${" + msg + "}");
                    break;
                case MessageType.processing_email_header:
                    msg_in_string_format.Append("$${\\colThemeStrongColor");
                    msg_in_string_format.Append("****");
                    msg_in_string_format.Append("}");

                    msg_in_string_format.Append(msg);
                    msg_in_string_format.Append("}");
                    break;
                case MessageType.table_extracted_fields:
                    // Build the lines with the fields extracted from the current email
                    NameValueCollection fvl_encoded = fvl.ToNameValueCollection();
                    foreach (string key in fvl_encoded.Keys) {
                        string[] value = fvl_encoded.GetValues(key);

                        for (int i = 0; i < value.Length; i++) {
                            string line_string = value[i];

                            if (line_string.Length <= 40) {
                                msg_in_string_format.Append(key + " .... " + line_string.Replace("\r\n", "").Replace("\n", "") + "\r\n");
                            } else {
                                msg_in_string_format.Append(key + " .... " + line_string.Substring(0, 40).Replace("\r\n", "").Replace("\n", "") + "\r\n");
                            }
                        }
                    }

                    break;
                case MessageType.start_and_finished:
                    msg_in_string_format.Append("$${\\colThemeStrongColor");
                    msg_in_string_format.Append("****");
                    msg_in_string_format.Append("}" + msg + "\r\n");
                    msg_in_string_format.Append("****");
                    break;
                case MessageType.debug:
                    msg_in_string_format.Append(msg);
                    msg_in_string_format.Append("\r\n");
                    break;
                case MessageType.general_fading_background:
                    break;
                default:
                    msg_in_string_format.Append(msg);
                    msg_in_string_format.Append("\r\n");
                    break;
            }

            // Return the ASCII Version
            return msg_in_string_format.ToString();
        }

        /// <summary>
        /// Emits one row per value. The field name appears only in the first row of each field, and
        /// later rows get a non-breaking space in the name column, so a multi-valued field reads as
        /// one grouped block.
        /// </summary>
        private static string FormatFieldValueListAsHtmlTable(FieldValueList fvl, EmailSources.Email ets = null) {
            string table_open_tag = "<table class=\"extracted_fields\">";

            string col_name_open_tag = "<td class=\"field_name\">";
            string col_name_close_tag = "</td>";

            string row_open_tag = "<tr>";
            string row_close_tag = "</tr>";

            string cell_open_tag = "<td class=\"field_value\">";
            string cell_close_tag = "</td>";

            string table_close_tag = "</table>";

            StringBuilder sb = new StringBuilder();

            sb.Append(table_open_tag);
            List<String> field_names = fvl.GetFieldNames();

            foreach (string field_name in field_names) {
                List<string> field_values = fvl.GetValues(field_name);

                // Query string for /api/delete_value built from the source id, the email unique id
                // and the field name, each escaped; it ends with a quote so that, appended right
                // after href=", it closes the attribute.
                string hidden_fields_string = "?actionid=" + ets.associated_email_source_id.ToString() + "&emailuniqueid=" + Uri.EscapeDataString(ets.fields.GetValue("email_unique_id")) + "&field=" + Uri.EscapeDataString(field_name) + "\"";

                for (int i = 0; i < field_values.Count(); i++) {
                    sb.Append(row_open_tag);

                    // Display the name, only if the first one
                    if (i == 0) {
                        // The name becomes a delete_value link only when the email has a positive
                        // source id; otherwise it is plain encoded text.
                        if (ets.associated_email_source_id > 0) {
                            sb.Append(col_name_open_tag);
                            sb.Append("<a href=\"/api/delete_value" + hidden_fields_string + ">" + WebUtility.HtmlEncode(field_name) + "</a>");
                            sb.Append(col_name_close_tag);
                        } else {
                            sb.Append(col_name_open_tag);
                            sb.Append(WebUtility.HtmlEncode(field_name));
                            sb.Append(col_name_close_tag);
                        }
                    } else {
                        sb.Append(col_name_open_tag);
                        sb.Append("&nbsp;");
                        sb.Append(col_name_close_tag);
                    }

                    string cur_field_value = field_values[i];

                    sb.Append(cell_open_tag);
                    
                    // Empty values show a grey "n. a." and values over 60 characters are cut to
                    // their first 59 plus "[...]". For example, a 75-character value shows 59
                    // characters and the marker, while a 60-character value is shown whole.
                    if (cur_field_value.Length == 0) {
                        sb.Append("<span style=\"color:#787878\">n. a.</span>");
                    } else if (cur_field_value.Length > 60) {
                        sb.Append(WebUtility.HtmlEncode(field_values[i].Substring(0, 59)) + "[...]");
                    } else {
                        sb.Append(WebUtility.HtmlEncode(field_values[i]));
                    }

                    sb.Append(cell_close_tag);
                    sb.Append(row_close_tag);

                    // Check if it is "2 endless loop or something else is happening somewhere"
                    if (i > 100) {
                        // The check runs after the row is added, so a field gets at most 102 rows
                        // (indexes 0 to 101). This notice, linking to the same delete_value URL,
                        // then ends that field's loop while the remaining fields continue.
                        sb.Append("<p class=\"error\"><a href=\"/api/delete_value" + hidden_fields_string + ">There are too many values for this fields ... skipping 'em!</a></p>");
                        break;
                    }
                }
            }

            sb.Append(table_close_tag);

            // WebUtility.HtmlEncode leaves line breaks in place, so this pass also removes any
            // inside values and keeps the whole table on one line.
            sb = sb.Replace("\r\n", string.Empty).Replace("\n", string.Empty);

            return sb.ToString();
        }

        /// <summary>
        /// Renders a jagged string array with one row per outer element and one cell per inner
        /// string, so rows may have different cell counts. Cells follow the same empty and
        /// 60-character rules as the field table.
        /// </summary>
        private static string FormatStringMatrixAsHtmlTable(string[][] vt) {
            if (vt == null) {
                return "";
            }

            // This table carries id="extracted_fields" where the field table uses a class of that
            // name, so selectors written for one do not match the other.
            string table_open_tag = "<table id=\"extracted_fields\">";

            string row_open_tag = "<tr>";
            string row_close_tag = "</tr>";

            string cell_open_tag = "<td>";
            string cell_close_tag = "</td>";

            string table_close_tag = "</table>";

            StringBuilder sb = new StringBuilder();

            sb.Append(table_open_tag);

            for (int i = 0; i < vt.Length; i++) {
                sb.Append(row_open_tag);

                for (int j = 0; j < vt[i].Length; j++) {
                    sb.Append(cell_open_tag);

                    if (vt[i][j].Length == 0) {
                        sb.Append("<span style=\"color:#787878\">n. a.</span>");
                    } else if (vt[i][j].Length > 60) {
                        sb.Append(WebUtility.HtmlEncode(vt[i][j].Substring(0, 59)) + "[...]");
                    } else {
                        sb.Append(WebUtility.HtmlEncode(vt[i][j]));
                    }

                    sb.Append(cell_close_tag);
                }

                sb.Append(row_close_tag);
            }

            sb.Append(table_close_tag);

            sb = sb.Replace("\r\n", "").Replace("\n", "");

            return sb.ToString();
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Local time as day.month.year hours:minutes:seconds.milliseconds inside square brackets.
        /// A trailing space lets it be prefixed directly to a message.
        /// </summary>
        private static string GetCurrentTimeStampForLogging() {
            return "[" + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss.fff") + "] ";
        }

        #endregion
    }
}
