using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MatrixBuilderCanvas
{
    /// <summary>
    /// The allocation panel: one row per document of the canvas, the proposal outline first. The
    /// Show box shows or hides the document's panel. For the outline, Allocated and Not Allocated
    /// count its sections with and without requirements; for a requirements document they count
    /// its requirements, and Multi counts those allocated more than once. Clicking a count
    /// highlights those items.
    /// </summary>
    public class frmAllocation : Form
    {
        private const int ColShow = 0, ColAllocated = 2, ColNotAllocated = 3, ColMulti = 4;
        private readonly frmMain _main;
        private readonly DataGridView grid = new DataGridView();
        private readonly Dictionary<string, DataGridViewRow> _rows = new Dictionary<string, DataGridViewRow>();

        public frmAllocation(frmMain main)
        {
            _main = main;
            TopLevel = false;
            Text = "Allocation";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Show", FillWeight = 30 });
            grid.Columns.Add("Document", "Document");
            grid.Columns.Add("Allocated", "Allocated");
            grid.Columns.Add("NotAllocated", "Not Allocated");
            grid.Columns.Add("Multi", "Multi-Allocated");
            grid.Columns[1].FillWeight = 160;
            grid.CellClick += grid_CellClick;
            Controls.Add(grid);
            SetFormLocation();
            Show();
        }

        public void SetFormLocation()
        {
            Bounds = new Rectangle(10, 125, 470, 190);
        }

        /// <summary>Adds the document's row, checked, and shows its panel.</summary>
        public void AddDocument(string documentName, Form form, bool isProposal)
        {
            int index = grid.Rows.Add(true, documentName, 0, 0, isProposal ? (object)string.Empty : 0);
            DataGridViewRow row = grid.Rows[index];
            row.Tag = form;
            _rows[documentName] = row;
            form.Show();
            form.BringToFront();
        }

        public int UpdateAllocated(string documentName, int delta)
        {
            return Add(documentName, ColAllocated, delta);
        }

        public int UpdateNotAllocated(string documentName, int delta)
        {
            return Add(documentName, ColNotAllocated, delta);
        }

        public void UpdateMultiAllocated(string documentName, int delta)
        {
            Add(documentName, ColMulti, delta);
        }

        public void ClearProposalAllocations(string documentName)
        {
            _rows[documentName].Cells[ColAllocated].Value = 0;
            _rows[documentName].Cells[ColNotAllocated].Value = 0;
        }

        public void ClearRequirementAllocations(string documentName)
        {
            ClearProposalAllocations(documentName);
            _rows[documentName].Cells[ColMulti].Value = 0;
        }

        /// <summary>Sets the Show box; a closed panel's box can no longer be checked.</summary>
        public void UpdateCheckItem(string documentName, bool check)
        {
            DataGridViewRow row;
            if (_rows.TryGetValue(documentName, out row))
            {
                row.Cells[ColShow].Value = check;
            }
        }

        public void ClearAllocationSelection()
        {
            grid.ClearSelection();
        }

        private int Add(string documentName, int column, int delta)
        {
            DataGridViewCell cell = _rows[documentName].Cells[column];
            int value = (int)cell.Value + delta;
            cell.Value = value;
            return value;
        }

        private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = grid.Rows[e.RowIndex];
            var form = (Form)row.Tag;
            if (e.ColumnIndex == ColShow)
            {
                bool show = !(bool)row.Cells[ColShow].Value && !form.IsDisposed;
                row.Cells[ColShow].Value = show;
                if (!form.IsDisposed)
                {
                    form.Visible = show;
                    if (show) form.BringToFront();
                }
                return;
            }
            _main.ClearAllHighlights();
            var requirements = form as RequirementsForm;
            if (requirements == null)
            {
                if (e.ColumnIndex == ColAllocated) _main.HighlightAllocatedOutline();
                else if (e.ColumnIndex == ColNotAllocated) _main.HighlightNotAllocatedOutline();
                return;
            }
            string document = requirements.getRequirementDocumentName();
            if (e.ColumnIndex == ColAllocated) _main.HighlightAllocatedRequirement(document);
            else if (e.ColumnIndex == ColNotAllocated) _main.HighlightNotAllocatedRequirement(document);
            else if (e.ColumnIndex == ColMulti) _main.HighlightMultiAllocatedRequirement(document);
        }
    }
}
