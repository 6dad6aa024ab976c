/*
 * Appends the current email's field values as CSV rows to a local file. RunSpecific resolves and
 * checks the target path, gathers the values of each configured column and pads them to equal
 * length. It then transposes the columns into rows, escapes each cell and writes the text through
 * a FileStream/StreamWriter pair held in fields. OpenFile must run before the write and CloseFile
 * after it; ClearCachedPropertiesSpecific also closes them. Each email yields as many rows as its
 * longest column has values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using EmailParserBackend.Model;
using EmailParserBackend.Common;
using EmailParserBackend.InternalServices;

using MailBee.Mime;
using System.Net;
using System.IO.Compression;
using System.IO;

using System.Text.RegularExpressions; //Regex.IsMatch() 
using Amazon.Lambda;
using Newtonsoft.Json;
using Amazon.Lambda.Model;

using OfficeOpenXml;
using OfficeOpenXml.Style;
using Google.Apis.Sheets.v4;
using Google.Apis.Sheets.v4.Data;
using Google.Apis.Drive.v3;
using Google.Apis.Drive.v3.Data;
using EmailParserBackend.Model.Sources;

using static Google.Apis.Sheets.v4.SpreadsheetsResource.ValuesResource.GetRequest;

using System.Web.UI.WebControls;
using System.Web;
using HtmlAgilityPack;

namespace EmailParserBackend.Model.Actions
{
    [Serializable]
    [DataContract]
    public class ActionCSV : Action
    {
        public ActionCSV()
        {
            // Starts empty; RunSpecific refuses to run until at least one column is added.
            this.columns = new List<string>();
        }

        /// <summary>
        /// May contain {field} placeholders and %VAR% environment variables;
        /// GetAndValidateOutputFilePath resolves and checks it.
        /// </summary>
        [DataMember]
        public string csv_file_path { get; set; }

        [DataMember]
        public List<string> columns { get; set; }

        [DataMember]
        public char separator { get; set; }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (this.csv_file_path == null) this.csv_file_path = "";
            if (this.columns == null) this.columns = new List<string>();
            // '\0' is the default char when no separator was ever set, for example when it is
            // missing from serialized data, so a comma is used instead.
            if (this.separator == '\0') this.separator = ',';
        }

        protected override void RunSpecific()
        {
     
            string output_file = GetAndValidateOutputFilePath();
            
            if(output_file.Trim().Length == 0)
                throw new Exception("No output file name provided / Invalid output file");

            // The case-insensitive extension check runs on the fully resolved path, so a
            // placeholder cannot leave the name without ".csv".
            if(!Regex.IsMatch(output_file, @"^.*\.csv$", RegexOptions.IgnoreCase))
                throw new Exception("Only writing to '*.csv' files is supported.");

            if(columns.Count() == 0)
                throw new Exception("No columns provided. Please specify at least one column.");

            //write output
            InternalServices.OutputHandler.SendMessage("<a href=\"" + WebUtility.UrlEncode(output_file) + "\">" + WebUtility.HtmlEncode(output_file) + "</a>", OutputHandler.MessageType.general, null, null, null, -1, "", true);

            OpenFile(output_file);


            List<List<string>> arr_to_put = new List<List<string>>();

            //create an array of all of [columns], with each one having a number of values
            int cols_row_count = 0;
            int row_count;
            // First pass finds the largest value count among all columns.
            foreach (string col_name in columns)
            {
                row_count = InternalServices.EmailProcessor.email_being_processed.fields.GetAvailableNumberOfValues(col_name);
                if (row_count > cols_row_count) //get the max number of element to make the array equal for all rows
                    cols_row_count = row_count;
            }

            foreach (string col_name in columns)
            {
                row_count = InternalServices.EmailProcessor.email_being_processed.fields.GetAvailableNumberOfValues(col_name);
                List<string> vals_to_convert = new List<string>();
                vals_to_convert.AddRange(InternalServices.EmailProcessor.email_being_processed.fields.GetValues(col_name));
                // Shorter columns are padded with "" because TransposeRowsAndColumns needs equal
                // lengths; if Name has 3 values and Date has 1, Date gets two "" added.
                if (row_count < cols_row_count)
                {
                    for (int i = 0; i < cols_row_count - row_count; i ++)
                        vals_to_convert.Add("");
                }

                arr_to_put.Add(vals_to_convert);
            }

            //now arr_to_put has N col arrays, each with M rows, but we want it with N rows with M elements
            StringBuilder sb = new StringBuilder();
            // The result has one row per value index and one cell per column, in the configured
            // column order.
            string[][] transposed = TransposeRowsAndColumns(arr_to_put);
            foreach (string[] row in transposed)
            {
                int len_row = row.Count();
                for (int i = 0; i < len_row; i++)
                {
                    // If escaping or appending a cell throws, only a separator is written for that
                    // position.
                    try
                    {
                        string cell_values = EscapeCsvCell(row[i]);
                        if (i == len_row - 1) sb.Append(cell_values);
                        else sb.Append(cell_values).Append(this.separator);
                    }
                    catch
                    {
                        sb.Append(this.separator);
                    }
                }
                // Every row, including the last, ends with Environment.NewLine, so the next append
                // starts on a fresh line.
                sb.Append(Environment.NewLine);
            }

            // The table preview is informational, so any failure sending it is ignored and the
            // file write still happens.
            try
            {
                InternalServices.OutputHandler.SendMessage("Writing: ", OutputHandler.MessageType.general);
                ulong id = InternalServices.OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, null, transposed);
            }
            catch
            {

            }

            try
            {
                this.sw.Write(sb.ToString());
            }
            catch (Exception ex)
            {
                // Only a failure whose inner exception message contains "being used by another
                // process" is reported as an error and ends the action quietly; any other failure
                // is rethrown.
                if (ex.InnerException != null && ex.InnerException.Message.Contains("being used by another process"))
                {
                    ulong err_id = InternalServices.OutputHandler.SendMessage("The CSV file is in use by another program and could not be written.", OutputHandler.MessageType.error);
                    return;
                }
                throw;
            }
            // Closing flushes the StreamWriter buffer into the file.
            CloseFile();
        }


        /// <summary>
        /// The base folder is the part of the path before the first '{', cut at its last slash; for
        /// "C:\out\{Client}\a.csv" a Client value of "..\x" resolves to "C:\x\a.csv" and is
        /// rejected.
        /// </summary>
        private string GetAndValidateOutputFilePath()
        {
            string path = csv_file_path.Trim();

            //the folder given before the first placeholder is the base folder of the output file
            string base_folder = null;
            int first_placeholder = path.IndexOf('{');
            if (first_placeholder >= 0)
            {
                // Environment variables are expanded before the separator search, so a variable
                // that expands to a folder counts toward the base folder.
                string prefix = Environment.ExpandEnvironmentVariables(path.Substring(0, first_placeholder));
                int last_separator = prefix.LastIndexOfAny(new char[] { '\\', '/' });
                if (last_separator >= 0)
                    base_folder = prefix.Substring(0, last_separator + 1);
            }

            //1. replace placeholders with actual field values
            path = ReplacePlaceHoldersWithFieldValues(path, InternalServices.EmailProcessor.email_being_processed.fields, FieldValueEncodeType.None);

            //2. expand environment variables like "%USERPROFILE%"
            path = Environment.ExpandEnvironmentVariables(path);
            
            //3. validation
            try
            {
                path = System.IO.Path.GetFullPath(path);
            }
            catch
            {
                throw new Exception(path + " is not a valid local file path.");
            }

            if (base_folder != null)
            {
                string full_base_folder;
                try
                {
                    full_base_folder = System.IO.Path.GetFullPath(base_folder);
                }
                catch
                {
                    throw new Exception(base_folder + " is not a valid local folder path.");
                }
                if (!full_base_folder.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) && !full_base_folder.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
                    full_base_folder += System.IO.Path.DirectorySeparatorChar;
                // A trailing separator is ensured first, so base "C:\out" cannot accept
                // "C:\outside\a.csv"; the comparison ignores case. A path without '{' gets no
                // folder check.
                if (!path.StartsWith(full_base_folder, StringComparison.OrdinalIgnoreCase))
                    throw new Exception(path + " is not inside the folder " + full_base_folder);
            }

            return path;
        }


        /// <summary>
        /// Runtime handles only; they are excluded from serialization and are not part of the
        /// configuration.
        /// </summary>
        [NonSerialized()]
        [XmlIgnore]
        [IgnoreDataMember]
        FileStream fs;
        [NonSerialized()]
        [XmlIgnore]
        [IgnoreDataMember]
        StreamWriter sw;
        private void OpenFile(string f)
        {
            // Handles already open on the same path are reused instead of reopened.
            if (fs != null && sw != null && fs.Name.Equals(f)) return;
            CloseFile();
            fs = new FileStream(f, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            // OpenOrCreate plus seeking to the end makes each write an append that keeps existing
            // rows; StreamWriter writes the UTF-8 BOM only at position 0, so only a new or empty
            // file gets one.
            long offset = fs.Seek(0, SeekOrigin.End);
            sw = new StreamWriter(fs, new UTF8Encoding(true));
        }

        /// <summary>
        /// Copies arr[col][row] into result[row][col], so [[a,b],[1,2]] becomes [[a,1],[b,2]]; arr
        /// must be non-empty with equal-length lists, because arr[0].Count sets the row count.
        /// </summary>
        public string[][] TransposeRowsAndColumns(List<List<string>> arr)
        {
            int rows = arr.Count;
            int rows0 = arr[0].Count;

            string[][] newArray = new string[rows0][];
            for (var row = 0; row < rows0; row++)
            {
                newArray[row] = new string[rows];
                for (var col = 0; col < rows; col++)
                {
                    newArray[row][col] = arr[col][row];
                }
                continue;
            }
           
            return newArray;
        }

        /// <summary>
        /// A cell containing the separator, a quote, CR or LF is wrapped in quotes with inner
        /// quotes doubled: He said "hi" becomes "He said ""hi""". A null cell is returned as null
        /// and appends as nothing, which gives an empty cell.
        /// </summary>
        private string EscapeCsvCell(string value)
        {
            if (value == null) return value;
            if (value.IndexOf(this.separator) >= 0 || value.Contains("\"") || value.Contains("\r") || value.Contains("\n"))
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            return value;
        }

        public override List<string> ActionGetAddedFields()
        {
            List<string> ret = new List<string>();
            return ret;
        }

        public override void ClearCachedPropertiesSpecific()
        {
            try
            {
                CloseFile();
            }
            catch { }
        }

        private void CloseFile()
        {
            // The writer is closed before the stream so buffered text reaches the stream first;
            // errors are ignored and the fields are nulled so the next OpenFile opens fresh
            // handles.
            try { if (sw != null) { sw.Close(); sw.Dispose(); sw = null; } } catch (Exception) { } 
            try { if (fs != null) { fs.Close(); fs.Dispose(); fs = null; } } catch (Exception) { }
        }

        public override void ClearStateBetweenEmailsSpecific()
        {
            
        }
    }
}
