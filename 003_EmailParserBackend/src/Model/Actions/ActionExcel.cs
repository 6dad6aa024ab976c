/*
 * Appends the current email's field values as new rows at the bottom of a worksheet in an Excel
 * file, one worksheet column per chosen field. RunSpecific resolves the file path and sheet name
 * from placeholders, checks them, and gathers each field's values, padding them to equal length.
 * It then loads the whole file into memory through EPPlus, finds or creates the sheet, and writes
 * below the last used row. Finally it rewrites the file from the package. If another process holds
 * the file, that failure is reported as an error message and the action returns without throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using OfficeOpenXml;

namespace EmailParserBackend.Model.Actions
{
    [DataContract]
    [Serializable]
    public class ActionExcel : Action
    {
        public ActionExcel()
        {
            columns = new List<string>();
        }
        
        [DataMember] public string excel_file_path { get; set; }

        [DataMember] public string excel_sheet_name { get; set; }

        [DataMember] public List<string> columns { get; set; }
        
        /// <summary>
        /// Serialized settings may lack these members; replacing null with empty values lets
        /// RunSpecific call Trim and Count without null checks.
        /// </summary>
        protected override void CheckAndFixNullPropertiesSpecific()
        {
            if (excel_file_path == null) excel_file_path = "";
            if (excel_sheet_name == null) excel_sheet_name = "";
            if (columns == null) columns = new List<string>();
        }
        
        
        protected override void RunSpecific()
        {            
            string filePath = get_full_excel_file_path();
            // Sheet names may contain field placeholders, so one configured action can route
            // emails to different sheets.
            string excelSheetName = ReplacePlaceHoldersWithFieldValues(excel_sheet_name, EmailParserBackend.InternalServices.EmailProcessor.email_being_processed.fields);

            if (filePath.Trim().Length == 0)
                throw new Exception("Couldnt get file path");

            // Accepts only absolute paths rooted at a drive letter such as C:\data\out.xlsx or at
            // a UNC share such as \\server\share\out.xlsx, case-insensitively, and rejects
            // characters Windows forbids in names.
            if (!System.Text.RegularExpressions.Regex.IsMatch(filePath, @"^(?:[a-z]:|\\\\[a-z0-9_.$-]+\\[a-z0-9_.$-]+)\\(?:[^\\/:*?""<>|\r\n]+\\)*[^\\/:*?""<>|\r\n]*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                throw new Exception("Please enter a valid excel file path");

            if (filePath.Trim().Length == 0)
                throw new Exception("Couldnt get file path");

            
            if (columns.Count() == 0) throw new Exception("Please choose at least one column to populate in excel");

            List<List<string>> allNewFieldValues = new List<List<string>>(); 

            // First pass: find the largest value count among the chosen fields so every column can
            // be padded to that many rows.
            int maxFieldAvailableNumberOfValues = 0;
            foreach (string field in columns)
            {
                int availableNumberOfValues = EmailParserBackend.InternalServices.EmailProcessor.email_being_processed.fields.GetAvailableNumberOfValues(field);
                if (availableNumberOfValues > maxFieldAvailableNumberOfValues) maxFieldAvailableNumberOfValues = availableNumberOfValues;
            }


            foreach (string field in columns)
            {
                int availableNumberOfValues = EmailParserBackend.InternalServices.EmailProcessor.email_being_processed.fields.GetAvailableNumberOfValues(field);
                List<string> currentFieldValues = new List<string>();
                currentFieldValues.AddRange(EmailParserBackend.InternalServices.EmailProcessor.email_being_processed.fields.GetValues(field));
                // Example: field A has 3 values and B has 1, so B gets two "" entries and both
                // columns fill the same 3 rows. This equal length is also what lets
                // TransposeRowsAndColumns index every list safely.
                if (availableNumberOfValues < maxFieldAvailableNumberOfValues)
                {
                    for (int i = 0; i < (maxFieldAvailableNumberOfValues - availableNumberOfValues); i++)
                    {
                        currentFieldValues.Add("");
                    }
                }
                allNewFieldValues.Add(currentFieldValues);
            }


            ulong sentMessageId = EmailParserBackend.InternalServices.OutputHandler.SendMessage("Excel <a target='_blank' href='"+System.Net.WebUtility.UrlEncode(filePath) + "'>" + System.Net.WebUtility.HtmlEncode(filePath) + "</a>", EmailParserBackend.InternalServices.OutputHandler.MessageType.general, null, null, null, -1, "", true);

            using (MemoryStream excelStream = new MemoryStream())
            {
                // OpenOrCreate creates an empty file when none exists, and EPPlus then starts an
                // empty workbook from the empty stream. Copying into a MemoryStream releases the
                // file handle before the package is edited.
                using (FileStream excelFile = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    excelFile.CopyTo(excelStream);
                    excelFile.Close();
                }
                using (ExcelPackage package = new ExcelPackage(excelStream))
                {
                    ExcelWorksheet worksheet = package.Workbook.Worksheets[excelSheetName];
                    if (worksheet == null)
                        worksheet = package.Workbook.Worksheets.Add(excelSheetName);
                    using (worksheet)
                    {

                        int columnCount = 0;

                        int rowBeginPosition = 0;

                        // Dimension is null on an empty sheet. Otherwise writing begins on the row
                        // after the last used one; for example, a used range ending at row 10 puts
                        // the first new values on row 11.
                        if (worksheet.Dimension != null) 
                            rowBeginPosition = worksheet.Dimension.End.Row + 1;
                        else 
                            rowBeginPosition = 1;
                        
                        // Each padded list becomes one column, from column 1 up to the number of
                        // chosen fields, in the order of the columns list.
                        foreach (List<string> fieldNewValues in allNewFieldValues)
                        {
                            columnCount++;
                            int rowCount = 0;
                            foreach (string newFieldValue in fieldNewValues)
                            {
                                try
                                {
                                    worksheet.Cells[rowBeginPosition + (rowCount++), columnCount].Value = newFieldValue;
                                }
                                catch
                                {
                                    worksheet.Cells[rowBeginPosition + (rowCount++), columnCount].Value = "";
                                }
                            }
                        }

                        #region display_column_fields_utput                       
                        try { //in case something wrong with the output
                        EmailParserBackend.InternalServices.OutputHandler.SendMessage("Below fields with corresponding values will be filled in Excel file columns:", EmailParserBackend.InternalServices.OutputHandler.MessageType.general);
                        // The display table wants one row per spreadsheet row, so the column-major
                        // lists are transposed first.
                        ulong sentMessage2Id = EmailParserBackend.InternalServices.OutputHandler.SendMessage("", EmailParserBackend.InternalServices.OutputHandler.MessageType.table_extracted_fields, data2D: TransposeRowsAndColumns(allNewFieldValues));
                        } catch { }
                        #endregion

                        try
                        {
                            package.Save();
                            using (FileStream excelFile = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                            {
                                long position = excelFile.Seek(0, SeekOrigin.Begin);
                                excelFile.SetLength(0); //empty the file, otherwise it would just overwrite what was existing (from below it is what was read)
                                package.SaveAs(excelFile);
                                excelFile.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only a lock reported in the inner exception is treated as
                            // recoverable: the user is told to close the file and this email's
                            // rows are not saved. Any other save failure is rethrown.
                            if (ex.InnerException != null)
                            {
                                if (ex.InnerException.Message.Contains("file is locked by another process"))
                                {
                                    ulong sentMessage3Id = EmailParserBackend.InternalServices.OutputHandler.SendMessage("It seems the excel file is locked by another process. Please close it if possible to allow the program to write in it in the future emails", EmailParserBackend.InternalServices.OutputHandler.MessageType.error);
                                    return;
                                }
                            }
                            throw;
                        }
                        return;
                    }
                }
            }
        } 


        string get_full_excel_file_path()
        {
            // Placeholders are replaced before environment variables are expanded, so a field
            // value containing %NAME% is expanded as well.
            string filePath = Environment.ExpandEnvironmentVariables(ReplacePlaceHoldersWithFieldValues(excel_file_path.Trim(), EmailParserBackend.InternalServices.EmailProcessor.email_being_processed.fields));
            try
            {
                // GetFullPath resolves a relative path against the current directory and throws on
                // malformed input, which is rethrown with the offending path.
                filePath = Path.GetFullPath(filePath);
            }
            catch
            {
                throw new Exception(filePath + " does not seem to be a valid path");
            }

            return filePath;
        }

        /// <summary>
        /// Turns a list of columns into an array of rows: 2 lists of 3 values become 3 arrays of 2.
        /// It reads the row count from the first list, so it needs at least one list, and every
        /// list must be at least that long.
        /// </summary>
        public string[][] TransposeRowsAndColumns(List<List<string>> arr)
        {
            int rowCount = arr.Count;
            int colCount = arr[0].Count;

            string[][] transposed = new string[colCount][];

            for (int j = 0; j < colCount; j++)
            {
                transposed[j] = new string[rowCount];
                for (int i = 0; i < rowCount; i++)
                {
                    transposed[j][i] = arr[i][j];
                }
            }
            return transposed;
        }

        
        /// <summary>
        /// Writing to Excel adds no fields to the email, so later actions can rely on no new names
        /// from this one.
        /// </summary>
        public override List<string> ActionGetAddedFields()
        {
            return new List<string>();
        }

        public override void ClearCachedPropertiesSpecific() { }
        public override void ClearStateBetweenEmailsSpecific() { }

    }
}
