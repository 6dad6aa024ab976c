// Stand-in for ReoGrid's ReoGridControl (unvell.ReoGrid): the members 021 calls. Load reads the
// workbook's first sheet with EPPlus and shows its cell text in a DataGridView, one column a
// letter and one row a sheet row. The designer's properties are kept as plain properties.
using System;
using System.IO;
using System.Windows.Forms;
using OfficeOpenXml;

namespace unvell.ReoGrid
{
    public class ReoGridControl : Control
    {
        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersWidth = 60,
        };

        public ReoGridControl()
        {
            grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            Controls.Add(grid);
        }

        public ContextMenuStrip ColumnHeaderContextMenuStrip { get; set; }
        public ContextMenuStrip LeadHeaderContextMenuStrip { get; set; }
        public ContextMenuStrip RowHeaderContextMenuStrip { get; set; }
        public ContextMenuStrip SheetTabContextMenuStrip { get; set; }
        public string Script { get; set; }
        public bool SheetTabNewButtonVisible { get; set; }
        public bool SheetTabVisible { get; set; }
        public int SheetTabWidth { get; set; }
        public bool ShowScrollEndSpacing { get; set; }

        /// <summary>True while no cell holds a value.</summary>
        public bool IsWorkbookEmpty => grid.RowCount == 0;

        /// <summary>Shows the first sheet of the workbook at path, from A1 to its last used cell.</summary>
        public void Load(string path)
        {
            using (var package = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                grid.Rows.Clear();
                grid.Columns.Clear();
                if (sheet.Dimension == null)
                    return;
                int rows = sheet.Dimension.End.Row, columns = sheet.Dimension.End.Column;
                for (int column = 1; column <= columns; column++)
                    grid.Columns.Add(ExcelCellAddress.GetColumnLetter(column), ExcelCellAddress.GetColumnLetter(column));
                for (int row = 1; row <= rows; row++)
                {
                    var cells = new object[columns];
                    int lines = 1;
                    for (int column = 1; column <= columns; column++)
                    {
                        string text = sheet.Cells[row, column].Text;
                        cells[column - 1] = text;
                        lines = Math.Max(lines, text.Split('\n').Length);
                    }
                    DataGridViewRow added = grid.Rows[grid.Rows.Add(cells)];
                    added.HeaderCell.Value = row.ToString();
                    added.Height = Math.Max(grid.RowTemplate.Height, lines * grid.Font.Height + 6);
                }
            }
        }
    }
}
