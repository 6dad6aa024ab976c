/*
 * Collects text from up to five chosen columns of the first worksheet of each listed source
 * workbook into a DataTable, then appends that text into the matching cells of a destination
 * workbook. RunSummarizer drives a run. It turns the column letters into 1-based numbers held in
 * fields, calls ReadExcelSheet once per source to fill the shared table, saves the table as XML
 * beside the destination, and finally calls WriteExcelSheet, which uses WriteCell for each
 * non-empty value. Reading and writing share the column-number fields and the table, so they must
 * run in that order within one run.
 */
using System;
using System.Data;
using System.Diagnostics.Contracts;
using System.Drawing;
using System.IO;
using System.Linq;

using OfficeOpenXml;             // Namespace for main EPPlus classes
using OfficeOpenXml.Style;    // Namespace for accessing Style elements of EPPlu

namespace Melvidor.ExcelSum
{
    public class ExcelSum
    {
        /// <summary>
        /// Builds an empty input table for callers to fill. RunSummarizer reads its ExcelFile
        /// column as the path to open and its Name column as the label stored with each collected
        /// row.
        /// </summary>
        public DataTable createTable_ExcelSource()
        {
            DataTable dtThis = new DataTable(ExcelSourceFields.TableName);

            dtThis.Columns.Add(ExcelSourceFields.UID, typeof(System.Int32));
            dtThis.Columns.Add(ExcelSourceFields.ExcelFile, typeof(System.String));
            dtThis.Columns.Add(ExcelSourceFields.Name, typeof(System.String));
            return dtThis;


        }

        /// <summary>
        /// Builds the empty table that ReadExcelSheet fills. Each row carries the source label, the
        /// 1-based sheet row and up to five cell texts.
        /// </summary>
        private DataTable createTableCompiledDes()
        {

            DataTable dtThis = new DataTable(CompiledDesFields.TableName);

            dtThis.Columns.Add(CompiledDesFields.UID, typeof(System.Int32));
            dtThis.Columns.Add(CompiledDesFields.ExcelName, typeof(System.String));
            dtThis.Columns.Add(CompiledDesFields.RowNumber, typeof(System.Int32));
            dtThis.Columns.Add(CompiledDesFields.Col1, typeof(System.String));
            dtThis.Columns.Add(CompiledDesFields.Col2, typeof(System.String));
            dtThis.Columns.Add(CompiledDesFields.Col3, typeof(System.String));
            dtThis.Columns.Add(CompiledDesFields.Col4, typeof(System.String));
            dtThis.Columns.Add(CompiledDesFields.Col5, typeof(System.String));

            return dtThis;
        }

        /// <summary>
        /// These are 1-based worksheet column numbers for the five selections, set by RunSummarizer
        /// from the letters; -1 means the column is not read.
        /// </summary>
        private int _Col1Number = -1;
        private int _Col2Number = -1;
        private int _Col3Number = -1;
        private int _Col4Number = -1;
        private int _Col5Number = -1;

        /// <summary>
        /// Holds the result table for the current run, replaced at the start of each RunSummarizer
        /// call and read by WriteExcelSheet after all sources are read.
        /// </summary>
        private DataTable _dtCompiledDes;

        /// <summary>
        /// Returns true whenever it reaches the end. DataRowStart is the first 1-based sheet row
        /// read in every source, and includeRefName makes each written entry start with its source
        /// label.
        /// </summary>
        public bool RunSummarizer(
            DataTable ExcelSource,
            string SelectedExcelDestFile,
            int DataRowStart, string Column1, 
            string Column2, string Column3,
            string Column4, string Column5,
            bool includeRefName)
        {

            // A fresh table per run also matters because a DataTable can belong to only one
            // DataSet, and this one is added to a new DataSet below.
            _dtCompiledDes = createTableCompiledDes();

            // Each run starts with no column selected; a letter passed empty skips its column.
            _Col1Number = _Col2Number = _Col3Number = _Col4Number = _Col5Number = -1;
            // An empty letter leaves -1. A letter that is not a single uppercase A to Z also gets
            // -1 from GetColumnNumber, so that column is skipped the same way.
            if (Column1 != string.Empty)
                _Col1Number = GetColumnNumber(Column1);
            if (Column2 != string.Empty)
                _Col2Number = GetColumnNumber(Column2);
            if (Column3 != string.Empty)
                _Col3Number = GetColumnNumber(Column3);
            if (Column4 != string.Empty)
                _Col4Number = GetColumnNumber(Column4);
            if (Column5 != string.Empty)
                _Col5Number = GetColumnNumber(Column5);


            // Sources are read in table order, so texts from several sources for the same sheet
            // row are later appended to the destination cell in this order.
            foreach (DataRow orowExcelSource in ExcelSource.Rows)
            {

                string strExcelFile = orowExcelSource[ExcelSourceFields.ExcelFile].ToString();
                string strName = orowExcelSource[ExcelSourceFields.Name].ToString();
                ReadExcelSheet(strExcelFile, strName, DataRowStart, Column1, Column2, Column3);
            }

            // The XML copy goes into the destination's folder. A destination path with no folder
            // part gives an empty directory, so test.xml lands in the current directory.
            string path = Path.GetDirectoryName(SelectedExcelDestFile);
            string sNameOut = Path.Combine(path, "test.xml");
            if (File.Exists(sNameOut))
                File.Delete(sNameOut);
            DataSet dsTest = new DataSet();
            dsTest.Tables.Add(_dtCompiledDes);
            dsTest.WriteXml(sNameOut);

            WriteExcelSheet(SelectedExcelDestFile, Column1, Column2, Column3, includeRefName);

            return true;
        }

