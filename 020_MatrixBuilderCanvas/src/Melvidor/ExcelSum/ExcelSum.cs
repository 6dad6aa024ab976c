/*
 * Gathers text from up to three chosen columns of the first worksheet in each listed Excel
 * workbook into one table, and can write that text back as rich-text cells. RunSummarizer turns
 * column letters into column numbers and stores them in fields that both ReadExcelSheet and
 * WriteExcelSheet use. It then reads every workbook from a start row and keeps each row that has
 * at least one chosen cell with a value. The compiled table is also held in a field, so
 * WriteExcelSheet works on the result of the latest RunSummarizer call and needs one to have run.
 * Two static classes hold the column and table names of both tables.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using OfficeOpenXml;

namespace Melvidor.ExcelSum
{
    public class ExcelSum
    {
        /// <summary>
        /// Rebuilt by each RunSummarizer call, filled by ReadExcelSheet and read by
        /// WriteExcelSheet.
        /// </summary>
        private DataTable _dtCompiledDes;
        /// <summary>
        /// Minus one marks a column that was not chosen. Each run sets them again from its column
        /// letters.
        /// </summary>
        private int _Col1Number = -1;
        private int _Col2Number = -1;
        private int _Col3Number = -1;

        
        /// <summary>
        /// Gives callers an empty table in the shape RunSummarizer reads: ExcelFile holds the
        /// workbook path and Name holds the label that is copied into each compiled row.
        /// </summary>
        public DataTable createTable_ExcelSource()
        {

            DataTable dtExcelSource = new DataTable(ExcelSourceFields.TableName)
            {
                Columns =
                            {
                                { ExcelSourceFields.UID, typeof(int) },
                                { ExcelSourceFields.ExcelFile, typeof(string) },
                                { ExcelSourceFields.Name, typeof(string) }
                            }
            };
            return dtExcelSource;

        }
        /// <summary>
        /// Each compiled row carries the source label, the 1-based sheet row and up to three text
        /// cells; a cell that is never set stays DBNull.
        /// </summary>
        private DataTable createTableCompiledDes()
        {

            DataTable dtCompiledDes = new DataTable(CompiledDesFields.TableName)
            {
                Columns =
                            {
                                { CompiledDesFields.UID, typeof(int) },
                                { CompiledDesFields.ExcelName, typeof(string) },
                                { CompiledDesFields.RowNumber, typeof(int) },
                                { CompiledDesFields.Col1, typeof(string) },
                                { CompiledDesFields.Col2, typeof(string) },
                                { CompiledDesFields.Col3, typeof(string) }
                            }
            };
            return dtCompiledDes;

        }
        /// <summary>
        /// Returns the same table instance that the field holds, so a later run replaces what
        /// WriteExcelSheet would write. An empty column letter leaves that column out of both
        /// reading and writing.
        /// </summary>
        public DataTable RunSummarizer(DataTable ExcelSource, int DataRowStart,string Column1, string Column2, string Column3)
        {

            //Create Compiled Description Table
            _dtCompiledDes = createTableCompiledDes();

            //Get Column Numbers from Letters Passed In
            _Col1Number = _Col2Number = _Col3Number = -1;
            // The reset above makes sure a column left empty in this run does not keep the number
            // from the previous run.
            if (Column1 != string.Empty)
            {
                _Col1Number = GetColumnNumber(Column1);
            }
            if (Column2 != string.Empty)
            {
                _Col2Number = GetColumnNumber(Column2);
            }
            if (Column3 != string.Empty)
            {
                _Col3Number = GetColumnNumber(Column3);
            }

            //Loop through all Excel files in Excel Source Table
            foreach (DataRow r in ExcelSource.Rows)
            {
                // Each source row names one workbook path and the label stored with every row
                // taken from it.
                string Excelfile = r[ExcelSourceFields.ExcelFile].ToString();
                string ExcelName = r[ExcelSourceFields.Name].ToString();
                // Appends to the shared table, so rows from all workbooks pile up in the order of
                // the source table.
                ReadExcelSheet(Excelfile, ExcelName, DataRowStart, Column1, Column2, Column3);


            }


            System.Data.DataSet ds = new System.Data.DataSet();
            ds.Tables.Add(_dtCompiledDes);

            return _dtCompiledDes;
        }


        private bool ReadExcelSheet(string excelSourceFile, string excelName, int DataRowStart, string Column1, string Column2, string Column3)
        {



            ExcelPackage pkg = new ExcelPackage(new FileInfo(excelSourceFile));

            // Only the first worksheet of each workbook is read.
            ExcelWorksheet wsSheet = pkg.Workbook.Worksheets.FirstOrDefault();
            // The loop treats this row count as the last row number and includes it: with
            // DataRowStart 2 and 10 rows, sheet rows 2 through 10 are read, with indexes 1-based
            // as in the sheet.
            int NumberofRows = wsSheet.Dimension.Rows;

            string Col1 = string.Empty;
            string Col2 = string.Empty;
            string Col3 = string.Empty;
            for (int i = DataRowStart; i <= NumberofRows; i++)
            {

                // Reset for each row so a value from an earlier row is not carried over. A
                // non-null cell always gets a trailing newline, so even a cell whose text is empty
                // counts as present.
                Col1 = string.Empty;
                if (_Col1Number != -1)
                {
                    if (wsSheet.Cells[i, _Col1Number].Value != null)
                    {
                        Col1 = wsSheet.Cells[i, _Col1Number].Value.ToString() + System.Environment.NewLine;
                    }
                }
                Col2 = string.Empty;
                if (_Col2Number != -1)
                {
                    if (wsSheet.Cells[i, _Col2Number].Value != null)
                    {
                        Col2 = wsSheet.Cells[i, _Col2Number].Value.ToString() + System.Environment.NewLine;
                    }
                }
                Col3 = string.Empty;
                if (_Col3Number != -1)
                {
                    if (wsSheet.Cells[i, _Col3Number].Value != null)
                    {
                        Col3 = wsSheet.Cells[i, _Col3Number].Value.ToString() + System.Environment.NewLine;
                    }
                }


                // A row is kept only when at least one chosen cell had a value; RowNumber keeps
                // the sheet row so a later write can aim at the same cell.
                if (Col1.Length > 0 || Col2.Length > 0 || Col3.Length > 0)
                {
                    DataRow r = _dtCompiledDes.NewRow();
                    r[CompiledDesFields.ExcelName] = excelName;
                    r[CompiledDesFields.RowNumber] = i;
                    // Columns without a value stay DBNull in the new row.
                    if (Col1.Length > 0)
                    {
                        r[CompiledDesFields.Col1] = Col1;
                    }
                    if (Col2.Length > 0)
                    {
                        r[CompiledDesFields.Col2] = Col2;
                    }
                    if (Col3.Length > 0)
                    {
                        r[CompiledDesFields.Col3] = Col3;
                    }
                    _dtCompiledDes.Rows.Add(r);
                }

            }




            return true;

        }
        /// <summary>
        /// Writes each compiled cell into the first worksheet of the destination workbook, at the
        /// row and column it was read from, then saves. Rows from different sources that share a
        /// row number land in the same cell, where WriteCell adds another rich-text run.
        /// </summary>
        private bool WriteExcelSheet(string SelectedExcelDestFile, string Column1, string Column2, string Column3, bool includeRefName)
        {



            using (ExcelPackage ExcelPkg = new ExcelPackage(new FileInfo(SelectedExcelDestFile)))
            {

                ExcelWorksheet wsSheet1 = ExcelPkg.Workbook.Worksheets.FirstOrDefault();
                int RowNumber = -1;
                string ExcelName = string.Empty;
                string CellValue = string.Empty;

                //Loop through Compile Table to write Components to the Excel Destination file
                foreach (DataRow r in _dtCompiledDes.Rows)
                {
                    ExcelName = r[CompiledDesFields.ExcelName].ToString();
                    // The row number goes back through its string form to an int.
                    RowNumber = Convert.ToInt32(r[CompiledDesFields.RowNumber].ToString());
                    // Unset columns hold DBNull, not null, and its ToString is empty, so the
                    // length test is the one that skips them.
                    if (r[CompiledDesFields.Col1] != null)
                    {
                        if (r[CompiledDesFields.Col1].ToString().Length>0)
                        {
                            CellValue = string.Empty;
                            // The text already ends with a newline from the read; two more leave a
                            // blank line between entries that stack in one cell.
                            CellValue = r[CompiledDesFields.Col1].ToString() + System.Environment.NewLine + System.Environment.NewLine;
                            // _Col1Number comes from the latest RunSummarizer call, so the
                            // destination column matches the source letter.
                            WriteCell(wsSheet1, RowNumber, _Col1Number, ExcelName, CellValue, includeRefName);

                        }
                        
                    }
                    if (r[CompiledDesFields.Col2] != null)
                    {

                        if (r[CompiledDesFields.Col2].ToString().Length > 0)
                        {
                            CellValue = string.Empty;
                            CellValue = r[CompiledDesFields.Col2].ToString() + System.Environment.NewLine + System.Environment.NewLine;
                            WriteCell(wsSheet1, RowNumber, _Col2Number, ExcelName, CellValue, includeRefName);
                        }


                    }
                    if (r[CompiledDesFields.Col3] != null)
                    {
                        if (r[CompiledDesFields.Col3].ToString().Length > 0)
                        {
                            CellValue = string.Empty;
                            CellValue = r[CompiledDesFields.Col3].ToString() + System.Environment.NewLine + System.Environment.NewLine;
                            WriteCell(wsSheet1, RowNumber, _Col3Number, ExcelName, CellValue, includeRefName);

                        }


                    }

                }

                // Saves back to the file given above; the using block then disposes the package.
                ExcelPkg.Save();

            }

            return true;
        }
        /// <summary>
        /// Adds text to a cell as rich-text runs. With includeRefName, a red, bold, italic run with
        /// the source label and a newline comes first, followed by the text in black regular type.
        /// </summary>
        private void WriteCell(ExcelWorksheet worksheet, int rowNumber, int columnNumber, string excelName, string columnText, bool includeRefName)
        {

            

            worksheet.Cells[rowNumber, columnNumber].IsRichText = true;
            if (includeRefName)
            {

            
            var RichTextComponent = worksheet.Cells[rowNumber, columnNumber].RichText.Add(excelName + System.Environment.NewLine);
            RichTextComponent.Bold = true;
            RichTextComponent.Color = System.Drawing.Color.Red;
            RichTextComponent.Italic = true;
            // Formatting is set on this run itself, so the text reads black and plain beneath the
            // red label.
            RichTextComponent = worksheet.Cells[rowNumber, columnNumber].RichText.Add(columnText);

            RichTextComponent.Color = System.Drawing.Color.Black;
            RichTextComponent.Italic = false;
            RichTextComponent.Bold = false;

            }
            else
            {
                var RichTextComponent = worksheet.Cells[rowNumber, columnNumber].RichText.Add(columnText);

                RichTextComponent.Color = System.Drawing.Color.Black;
                RichTextComponent.Italic = false;
                RichTextComponent.Bold = false;
            }



        }

        /// <summary>
        /// Maps one uppercase letter to its 1-based column by scanning A to Z: "C" passes A=1 and
        /// B=2 and returns 3. Anything else, such as "AA", "c" or null, returns -1, which the
        /// reader treats as no column.
        /// </summary>
        private int GetColumnNumber(string columnLetter)
        {
            string[] letter = new string[26] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };

            int LetterLocation = 1;
            foreach (var l in letter)
            {
                if (columnLetter == l)
                {
                    return LetterLocation;

                }

                LetterLocation++;
            }
            return -1;
        }


    }

    /// <summary>
    /// Column names of the source table that callers fill; RunSummarizer reads ExcelFile and Name.
    /// </summary>
    public static class ExcelSourceFields
    {
        public static string UID = "UID";
        public static string ExcelFile = "ExcelFile";
        public static string Name = "Name";
        public static string TableName = "ExcelSource";
    }
    /// <summary>
    /// Names of the compiled table built by createTableCompiledDes and read back by
    /// WriteExcelSheet.
    /// </summary>
    public static class CompiledDesFields
    {

        public static string UID = "UID";
        public static string RowNumber = "RowNumber";
        public static string ExcelName = "ExcelName";
        public static string Col1 = "Col1";
        public static string Col2 = "Col2";
        public static string Col3 = "Col3";
        public static string TableName = "CompiledDes";
    }


}
