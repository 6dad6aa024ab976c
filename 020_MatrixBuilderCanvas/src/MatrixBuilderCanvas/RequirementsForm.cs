using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MatrixBuilderCanvas
{
    /// <summary>
    /// One requirements panel of the canvas: the requirements of one parsed document, read from
    /// its ParseResults.xml or Sentences.xml (rows with UID, Number, Caption and FullText). Each
    /// requirement keeps the number of outline sections it is allocated to. A requirement is
    /// dragged onto an outline section to allocate it; the drag carries
    /// "document|short name|UID".
    /// </summary>
    public class RequirementsForm : Form
    {
        /// <summary>Where the next panel goes, relative to the first panel's place.</summary>
        public static Point offset;

        private readonly frmMain _main;
        private readonly string _documentName;
        private readonly string _parseSecPath;
        private readonly string _shortName;
        private readonly DataSet _requirements = new DataSet();
        private readonly Dictionary<string, int> _allocated = new Dictionary<string, int>();
        private readonly DataGridView grid = new DataGridView();
        private Rectangle _dragBox = Rectangle.Empty;

        public Screen CurrentScreen { get; set; }

        public RequirementsForm(frmMain main, string documentName, string parseResultsPath, string parseSecPath, string shortName, frmMain.ParseType parseType)
        {
            _main = main;
            _documentName = documentName;
            _parseSecPath = parseSecPath;
            _shortName = shortName;
            TopLevel = false;
            Text = shortName + " " + documentName + (parseType == frmMain.ParseType.SentenceParse ? " (sentences)" : " (sections)");
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            _requirements.ReadXml(parseResultsPath);

            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The clicked requirement is highlighted yellow, so selection looks the same.
            grid.DefaultCellStyle.SelectionBackColor = Color.Yellow;
            grid.DefaultCellStyle.SelectionForeColor = Color.Black;
            grid.Columns.Add("Number", "No.");
            grid.Columns.Add("Caption", "Caption");
            grid.Columns.Add("FullText", "Text");
            grid.Columns.Add("Allocated", "Alloc.");
            grid.Columns[0].FillWeight = 35;
            grid.Columns[2].FillWeight = 200;
            grid.Columns[3].FillWeight = 30;
            foreach (DataRow row in _requirements.Tables[0].Rows)
            {
                string uid = row["UID"].ToString();
                _allocated[uid] = 0;
                int index = grid.Rows.Add(row["Number"], row["Caption"], row["FullText"], 0);
                grid.Rows[index].Tag = uid;
            }
            grid.CellMouseDown += grid_CellMouseDown;
            grid.MouseMove += grid_MouseMove;
            grid.MouseUp += (s, e) => _dragBox = Rectangle.Empty;
            grid.VisibleChanged += (s, e) => grid.ClearSelection();
            Controls.Add(grid);
            FormClosed += (s, e) => _main.ChildFormClosed(AllocationName);
            SetFormLocation();
        }

        /// <summary>The name the allocation panel lists this document under: "#N folder".</summary>
        private string AllocationName
        {
            get { return _shortName + " " + _documentName; }
        }

        public string getShortName() { return _shortName; }
        public string getParseSecPath() { return _parseSecPath; }
        public string getRequirementDocumentName() { return _documentName; }
        public DataSet getReportRequirementDataSet() { return _requirements; }

        /// <summary>Panels stand side by side right of the outline, starting again at the left when the row is full.</summary>
        public void SetFormLocation()
        {
            int width = 400;
            int height = Math.Max(300, _main.ClientSize.Height - 135);
            if (490 + offset.X + width > _main.ClientSize.Width && offset.X > 0)
            {
                offset.X = 0;
            }
            Bounds = new Rectangle(490 + offset.X, 125 + offset.Y, width, height);
            offset.X += width + 5;
        }

        /// <summary>Counts one more allocation of the UID, without updating the allocation panel.</summary>
        public void AddRequirementToCollection(string uid)
        {
            if (_allocated.ContainsKey(uid))
            {
                _allocated[uid]++;
            }
        }

        public void ClearRequirementAllocated()
        {
            foreach (string uid in _allocated.Keys.ToList())
            {
                _allocated[uid] = 0;
            }
            ShowCounts();
        }

        /// <summary>Sends this document's allocated, not allocated and multi-allocated totals to the allocation panel.</summary>
        public void ComputeRequirementAllocated()
        {
            _main.ClearRequirementAllocations(AllocationName);
            _main.UpdateAllocated(AllocationName, _allocated.Values.Count(n => n >= 1));
            _main.UpdateNotAllocated(AllocationName, _allocated.Values.Count(n => n == 0));
            _main.UpdateMultiAllocated(AllocationName, _allocated.Values.Count(n => n >= 2));
            ShowCounts();
        }

        /// <summary>Changes the UID's allocation count by delta, moves the panel's totals with it and returns the new count.</summary>
        public int UpdateRequirementAllocated(string uid, int delta)
        {
            int before = _allocated[uid];
            int after = Math.Max(0, before + delta);
            _allocated[uid] = after;
            if (before == 0 && after > 0)
            {
                _main.UpdateAllocated(AllocationName, 1);
                _main.UpdateNotAllocated(AllocationName, -1);
            }
            else if (before > 0 && after == 0)
            {
                _main.UpdateAllocated(AllocationName, -1);
                _main.UpdateNotAllocated(AllocationName, 1);
            }
            if (before < 2 && after >= 2)
            {
                _main.UpdateMultiAllocated(AllocationName, 1);
            }
            else if (before >= 2 && after < 2)
            {
                _main.UpdateMultiAllocated(AllocationName, -1);
            }
            ShowCounts();
            return after;
        }

        public void HighlightAllocatedRequirement(string documentName)
        {
            _main.HighlightOutlineRequirements(documentName, Highlight(n => n >= 1, Color.LightGreen), frmOutline.NodeAllocation.Allocated);
        }

        public void HighlightNotAllocatedRequirement(string documentName)
        {
            Highlight(n => n == 0, Color.LightPink);
        }

        public void HighlightMultiAllocatedRequirement(string documentName)
        {
            _main.HighlightOutlineRequirements(documentName, Highlight(n => n >= 2, Color.Orange), frmOutline.NodeAllocation.MultiAllocated);
        }

        public void HighlightRequirements(string uid)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if ((string)row.Tag == uid)
                {
                    row.DefaultCellStyle.BackColor = Color.Yellow;
                    grid.FirstDisplayedScrollingRowIndex = row.Index;
                }
            }
            grid.Invalidate();
        }

        public void ClearRequirementHighlights()
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.DefaultCellStyle.BackColor = Color.Empty;
            }
            grid.ClearSelection();
            grid.Invalidate();
        }

        /// <summary>Colours the rows whose allocation count matches and returns their UIDs.</summary>
        private List<string> Highlight(Func<int, bool> match, Color color)
        {
            var uids = new List<string>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (match(_allocated[(string)row.Tag]))
                {
                    row.DefaultCellStyle.BackColor = color;
                    uids.Add((string)row.Tag);
                }
            }
            grid.Invalidate();
            return uids;
        }

        private void ShowCounts()
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                row.Cells[3].Value = _allocated[(string)row.Tag];
            }
        }

        /// <summary>A click highlights the requirement here and in the outline; a drag starts beyond the drag size.</summary>
        private void grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.Button != MouseButtons.Left)
            {
                return;
            }
            string uid = (string)grid.Rows[e.RowIndex].Tag;
            _main.ClearAll();
            HighlightRequirements(uid);
            _main.HighlightOutlineRequirements(_documentName, new List<string> { uid }, frmOutline.NodeAllocation.Allocated);
            Point location = grid.PointToClient(Cursor.Position);
            Size size = SystemInformation.DragSize;
            _dragBox = new Rectangle(location.X - size.Width / 2, location.Y - size.Height / 2, size.Width, size.Height);
            grid.Tag = uid;
        }

        private void grid_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left && _dragBox != Rectangle.Empty && !_dragBox.Contains(e.Location))
            {
                _dragBox = Rectangle.Empty;
                grid.DoDragDrop(_documentName + "|" + _shortName + "|" + grid.Tag, DragDropEffects.Copy);
            }
        }
    }
}
