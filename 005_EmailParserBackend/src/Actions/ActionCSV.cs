/*
 * Appends the values of chosen email fields as rows to a CSV file whose path comes from a
 * placeholder template. Each configured column takes every value the processed email holds for
 * that field. Shorter columns are padded with empty strings up to the longest length, and
 * TransposeRowsAndColumns then turns the column lists into rows. Values are quoted where needed,
 * the table is shown in the output, and the text is appended to the file. The path must be
 * absolute: either a drive path or one starting with a backslash.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Text.RegularExpressions;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionCSV : Action
    {
        public ActionCSV () : base ()
        {
            columns = new List<string>();
        }

        /// <summary>
        /// Template for the target file; placeholders are expanded first, then environment
        /// variables.
        /// </summary>
        [DataMember]
        public string csv_file_path { get; set; }

        /// <summary>
        /// Field names, one per CSV column, in output order.
        /// </summary>
        [DataMember]
        public List<string> columns { get; set; }

        /// <summary>
        /// Character placed between values; finding it inside a value also triggers quoting.
        /// </summary>
        [DataMember]
        public char separator { get; set; }

        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (columns == null)
            {
                columns = new List<string>();
            }
        }

        protected override bool RunSpecific()
        {
            string file_path = Environment.ExpandEnvironmentVariables(ReplacePlaceHoldersWithFieldValues(csv_file_path.Trim(), Static.EmailProcessor.email_being_processed.fields));

            // Checked after expansion, so a template whose placeholders all expand to nothing is
            // rejected.
            if (file_path.Trim().Length == 0)
            {
                throw new Exception(@"Path to file is empty");
            }

            // Accepts a word character followed by a colon, like "c:\data\x.csv", or a leading
            // backslash, like "\\server\share\x.csv". Relative paths are rejected here, before
            // GetFullPath could resolve them against the working directory.
            if (!Regex.IsMatch(file_path, @"^\w:[\S,\s]+", RegexOptions.IgnoreCase) && !file_path.StartsWith("\\"))
            {
                throw new Exception(@"The path of the CSV file has to be a root path."+ 
                    "For instance: 'c:\\exported_tables\\extracted_data.csv' or for network paths, something like '\\\\server\\directory\\extracted_data.csv'. "+
                    "You can also use the special markers for variable paths available in the workflow (for example <Root Dir>, <Input Dir>, <Email Attachments Dir>, etc -these"+
                    " are different from the fields that are for instance, an email's subject. Those are 'special placeholders' only applicable to Action Saver Email Attachments, Action X++, Action Exe, Action CSV, "+
                    "Action Data Export Browser, and ICE 'Folder Values' field (usually populated in the Input Data module)");
            }

            if (columns.Count() == 0)
            {
                throw new Exception(@"There are no columns to include with in the CSV file");
            }

            // The path is logged twice, URL-encoded and HTML-encoded, as pre-formatted text.
            ulong id = Static.OutputHandler.SendMessage(@"Exporting the following columns to a CSV file: "
                + System.Net.WebUtility.UrlEncode(file_path) + " - CSV encoded: " +
                System.Net.WebUtility.HtmlEncode(file_path) + @"<br>",
                Static.OutputHandler.MessageType.general, use_pre_formatted_text: true);

            //Make sure there are no fucked up shit going on with folder paths and such
            try
            {
                // Normalises segments such as ".."; any failure is rethrown with the offending
                // path.
                file_path = Path.GetFullPath(file_path);
            }
            catch
            {
                throw new Exception(file_path + " is not a valid path for the CSV file");
            }

            //Read the fields from the email into a cell builder
            List< List < string>> cell_builder = new List<List<string>>();

            // The first pass finds the tallest column, so the second pass knows how much padding
            // each column needs.
            int max_number_of_values = 0;

            foreach (string individual_column in columns)
            {
                int num_values_for_this_column = Static.EmailProcessor.email_being_processed.fields.GetAvailableNumberOfValues(individual_column);

                if (num_values_for_this_column > max_number_of_values)
                {
                    max_number_of_values = num_values_for_this_column;
                }
            }
                        
            //Make sure all individual columns have the same number of rows, by imputting empty fields, if necessary
            foreach (string individual_column in columns)
            {
                int num_values_for_this_column = Static.EmailProcessor.email_being_processed.fields.GetAvailableNumberOfValues(individual_column);

                List<string> values_for_this_column = new List<string>();

                values_for_this_column.AddRange(Static.EmailProcessor.email_being_processed.fields.GetValues(individual_column));

                // Example: column A with values x and y and column B with value z give a maximum
                // of 2, so B becomes [z, ""].
                if (num_values_for_this_column < max_number_of_values)
                {
                    for (int i = 0; i < max_number_of_values - num_values_for_this_column; i++)
                    {
                        values_for_this_column.Add("");
                    }
                }

                cell_builder.Add(values_for_this_column);
            }

            //Write the CSV file
            StringBuilder csv_builder = new StringBuilder();

            //Transpose the array, because building a CSV file is not done by columns, it is done by rows
            string[][] transposed_cells = TransposeRowsAndColumns(cell_builder);

            // Each entry here is one CSV row. With separator ',' the example above writes "x,z"
            // and "y,", each followed by a newline.
            foreach (string[] individual_column in transposed_cells)
            {
                for (int i = 0; i < individual_column.Count(); i++)
                {
                    try
                    {
                        string value = individual_column[i];

                        // Values holding the separator, a quote, CR or LF are wrapped in quotes
                        // with inner quotes doubled, so a"b becomes "a""b".
                        if (value != null && value.IndexOfAny(new[] { this.separator, '"', '\r', '\n' }) >= 0)
                        {
                            value = "\"" + value.Replace("\"", "\"\"") + "\"";
                        }

                        if (i == individual_column.Count() - 1)
                        {
                            csv_builder.Append(value);
                        }
                        else
                        {
                            csv_builder.Append(value).Append(this.separator);
                        }
                    }
                    catch
                    {
                        // If formatting one cell fails, a separator is still written, which keeps
                        // later cells in their columns.
                        csv_builder.Append(this.separator);
                    }
                }

                csv_builder.Append(Environment.NewLine);
            }

            // The output table is informational; failures while showing it are swallowed so the
            // file is still written.
            try
            {
                Static.OutputHandler.SendMessage("Extracted fields:", Static.OutputHandler.MessageType.general);

                ulong id2 = Static.OutputHandler.SendMessage("", Static.OutputHandler.MessageType.table_extracted_fields, null, transposed_cells);
            }
            catch
            {

            }

            //Write to the file
            try
            {
                // Appends rather than overwrites, so every processed email adds rows to the same
                // file; the file is created when missing.
                File.AppendAllText(file_path, csv_builder.ToString());
            }
            catch (Exception e)
            {
                // Only a missing-folder failure reported through the inner exception becomes an
                // error message and a false result; any other failure propagates.
                if (e.InnerException != null)
                {
                    if (e.InnerException.Message.Contains("Could not find a part of the path"))
                    {
                        Static.OutputHandler.SendMessage("ERROR: Could not find a part of the path: " + file_path + ".<br>Check your review rules: path specified in the CSV action is not valid or folder does not exist.", Static.OutputHandler.MessageType.error);

                        return false;
                    }
                }

                throw;
            }

            return true;
        }

        /// <summary>
        /// Takes a list of columns, each a list of cell values, and returns an array indexed by
        /// row, where ret[r][c] is arr[c][r]. It uses the length of the first column for all
        /// columns, so callers must pass at least one column and make all columns the same length.
        /// RunSpecific ensures this with its column count check and its padding.
        /// </summary>
        public string[/*Col*/][/*Row*/] TransposeRowsAndColumns(List<List<string>> arr)
        {
            int row_count = arr.Count;
            int col_count = arr[0].Count;

            string[][] ret = new string[col_count][];

            for (int col = 0; col < col_count; col++)
            {
                ret[col] = new string[row_count];

                for (int row = 0; row < row_count; row++)
                {
                    //This is 'transposing' (e.g. transforming coordinates like  (2,3) to (3,2). The other snippets only show the method
                    //where you are able to set the size of the destination array before the loops
                    ret[col][row] = arr[row][col];
                }
            }

            return ret;
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        /// <summary>
        /// Reports this action as not authorized, with a message asking the user to log in.
        /// </summary>
        public override Item.ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new Item.ItemAuthorizationInfo { is_authorized = false, additional_message_for_the_user = "You need to be logged in to run work flows that contain 'CSV Builder' actions." };
        }

        public override void ClearCachedPropertiesSpecific()
        {
        }
    }
}
