/*
 * Lists the subfolders of the current project's ProposalOutlines folder as outline names, and lets
 * the user delete one or ask frmMain to import another. The folder path is rebuilt from AppFolders
 * on every read, so each LoadOutlines call follows whichever project is current at that moment.
 * The constructor fills the list once, and a deletion refreshes it. Importing and closing are
 * handed to the frmMain passed in, and this form is given to the import call.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WorkgroupMgr;

namespace MatrixBuilderCanvas
{
    /// <summary>Lists the current project's proposal outlines; imports a new one or deletes one.</summary>
    public class frmManagePO : Form
    {
        private readonly frmMain _main;
        /// <summary>
        /// Holds folder names only, not paths; btnDelete_Click rebuilds the full path from
        /// OutlinesPath and the selected name.
        /// </summary>
        private readonly ListBox lstOutlines = new ListBox { Location = new Point(10, 10), Size = new Size(260, 230) };

        public frmManagePO(frmMain main)
        {
            _main = main;
            Text = "Proposal Outlines: " + AppFolders.ProjectCurrent;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ClientSize = new Size(380, 250);
            var btnImport = new Button { Text = "Import...", Location = new Point(280, 10), Size = new Size(90, 30) };
            var btnDelete = new Button { Text = "Delete", Location = new Point(280, 50), Size = new Size(90, 30) };
            var btnClose = new Button { Text = "Close", Location = new Point(280, 210), Size = new Size(90, 30) };
            Controls.AddRange(new Control[] { lstOutlines, btnImport, btnDelete, btnClose });
            btnImport.Click += (s, e) => _main.OpenImportPOForm(this);
            btnDelete.Click += btnDelete_Click;
            btnClose.Click += (s, e) => _main.CloseManagePOForm();
            LoadOutlines();
            SetFormLocation();
        }

        /// <summary>The project's ProposalOutlines folder.</summary>
        public static string OutlinesPath
        {
            // Root "D:\WG" and project "P1" give "D:\WG\Projects\P1\ProposalOutlines"; an empty
            // ProjectCurrent is skipped by Path.Combine, leaving
            // "D:\WG\Projects\ProposalOutlines".
            get { return Path.Combine(AppFolders.WorkgroupRootPath, "Projects", AppFolders.ProjectCurrent, "ProposalOutlines"); }
        }

        public void SetFormLocation()
        {
            Location = new Point(490, 125);
        }

        public void LoadOutlines()
        {
            // Cleared first so a reload shows no stale names; a missing folder leaves the list
            // empty instead of calling GetDirectories on it.
            lstOutlines.Items.Clear();
            if (Directory.Exists(OutlinesPath))
            {
                foreach (string folder in Directory.GetDirectories(OutlinesPath))
                {
                    lstOutlines.Items.Add(Directories.GetLastFolder(folder));
                }
            }
        }

        /// <summary>Deleting the outline open in the canvas closes the canvas, and this form with it.</summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            var name = (string)lstOutlines.SelectedItem;
            // With nothing selected, or any answer but Yes, nothing on disk is touched.
            if (name == null || MessageBox.Show("Delete the proposal outline '" + name + "' and its reports?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The recursive delete removes the outline folder with all its files and subfolders.
            Directory.Delete(Path.Combine(OutlinesPath, name), true);
            // On a match with the outline the program has open, the shared name is cleared before
            // the proposal forms close, and the method returns without reloading this list.
            if (name == AppFolders.ProposalOutlineName)
            {
                AppFolders.ProposalOutlineName = string.Empty;
                _main.CloseProposalForms();
                return;
            }
            // Otherwise the list is rebuilt from disk so the deleted name disappears.
            LoadOutlines();
        }
    }
}