        /// <summary>
        /// Opens the first worksheet of one source and adds a table row for each sheet row, from
        /// DataRowStart through the last used row, that has a value in at least one selected
        /// column. If DataRowStart is past the last used row, nothing is added.
        /// </summary>
        private bool ReadExcelSheet(string excelSourceFile, string excelName, int DataRowStart, string Column1, string Column2, string Column3)
        {

            FileInfo fi = new FileInfo(excelSourceFile);
            ExcelPackage pck = new ExcelPackage(fi);
            var worksheet = pck.Workbook.Worksheets.FirstOrDefault();
            int totalRows = worksheet.Dimension.End.Row;

            string column1Text = string.Empty;
            string column2Text = string.Empty;
            string column3Text = string.Empty;
            string column4Text = string.Empty;
            string column5Text = string.Empty;

            for (int row = DataRowStart; row <= totalRows; row++)
            {
                column1Text = string.Empty;
                if (_Col1Number != -1)
                {
                    if (worksheet.Cells[row, _Col1Number].Value != null)
                    {
                        // Each kept value gets a trailing newline, so even a non-null value that
                        // prints as empty has a length above zero and counts as present. Example:
                        // a cell holding 42 is stored as 42 followed by one newline.
                        column1Text = worksheet.Cells[row, _Col1Number].Value.ToString() + Environment.NewLine;
                    }
                }

                column2Text = string.Empty;
                if (_Col2Number != -1)
                {
                    if (worksheet.Cells[row, _Col2Number].Value != null)
                    {
                        column2Text = worksheet.Cells[row, _Col2Number].Value.ToString() + Environment.NewLine;
                    }
                }

                column3Text = string.Empty;
                if (_Col3Number != -1)
                {
                    if (worksheet.Cells[row, _Col3Number].Value != null)
                    {
                        column3Text = worksheet.Cells[row, _Col3Number].Value.ToString() + Environment.NewLine;
                    }
                }

                column4Text = string.Empty;
                if (_Col4Number != -1)
                {
                    if (worksheet.Cells[row, _Col4Number].Value != null)
                    {
                        column4Text = worksheet.Cells[row, _Col4Number].Value.ToString() + Environment.NewLine;
                    }
                }

                column5Text = string.Empty;
                if (_Col5Number != -1)
                {
                    if (worksheet.Cells[row, _Col5Number].Value != null)
                    {
                        column5Text = worksheet.Cells[row, _Col5Number].Value.ToString() + Environment.NewLine;
                    }
                }

                // A sheet row with no value in any selected column adds no table row.
                if (column1Text.Length > 0 ||
                    column2Text.Length > 0 ||
                    column3Text.Length > 0 ||
                    column4Text.Length > 0 ||
                    column5Text.Length > 0  )
                {
                    DataRow orowNew = _dtCompiledDes.NewRow();
                    orowNew[CompiledDesFields.ExcelName] = excelName;
                    // The sheet row number is kept so WriteExcelSheet can put the text in the same
                    // row of the destination.
                    orowNew[CompiledDesFields.RowNumber] = row;

                    if (column1Text.Length > 0)
                    {
                        orowNew[CompiledDesFields.Col1] = column1Text;
                    }
                    if (column2Text.Length > 0)
                    {
                        orowNew[CompiledDesFields.Col2] = column2Text;
                    }
                    if (column3Text.Length > 0)
                    {
                        orowNew[CompiledDesFields.Col3] = column3Text;
                    }
                    if (column4Text.Length > 0)
                    {
                        orowNew[CompiledDesFields.Col4] = column4Text;
                    }
                    if (column5Text.Length > 0)
                    {
                        orowNew[CompiledDesFields.Col5] = column5Text;
                    }




                    _dtCompiledDes.Rows.Add(orowNew);
                }


            }

            return true;
        }

