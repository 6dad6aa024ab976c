/*
 * Extracts the text of one email attachment whose file name is the parse input. It can first check
 * the name against semicolon-separated wildcard patterns. It then builds an option string for PDF
 * handling and takes the attachment from the email being processed, or a stored test file when
 * there is none. The attachment is saved to a temp file that keeps its original extension. That
 * file is read directly for text-like types, or passed to an external reader executable that
 * writes the extracted text to another temp file. A successful lookup gives a single value, which
 * may be empty.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using MailBee.Mime;
using EmailParserBackend.Static;
using System.Reflection;

namespace EmailParserBackend.Parsers
{
    [Serializable]
    [DataContract]
    public class FieldAttachmentReader : Field
    {
        [DataMember]
        public bool pdf_auto_spacing { get; set; } = true;

        public FieldAttachmentReader()
        {
        }

        [DataMember]
        public string file_filter { get; set; }

        [DataMember]
        public bool use_file_filter { get; set; }

        [DataMember]
        public bool pdf_sort_text_by_position { get; set; }

        [DataMember]
        public string pdf_page_range { get; set; } = "";

        [DataMember]
        public string excel_cell_range { get; set; } = "";

        /// <summary>
        /// Checksum used to fetch a stored test file from TestingAttachmentsFileStore when no email
        /// is being processed.
        /// </summary>
        [DataMember]
        public string test_file_checksum;

        /// <summary>
        /// Only the range strings are repaired; file_filter may stay null.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (pdf_page_range == null)
            {
                pdf_page_range = "";
            }

            if (excel_cell_range == null)
            {
                excel_cell_range = "";
            }
        }

        /// <summary>
        /// Returns NoMatches when the filter rejects the name. When the attachment is not found, it
        /// returns a result with the default NoMatches type and no values. Otherwise it returns
        /// SingleMatch with exactly one value, which is empty if the content could not be read.
        /// </summary>
        protected override global::EmailParserBackend.Parsers.FieldParsingResults ParseSpecific(string attached_file_name)
        {
            FieldParsingResults result = new FieldParsingResults();

            if (use_file_filter)
            {
                // Each pattern becomes an anchored, case-insensitive regex, and the first match
                // ends the loop. For example, "*.pdf;report?.txt" accepts "Scan.PDF" and
                // "report1.txt" but not "report10.txt".
                string[] field_filters = file_filter.Split(';');

                bool is_file_not_match = false;

                foreach (string field_filter in field_filters)
                {
                    Regex file_name_filter_regex = new Regex(this.WildCardToRegular(field_filter), RegexOptions.IgnoreCase);
                    if (file_name_filter_regex.IsMatch(attached_file_name) == true)
                    {
                        is_file_not_match = true;
                        break;
                    }
                }

                // is_file_not_match becomes true when a pattern matches, so false here means no
                // pattern accepted the name.
                if (is_file_not_match == false)
                {
                    ulong message_id = OutputHandler.SendMessage("Attached file [" + attached_file_name + "] didn't fit filter [" + this.file_filter + "]", OutputHandler.MessageType.general, null, null, null, -1);

                    result.result_type = FieldParsingResults.ResultType.NoMatches;

                    return result;
                }
            }

            // Builds the option string for the external reader. For example, sorting off, auto
            // spacing on and range "1-3,5-7" give "nosortpos;autospacing;pagerange=1-3,5-7;".
            string parameters = "";

            if (this.pdf_sort_text_by_position == true)
            {
                parameters += "sortpos;";
            }
            else
            {
                parameters += "nosortpos;";
            }

            if (this.pdf_auto_spacing == true)
            {
                parameters += "autospacing;";
            }
            else
            {
                parameters += "noautospacing;";
            }
                        
            // The range is added only when it ends in dash-joined page pairs separated by commas.
            // A single page such as "5", or an empty string, adds nothing.
            if (Regex.IsMatch(this.pdf_page_range, @"(?:[0-9]+-[0-9]+,)*(?:[0-9]+-[0-9]+$)") == true)
            {
                parameters += "pagerange=" + this.pdf_page_range + ";";
            }


            // With an email being processed, the attachment comes from that email; otherwise the
            // stored test file identified by test_file_checksum is read.
            if (EmailProcessor.email_being_processed != null)
            {
                MailBee.Mime.Attachment attached_file = null;

                // The first attachment whose Filename equals the input exactly, case included, is
                // used.
                foreach (MailBee.Mime.Attachment attachment in EmailProcessor.email_being_processed.mailbee_email.Attachments)
                {
                    if (attachment.Filename.Equals(attached_file_name))
                    {
                        attached_file = attachment;
                        break;
                    }
                }
                if (attached_file == null)
                {
                    ulong message_id = OutputHandler.SendMessage("Attached file was not found", OutputHandler.MessageType.general, null, null, null, -1);
                    return result;
                }

                // The extension is appended so the type checks in ReadAttachmentContent can
                // recognise the file. GetTempFileName also creates the extension-less file, which
                // is deleted together with the saved copy.
                string filename_to_save = Path.GetTempFileName();
                // GetTempFileName returns a path ending in ".tmp", so "invoice.pdf" is saved with
                // ".tmp.pdf" at the end and the pdf check matches. An attachment without an
                // extension keeps only ".tmp" and yields empty content.
                string temp_file_base = filename_to_save;
                string filename_ext = Path.GetExtension(attached_file_name);
                filename_to_save += filename_ext;

                attached_file.Save(filename_to_save, true);

                result.result_type = FieldParsingResults.ResultType.SingleMatch;

                result.field_values.Add(this.ReadAttachmentContent(filename_to_save, parameters));

                File.Delete(filename_to_save);
                File.Delete(temp_file_base);
            }
            else
            {
                if (EmailParserBackend.Static.TestingAttachmentsFileStore.IsFileAvailable(test_file_checksum) == false)
                {
                    throw new Exception("Requested test input file attachment not available");
                }

                // The stored test file is read in place and is not deleted afterwards; a missing
                // file throws out of this method.
                string path = EmailParserBackend.Static.TestingAttachmentsFileStore.GetAttachmentPath(test_file_checksum);

                result.result_type = FieldParsingResults.ResultType.SingleMatch;
                result.field_values.Add(this.ReadAttachmentContent(path, parameters));
            }
            
            return result;
        }

        private string WildCardToRegular(string value)
        {
            // Escapes the pattern, turns the escaped * and ? back into .* and ., and anchors both
            // ends, so "*.pdf" becomes "^.*\.pdf$".
            return "^" + Regex.Escape(value).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
        }
        
        /// <summary>
        /// Chooses the read method by extension. txt, csv, htm, html and eml files are read
        /// directly as raw text. Office, PDF, ZIP, image and api_converter files go through the
        /// external reader. Any other extension returns an empty string. Exceptions are reported
        /// through OutputHandler instead of being thrown, so a failure also returns an empty
        /// string.
        /// </summary>
        private string ReadAttachmentContent(string attachment_file_path, string parameters = "")
        {
            string content = "";
            try
            {
                if (Regex.IsMatch(attachment_file_path, @".+\.(txt|csv)$", RegexOptions.IgnoreCase) == true 
                    || 
                    Regex.IsMatch(attachment_file_path, @"\.(htm|html)$", RegexOptions.IgnoreCase) == true 
                    || 
                    Regex.IsMatch(attachment_file_path, @"\.(eml)$", RegexOptions.IgnoreCase) == true)
                {
                    try
                    {
                        content = File.ReadAllText(attachment_file_path);
                    }
                    catch (Exception ex)
                    {
                        ulong message_id = OutputHandler.SendMessage(ex.Message, OutputHandler.MessageType.error, null, null, null, -1);
                    }
                }
                else if (Regex.IsMatch(attachment_file_path, @"\.(docx|doc|xls|xlsx|pdf|pptx|zip)$", RegexOptions.IgnoreCase) == true 
                    || 
                    Regex.IsMatch(attachment_file_path, @"\.(png|gif|jpg|jpeg)$", RegexOptions.IgnoreCase) == true 
                    ||
                    Regex.IsMatch(attachment_file_path, @"\.(api_converter)$", RegexOptions.IgnoreCase) == true)
                {
                    string file_name_used_to_store_file_contents = null;
                    string temp_file_base = null;

                    try
                    {
                        try
                        {
                            // The reader writes its output to the temp name plus ".txt". The
                            // extension-less file that GetTempFileName creates is removed in the
                            // finally block as well.
                            temp_file_base = Path.GetTempFileName();
                            file_name_used_to_store_file_contents = temp_file_base + ".txt";

                            string file_reader_path = this.GetPathToAttachmentReader();

                            // Passes the quoted input path, the quoted output path and then the
                            // option string.
                            System.Diagnostics.ProcessStartInfo attachment_reader_process_start_info = new System.Diagnostics.ProcessStartInfo(file_reader_path,
                                " \"" + attachment_file_path + "\" \"" + file_name_used_to_store_file_contents + "\" " + parameters)
                            { 
                                CreateNoWindow = false, WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden 
                            };

                            System.Diagnostics.Process attachment_reader_process = System.Diagnostics.Process.Start(attachment_reader_process_start_info);

                            // The output file is read only after the reader has exited. If the
                            // file was not written, the read throws, the error is reported and
                            // content stays empty.
                            attachment_reader_process.WaitForExit();

                            //Reading extracted text from file
                            string file_text_read = File.ReadAllText(file_name_used_to_store_file_contents).Trim();

                            content = content + file_text_read;
                        }
                        catch (Exception ex)
                        {
                            OutputHandler.SendMessage(ex.Message, OutputHandler.MessageType.error, null, null, null, -1);
                        }
                    }
                    finally
                    {
                        // Runs whether or not extraction failed and removes whichever temp files
                        // exist.
                        if (file_name_used_to_store_file_contents != null)
                        {
                            if (File.Exists(file_name_used_to_store_file_contents))
                            {
                                File.Delete(file_name_used_to_store_file_contents);
                            }
                        }
                        if (temp_file_base != null)
                        {
                            if (File.Exists(temp_file_base))
                            {
                                File.Delete(temp_file_base);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ulong message_id = OutputHandler.SendMessage(ex.Message, OutputHandler.MessageType.error, null, null, null, -1);
            }
            return content;
        }

        private string GetPathToAttachmentReader()
        {
            // The reader executable must sit beside this assembly. If it is missing, the thrown
            // exception is caught and reported by ReadAttachmentContent.
            string file_reader_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\EmailParserAttachmentReader.exe";
            if (File.Exists(file_reader_path) == false)
            {
                throw new Exception("Cannot find attachment reader file at " + file_reader_path);
            }
            return file_reader_path;
        }

        /// <summary>
        /// Attachment reading always reports itself as authorized.
        /// </summary>
        public override ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new ItemAuthorizationInfo() { is_authorized = true };
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }
    }
}
