/*
 * Turns progress and result messages into HTML fragments and puts them on a bounded shared queue
 * that a GUI reader drains. The same HTML also goes to an optional log file and to the events text
 * of the email being processed. SendMessage drives this: it drops debug messages unless debug mode
 * is on, renders through GenerateMessageHTML and the two table renderers, enqueues, opens the log
 * writer on first use, then writes. Status, progress and run-item markers go onto the same queue
 * under the same lock. CutLogFileIfRequired trims the log by closing the writer and swapping in a
 * shortened copy; the next SendMessage reopens it.
 */
using EmailParserBackend.EmailSources;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlServerCe;
using System.Net;
using System.Collections.Specialized;
using System.Collections.Concurrent;

namespace EmailParserBackend
{
    public static class OutputHandler
    {
        /// <summary>
        /// Selects the CSS class and layout in GenerateMessageHTML.
        /// </summary>
        public enum MessageType { debug, table_extracted_fields, general, email_x_of_y, title, start_and_finished, error, separator };

        /// <summary>
        /// Null until SendMessage first needs it; CloseLogFile and CutLogFileIfRequired set it back
        /// to null, so the next message reopens the file.
        /// </summary>
        private static StreamWriter output_writer_log = null;
        /// <summary>
        /// Once set, SendMessage makes no more attempts to open or write the log, which also stops
        /// its error reports from recursing; only CloseLogFile clears it.
        /// </summary>
        private static bool error_writing_to_the_log = false;
        /// <summary>
        /// Public so the GUI side can dequeue; EnqueueMessage drops the oldest entries so it never
        /// holds more than 513 strings.
        /// </summary>
        public static ConcurrentQueue<string> output_queue = new ConcurrentQueue<string>();

        /// <summary>
        /// Serialises rendering, queueing, log writes and updates to email_being_processed across
        /// threads.
        /// </summary>
        private static object mutex_output_handler = new object();
        public static bool is_debug_mode_enabled = false;
        /// <summary>
        /// While not null, every message SendMessage renders is appended to this email's events
        /// text.
        /// </summary>
        public static Email email_being_processed = null; // for adding the output of indivdual processing steps to the email

        /// <summary>
        /// Builds a bracketed local timestamp with a trailing colon and space, formatted yyyy-MM-dd
        /// HH:mm:ss, for use as a line prefix.
        /// </summary>
        public static string DT()
        {
            return "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "]: ";
        }