        /// <summary>
        /// Opens the destination workbook and appends each stored Col1, Col2 and Col3 text into its
        /// first worksheet. Each text goes to the source row number and the chosen column number,
        /// and the file is then saved in place.
        /// </summary>
        private bool WriteExcelSheet(string SelectedExcelDestFile, string Column1, string Column2, string Column3, bool includeRefName)
        {


            FileInfo fi = new FileInfo(SelectedExcelDestFile);
            using (ExcelPackage pck = new ExcelPackage(fi))
            {
                var worksheet = pck.Workbook.Worksheets.FirstOrDefault();

                int iRowNumber = -1;
                string excelName = string.Empty;
                string columnText = string.Empty;

                foreach (DataRow row in _dtCompiledDes.Rows)
                {
                    excelName = row[CompiledDesFields.ExcelName].ToString();
                    iRowNumber = Convert.ToInt32(row[CompiledDesFields.RowNumber].ToString());

                    // Columns never set in ReadExcelSheet come back as DBNull.Value, whose
                    // ToString is empty, so the length test is what skips them.
                    if (row[CompiledDesFields.Col1] != null && row[CompiledDesFields.Col1].ToString().Length > 0)
                    {
                        columnText = string.Empty;
                        // These two newlines follow the one added in ReadExcelSheet, leaving three
                        // line breaks after each entry, which separates texts from several sources
                        // in one cell. Example: 42 is written as 42 followed by three newlines.
                        columnText = row[CompiledDesFields.Col1].ToString()  + Environment.NewLine + Environment.NewLine;
                        WriteCell(worksheet, iRowNumber, _Col1Number, excelName, columnText, includeRefName);

                    }
                    if (row[CompiledDesFields.Col2] != null && row[CompiledDesFields.Col2].ToString().Length > 0)
                    {
                        columnText = string.Empty;
                        columnText = row[CompiledDesFields.Col2].ToString() + Environment.NewLine + Environment.NewLine; ;
                        WriteCell(worksheet, iRowNumber, _Col2Number, excelName, columnText, includeRefName);

                    }
                    if (row[CompiledDesFields.Col3] != null && row[CompiledDesFields.Col3].ToString().Length > 0)
                    {
                        columnText = string.Empty;
                        columnText = row[CompiledDesFields.Col3].ToString() + Environment.NewLine + Environment.NewLine; ;
                        WriteCell(worksheet, iRowNumber, _Col3Number, excelName, columnText, includeRefName);

                    }


                }

                // Save writes to the file the package was opened from, after all rows are
                // appended.
                pck.Save();
            }

            return true;

        }

        /// <summary>
        /// Appends to the cell's rich text rather than replacing it, so entries for the same cell
        /// from several sources accumulate. With includeRefName, the source label goes first as its
        /// own bold red italic run ending in a newline, followed by the text in plain black.
        /// Without it, only the plain black run is added.
        /// </summary>
        private void WriteCell(ExcelWorksheet worksheet, int rowNumber, int columnNumber, string excelName, string columnText, bool includeRefName)
        {
            if (includeRefName)
            {
                var tbSummary = worksheet.Cells[rowNumber, columnNumber].RichText.Add(excelName + Environment.NewLine);

                tbSummary.Bold = true;
                tbSummary.Color = Color.Red;
                tbSummary.Italic = true;

                tbSummary = worksheet.Cells[rowNumber, columnNumber].RichText.Add(columnText);

                tbSummary.Color = Color.Black;
                tbSummary.Italic = false;
                tbSummary.Bold = false;
            }
            else
            {
                var tbSummary = worksheet.Cells[rowNumber, columnNumber].RichText.Add(columnText);
                tbSummary.Color = Color.Black;
                tbSummary.Italic = false;
                tbSummary.Bold = false;

            }
        }

        /// <summary>
        /// Maps a single uppercase letter A to Z to its 1-based column number by walking the
        /// alphabet with a counter. Example: C is the third entry, so the counter reaches 3 and 3
        /// is returned. The match is exact and case-sensitive, so c or AA returns -1.
        /// </summary>
        private int GetColumnNumber(string columnLetter)
        {
            string[] columns = new string[]
            {
                "A","B","C","D","E","F","G","H","I","J","K","L","M","N","O","P","Q","R","S","T","U","V","W","X","Y","Z"
            };

            int iColumnRow = 1;
            foreach (string column in columns)
            {
                if (columnLetter == column)
                {
                    return iColumnRow;
                }
                iColumnRow++;
            }

            return -1;
        }
    }
}
