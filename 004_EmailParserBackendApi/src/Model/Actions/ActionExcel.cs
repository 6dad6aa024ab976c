using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using OfficeOpenXml;
using A;
using EmailParserBackendApi.InternalServices;

namespace EmailParserBackendApi.Model.Actions
{
    /// <summary>
    /// Writes one worksheet column per entry in columns, filled with that field's values, starting
    /// on the first row below the sheet's used range.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ActionExcel : Action
    {

        public ActionExcel()
        {
            // These are always initialized in the constructor so they'll also be initialized in cases where they were never deserialized (i.e. when deserializing some properties from a version of the
            // class where they were not defined yet)
            columns = new List<string>();
        }

        [DataMember]
        public string excel_file_path { get; set; }

        [DataMember]
        public string excel_sheet_name { get; set; }

        [DataMember]
        public List<string> columns { get; set; }

        /// <summary>
        /// Nulls become empty values so RunSpecific can trim, count and iterate these properties
        /// without null checks.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (excel_file_path == null) { excel_file_path = ""; }
            if (excel_sheet_name == null) { excel_sheet_name = ""; }
            if (columns == null) { columns = new List<string>(); }

        }
        protected override void RunSpecific()
        {
            string fixed_excel_file_path = GetFixedExcelFilePath();
            string fixed_excel_sheet_name = ReplacePlaceHoldersWithFieldValues(excel_sheet_name, EmailProcessor.email_being_processed.fields);

            if (fixed_excel_file_path.Trim().Length == 0) { throw new Exception(CS.L(21545)); }
            // The path must match the pattern from CS.L(21602), ignoring case; any other path is
            // rejected before the file is opened.
            if (!System.Text.RegularExpressions.Regex.IsMatch(fixed_excel_file_path, CS.L(21602), System.Text.RegularExpressions.RegexOptions.IgnoreCase)) { throw new Exception(CS.L(21619)); }
            if (fixed_excel_file_path.Trim().Length == 0) { throw new Exception(CS.L(21753)); }
            if (columns.Count() == 0) { throw new Exception(CS.L(19914)); }

            // the matrix with extracted values for all colums; we will build it by first fetching the fields from email_being_processed.fields, and then later we will iterate over it to insert it in Excel
            List<List<string>> colVals = new List<List<string>>();

            // we will initially iterate over the columns only to find the maximum count of values among all of these columns
            int count_up_to = 0;
            // First pass only finds the tallest column; for fields holding 3, 1 and 2 values,
            // count_up_to ends as 3.
            foreach (string colFieldName in columns)
            {
                int countCurrentColFieldValues = EmailProcessor.email_being_processed.fields.GetAvailableNumberOfValues(colFieldName);
                if (countCurrentColFieldValues > count_up_to) { count_up_to = countCurrentColFieldValues; }
            }

            // Now we will iterate over the columns again to read the field values, and after that
            // we will also ad padding elements (empty string) to the columns which have less values that the maximum
            foreach (string colFieldName in columns)
            {
                int countCurrentColFieldValues = EmailProcessor.email_being_processed.fields.GetAvailableNumberOfValues(colFieldName);

                var colValsActual = new List<string>();
                colValsActual.AddRange(EmailProcessor.email_being_processed.fields.GetValues(colFieldName));

                // Shorter columns are padded with empty strings up to count_up_to; a field with 1
                // value of 3 gets 2 blanks. TransposeRowsAndColumns reads every column at each row
                // index of the first one.
                if (countCurrentColFieldValues < count_up_to)
                {
                    for (int i = 0; i < (count_up_to - countCurrentColFieldValues); i++)
                    {
                        colValsActual.Add("");
                    }
                }

                colVals.Add(colValsActual);
            }


            OutputHandler.SendMessage(CS.L(21802) + System.Net.WebUtility.UrlEncode(fixed_excel_file_path) + CS.L(20100) + System.Net.WebUtility.HtmlEncode(fixed_excel_file_path) + CS.L(20105), OutputHandler.MessageType.general, null, null, null, -1, "", true);
            // The file is copied into memory and its handle released before the package is edited.
            // OpenOrCreate leaves an empty file when none exists.
            using (var stream = new System.IO.MemoryStream())
            {
                using (
                    var stream2 = new System.IO.FileStream(
                        fixed_excel_file_path,
                        System.IO.FileMode.OpenOrCreate,
                        System.IO.FileAccess.ReadWrite))
                {
                    stream2.CopyTo(stream);
                    stream2.Close();
                }

                using (OfficeOpenXml.ExcelPackage p = new OfficeOpenXml.ExcelPackage(stream))
                {

                    OfficeOpenXml.ExcelWorksheet ws = p.Workbook.Worksheets[fixed_excel_sheet_name];
                    if (ws == null)
                    {
                        ws = p.Workbook.Worksheets.Add(fixed_excel_sheet_name);
                    }

                    using (ws)
                    {
                        // start column
                        int col = 0;

                        // start row
                        int startRow;
                        // Dimension is null on a sheet with no cells, so a new sheet starts at row
                        // 1.
                        if (ws.Dimension != null)
                        {
                            startRow = ws.Dimension.End.Row + 1; // the dimension is going to be 1,1 upon the first time we use the function, so the value of startRow is going to be 2
                        }
                        else
                        {
                            startRow = 1;
                        }

                        foreach (List<string> colV in colVals)
                        {
                            // Incremented before use because worksheet cells are 1-based:
                            // columns[0] goes to column 1.
                            col++;
                            int valuesCount = 0;
                            foreach (string c in colV)
                            {
                                // this try/catch block is a fallback for cases when e.g. the value is too long, which might be the case for larger HTML content;
                                // if you remove this try/catch block it will cause an error "Error: Invalid column value has been assign to Cell Value" 
                                try 
                                {
                                    // valuesCount is incremented while the index is evaluated,
                                    // before the assignment can throw, so the catch uses
                                    // valuesCount - 1 to blank that same cell.
                                    ws.Cells[startRow + valuesCount++, col].Value = c;
                                }
                                catch
                                {
                                    ws.Cells[startRow + valuesCount - 1, col].Value = "";
                                }
                                
                            }
                        }


                        try // this is used because of the "Columns" structure used in intialized version of EmailParser, hence if we don not find any we just pass
                        {
                            OutputHandler.SendMessage(CS.L(20114), OutputHandler.MessageType.general, null, null, null, -1, "", false);
                            // colVals is never empty here, because an empty columns list throws
                            // earlier.
                            ulong form_response_message_id = OutputHandler.SendMessage("", OutputHandler.MessageType.table_extracted_fields, null, TransposeRowsAndColumns(colVals), null, -1, "", false);
                        }
                        catch { }

                        try
                        {
                            p.Save();

                            using (
                            var stream2 = new System.IO.FileStream(
                                fixed_excel_file_path,
                               
                                System.IO.FileMode.OpenOrCreate,
                                System.IO.FileAccess.ReadWrite))
                            {
                              long startPos = stream2.Seek(0, System.IO.SeekOrigin.Begin);
                                // Truncating first keeps bytes from a longer old file from
                                // trailing after the new workbook.
                                stream2.SetLength(0);
                                p.SaveAs(stream2);
                                stream2.Close();
                            }
                        }
                        catch (Exception e)
                        {
                            // Only an inner exception whose message contains CS.L(20167) is
                            // reported and swallowed; every other failure propagates.
                            if (e.InnerException != null)
                            {
                                if (e.InnerException.Message.Contains(CS.L(20167)))
                                {
                                    OutputHandler.SendMessage(CS.L(21921), OutputHandler.MessageType.error, null, null, null, -1, "", false);
                                }
                                else
                                {
                                    throw;
                                }
                            }
                            else
                            {
                                throw;
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Placeholders are replaced first, then environment variables expanded, then the path made
        /// absolute. GetFullPath failures are rethrown with the expanded path. The folder check
        /// receives the raw, replaced and absolute forms.
        /// </summary>
        private string GetFixedExcelFilePath()
        {
            string replaced = ReplacePlaceHoldersWithFieldValues(excel_file_path.Trim(), EmailProcessor.email_being_processed.fields);
            string s = System.Environment.ExpandEnvironmentVariables(replaced);

            try
            {
                s = System.IO.Path.GetFullPath(s);
            }
            catch
            {
                throw new Exception(s + CS.L(20364));
            }
            if (!ActionCSV.IsInsideFixedFolder(excel_file_path.Trim(), replaced, s))
                throw new Exception(s + " is outside the configured folder.");

            return s;
        }

        // used to export to table format the data gathered by extraction, as opposed to excel format
        public string[][] TransposeRowsAndColumns(List<List<string>> arr)
        {
            int NumberOfColumns = arr.Count;
            int NumberOfRows = arr[0].Count;

            string[][] ret = new string[NumberOfRows][];
            for (int row = 0; row < NumberOfRows; row++)
            {
                ret[row] = new string[NumberOfColumns];
                for (int col = 0; col < NumberOfColumns; col++)
                {
                    ret[row][col] = arr[col][row];
                }
            }
            return ret;
        }

        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        public override void ClearCachedPropertiesSpecific()
        {
         
        }

        public override void ClearStateBetweenEmailsSpecific()
        {

        }

    }
}
