/*
 * Lets the user pick a project of the workgroup chosen in frmMain and one of that project's
 * proposal outlines; both lists are subfolder names read from disk. Selecting a project refills
 * the outline list for it. Opening the canvas writes both choices into AppFolders before frmMain
 * is asked to build the canvas. Managing outlines needs only a project, and it switches
 * AppFolders.ProjectCurrent before the outline manager opens. Because TopLevel is false, the form
 * has to be hosted inside a parent control rather than shown as its own window.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WorkgroupMgr;

namespace MatrixBuilderCanvas
{
    /// <summary>
    /// Chooses a project of the current workgroup and one of its proposal outlines, then opens
    /// them as the matrix canvas. "Manage Outlines" hands the chosen project to the outline
    /// manager.
    /// </summary>
    public class frmNavigation : Form
    {
        private readonly frmMain _main;
        private readonly ListBox lstProjects = new ListBox { Location = new Point(10, 30), Size = new Size(190, 230) };
        private readonly ListBox lstOutlines = new ListBox { Location = new Point(210, 30), Size = new Size(190, 230) };

        public frmNavigation(frmMain main)
        {
            _main = main;
            TopLevel = false;
            Text = "Navigation";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ClientSize = new Size(410, 310);
            var btnOpen = new Button { Text = "Open Canvas", Location = new Point(210, 270), Size = new Size(190, 30) };
            var btnManage = new Button { Text = "Manage Outlines", Location = new Point(10, 270), Size = new Size(190, 30) };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Projects", Location = new Point(10, 8), AutoSize = true },
                new Label { Text = "Proposal outlines", Location = new Point(210, 8), AutoSize = true },
                lstProjects, lstOutlines, btnOpen, btnManage
            });
            // Every change of project selection refills the outline list, including the one
            // LoadProjects makes when it preselects the current project.
            lstProjects.SelectedIndexChanged += (s, e) => LoadOutlines();
            btnOpen.Click += btnOpen_Click;
            btnManage.Click += btnManage_Click;
            LoadProjects();
            SetFormLocation();
        }

        public void SetFormLocation()
        {
            Location = new Point(20, 125);
        }

        /// <summary>Lists the projects of the workgroup chosen in the main form; none when it can't be opened.</summary>
        public void LoadProjects()
        {
            lstProjects.Items.Clear();
            lstOutlines.Items.Clear();
            // Both lists were cleared above, so a false WorkgroupChanged or a missing project root
            // leaves them both empty.
            if (!_main.WorkgroupChanged() || !Directory.Exists(_main.ProjectRootPath))
            {
                return;
            }
            foreach (string folder in Directory.GetDirectories(_main.ProjectRootPath))
            {
                lstProjects.Items.Add(Directories.GetLastFolder(folder));
            }
            // Preselecting the current project raises SelectedIndexChanged, which loads that
            // project's outlines without a separate call.
            lstProjects.SelectedItem = AppFolders.ProjectCurrent;
        }

        private void LoadOutlines()
        {
            lstOutlines.Items.Clear();
            if (lstProjects.SelectedItem == null)
            {
                return;
            }
            // Uses the selected project, which need not be AppFolders.ProjectCurrent yet; a
            // project without a ProposalOutlines folder shows no outlines.
            string outlines = Path.Combine(_main.ProjectRootPath, (string)lstProjects.SelectedItem, "ProposalOutlines");
            if (Directory.Exists(outlines))
            {
                foreach (string folder in Directory.GetDirectories(outlines))
                {
                    lstOutlines.Items.Add(Directories.GetLastFolder(folder));
                }
            }
        }

        /// <summary>
        /// Shows the alert only when selected is null, and returns whether a selection exists so
        /// callers can chain checks.
        /// </summary>
        private bool Check(object selected, string message)
        {
            if (selected == null)
            {
                new frmAlertMsg(_main, message).ShowDialog();
            }
            return selected != null;
        }

        private void btnOpen_Click(object sender, System.EventArgs e)
        {
            // The checks are joined by ||, so the outline is checked only after the project
            // passes, and at most one alert appears per click.
            if (!Check(lstProjects.SelectedItem, "Please select a project.") || !Check(lstOutlines.SelectedItem, "Please select a proposal outline."))
            {
                return;
            }
            // CreateMatrixCanvas is called with no arguments, so both names are stored in
            // AppFolders before it runs.
            AppFolders.ProjectCurrent = (string)lstProjects.SelectedItem;
            AppFolders.ProposalOutlineName = (string)lstOutlines.SelectedItem;
            _main.CreateMatrixCanvas();
            Close();
        }

        /// <summary>Another project than the canvas's closes the canvas, so the reports never mix the two.</summary>
        private void btnManage_Click(object sender, System.EventArgs e)
        {
            if (!Check(lstProjects.SelectedItem, "Please select a project."))
            {
                return;
            }
            // For the same project, the open canvas and the outline name are kept. For another
            // project, the proposal forms close first and the outline name is cleared, since it
            // belonged to the old project.
            if (AppFolders.ProjectCurrent != (string)lstProjects.SelectedItem)
            {
                _main.CloseProposalForms();
                AppFolders.ProjectCurrent = (string)lstProjects.SelectedItem;
                AppFolders.ProposalOutlineName = string.Empty;
            }
            _main.OpenManagePO();
            Close();
        }
    }
}
