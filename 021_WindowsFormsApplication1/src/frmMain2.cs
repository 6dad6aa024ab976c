/*
 * Lets the user pick several .xlsx source files, one destination .xlsx, up to five column letters
 * and a starting data row, then passes them to ExcelSum.RunSummarizer and reloads and opens the
 * destination. Each source file is held in two places kept in step by path: the list box, which
 * shows the paths, and _dtExcelFiles, whose rows carry a UID, the path and an editable reference
 * name. Selecting a list entry loads that workbook into the source grid. ShowHideControls decides
 * which option controls are shown from the list count and whether the destination grid holds a
 * workbook. frmMain2_Load must run before any other handler, because it creates _ExcelSum and
 * _dtExcelFiles.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using Melvidor.ExcelSum;
using unvell.ReoGrid;
using unvell.ReoGrid.IO;

using Callaro.Common;

namespace WindowsFormsApplication1
{
    public partial class frmMain2 : System.Windows.Forms.Form
    {

        /// <summary>
        /// One row per added source file, holding UID, file path and reference name; it is null
        /// until frmMain2_Load builds it.
        /// </summary>
        private System.Data.DataTable _dtExcelFiles;
        /// <summary>
        /// Builds the source table's schema in frmMain2_Load and performs the summation in
        /// butRun_Click.
        /// </summary>
        private Melvidor.ExcelSum.ExcelSum _ExcelSum;

        /// <summary>
        /// Stays empty until a destination is picked, and ValidateSelections treats empty as "no
        /// destination".
        /// </summary>
        string _SelectedExcelDestFile = string.Empty;



        public frmMain2()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Each picker offers a blank entry plus the letters A to Z, so a picker can be left
        /// unused. Each combo gets its own array because combos bound to the same object share one
        /// position through the form's BindingContext and would all change together.
        /// </summary>
        void LoadColNotations()
        {
            cboColumn1.DataSource = new string[] { "", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
            cboColumn2.DataSource = new string[] { "", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
            cboColumn3.DataSource = new string[] { "", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
            cboColumn4.DataSource = new string[] { "", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
            cboColumn5.DataSource = new string[] { "", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
        }



        /// <summary>
        /// Fills the entries "1" to "50"; index 3 preselects "4". butRun_Click turns this text into
        /// an int with Convert.ToInt32.
        /// </summary>
        void LoadStartingDataRow()
        {
            cboDataRow.Items.Clear();
            for (int i = 1; i < 51; i++)
            {
                cboDataRow.Items.Add(i.ToString());
            }
            cboDataRow.SelectedIndex = 3;
        }



        /// <summary>
        /// Gives a panel a highlighted look with a Gainsboro background and a single border;
        /// setUnselected restores the white, borderless look.
        /// </summary>
        void setSelected(Panel ctrl)
        {
            ctrl.BackColor = System.Drawing.Color.Gainsboro;
            ctrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }



        void setUnselected(Panel ctrl)
        {
            ctrl.BackColor = System.Drawing.Color.White;
            ctrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
        }



        /// <summary>
        /// With no source files, hides every option control, the source grid and the run button.
        /// Otherwise it shows the label, the first three column pickers, the row picker and the
        /// reference-name controls.
        /// </summary>
        void ShowHideControls()
        {
            if (this.lstbExcelSourceFiles.Items.Count == 0)
            {
                this.lblSelectExcelCols.Visible = false;
                this.cboColumn1.Visible = false;
                this.cboColumn2.Visible = false;
                this.cboColumn3.Visible = false;
                this.cboColumn4.Visible = false;
                this.cboColumn5.Visible = false;
                this.lblDataStartsOnRow.Visible = false;
                this.cboDataRow.Visible = false;
                this.lblRefName.Visible = false;
                this.txtbExcelName.Visible = false;
                this.excelSource.Visible = false;
                this.butRun.Visible = false;

                this.chkbIncludeRefName.Visible = false;
            }
            else
            {
                this.lblSelectExcelCols.Visible = true;
                this.cboColumn1.Visible = true;
                this.cboColumn2.Visible = true;
                this.cboColumn3.Visible = true;
                this.lblDataStartsOnRow.Visible = true;
                this.cboDataRow.Visible = true;
                this.lblRefName.Visible = true;
                this.txtbExcelName.Visible = true;
                this.chkbIncludeRefName.Visible = true;

                // Returning here leaves butRun's visibility as it was, so the run button only
                // becomes visible once a destination workbook has been loaded.
                if (excelDest.IsWorkbookEmpty)
                    return;

                this.butRun.Visible = true;
            }
        }



        /// <summary>
        /// Checks sources, then destination, then columns, warning and returning false at the first
        /// failure. Columns pass if any of the five pickers is non-blank after Trim.
        /// </summary>
        bool ValidateSelections()
        {
            if (this.lstbExcelSourceFiles.Items.Count == 0)
            {
                MessageBox.Show("Please select Source Excel files.", "No Source Excel Files", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (_SelectedExcelDestFile == string.Empty)
            {
                MessageBox.Show("Please select the Excel Destination file.", "No Destination Excel File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            if (cboColumn1.Text.Trim() == string.Empty && cboColumn2.Text.Trim() == string.Empty && cboColumn3.Text.Trim() == string.Empty && cboColumn4.Text.Trim() == string.Empty && cboColumn5.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Please select the Excel columns thet you want to pull from.", "Excel Column(s) Not Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }



        /// <summary>
        /// Linear search by exact, case-sensitive path; returns the name from the first matching
        /// row, or an empty string when the table is empty or nothing matches.
        /// </summary>
        string GetExcelFileName(string excelfile)
        {
            string ExcelName = string.Empty;

            if (_dtExcelFiles.Rows.Count == 0)
                return ExcelName;

            foreach (DataRow dtrow in _dtExcelFiles.Rows)
            {
                if (dtrow[ExcelSourceFields.ExcelFile].ToString() == excelfile)
                    return dtrow[ExcelSourceFields.Name].ToString();
            }

            return ExcelName;

        }



        /// <summary>
        /// Same search as GetExcelFileName, but it writes the new name into the first matching row
        /// only and returns true when a row was changed.
        /// </summary>
        bool SetExcelFileName(string excelfile, string newExcelFileName)
        {
            if (_dtExcelFiles.Rows.Count == 0)
                return false;

            foreach (DataRow dtrow in _dtExcelFiles.Rows)
            {
                if (dtrow[ExcelSourceFields.ExcelFile].ToString() == excelfile)
                {
                    dtrow[ExcelSourceFields.Name] = newExcelFileName;
                    return true;
                }
            }

            return false;
        }



        #region Event Handling

        /// <summary>
        /// Each chosen path is appended to the list box and gets a new table row, whose default
        /// name is the file name without its extension.
        /// </summary>
        private void butSelectSourceFiles_Click(object sender, EventArgs e)
        {

            openFileDialog1.FileName = String.Empty;
            openFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx";
            openFileDialog1.Title = "Please select Excel files for source summation";
            openFileDialog1.Multiselect = true;

            DialogResult fsResult = openFileDialog1.ShowDialog();

            if (fsResult == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                foreach (string excelFile in openFileDialog1.FileNames)
                {
                    this.lstbExcelSourceFiles.Items.Add(excelFile);

                    Random rand = new Random();

                    System.Data.DataRow dtrow = _dtExcelFiles.NewRow();
                    // The UID is rand.Next(), a non-negative int.
                    dtrow[ExcelSourceFields.UID] = rand.Next();
                    dtrow[ExcelSourceFields.ExcelFile] = excelFile;
                    dtrow[ExcelSourceFields.Name] = Files.GetFileNameWOExt(excelFile);

                    _dtExcelFiles.Rows.Add(dtrow);

                    // Selecting the new entry fires lstbExcelSourceFiles_SelectedIndexChanged, so
                    // each chosen file is loaded into the source grid in turn and the last one
                    // stays shown.
                    this.lstbExcelSourceFiles.SelectedIndex = this.lstbExcelSourceFiles.Items.Count - 1;
                }


            }
        }



        /// <summary>
        /// The pickers are filled first, then the ExcelSum instance is created and builds the empty
        /// source table; both grids stay hidden until a workbook is loaded.
        /// </summary>
        private void frmMain2_Load(object sender, EventArgs e)
        {
            LoadColNotations();
            LoadStartingDataRow();

            _ExcelSum = new ExcelSum();
            _dtExcelFiles = _ExcelSum.createTable_ExcelSource();

            excelSource.Visible = false;
            excelDest.Visible = false;
            
        }


        
        /// <summary>
        /// Removes the selected list entry and every table row with the same path, then refreshes
        /// the visible controls.
        /// </summary>
        private void butlblRemoveSourceFile_Click(object sender, EventArgs e)
        {
            int i = this.lstbExcelSourceFiles.SelectedIndex;

            if (i == -1) return;

            Cursor.Current = Cursors.WaitCursor;
            // Read before RemoveAt, because removing the entry changes the selection and its text.
            string excelFile = this.lstbExcelSourceFiles.Text;

            this.lstbExcelSourceFiles.Items.RemoveAt(i);

            // Runs backwards because Delete removes rows still in the Added state from the
            // collection at once, which would shift later indexes; AcceptChanges then removes any
            // rows that were only marked deleted.
            for (int idx = _dtExcelFiles.Rows.Count - 1; idx >= 0; idx--)
            {
                System.Data.DataRow dtrow = _dtExcelFiles.Rows[idx];

                if (dtrow[ExcelSourceFields.ExcelFile].ToString() == excelFile)
                    dtrow.Delete();
                
            }

            _dtExcelFiles.AcceptChanges();

            this.ShowHideControls();

            this.excelSource.Visible = false;

            // Selecting index 0 fires SelectedIndexChanged, which reloads the source grid and
            // shows it again.
            if (this.lstbExcelSourceFiles.Items.Count > 0)
                this.lstbExcelSourceFiles.SelectedIndex = 0;

            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Stores the chosen path, then loads it into the destination grid. The path is kept even
        /// when the load fails, and a failure returns before ShowHideControls runs.
        /// </summary>
        private void butSelectDestinationFile_Click(object sender, EventArgs e)
        {

            openFileDialog1.FileName = String.Empty;
            openFileDialog1.Filter = "Excel files (*.xlsx)|*.xlsx";
            openFileDialog1.Title = "Please select an Excel file for destination summation";

            DialogResult fsResult = openFileDialog1.ShowDialog();

            if (fsResult == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                _SelectedExcelDestFile = openFileDialog1.FileName;

                try
                {
                    excelDest.Load(_SelectedExcelDestFile);
                }
                catch (Exception ex)
                {
                    string strMsg = ex.Message;
                    // Matches the message of the IO error raised while another process holds the
                    // file open, which gets a specific prompt; any other error shows its own
                    // message.
                    int idx = strMsg.IndexOf("process cannot access the file");

                    if (idx != -1)
                    {
                        string msg = "Please close the Excel Template and the reselect it.";
                        MessageBox.Show(msg, "Close Excel Template");

                    }
                    else
                    {
                        MessageBox.Show(strMsg, "An Error has Occurred", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }

                    return;
                }

                excelDest.Visible = true;

            }

            this.ShowHideControls();

        }


        /// <summary>
        /// Validates first, then parses the start row and passes the table, destination path, row,
        /// all five column letters (blank ones included) and the checkbox state to RunSummarizer.
        /// On success it reloads the destination grid and shows the Open button. The destination
        /// file is then opened whatever the result was.
        /// </summary>
        private void butRun_Click(object sender, EventArgs e)
        {

            if (!ValidateSelections()) return;

            Cursor.Current = Cursors.WaitCursor;
            int iStartRow = Convert.ToInt32(cboDataRow.Text);

            if (_ExcelSum.RunSummarizer(_dtExcelFiles, _SelectedExcelDestFile, iStartRow, cboColumn1.Text, cboColumn2.Text, cboColumn3.Text, cboColumn4.Text, cboColumn5.Text, chkbIncludeRefName.Checked))
            {
                excelDest.Load(_SelectedExcelDestFile);
                butOpen.Visible = true;
            }

            // With UseShellExecute the file opens in the application associated with .xlsx; on
            // Unix the quoted path is handed to xdg-open instead.
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(_SelectedExcelDestFile);
            info.UseShellExecute = true;
            // Mono 6 no longer hands a document to xdg-open by itself (mono/mono#19836), so there xdg-open is named.
            if (Environment.OSVersion.Platform == PlatformID.Unix) { info.Arguments = "\"" + info.FileName + "\""; info.FileName = "xdg-open"; }
            System.Diagnostics.Process.Start(info);

            Cursor.Current = Cursors.Default;
        }




        /// <summary>
        /// Handler for butOpen; opens the destination file the same way butRun_Click does.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo(_SelectedExcelDestFile);
            info.UseShellExecute = true;
            // Mono 6 no longer hands a document to xdg-open by itself (mono/mono#19836), so there xdg-open is named.
            if (Environment.OSVersion.Platform == PlatformID.Unix) { info.Arguments = "\"" + info.FileName + "\""; info.FileName = "xdg-open"; }

            System.Diagnostics.Process.Start(info);
        }


        private void lstbExcelSourceFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This local shadows the grid field, so the grid is reached through this.excelSource
            // below.
            string excelSource = this.lstbExcelSourceFiles.Text;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.excelSource.Load(excelSource);

                // Shows the stored reference name for the selected path, so that an edit in the
                // box applies to this file.
                this.txtbExcelName.Text = GetExcelFileName(excelSource);
            }
            catch (Exception ex)
            {
                // Only the file-in-use case gets a message; any other load error returns with no
                // message and leaves the grid as it was.
                string strMsg = ex.Message;
                int idx = strMsg.IndexOf("process cannot access the file");

                if (idx != -1)
                {
                    string msg = "Please close the Excel Template and the reselect it.";
                    MessageBox.Show(msg, "Close Excel Template");

                }

                Cursor.Current = Cursors.Default;
                return;
            }

            this.excelSource.Visible = true;

            this.butlblRemoveSourceFile.Visible = true;
            this.lblRemoveSourceFile.Visible = true;

            ShowHideControls();
            Cursor.Current = Cursors.Default;
        }



        /// <summary>
        /// Any key press, even one that leaves the text unchanged, sets the flag that
        /// txtbExcelName_Leave reads.
        /// </summary>
        private void txtbExcelName_KeyPress(object sender, KeyPressEventArgs e)
        {
            booRenameExcelName = true;
        }



        private bool booRenameExcelName = false;



        /// <summary>
        /// When the box was typed in and its text differs from the stored name, writes the new name
        /// into the table row for the path selected in the list when focus leaves.
        /// </summary>
        private void txtbExcelName_Leave(object sender, EventArgs e)
        {

            if (booRenameExcelName)
            {
                // Rename the Excel File Name in the _dtExcelFiles DataTable
                string excelsource = this.lstbExcelSourceFiles.Text;
                string current_Excel_name = GetExcelFileName(excelsource);

                if (current_Excel_name != this.txtbExcelName.Text)
                {
                    SetExcelFileName(excelsource, this.txtbExcelName.Text);
                }
                
            }

        }



        private void cboColumn3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        private void cboColumn4_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        private void cboColumn5_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        private void cboColumn1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// The hover and leave handlers draw and clear a single border on the picture buttons as
        /// hover feedback.
        /// </summary>
        private void butSelectSourceFiles_MouseHover(object sender, EventArgs e)
        {
            butSelectSourceFiles.BorderStyle = BorderStyle.FixedSingle;
        }


        private void butSelectSourceFiles_MouseLeave(object sender, EventArgs e)
        {
            butSelectSourceFiles.BorderStyle = BorderStyle.None;
        }


        private void butlblRemoveSourceFile_MouseHover(object sender, EventArgs e)
        {
            butlblRemoveSourceFile.BorderStyle = BorderStyle.FixedSingle;
        }


        private void butSelectDestinationFile_MouseHover(object sender, EventArgs e)
        {
            butSelectDestinationFile.BorderStyle = BorderStyle.FixedSingle;
        }


        private void butSelectDestinationFile_MouseLeave(object sender, EventArgs e)
        {
            butSelectDestinationFile.BorderStyle = BorderStyle.None;
        }


        private void butlblRemoveSourceFile_MouseLeave(object sender, EventArgs e)
        {
            butlblRemoveSourceFile.BorderStyle = BorderStyle.None;
        }


        private void butlblRemoveSourceFile_MouseDown(object sender, MouseEventArgs e)
        {

        }

        #endregion



    }
}
