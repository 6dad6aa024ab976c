/*
 * Appends the current email's field values as CSV rows to a file whose path is built from
 * csv_file_path. RunSpecific resolves and checks the path through GetFilePath and
 * IsInsideFixedFolder, then collects each configured column's values and pads shorter columns with
 * empty strings. TransposeRowsAndColumns turns the columns into rows, each value is quoted as
 * needed, and the text is written through the stream that OpenCSVFile opened. OpenCSVFile and
 * CloseCSVFile share the fs and sw fields, which are never serialized. CloseCSVFile runs after a
 * successful write and from ClearCachedPropertiesSpecific.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace EmailParserBackendApi.Model.Actions
{
    [Serializable()]
    [System.Runtime.Serialization.DataContract()]
    public class ActionCSV : Action
    {
        /// <summary>
        /// Starts with an empty column list so that columns is never null on a new instance.
        /// </summary>
        public ActionCSV() : base()
        {
            columns = new List<string>();
        }

        [System.Runtime.Serialization.DataMember()]
        public string csv_file_path { get; set; }
        [System.Runtime.Serialization.DataMember()]
        public List<string> columns { get; set; }
        /// <summary>
        /// A '\0' separator, which is the char default, is turned into ',' by
        /// CheckAndFixNullPropertiesSpecific.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public char separator { get; set; }


        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (csv_file_path == null) csv_file_path = "";
            if (columns == null) columns = new List<string>();
            if (separator == '\0') separator = ',';
        }
        protected override void RunSpecific()
        {
            //Check that we can do this
            string psCSVFilePath = GetFilePath();
            // These checks run before the file is opened, so a failing check leaves no stream
            // open.
            if (psCSVFilePath.Trim().Length == 0)
                throw new Exception($"No CSV file path has been specified");
            if (!Regex.IsMatch(psCSVFilePath, @"^(www|http://|)(.)+", RegexOptions.IgnoreCase))
                throw new Exception($"Only HTTP(S) urls are accepted");
            // At least one column is required; TransposeRowsAndColumns reads arr[0] and needs a
            // non-empty list.
            if (columns.Count() == 0)
                throw new Exception($"No field names have been provided");

            // The path is URL-encoded in the message text and HTML-encoded in the link attribute
            // before it is placed in markup.
            InternalServices.OutputHandler.SendMessage($"Trying to send data to url {System.Net.WebUtility.UrlEncode(psCSVFilePath)}... " +
                $"<a target=\"_blank\" href=\"{System.Net.WebUtility.HtmlEncode(psCSVFilePath)}\">(open)</a>",
                InternalServices.OutputHandler.MessageType.general, null, null, null, -1, "", true);

            //Open the CSV file or creat it
            OpenCSVFile(psCSVFilePath);

            //Perform actions
            List<List<string>> fields_values = new List<List<string>>();

            //Get the maximum num of records for all of the fields
            int maxRecordsPerField = 0;
            // The first pass finds the longest column. For example, a column with 1 value and
            // another with 3 values give a maximum of 3.
            foreach (string psColumn in columns)
            {
                int numRecords = InternalServices.EmailProcessor.email_being_processed.fields.GetAvailableNumberOfValues(psColumn);
                if (numRecords > maxRecordsPerField)
                    maxRecordsPerField = numRecords;
            }

            //Push the werd timy records
            foreach (string psColumn in columns)
            {
                // The second pass pads each column to that length, so the 1-value column becomes
                // [value, "", ""]. Every list then has the same count, which
                // TransposeRowsAndColumns relies on.
                int numRecords = InternalServices.EmailProcessor.email_being_processed.fields.GetAvailableNumberOfValues(psColumn);
                List<string> field_values = new List<string>();
                field_values.AddRange(InternalServices.EmailProcessor.email_being_processed.fields.GetValues(psColumn));
                //Fill the records
                if (numRecords < maxRecordsPerField)
                    for (int i = 0; i < maxRecordsPerField - numRecords; i++)
                        field_values.Add("");
                fields_values.Add(field_values);
            }

            //Create the record
            StringBuilder sbLine = new StringBuilder();
            // data holds one array per row, each with one value per column in the order of
            // columns. If every column has zero values, the result has no rows and nothing but an
            // empty string is written.
            var data = TransposeRowsAndColumns(fields_values);
            foreach (string[] values in data)
            {
                // Despite the names, this counts the values in one record, which is the number of
                // columns.
                var rows = values.Count();
                for (int row = 0; row < rows; row++)
                {
                    try
                    {
                        string value = values[row];
                        // A value that contains the separator, a quote or a line break is wrapped
                        // in quotes with each inner quote doubled. With ',' as the separator, a,"b
                        // becomes "a,""b". A null value adds no text.
                        if (value != null && value.IndexOfAny(new[] { separator, '"', '\r', '\n' }) >= 0)
                            value = "\"" + value.Replace("\"", "\"\"") + "\"";
                        // No separator is written after the last value of a row.
                        if (row == rows - 1)
                            sbLine.Append(value);
                        else
                            sbLine.Append(value).Append(separator);
                    }
                    catch
                    {
                        // If handling a value fails, only a separator is written, so the values
                        // after it keep their column positions.
                        sbLine.Append(separator);
                    }
                }
                // Each row ends with Environment.NewLine, so the line ending depends on the
                // platform.
                sbLine.Append(Environment.NewLine);
            }

            //Write the CSV line
            try
            {
                InternalServices.OutputHandler.SendMessage("Attempting to write into the CSV file...");
                // Also sends the rows as a table. Any failure in either message is swallowed, so
                // logging cannot stop the write.
                InternalServices.OutputHandler.SendMessage("", InternalServices.OutputHandler.MessageType.table_extracted_fields, pvExtractedData:data);
            }
            catch { }

            try
            {
                // The text goes into the StreamWriter's buffer and reaches the file at the latest
                // when CloseCSVFile closes the writer.
                sw.Write(sbLine.ToString());
            }
            catch (Exception exc)
            {
                // If the inner message contains "elevation", the user gets a permissions hint and
                // the action returns normally without reaching CloseCSVFile. Any other error is
                // rethrown with its stack trace intact.
                if (exc.InnerException != null)
                    if (exc.InnerException.Message.Contains("elevation"))
                    {
                        //Tell the user to do something
                        InternalServices.OutputHandler.SendMessage("Exception was thrown. Triy running EmailParser as administrator" +
                            " or try changing the \"Save emails in Folder\" option to a location that doesn't require admin permissions" +
                            " (for example c:\\Users\\YOU\\Documents).", InternalServices.OutputHandler.MessageType.error);
                        return;
                    }
                throw;
            }

            //Close the file
            CloseCSVFile();
        }

        /// <summary>
        /// Trims the template, replaces placeholders, expands environment variables such as
        /// %USERPROFILE%, and then makes the path absolute relative to the process's current
        /// directory.
        /// </summary>
        private string GetFilePath()
        {
            //Get the correct path for the CSV file
            string template = csv_file_path.Trim();
            string replaced = ReplacePlaceHoldersWithFieldValues(template, InternalServices.EmailProcessor.email_being_processed.fields);
            string folder = System.Environment.ExpandEnvironmentVariables(replaced);
            try
            {
                folder = Path.GetFullPath(folder);
            }
            catch
            {
                // Any failure of GetFullPath is replaced by a new exception that names the
                // expanded path.
                throw new Exception(folder + " is an invalid path or doesn't exist.");
            }
            if (!IsInsideFixedFolder(template, replaced, folder))
                throw new Exception(folder + " is outside the configured folder.");
            return folder;
        }

        /// <summary>
        /// Finds the common prefix of the template and its replaced form, which ends where the
        /// first change began. It cuts that prefix back to its last slash and requires fullPath to
        /// lie under the resulting directory. For a template of C:\Out\ followed by a placeholder,
        /// a value of bob gives C:\Out\bob.csv, which passes, while ..\x gives C:\x.csv, which
        /// fails.
        /// </summary>
        internal static bool IsInsideFixedFolder(string template, string replaced, string fullPath)
        {
            //The folder part of the path that comes before the first placeholder must contain the final file
            int len = 0;
            while (len < template.Length && len < replaced.Length && template[len] == replaced[len]) len++;
            // Identical strings mean that replacement changed nothing, so the path is accepted as
            // configured.
            if (len == template.Length && len == replaced.Length) return true;
            // With no slash in the prefix, the base directory is the current directory.
            int cut = template.Substring(0, len).LastIndexOfAny(new[] { '\\', '/' });
            // Expands environment variables the same way GetFilePath does, so both paths are
            // compared in the same form.
            string baseDir = Path.GetFullPath(System.Environment.ExpandEnvironmentVariables(cut < 0 ? "." : template.Substring(0, cut + 1)));
            // Ending the base with exactly one separator stops C:\Out from matching C:\Outside.
            // The comparison ignores case.
            baseDir = baseDir.TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }


        /// <summary>
        /// The open stream and writer are kept on the instance between calls, and all serializers
        /// skip them.
        /// </summary>
        [NonSerialized()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        private FileStream fs;
        [NonSerialized()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        private StreamWriter sw;
        /// <summary>
        /// Reopens only when nothing is open or the requested path differs from fs.Name; otherwise
        /// the existing writer keeps appending.
        /// </summary>
        private void OpenCSVFile(string psCSVFilePath)
        {
            //If we already have an opened file stream (or we have to close it), and it's poiting to a different file, then close it
            if (fs == null || sw == null || (!fs.Name.Equals(psCSVFilePath)))
            {
                //Close the previous opened files
                CloseCSVFile();

                //Open a new file stream
                fs = new FileStream(psCSVFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                // Seeking to the end makes each write append after the existing rows instead of
                // overwriting them.
                fs.Seek(0, SeekOrigin.End);
                // Because the stream is already at the end, Encoding.UTF8 writes a byte-order mark
                // only when the file is new or empty.
                sw = new StreamWriter(fs, Encoding.UTF8);
            }
        }
        /// <summary>
        /// Swaps the axes, so arr[j][i] becomes newArray[i][j]. For example, columns [a,b] and
        /// [c,d] become rows [a,c] and [b,d]. The row count comes from arr[0], so arr must not be
        /// empty and each inner list must be at least that long.
        /// </summary>
        public string[][] TransposeRowsAndColumns(List<List<string>> arr)
        {
            int rows = arr.Count;
            int cols = arr[0].Count;

            string[][] newArray = new string[cols][];
            for (int i = 0; i < cols; ++i)
            {
                newArray[i] = new string[rows];
                for (int j = 0; j < rows; ++j)
                {
                    newArray[i][j] = arr[j][i];
                }
            }

            return newArray;
        }


        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }
        public override void ClearCachedPropertiesSpecific()
        {
            // Errors while closing are ignored, so clearing cached state never throws.
            try
            {
                CloseCSVFile();
            }
            catch { }
        }
        /// <summary>
        /// Closes the writer before the stream so its buffered text is flushed. Each part sits in
        /// its own try, so a failing writer still lets the stream close. A field is set to null
        /// only after it closes without error, which lets OpenCSVFile open the file again.
        /// </summary>
        private void CloseCSVFile()
        {
            try
            {
                if (sw != null)
                {
                    sw.Close();
                    sw.Dispose();
                    sw = null;
                }
            }
            catch { }
            try
            {
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
            }
            catch { }
        }

        public override void ClearStateBetweenEmailsSpecific()
        {
            //Do nothing
        }
    }
}
