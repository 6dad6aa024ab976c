/*
 * Extracts text from an email's attachments and adds one field value for each attachment whose
 * filename passes an optional wildcard filter. ParseSpecific builds the pdftotext switches once
 * from the pdf_* settings. It then saves each accepted attachment to a temp file that keeps its
 * extension, hands that file to _readFile and deletes it. _readFile chooses a reader by the file's
 * ending. Errors inside _readFile are sent to OutputHandler and produce an empty string for that
 * attachment.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

using Newtonsoft.Json;

using System.Data.OleDb;
using System.ServiceModel;
using System.Reflection;
using MailBee.Mime;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace EmailParserBackendApi.Model.Fields
{
  [DataContract]
  [Serializable()]
  public class FieldAttachmentReader : Field
    {
        /// <summary>
        /// A semicolon-separated list of filename patterns, where * matches any run of characters
        /// and ? matches one character; it is read only when use_file_filter is true.
        /// </summary>
        [DataMember]
        public string file_filter { set; get; }
        [DataMember]
        public bool use_file_filter { set; get; }

        [DataMember]
        public bool pdf_auto_spacing { set; get; } = true;
        [DataMember]
        public bool pdf_sort_text_by_position { set; get; }
        /// <summary>
        /// Appended after -f only when it holds nothing but digits and hyphens, so "3" gives "
        /// -f3"; an empty string or any other text adds nothing.
        /// </summary>
        [DataMember]
        public string pdf_page_range { set; get; } = "";

        [DataMember]
        public string excel_cell_range { set; get; } = "";

        public FieldAttachmentReader()
        {

        }

        /// <summary>
        /// Replaces nulls left by deserialization with empty strings; pdf_page_range must not be
        /// null, because Regex.IsMatch in ParseSpecific throws on a null input.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (this.pdf_page_range == null) { this.pdf_page_range = ""; }
            if (this.excel_cell_range == null) { this.excel_cell_range = ""; }
        }



        /// <summary>
        /// A null or empty collection gives NoMatches with no values. Each accepted attachment adds
        /// exactly one value, which is an empty string when reading failed. input_text is not used.
        /// </summary>
        protected override FieldParsingResults ParseSpecific(String input_text, AttachmentCollection attachments)
        {
            FieldParsingResults result = new FieldParsingResults();
            result.result_type = FieldParsingResults.ResultType.NoMatches;

            if (attachments == null) { return result; }
            if (attachments.Count == 0) { return result; }

            // The switches are built once and passed on every pdftotext call, including the calls
            // for non-PDF files.
            string pdf_reader_args = ""; 
            if (this.pdf_sort_text_by_position)
            {
                pdf_reader_args += " -layout ";
            }
            else
            {
                pdf_reader_args += " -simple ";
            }

            if (this.pdf_auto_spacing == true)
            {
                pdf_reader_args += " -autospace_before 15 ";
            }
            else
            {
                pdf_reader_args += "  ";
            }

            if (Regex.IsMatch(this.pdf_page_range, @"^([\d\-]+)$")) { pdf_reader_args += " -f" + this.pdf_page_range + ""; }


            foreach (Attachment p_attachment in attachments)
            {
                bool passed_filter = false;
                // With the filter on but empty or whitespace, every attachment passes; otherwise a
                // file passes on the first pattern that matches, ignoring case.
                if (use_file_filter)
                {
                   
                    if (String.IsNullOrWhiteSpace(file_filter))
                    {
                        passed_filter = true;
                    }
                    else
                    {
                        // Entries are not trimmed, so a space after a semicolon becomes part of
                        // the pattern; an empty entry becomes ^(.*)$ and accepts every filename.
                        string[] filters = file_filter.Split(';');
                        passed_filter = false;
                        foreach(string filter in filters)
                        {
                            var f = new Regex(_escapeStringRegex(filter), RegexOptions.IgnoreCase);
                            if (f.IsMatch(p_attachment.Filename))
                            {
                                passed_filter = true;
                                break;
                            }
                        }
                    }

                }

                if (passed_filter || (use_file_filter == false))
                {
                    ulong message_key = InternalServices.OutputHandler.SendMessage("Scanning attachment: " + p_attachment.Filename + ".", InternalServices.OutputHandler.MessageType.general);
                    
                    // GetTempFileName creates an empty placeholder file with a unique name. The
                    // attachment is saved under that name plus its own extension so _readFile can
                    // dispatch on it, and then the placeholder is deleted.
                    var tempFileName = System.IO.Path.GetTempFileName();
                    var tempPath = tempFileName + System.IO.Path.GetExtension(p_attachment.Filename);
                    System.IO.File.Delete(tempFileName);

                    var save_result = p_attachment.Save(tempPath, true);
                    string data = this._readFile(tempPath, pdf_reader_args);
                    result.field_values.Add(data);

                    File.Delete(tempPath);


                    // Three accepted attachments move the type from NoMatches to SingleMatch, then
                    // to MultipleMatches, where it stays.
                    if (result.result_type == FieldParsingResults.ResultType.SingleMatch) { result.result_type = FieldParsingResults.ResultType.MultipleMatches; }
                    else if (result.result_type == FieldParsingResults.ResultType.NoMatches) { result.result_type = FieldParsingResults.ResultType.SingleMatch; }
                }
                else
                {
                    ulong message_key = InternalServices.OutputHandler.SendMessage("Skipping attachment due to filter criteria: " + p_attachment.Filename + " / filter=" + file_filter, InternalServices.OutputHandler.MessageType.general);
                }
                  
            }

            return result;
        }


        /// <summary>
        /// The pattern is escaped, and the escaped \* and \? are then turned back into (.*) and .;
        /// the leading ^(.*) allows any prefix. For example, "inv?.pdf" becomes ^(.*)inv.\.pdf$,
        /// which matches "old_inv7.pdf".
        /// </summary>
        private string _escapeStringRegex(string input)
        {
            return @"^(.*)" + System.Text.RegularExpressions.Regex.Escape(input).Replace(@"\*", @"(.*)").Replace(@"\?", ".") + @"$";
        }


        /// <summary>
        /// Returns an empty string for unsupported endings and for any failure; failures are logged
        /// as error messages, not thrown.
        /// </summary>
        private string _readFile(string file_path, string pdf_arguments = "")
        {
            String contents = "";

            try
            {
              

                

                // Endings are tested against the whole path, ignoring case; these four types are
                // read as they are, so HTML and XML markup is kept.
                if (
                    (System.Text.RegularExpressions.Regex.IsMatch(file_path, ".txt$", System.Text.RegularExpressions.RegexOptions.IgnoreCase)) ||
                    (System.Text.RegularExpressions.Regex.IsMatch(file_path, ".htm$", System.Text.RegularExpressions.RegexOptions.IgnoreCase)) ||
                    (System.Text.RegularExpressions.Regex.IsMatch(file_path, ".html$", System.Text.RegularExpressions.RegexOptions.IgnoreCase)) ||
                    (System.Text.RegularExpressions.Regex.IsMatch(file_path, ".xml$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    )
                {
                    try { contents = File.ReadAllText(file_path); }
                    catch (Exception e) { ulong message_key =EmailParserBackendApi.InternalServices.OutputHandler.SendMessage(e.Message, EmailParserBackendApi.InternalServices.OutputHandler.MessageType.error); }
                }
                else if (System.Text.RegularExpressions.Regex.IsMatch(file_path, ".pdf$", System.Text.RegularExpressions.RegexOptions.IgnoreCase) ||
                    System.Text.RegularExpressions.Regex.IsMatch(file_path, ".doc$", System.Text.RegularExpressions.RegexOptions.IgnoreCase) ||
                    System.Text.RegularExpressions.Regex.IsMatch(file_path, ".docx$", System.Text.RegularExpressions.RegexOptions.IgnoreCase) ||
                    System.Text.RegularExpressions.Regex.IsMatch(file_path, ".xls$", System.Text.RegularExpressions.RegexOptions.IgnoreCase) ||
                    System.Text.RegularExpressions.Regex.IsMatch(file_path, ".xlsx$", System.Text.RegularExpressions.RegexOptions.IgnoreCase)
                    )
                {
                    string temp_txt_file = null;
                    string temp_html_file = null;
                    try
                    {



                        // The unique temp name only reserves a base name; the tool writes to that
                        // name plus .txt, and finally removes both files whether or not conversion
                        // succeeded.
                        temp_html_file = System.IO.Path.GetTempFileName();
                        temp_txt_file = temp_html_file + ".txt";
                        

                        // The arguments are the quoted input path, the quoted output path, then
                        // the switches; a missing tool throws from _get_file_reader_tool_path and
                        // is caught below.
                        Process proc = Process.Start(new ProcessStartInfo(_get_file_reader_tool_path(), @"""" + file_path + @""" """ + temp_txt_file + @""" "+pdf_arguments ) { CreateNoWindow = false, WindowStyle = ProcessWindowStyle.Hidden });
                        proc.WaitForExit();

                        // If the tool wrote no output file, ReadAllText throws and contents stay
                        // empty.
                        contents += File.ReadAllText(temp_txt_file).Trim();
                       
                    }
                    catch (Exception e) { ulong message_key =EmailParserBackendApi.InternalServices.OutputHandler.SendMessage(e.Message, EmailParserBackendApi.InternalServices.OutputHandler.MessageType.error); }
                    finally
                    {
                        if (temp_txt_file != null) { if (File.Exists(temp_txt_file)) { File.Delete(temp_txt_file); } }
                        if (temp_html_file != null) { if (File.Exists(temp_html_file)) { File.Delete(temp_html_file); } }
                    }
                    
                }
            }
            catch(Exception e) { ulong message_key =EmailParserBackendApi.InternalServices.OutputHandler.SendMessage(e.Message, EmailParserBackendApi.InternalServices.OutputHandler.MessageType.error); }
            

            return contents;
        }



        
        /// <summary>
        /// Looks for pdftotext.exe in an XPDF subfolder of the executing assembly's directory and
        /// throws if the file is absent.
        /// </summary>
        private string _get_file_reader_tool_path()
        {
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\XPDF\pdftotext.exe";
            if (File.Exists(path) == false) { throw new Exception("Cannot find the  XPDF file named 'pdftotext.exe' at the following path: " + path); }
            return path;
        }

        public override void ClearCachedPropertiesSpecific() { }


    }
}
