/*
 * Appends the values of configured email fields to an Excel worksheet as new rows, with one sheet
 * column per configured field. RunSpecific resolves placeholders in the file path and sheet name
 * against the email being processed and checks the results. It then reuses or reopens a cached
 * EPPlus package and worksheet, writes each field's values down its own column below the last used
 * row, shows the written block as a table, and saves. The package and worksheet stay cached
 * between runs while the path and sheet name are unchanged, and ClearCachedPropertiesSpecific
 * disposes and drops them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net;
using System.Runtime.Serialization;
using System.IO;
using System.Xml.Serialization;
using OfficeOpenXml;

namespace EmailParserBackend.Actions
{
    [Serializable]
    [DataContract]
    public class ActionExcel : Action
    {
        /// <summary>
        /// Runtime cache of the open workbook, excluded from both XML and data-contract
        /// serialization; RunSpecific compares its file name with the resolved path to decide
        /// whether to reopen it.
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        private ExcelPackage package;
        /// <summary>
        /// Sheet inside the cached package that rows are appended to, matched by name on each run.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        private ExcelWorksheet worksheet;

        public ActionExcel()
        {
            columns = new List<string>();
        }

        [DataMember]
        // must be a full path
        // allow placeholders to be replaced with the email fields at runtime (e.g.: to be able to setup different
        // folders with the email ID, to collect a set of email's files in the same folder, or extract and sort the 
        // email by some of its field's value)
        public string excel_file_path { get; set; }
        /// <summary>
        /// May contain placeholders; unlike the file path it is not trimmed or environment-expanded
        /// before use.
        /// </summary>
        [DataMember]
        public string excel_sheet_name { get; set; }
        /// <summary>
        /// Email field names, in the order they become sheet columns 1, 2, 3 and so on.
        /// </summary>
        [DataMember]
        public List<string> columns { get; set; }

        /// <summary>
        /// Restores an empty list when columns is null, so RunSpecific reports the missing columns
        /// with its own message instead of failing on a null list.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (columns == null) columns = new List<string>();
        }

        protected override bool RunSpecific()
        {

            // Placeholders are replaced before environment variables are expanded, so a %NAME%
            // sequence that arrives inside a field value is expanded too.
            string excel_file_path_expanded =
                Environment.ExpandEnvironmentVariables(
                ReplacePlaceHoldersWithFieldValues(
                    excel_file_path.Trim(),
                    EmailParserBackend.Static.EmailProcessor.email_being_processed.fields));

            string excel_sheet_name_expanded =
                ReplacePlaceHoldersWithFieldValues(
                    excel_sheet_name,
                    EmailParserBackend.Static.EmailProcessor.email_being_processed.fields);

            if (excel_file_path_expanded.Trim().Length == 0)
            {
                throw new Exception("Error: the file path entered to store the Excel file is empty! It needs to be a full path and it also can be empty following a combination of placeholders results, which is the case.");
            }

            // Requires a drive-letter prefix such as C: or d:, so a UNC or relative path fails
            // here.
            if (!Regex.IsMatch(excel_file_path_expanded, @"^[a-z]\:", RegexOptions.IgnoreCase))
            {
                throw new Exception("Error: the file name must be a full path, probably there was an error resolving a combination of placeholders to something that cannot be evaluated as a full path.");
            }

            // Rejects a parent-folder segment only when placeholder substitution introduced it:
            // the same check runs on the configured path with environment variables expanded but
            // placeholders left in place, and a .. already present there is allowed.
            if (HasParentFolderSegment(excel_file_path_expanded) &&
                !HasParentFolderSegment(Environment.ExpandEnvironmentVariables(excel_file_path.Trim())))
            {
                throw new Exception("Error: the file path resolved from the placeholders contains a reference to a parent folder (\"..\"), which is not allowed in values coming from email fields.");
            }

            if (excel_sheet_name_expanded.Trim().Length == 0)
            {
                throw new Exception("Error: the Excel worksheet (i.e.: tab name) cannot be empty! It can contain placeholders that when resolved will produce a non-empty value, such as a combination of email fields.");
            }

            if (columns.Count() == 0)
            {
                throw new Exception("Error: the action is setup to store or modify data in an Excel file, but no columns were designated to be used (either update or store to a new row) in this action. Please, add columns to this action's configuration.");
            }

            EmailParserBackend.Static.OutputHandler.SendMessage(
                    "#gray#Beginning to store fields into the Excel file #d#" + WebUtility.UrlEncode(excel_file_path_expanded) + "#/d# (#d#" + WebUtility.HtmlEncode(excel_file_path_expanded) + "#/d#)...##",
                    EmailParserBackend.Static.OutputHandler.MessageType.general, null, null, null, -1, "", true);

            try
            {
                // Normalizing the path lets the comparison with the cached package's full file
                // name below match it, and an unusable path becomes the error thrown in the catch.
                excel_file_path_expanded = Path.GetFullPath(excel_file_path_expanded);
            }
            catch
            {
                throw new Exception(excel_file_path_expanded + " - Error: the Excel filename (or file path) could not be evaluated as an Excel file name or path.");
            }

            int next_row_to_store, next_column_to_store;

            //compare current file name to file name in package - if the user works with many different files, they might need to open and update many Excel files
            if (package == null || !package.File.FullName.Equals(excel_file_path_expanded) || !worksheet.Name.Equals(excel_sheet_name_expanded)) // if not equals, recreate package abd worksheet to start using the new...
            {
                var file = new FileInfo(excel_file_path_expanded);
                package = new ExcelPackage(file);
                worksheet = package.Workbook.Worksheets[excel_sheet_name_expanded];
                if (worksheet == null)
                {
                    worksheet = package.Workbook.Worksheets.Add(excel_sheet_name_expanded);
                }
            }
            //keep current row number
            next_column_to_store = 0;

            // Dimension is null for a sheet with no cells, so writing starts at row 1; otherwise
            // it starts one row below the last used row, e.g. row 8 when rows 1 to 7 are filled.
            if (worksheet.Dimension != null)
            {
                next_row_to_store = worksheet.Dimension.End.Row + 1;
            }
            else
            {
                next_row_to_store = 1;
            }

            List<List<string>> columns_of_values_to_store_excel = new List<List<string>>();

            int max_number_of_values = 0;

            // The first pass finds the largest value count among the configured fields, which sets
            // how many rows this run writes.
            foreach (string column_name in columns)
            {
                int cur_column_num_values = EmailParserBackend.Static.EmailProcessor.email_being_processed.fields.GetAvailableNumberOfValues(column_name);

                if (cur_column_num_values > max_number_of_values)
                    max_number_of_values = cur_column_num_values;
            }

            // The second pass copies each field's values and pads shorter lists with empty
            // strings: fields with 3, 1 and 2 values become three columns of 3 values each,
            // written to three rows.
            foreach (string column_name in columns)
            {
                int cur_column_num_values = EmailParserBackend.Static.EmailProcessor.email_being_processed.fields.GetAvailableNumberOfValues(column_name);

                List<string> column_of_values_to_store_excel = new List<string>();
                column_of_values_to_store_excel.AddRange(EmailParserBackend.Static.EmailProcessor.email_being_processed.fields.GetValues(column_name));

                // expand all columns to the same size, padding with empty values
                if (cur_column_num_values < max_number_of_values)
                {
                    for (int i = 0; i < (max_number_of_values - cur_column_num_values); i++)
                    {
                        column_of_values_to_store_excel.Add("");
                    }
                }

                // this is a vertical column of all values of the current field
                columns_of_values_to_store_excel.Add(column_of_values_to_store_excel);
            }

            //store each value of all fields horizontally in the next rows available
            foreach (List<string> column_of_values_to_store_excel in columns_of_values_to_store_excel)
            {
                next_column_to_store += 1;

                int cur_value_num_excel = 0;

                foreach (string value in column_of_values_to_store_excel)
                {
                    try
                    {
                        worksheet.Cells[next_row_to_store + cur_value_num_excel++, next_column_to_store].Value = value;
                    }
                    catch
                    {
                        worksheet.Cells[next_row_to_store + cur_value_num_excel++, next_column_to_store].Value = "";  //must/should be a number, but this is a last resource try-catch
                    }
                }
            }
            try
            {
                EmailParserBackend.Static.OutputHandler.SendMessage("#gray#Fields stored into the Excel file. The following table shows the Excel rows stored by this action.#/gray#");
                // Transposing turns the per-field lists into one array per written row, matching
                // the layout shown in the sheet.
                ulong msg_id2 = EmailParserBackend.Static.OutputHandler.SendMessage(
                        "",
                        EmailParserBackend.Static.OutputHandler.MessageType.table_extracted_fields,
                        null, TransposeRowsAndColumns(columns_of_values_to_store_excel));
            }
            catch { } // do nothing, this is just extra display information, no crucial data needs to be stored here

            // A failed save whose inner message reports an exclusive lock returns false instead of
            // throwing. The cached package keeps the rows written above, so a later run on the
            // same file and sheet appends after them and saves them together, unless the cache is
            // cleared first. Any other failure is rethrown.
            try
            {
                package.Save();
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    if (ex.InnerException.Message.Contains("locked for exclusive access"))
                    {
                        ulong msg_id = EmailParserBackend.Static.OutputHandler.SendMessage("#error##yellow#The Excel file that was scheduled to update seems to be open in someone else's application. #gray#To avoid data corruption issues, the software wait for the user to close it in his Excel application. At that time, the software will reattempt to save the Excel file with the newly fetched data.#/gray##/yellow##/error#",
                            EmailParserBackend.Static.OutputHandler.MessageType.error);
                        return false;
                    }
                }
                throw;
            }

            return true;
        }

        /// <summary>
        /// True when any segment, split on either slash, has at least two dots and otherwise only
        /// dots or whitespace, e.g. "..", "..." or " .. "; a single "." or a name like "a..b" does
        /// not count.
        /// </summary>
        private static bool HasParentFolderSegment(string path)
        {
            return path.Split('\\', '/').Any(segment =>
                segment.Count(c => c == '.') >= 2 && segment.All(c => c == '.' || char.IsWhiteSpace(c)));
        }

        /// <summary>
        /// Swaps rows and columns so that arr[j][i] goes to ret[i][j]; 2 lists of 3 values give 3
        /// arrays of 2. The width is taken from arr[0], which requires arr to be non-empty and all
        /// lists to have equal length.
        /// </summary>
        public string[][] TransposeRowsAndColumns(List<List<string>> arr)
        {
            int num_rows = arr.Count;
            int num_cols = arr[0].Count;

            string[][] ret = new string[num_cols][];
            for (int i = 0; i < num_cols; i++)
            {
                ret[i] = new string[num_rows];
                for (int j = 0; j < num_rows; j++)
                {
                    ret[i][j] = arr[j][i];
                }
            }

            return ret;
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }


        public override ItemAuthorizationInfo IsOnlineAuthorizedSpecific()
        {
            return new ItemAuthorizationInfo()
            {
                is_authorized = false,
                additional_message_for_the_user = "This type of action requires the user to be online in the software, so that the user can test the action to configure it."
            };
        }

        /// <summary>
        /// Disposes and drops the cached package and worksheet so the next run reopens the file;
        /// the catch covers the case where nothing was opened and package is null.
        /// </summary>
        public override void ClearCachedPropertiesSpecific()
        {
            try
            {
                package.Dispose();
                package = null;
                worksheet.Dispose();
                worksheet = null;
            }
            catch
            {
                // may have never been initialized, do nothing
            }
        }
    }
}