        /// <summary>
        /// The lock is held for the whole call, so messages from several threads appear in the same
        /// order in the queue, the log and the email events.
        /// </summary>
        public static void SendMessage(string msg, MessageType message_type = MessageType.general, FieldValueList field_value_list = null, 
            string[][] value_table = null, Email email_to_show = null, int related_item_id = -1, string related_item_name = "", bool msg_is_already_html_encoded = false)
        {
            lock (mutex_output_handler)
            {
                if ((is_debug_mode_enabled == false) && (message_type == MessageType.debug)) return;

                // generate HTML to represent what should be output to the GUI and send this to the GUI via EnqueueMessage
                string html = GenerateMessageHTML(msg, message_type, field_value_list, value_table, email_to_show, related_item_id, related_item_name, msg_is_already_html_encoded);
                EnqueueMessage(html);

                // Opens the writer only when logging is enabled, no writer exists yet and no
                // earlier open or write has failed.
                if (State.log_progress_output_to_text_file && (output_writer_log == null) && !error_writing_to_the_log) // lazy initialize the log file as required; it will still be null if State.log_progress_output_to_text_file is false
                {
                    try
                    {
                        // A new file starts with "[" and two newlines, the same header CutFileTop
                        // writes, so every log file begins the same way; an existing file is
                        // appended to with no header.
                        if (!File.Exists(State.log_file_path))
                        {
                            output_writer_log = new StreamWriter(State.log_file_path, true);
                            output_writer_log.WriteLine("[" + Environment.NewLine + Environment.NewLine);
                        }
                        else
                        {
                            output_writer_log = new StreamWriter(State.log_file_path, true);
                        }
                    }
                    catch (Exception e)
                    {
                        error_writing_to_the_log = true;
                        // The nested call re-enters the lock on the same thread; with the error
                        // flag already set it skips both log blocks, so it only reaches the queue
                        // and the email events.
                        SendMessage("Cannot open the log file for writing, error: " + e.Message, MessageType.error);
                    }
                }

                if ((output_writer_log != null) && !error_writing_to_the_log)
                {
                    try
                    {
                        output_writer_log.WriteLine(html);
                        // Flushing after every message keeps the file current even if the process
                        // ends without CloseLogFile.
                        output_writer_log.Flush();
                    }
                    catch (Exception e)
                    {
                        error_writing_to_the_log = true;
                        // Same recursion guard as above: the flag is set before the error is
                        // reported.
                        SendMessage("Error writing to the log file, error: " + e.Message, MessageType.error);
                    }
                }
                
                try
                {
                    // add the message HTML to the events of the email being processed, so it's easy to see what happened for this email
                    if (email_being_processed != null)
                    {
                        // Failures while appending are swallowed so they cannot stop the message
                        // from having already reached the queue and log.
                        email_being_processed.events += html + Environment.NewLine;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Clearing the error flag first means logging is tried again on the next message, even if
        /// no writer was open.
        /// </summary>
        public static void CloseLogFile()
        {
            error_writing_to_the_log = false;
            if (output_writer_log != null)
            {
                try
                {
                    output_writer_log.Close();
                    output_writer_log = null;
                }
                catch { }
            }
        }

        public static void ShowRunningItem(int id)
        {
            lock (mutex_output_handler)
            {
                // Control line for the GUI reader: the marker and id sit between newlines, e.g. id
                // 7 gives a line "<RUN_ITEM_ID>7"; it is neither logged nor added to email events.
                EnqueueMessage(Environment.NewLine + "<RUN_ITEM_ID>" + id.ToString() + Environment.NewLine);
            }
        }

        public static bool IsOutputQueueEmpty()
        {
            bool result;
            lock (mutex_output_handler)
            {
                // Read under the lock so the answer matches any enqueue this class is performing.
                result = output_queue.IsEmpty;
            }
            return result;
        }

        public static void SetStatusBarText(string text)
        {
            lock (mutex_output_handler)
            {
                // Control line "<STATUS>" followed by the text, delimited by newlines like the
                // other markers.
                EnqueueMessage(Environment.NewLine + "<STATUS>" + text + Environment.NewLine);
            }
        }

        public static void SetProgressBarValue(int count, int total)
        {
            lock (mutex_output_handler)
            {
                // Sends count and total comma-separated, e.g. 3 of 10 gives "<PROGRESS>3,10".
                EnqueueMessage(Environment.NewLine + "<PROGRESS>" + count.ToString() + "," + total.ToString() + Environment.NewLine);
            }
        }

        public static void SetIntentation(int indetation)
        {
        }

        public static int GetIntentation()
        {
            return 0;
        }

        /// <summary>
        /// Callers hold mutex_output_handler. With 513 entries the loop drops one, leaving 512, and
        /// the new message makes 513 again, so the queue stays at that size. Any exception is
        /// swallowed so output never fails the caller.
        /// </summary>
        private static void EnqueueMessage(string s)
        {
            try
            {
                // While we're over the 512 msgs limit, dequeue the oldest elements before placing in the new message
                // if dequeuing returns false then the queue is empty now (or another thread is querying it without making any changes)
                while (output_queue.Count > 512)
                {
                    string s3;
                    // A failed dequeue means the queue is empty, so the loop stops instead of
                    // spinning.
                    if (!output_queue.TryDequeue(out s3)) break;
                }

                output_queue.Enqueue(s);
            }
            catch { }
        }

        /// <summary>
        /// Shrinks the log below its configured limit. For example, a 5 MB limit gives 5,242,880
        /// bytes; a file at or over that is cut to its last 5,191,680 bytes. Every error, including
        /// a missing log file, is swallowed.
        /// </summary>
        public static void CutLogFileIfRequired()
        {
            try
            {
                // if the debug log file is disabled, ignore
                if (!State.log_progress_output_to_text_file) return;

                // enforce minimum maximum filesize limit of 1MB
                int maxsize = State.limit_log_file_size_to_MB * 1024 * 1024;
                // A limit of 0 MB or less becomes 1,048,576 bytes.
                if (maxsize < 1024 * 1024) maxsize = 1024 * 1024;

                // if current debug.log file size is <= max desired debug.log file size, ignore
                FileInfo finfo = new FileInfo(State.log_file_path);
                // A file exactly at maxsize is trimmed, not skipped.
                if (finfo.Length < maxsize) return;

                // close the log writer
                if (output_writer_log != null)
                {
                    // The writer is closed before the file is copied and replaced; SendMessage
                    // reopens it on the next message.
                    output_writer_log.Close();
                    output_writer_log = null;
                }

                // cut off top of debug.log file and place only the most recent maxsize kb into a new file
                maxsize = maxsize - (1024 * 50); // note: do some math here to try to not actually cut off 'maxsize', but leave it closer to being the limit that's set; because we don't know precisely when we will be running the trim function the debug.log file may well be very close to the size we cut down to - so don't cut to the exact value set by the user, but cut to slightly below to buy us more time until the next need for a log trim
                OutputHandler.CutFileTop(State.log_file_path, maxsize, State.log_file_path + ".tmp");

                // overwrite original file with fresh copy now, then resume normal appending to the new file as the main for loop continues and we run tasks
                File.Replace(State.log_file_path + ".tmp", State.log_file_path, null);

            }
            catch { }
        }

        /// <summary>
        /// Wraps each message in a span whose class follows message_type. Unless
        /// msg_is_already_html_encoded, text is HTML-encoded, then "&amp;amp;" is turned back into
        /// "&amp;" and "\n" into "&lt;BR&gt;". So "a &amp; b" stays "a &amp; b", while "&lt;" and
        /// "&gt;" remain encoded.
        /// </summary>
        private static string GenerateMessageHTML(string msg, MessageType message_type = MessageType.general, FieldValueList field_value_list = null, 
            string[][] value_table = null, Email email_to_show = null, int related_item_id = -1, string related_item_name = "", bool msg_is_already_html_encoded = false)
        {
            string html = "";

            switch (message_type)
            {
                case MessageType.title:
                    string msg_html;
                    // Unless pre-encoded, appends a clickable span that calls Navigate with
                    // related_item_id and shows the encoded related_item_name; a pre-encoded msg
                    // is used alone and gets no link.
                    if (!msg_is_already_html_encoded) msg_html = WebUtility.HtmlEncode(msg).Replace("&amp;", "&").Replace("\n", "<BR>") + "<span class='link' onclick='Navigate(" + related_item_id.ToString() + ")'>&nbsp;&#8921;&nbsp;" + WebUtility.HtmlEncode(related_item_name).Replace("&amp;", "&").Replace("\n", "<BR>") + "&nbsp;&#8921;&nbsp;</span>"; else msg_html = msg;

                    html += "<span class='title'> " + msg_html + "</span>";
                    break;

                case MessageType.error:
                    if (!msg_is_already_html_encoded) msg_html = WebUtility.HtmlEncode(msg).Replace("&amp;", "&").Replace("\n", "<BR>"); else msg_html = msg;
                    html += "<span class='error'>  X " + msg_html + "</span>";
                    break;

                case MessageType.separator:
                    // Unlike most other cases, this one leaves "&amp;" encoded and does not turn
                    // newlines into "<BR>".
                    if (!msg_is_already_html_encoded) msg_html = WebUtility.HtmlEncode(msg); else msg_html = msg;
                    html += "<span class='title' style=\"color:SeaGreen\">  ▶️ " + msg_html + "</span>";
                    break;

                case MessageType.email_x_of_y:
                    // With no email this case yields an empty string. Both links combine the email
                    // source id with the URL-escaped Uid, differing only in their prefix.
                    if (email_to_show != null)
                    {
                        if (!msg_is_already_html_encoded) msg_html = WebUtility.HtmlEncode(msg); else msg_html = msg;

                        string dropBoxId = "dropBoxItemID_" + email_to_show.associated_email_source.id + "?uid=" + Uri.EscapeDataString(email_to_show.Uid);
                        string outlookId = "outlookItemID_" + email_to_show.associated_email_source.id + "?uid=" + Uri.EscapeDataString(email_to_show.Uid);

                        html += "<span class='title'>  " + msg_html + "</span>";
                        html += "<a href='" + dropBoxId + 
                                "' target='_blank'>[DropBox]</a> <a href='" + outlookId +
                                "' target='_blank'>[Outlook]</a> ";
                    }
                    break;

                case MessageType.table_extracted_fields:
                    // msg is ignored here; when both a field list and a table are given, both are
                    // rendered one after the other.
                    if (field_value_list != null) html += RenderFieldValueList(field_value_list, email_to_show);
                    if (value_table != null)html += RenderValueTable(value_table);
                    break;

                case MessageType.start_and_finished:
                    if (!msg_is_already_html_encoded) msg_html = WebUtility.HtmlEncode(msg).Replace("&amp;", "&").Replace("\n", "<BR>"); else msg_html = msg;
                    html += "<span class='done'>  - " + msg_html + "</span>";
                    break;

                case MessageType.debug:
                    if (!msg_is_already_html_encoded) msg_html = WebUtility.HtmlEncode(msg).Replace("&amp;", "&").Replace("\n", "<BR>"); else msg_html = msg;
                    html += "<span class='debug'>  - " + msg_html + "</span>";
                    break;

                default:
                    if (!msg_is_already_html_encoded) msg_html = WebUtility.HtmlEncode(msg).Replace("&amp;", "&").Replace("\n", "<BR>"); else msg_html = msg;
                    html += "<span class='general'>  " + msg_html + "</span>";
                    break;
            }

            return html;
        }

        /// <summary>
        /// Plain-text counterpart of GenerateMessageHTML; it ignores msg_is_already_html_encoded,
        /// returns an empty string for separators and needs a non-null field_value_list for the
        /// table case.
        /// </summary>
        private static string GenerateMessagePlainText(string msg, MessageType message_type = MessageType.general, FieldValueList field_value_list = null, string[][] value_table = null, Email email_to_show = null, int related_item_id = -1, string related_item_name = "", bool msg_is_already_html_encoded = false)
        {
            string plain_text = "";

            switch (message_type)
            {
                case MessageType.title:
                    plain_text = plain_text + "- " + msg + " » " + related_item_name + " »";
                    break;

                case MessageType.error:
                    plain_text = plain_text + "- " + msg + " »";
                    break;

                case MessageType.email_x_of_y:
                    plain_text = plain_text + "~~~~~~~~";
                    plain_text = plain_text + Environment.NewLine;
                    plain_text = plain_text + ": " + msg + " » ";
                    plain_text = plain_text + Environment.NewLine;
                    break;

                case MessageType.table_extracted_fields:
                    NameValueCollection av;
                    av = field_value_list.ToNameValueCollection();

                    foreach (string key in av.Keys)
                    {
                        string[] values = av.GetValues(key);
                        for (int counter = 0; counter < values.Length; counter++)
                        {
                            // Values longer than 40 characters keep only their first 40, and CR/LF
                            // are removed, so each value stays on one line.
                            if (values[counter].Length <= 40) plain_text = plain_text + key + " = " + values[counter].Replace("\n", "").Replace("\r", "") + "\r\n";
                            else
                                plain_text = plain_text + key + " = " + (values[counter]).Substring(0, 40).Replace("\n", "").Replace("\r", "") + "\r\n";
                        }
                    }
                    break;

                case MessageType.start_and_finished:
                    plain_text = plain_text + "~~~~~~~~";
                    plain_text = plain_text + Environment.NewLine;
                    plain_text = plain_text + ": " + msg + " » ";
                    plain_text = plain_text + Environment.NewLine;
                    break;

                case MessageType.debug:
                    plain_text = plain_text + msg + "\r\n";
                    break;

                case MessageType.separator:
                    break;

                default:
                    plain_text = plain_text + msg + "\r\n";
                    break;
            }

            return plain_text;
        }

        /// <summary>
        /// Builds one table row per value. The first value of a field shows the field name, linked
        /// to html/event_display.htm with source id, Uid and field name when the email has a
        /// source. Later values of the same field show "[++]". Empty values show "-", and values
        /// over 60 characters keep 59 plus "...": a 75-character value shows its first 59
        /// characters.
        /// </summary>
        private static string RenderFieldValueList(FieldValueList table, Email email)
        {
            string rich_text_header = "<table style='border-collapse:collapse; margin-bottom:16px'>";
            string rich_text_footer = "</table>";
            string rich_text_col_field = "<td style='font-weight:bold;border-right:1px solid #BBBBBB; font-size:11px;padding:3px 5px 3px 5px'>";
            string rich_text_end = "</td>";
            string rich_text_col_value = "<td style='font-size:11px;padding:3px 5px 3px 5px'>";
            string rich_text = rich_text_header;

            foreach (string field in table.GetFieldNames())
            {
                List<string> vals = table.GetValues(field);
                for (int i = 0; i < vals.Count(); i++)
                {
                    rich_text = rich_text + "<tr>";

                    if (i == 0)
                    {
                        if ((email != null) && (email.associated_email_source != null)) rich_text = rich_text + rich_text_col_field + "<a href='html/event_display.htm?id=" + email.associated_email_source.id + "&uid=" + Uri.EscapeDataString(email.Uid) + "&field_name="+Uri.EscapeDataString(field)+"'>" + WebUtility.HtmlEncode(field) + "</a>" + rich_text_end;
                        else rich_text = rich_text + rich_text_col_field + WebUtility.HtmlEncode(field) + rich_text_end;
                    }
                    else rich_text = rich_text + rich_text_col_field + "[++]" + rich_text_end;


                    string val = vals[i];
                    rich_text = rich_text + rich_text_col_value;
                    if (val.Length == 0) rich_text = rich_text + "-";
                    else if (val.Length > 60) rich_text = rich_text + WebUtility.HtmlEncode(vals[i].Substring(0, 59)) + "...";
                    else rich_text = rich_text + WebUtility.HtmlEncode(vals[i]);
                    rich_text = rich_text + rich_text_end;

                    rich_text = rich_text + "</tr>";
                }
            }

            rich_text = rich_text + rich_text_footer;
            // Stripping CR/LF keeps the whole table on one line of the queue and the log.
            rich_text = rich_text.Replace("\n", "").Replace("\r", "");
            return rich_text;
        }

        /// <summary>
        /// Same cell rules as RenderFieldValueList: "-" for empty, 59 characters plus "..." for
        /// anything over 60, HTML-encoded otherwise.
        /// </summary>
        private static string RenderValueTable(string[][] values)
        {
            if (values == null) return ""; // caller shouldn't call us when this is null, but it is wasteful; so catch it here and return an empty string

            string rich_text_header = "<table style='border-collapse:collapse; margin-bottom:16px'>";
            string rich_text_footer = "</table>";
            string rich_text_col = "<td style='font-size:11px; padding:3px 5px 3px 5px'>";
            string rich_text_end = "</td>";
            string rich_text = rich_text_header;

            for (int i = 0; i < values.Length; i++)
            {
                rich_text = rich_text + "<tr>";

                for (int j = 0; j < values[i].Length; j++)
                {
                    rich_text = rich_text + rich_text_col;
                    if (values[i][j].Length == 0) rich_text = rich_text + "-";
                    else if (values[i][j].Length > 60) rich_text = rich_text + WebUtility.HtmlEncode(values[i][j].Substring(0, 59)) + "...";
                    else rich_text = rich_text + WebUtility.HtmlEncode(values[i][j]);
                    rich_text = rich_text + rich_text_end;
                }

                rich_text = rich_text + "</tr>";
            }

            rich_text = rich_text + rich_text_footer;
            rich_text = rich_text.Replace("\n", "").Replace("\r", "");
            return rich_text;
        }

        /// <summary>
        /// Copies the lines after cut_pos into output_file. For example, a 5,300,000-byte file with
        /// max_size 5,191,680 gives cut_pos 108,320. A file already within max_size is left
        /// untouched and no output is written.
        /// </summary>
        private static void CutFileTop(string input_file, int max_size, string output_file)
        {
            FileInfo finfo = new FileInfo(State.log_file_path);
            long cut_pos = finfo.Length - max_size;
            if (cut_pos < 0) return;

            // The writer opens in append mode, so a leftover temp file is deleted first to keep
            // old content out of the copy.
            if (File.Exists(output_file))
            {
                File.Delete(output_file);
            }

            using (var file_out = new StreamReader(input_file))
            using (var writer_out = new StreamWriter(output_file, true))
            {
                writer_out.Write("[" + Environment.NewLine + Environment.NewLine);

                string line;
                while ((line = file_out.ReadLine()) != null)
                {
                    // The reader fills a buffer, so its base stream position runs ahead of the
                    // line just returned; lines are kept once that position passes cut_pos.
                    if (file_out.BaseStream.Position > cut_pos) writer_out.WriteLine(line);
                }

                writer_out.Write(file_out.ReadToEnd());
            }
        }
    }
}
