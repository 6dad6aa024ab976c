using System;
using System.IO;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Linq;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using WorkgroupMgr;
using Color = System.Drawing.Color;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Runtime.InteropServices;
using DataView = System.Data.DataView;
using Text = DocumentFormat.OpenXml.Wordprocessing.Text;
using FontSize = DocumentFormat.OpenXml.Wordprocessing.FontSize;

namespace MatrixBuilderCanvas
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Set by mouseDown_Event on a left-button press and cleared by mouseUp_Event. The header
        /// drag handler and every edge resize handler act only while it is true.
        /// </summary>
        bool mouseDown;
        /// <summary>
        /// Not a real rectangle. X and Y hold the press point relative to the control that was
        /// pressed, and Width and Height hold the form's size at that moment. The move and resize
        /// handlers subtract this point from the current mouse position to get the distance
        /// travelled since the press.
        /// </summary>
        Rectangle lastRectangle;
        /// <summary>
        /// Rebuilt whenever a workgroup is loaded or selected. The "Local" workgroup uses the
        /// constructor without a root path, and any other workgroup passes its root folder.
        /// </summary>
        Workgroups _workgroupMgr;
        /// <summary>
        /// Rows are in the same order as the combo items added by LoadWorkgroups, so
        /// WorkgroupChanged and cbWorkgroup_SelectedIndexChanged_1 use the combo's SelectedIndex
        /// directly as a row index.
        /// </summary>
        DataTable _dtWorkgroups;
        bool _isLocal = true;        // always assume local at start
        private string _WorkspaceCurrent = string.Empty;
        /// <summary>
        /// Set to true by PrintRecursive when a visited tree node is checked. Nothing in this class
        /// sets it back to false.
        /// </summary>
        private Boolean AlertOpenPOFlag;
        /// <summary>
        /// Replaced with a new manager by RetriveAnalysisInfo, which GetParseType calls once per
        /// document folder. GetParseType then reads the current project's document table from it.
        /// </summary>
        public Projects _ProjMgr;
        /// <summary>
        /// Lock shared by every XrefReportPopulateRows call. Those calls run on several threads
        /// under Parallel.ForEach and write to the same two tables.
        /// </summary>
        static object s_lockObject = "";
        /// <summary>
        /// Filled by NavigateTreeRecursive with entries shaped "parent node text|node text|group
        /// id" and read by both report generators. Both report buttons clear it before the tree
        /// walk so entries from an earlier run are not counted twice.
        /// </summary>
        private List<string> lstXrefReport = new List<string>(); 


        /// <summary>
        /// Text colors for the Word report, chosen by a document's position in requirementsForms.
        /// The first form enumerated gets the first entry, the second form the second, and so on.
        /// </summary>
        private readonly string[] DocRGB =
        {
            "#006400",
            "#8B0000",
            "#00008B",
            "#B8860B",
            "#A9A9A9",
            "#800080",
            "#FFA500",
            "#0000FF",
            "#008000",
            "#FF0000",
            "#EE82EE",
            "#778899"
        };

        /// <summary>
        /// Name of the current workgroup. Assigning it also selects the matching combo entry once
        /// the combo has items.
        /// </summary>
        public string Workgroup
        {
            get
            {
                return _WorkspaceCurrent;
            }
            set
            {
                _WorkspaceCurrent = value;
                if (this.cbWorkgroup.Items.Count > 0)
                {
                    // FindString matches the start of an item text, ignoring case, and returns -1
                    // when nothing matches, which clears the selection. A real change of index
                    // raises cbWorkgroup_SelectedIndexChanged_1, which closes the open proposal
                    // forms.
                    this.cbWorkgroup.SelectedIndex = this.cbWorkgroup.FindString(_WorkspaceCurrent);
                }
            }
        }
        /// <summary>
        /// Path to the workgroup root
        /// </summary>
        private string _workgroupRootPath = string.Empty;
        /// <summary>
        /// The setter also copies the path into AppFolders.WorkgroupRootPath. LoadDocuments and the
        /// report methods build their project paths from AppFolders, not from this field.
        /// </summary>
        public string WorkgroupRootPath
        {
            get
            {
                return _workgroupRootPath;
            }
            set
            {
                _workgroupRootPath = value;
                AppFolders.WorkgroupRootPath = value;
            }
        }
        /// <summary>
        /// Path to the project associated with the workgroup.
        /// </summary>
        private string _projectRootPath = string.Empty;
        /// <summary>
        /// Read-only. Only WorkgroupChanged assigns the backing field, from the workgroup manager's
        /// ProjectRootPath after a successful switch.
        /// </summary>
        public string ProjectRootPath
        {
            get
            {
                return _projectRootPath;
            }
        }

        private string _matrixTempPathTemplates = string.Empty;
        public string MatrixTempPathTemplates
        {
            get
            {
                return _matrixTempPathTemplates;
            }
        }

        /// <summary>
        /// One requirements form per parsed document, keyed by the document folder's name. The
        /// routing methods look forms up by this key, and the report code and color picker walk it
        /// in enumeration order.
        /// </summary>
        private readonly Dictionary<string, RequirementsForm> requirementsForms =
            new Dictionary<string, RequirementsForm>();

        /// <summary>
        /// The outline, navigation, import, PO manager and allocation forms are each null until
        /// opened. The close methods set them back to null, and ProcessMaximize checks each one
        /// before use.
        /// </summary>
        private frmOutline outlineForm = null;
        private frmNavigation frmNav = null;
        private frmImportPO frmImportPO = null;
        private frmManagePO managePO = null;
        private frmAllocation allocationForm = null;
        /// <summary>
        /// Counter raised by NavigateTreeRecursive at each outline node whose text contains "tag =
        /// O". It is not reset between reports, so the ids keep increasing across runs. The reports
        /// only compare ids for equality and sort order.
        /// </summary>
        private int nodeGroupId = 0;
        /// <summary>
        /// Running total for DeepthCounter. NavigateTreeRecursive resets it to 1 each time it
        /// records an entry.
        /// </summary>
        private int deepth = 1;
        /// <summary>
        /// GetParseType picks one of these for each document folder. LoadDocuments uses the value
        /// to choose which results file and folder a requirements form reads, and skips NotParsed
        /// folders.
        /// </summary>
        public enum ParseType { SectionParagrahParse = 1, SentenceParse = 2, NotParsed = 3 }

        /// <summary>
        /// This constructor maximizes the form but adds no edge resize handles and sets no
        /// MaximizedBounds. Only the constructor that takes args does those two things.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            // ResizeRedraw makes the form repaint its whole client area on every resize, not only
            // the newly exposed strip.
            SetStyle(ControlStyles.ResizeRedraw, true);
            // formdesigner will use this call.
            WindowState = FormWindowState.Maximized;

        }
        /// <summary>
        /// Adds two Win32 styles to the window the borderless form creates. WS_MINIMIZEBOX
        /// (0x20000) gives the window a minimize capability, and CS_DBLCLKS (8) makes its window
        /// class receive double-click messages.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                const int WS_MINIMIZEBOX = 131072;
                const int CS_DBLCLKS = 8;

                var cp = base.CreateParams;
                cp.Style = cp.Style | WS_MINIMIZEBOX;
                cp.ClassStyle = cp.ClassStyle | CS_DBLCLKS;
                return cp;
            }
        }
        /// <summary>
        /// Startup constructor. Arguments arrive as Name=Value pairs, and each '|' in a value is
        /// replaced by a space, so "Workgroup=Team|A" gives the workgroup "Team A".
        /// </summary>
        public frmMain(string[] args)
        {
            InitializeComponent();
            // The resize handles are created before maximizing, so their sizes come from the
            // form's DisplayRectangle at its designer size.
            InitializeFormEdge();
            SetStyle(ControlStyles.ResizeRedraw, true);
            // Reading Handle creates the window handle if it does not exist yet, so the screen can
            // be found inside the constructor. The maximized bounds take the working area's width
            // and height, placed at 0,0.
            Rectangle screenRectangle = Screen.FromHandle(Handle).WorkingArea;
            MaximizedBounds = new Rectangle(0, 0, screenRectangle.Width, screenRectangle.Height);

            WindowState = FormWindowState.Maximized;

            String matrixArg = String.Empty;
            String argName = String.Empty;
            String argValue = String.Empty;
            String action = String.Empty;
            String workgroup = String.Empty;
            String project = String.Empty;
            String rootpath = String.Empty;
            if (args.Length != 0)
            {

                for (int i = 0; i < args.Length; i++)
                {
                    matrixArg = args[i];
                    // Arguments without '=' are ignored. For the rest, only the text between the
                    // first and second '=' becomes the value. Names are matched case-sensitively,
                    // and "Action" and unknown names are read and then dropped.
                    if (matrixArg.IndexOf("=") != -1)
                    {
                        String[] strArgs = matrixArg.Split('=');
                        argName = strArgs[0];
                        argValue = strArgs[1];
                        switch (argName)
                        {
                            case "Action":
                                break;
                            case "Workgroup":
                                workgroup = argValue.Replace("|", " ");
                                break;
                            case "Project":
                                project = argValue.Replace("|", " ");
                                break;
                            case "WorkgroupRootPath":
                                rootpath = argValue.Replace("|", " ");
                                break;
                            default:
                                break;
                        }
                    }
                }
                // AppFolders is updated only when arguments were passed. Both values are then
                // overwritten, and a missing argument leaves its value empty. frmMain_Load later
                // turns an empty workgroup into "Local".
                AppFolders.WorkgroupCurrent = workgroup;
                AppFolders.WorkgroupRootPath = rootpath;
            }
            // The combo box is still empty here, because LoadWorkgroups first runs from
            // frmMain_Load. The Workgroup setter therefore only stores the name.
            if (workgroup.Length > 0)
            {
                Workgroup = workgroup;
            }
        }



        /// <summary>
        /// Application.Exit closes every form and ends the message loop of the whole application,
        /// not only this window.
        /// </summary>
        private void btnMatrixBuilderClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnMatrixBuilderMinimized_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Stores the press point, relative to the pressed control, and the current form size. The
        /// header, the title label and all eight edge handles share this handler, so every drag and
        /// resize works from the same stored point.
        /// </summary>
        private void mouseDown_Event(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                mouseDown = true;
                lastRectangle = new Rectangle(e.Location.X, e.Location.Y, this.Width, this.Height);
            }

        }
        /// <summary>
        /// Dragging first restores a maximized window to Normal and swaps the restore icon for the
        /// maximize icon. The stored point and e are both relative to the pressed control, so the
        /// new location is the form's screen origin plus the mouse travel. For example, pressing at
        /// (10,5) and moving to (30,8) shifts the form 20 pixels right and 3 down.
        /// </summary>
        private void mouseMove_Event(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                this.WindowState = FormWindowState.Normal;
                picMainNormal.Visible = false;
                picMainMaximize.Visible = true;
                Point point = this.PointToScreen(new Point(e.X, e.Y));
                this.Location = new Point(point.X - this.lastRectangle.X,
                                     point.Y - this.lastRectangle.Y);

            }
        }

        private void mouseUp_Event(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }

        /// <summary>
        /// Double-clicking the header or title toggles the window state. The maximize path goes
        /// through ProcessMaximize, so child forms left on another screen are moved as well.
        /// </summary>
        private void pnlHeader_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                picMainNormal.Visible = true;
                picMainMaximize.Visible = false;
                ProcessMaximize();
            }
            else
            {
                WindowState = FormWindowState.Normal;
                picMainNormal.Visible = false;
                picMainMaximize.Visible = true;
            }
        }

        private void btnMatrixBuilderClose_Click_1(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void picBbtnMatrixBuilderClose_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void picMainMinimized_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The hover handlers for the caption icons paint a white background under the icon. The
        /// leave handlers set Color.Empty, which makes the icon show its parent header's color
        /// again.
        /// </summary>
        private void picMainMinimized_MouseHover(object sender, EventArgs e)
        {
            picMainMinimized.BackColor = System.Drawing.Color.White;
        }

        private void picMainMinimized_MouseLeave(object sender, EventArgs e)
        {
            picMainMinimized.BackColor = System.Drawing.Color.Empty;
        }

        private void picMainClose_MouseHover(object sender, EventArgs e)
        {
            picMainClose.BackColor = System.Drawing.Color.White;
        }

        private void picMainClose_MouseLeave(object sender, EventArgs e)
        {
            picMainClose.BackColor = System.Drawing.Color.Empty;
        }

        /// <summary>
        /// Close closes this form through the normal closing path, so its FormClosing and
        /// FormClosed events run.
        /// </summary>
        private void picMainClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void picMainMaximize_MouseHover(object sender, EventArgs e)
        {
            picMainMaximize.BackColor = System.Drawing.Color.White;
        }

        private void picMainMaximize_MouseLeave(object sender, EventArgs e)
        {
            picMainMaximize.BackColor = System.Drawing.Color.Empty;
        }

        private void picMainMaximize_Click(object sender, EventArgs e)
        {
            ProcessMaximize();
        }

        /// <summary>
        /// Maximizes the form and brings child forms along. It records which screen each child form
        /// is on, maximizes this form, then calls SetFormLocation and BringToFront on each child
        /// whose screen name differs from this form's screen. It finally swaps the maximize icon
        /// for the restore icon.
        /// </summary>
        private void ProcessMaximize()
        {

            // The maximized bounds are recomputed from the current screen's working area each
            // time, because the form may have been dragged to a different monitor since startup.
            Rectangle screenRectangle = Screen.FromHandle(Handle).WorkingArea;
            MaximizedBounds = new Rectangle(0, 0, screenRectangle.Width, screenRectangle.Height);

            // This form's screen is read before WindowState changes. Every child's screen is
            // compared against this value, not against the screen after maximizing.
            Screen requirementFormScreen = Screen.FromControl(this);
            Screen allocationFormScreen = null;
            Screen frmNavScreen = null;
            Screen outlineFormScreen = null;
            Screen frmImportPOScreen = null;
            Screen managePOScreen = null;

            if (allocationForm != null)
            {
                allocationFormScreen = Screen.FromControl(allocationForm);
            }
            // Navigation and PO manager forms can be closed by the user without the field being
            // cleared. Their screen is therefore read only while they are neither disposing nor
            // disposed.
            if (frmNav != null && !frmNav.Disposing && !frmNav.IsDisposed)
            {
                frmNavScreen = Screen.FromControl(frmNav);
            }
            if (managePO != null && !managePO.Disposing && !managePO.IsDisposed)
            {
                managePOScreen = Screen.FromControl(managePO);
            }
            if (outlineForm != null)
            {
                outlineFormScreen = Screen.FromControl(outlineForm);
            }
            if (frmImportPO != null)
            {
                frmImportPOScreen = Screen.FromControl(frmImportPO);
            }
            if (requirementsForms != null)
            {
                foreach (KeyValuePair<string, RequirementsForm> kvpCollection in requirementsForms)
                {
                    RequirementsForm requirementsForm = kvpCollection.Value;
                    // Each requirements form keeps its own screen in CurrentScreen. The relocation
                    // loop below reads it back after the maximize.
                    requirementsForm.CurrentScreen = Screen.FromControl(requirementsForm);
                }
            }

            WindowState = FormWindowState.Maximized;

            // frmNavScreen is filled only when the same liveness checks passed above. The checks
            // are repeated here so the comparison never reads it when it was not filled.
            if (frmNav != null && !frmNav.Disposing && !frmNav.IsDisposed && requirementFormScreen.DeviceName != frmNavScreen.DeviceName)

            {
                frmNav.SetFormLocation();
                frmNav.BringToFront();
            }
            if (managePO != null && !managePO.Disposing && !managePO.IsDisposed && requirementFormScreen.DeviceName != managePOScreen.DeviceName)

            {
                managePO.SetFormLocation();
                managePO.BringToFront();
            }

            if (allocationForm != null && requirementFormScreen.DeviceName != allocationFormScreen.DeviceName)
            {
                allocationForm.SetFormLocation();
                allocationForm.BringToFront();
            }

            if (frmImportPO != null && requirementFormScreen.DeviceName != frmImportPOScreen.DeviceName)
            {
                frmImportPO.SetFormLocation();
                frmImportPO.BringToFront();
            }

            if (requirementsForms != null)
            {
                // The shared static RequirementsForm.offset is set to zero before any requirements
                // form is relocated, so SetFormLocation calls made in this pass start from a zero
                // offset.
                RequirementsForm.offset.X = 0;
                RequirementsForm.offset.Y = 0;
                foreach (KeyValuePair<string, RequirementsForm> kvpCollection in requirementsForms)
                {
                    RequirementsForm requirementsForm = kvpCollection.Value;
                    if (requirementFormScreen.DeviceName != requirementsForm.CurrentScreen.DeviceName)
                    {
                        requirementsForm.SetFormLocation();
                        requirementsForm.BringToFront();
                    }
                }
            }

            if (outlineForm != null && requirementFormScreen.DeviceName != outlineFormScreen.DeviceName)
            {
                outlineForm.SetFormLocation();
                outlineForm.BringToFront();
            }
            // The restore and maximize icons sit at the same header position, and exactly one of
            // them is visible at a time.
            picMainNormal.Visible = true;
            picMainMaximize.Visible = false;
        }


        /// <summary>
        /// Hosts the PO manager inside this form. WinForms allows a form to be added to another
        /// control's Controls collection only when TopLevel is false.
        /// </summary>
        public void OpenManagePO()
        {
            managePO = new frmManagePO(this)
            {
                TopLevel = false
            };
            Controls.Add(managePO);
            managePO.Show();
            managePO.BringToFront();
        }
        /// <summary>
        /// Shows the import form modally, so this call returns only after it closes. The import
        /// form receives both this form and the PO manager that opened it.
        /// </summary>
        public void OpenImportPOForm(frmManagePO managePO)
        {
            frmImportPO = new frmImportPO(this, managePO);
            frmImportPO.ShowDialog();
        }
        /// <summary>
        /// Closes the hosted PO manager and clears the field, so ProcessMaximize and
        /// CloseProposalForms skip it afterwards.
        /// </summary>
        public void CloseManagePOForm()
        {
            if (managePO != null)
            {
                managePO.Close();
                managePO = null;
            }
        }
        private void picMainNormal_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            picMainNormal.Visible = false;
            picMainMaximize.Visible = true;
        }

        private void picMainNormal_MouseLeave(object sender, EventArgs e)
        {
            picMainNormal.BackColor = System.Drawing.Color.Empty;
        }

        private void picMainNormal_MouseHover(object sender, EventArgs e)
        {
            picMainNormal.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Applies the combo selection to the workgroup fields and builds a new workgroup manager.
        /// It returns false when nothing is selected or when a non-Local workgroup's root folder
        /// does not exist. In that second case the root path and name assigned just before the
        /// check keep their new values.
        /// </summary>
        public bool WorkgroupChanged()
        {
            int index = cbWorkgroup.SelectedIndex;
            if (index == -1)
            {
                return false;
            }
            // The combo index is used as a row index, which holds because LoadWorkgroups adds one
            // item per row in row order.
            DataRow row = _dtWorkgroups.Rows[index];
            string name = row[WorkgroupCatalogueFields.WorkgroupName].ToString();
            string description = row[WorkgroupCatalogueFields.WorkgroupDescription].ToString();
            _workgroupRootPath = row[WorkgroupCatalogueFields.WorkgroupRootPath].ToString();
            AppFolders.WorkgroupRootPath = _workgroupRootPath;

            _WorkspaceCurrent = name;
            // Only the exact, case-sensitive name "Local" selects the local manager. Every other
            // name needs an existing root folder.
            if (name == "Local")
            {
                _isLocal = true;
                _workgroupMgr = new Workgroups(AppFolders.AppDataPath, AppFolders.UserName, AppFolders.UserInfoPathFile);
            }
            else
            {
                _isLocal = false;
                if (Directory.Exists(_workgroupRootPath))
                {
                    _workgroupMgr = null;
                    _workgroupMgr = new Workgroups(AppFolders.AppDataPath, _workgroupRootPath, AppFolders.UserName, AppFolders.UserInfoPathFile);
                }
                else
                {
                    return false;
                }
            }
            // The project root comes from whichever manager was just built, so ProjectRootPath
            // changes only after a successful switch.
            _projectRootPath = _workgroupMgr.ProjectRootPath;
            return true;
        }
        /// <summary>
        /// Any earlier navigation form is closed and replaced. The new one is added to Controls as
        /// a child window and raised above the other children.
        /// </summary>
        private void btnOpenNav_Click(object sender, EventArgs e)
        {
            if (frmNav != null)
            {
                frmNav.Close();
            }


            frmNav = new frmNavigation(this);

            Controls.Add(frmNav);
            frmNav.Show();
            frmNav.BringToFront();

        }





        /// <summary>
        /// The designer sets OwnerDrawFixed, and this switches the combo to OwnerDrawVariable at
        /// run time. An empty AppFolders workgroup becomes "Local" before the list is loaded and
        /// the stored name is selected.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            cbWorkgroup.DrawMode = DrawMode.OwnerDrawVariable;
            if (AppFolders.WorkgroupCurrent.Length == 0)
            {
                AppFolders.WorkgroupCurrent = "Local";
            }
            LoadData(AppFolders.WorkgroupCurrent);
            cbWorkgroup.SelectedItem = Workgroup;
        }

        /// <summary>
        /// Builds the workgroup manager for the given name, validates it, reads the workgroup
        /// catalogue and fills the combo. It returns true only after the combo has been refilled.
        /// Each failure shows a message and returns false with the combo unchanged.
        /// </summary>
        public bool LoadData(string workgroupName)
        {
            // An empty name selects "Local" and leaves the stored root path alone. Any other name
            // takes its root path from AppFolders.WorkgroupRootPath, so callers must set that
            // value first.
            if (workgroupName == string.Empty)
            {
                _WorkspaceCurrent = "Local";
            }
            else
            {
                bool sameWorkgroup = (_WorkspaceCurrent == workgroupName);
                _WorkspaceCurrent = workgroupName;
                _workgroupRootPath = AppFolders.WorkgroupRootPath;
            }
            if (_WorkspaceCurrent == "Local")
            {
                _isLocal = true;
                _workgroupMgr = new Workgroups(AppFolders.AppDataPath, AppFolders.UserName, AppFolders.UserInfoPathFile);

            }
            else
            {
                _isLocal = false;
                _workgroupMgr = new Workgroups(AppFolders.AppDataPath, _workgroupRootPath, AppFolders.UserName, AppFolders.UserInfoPathFile);
            }
            if (_workgroupMgr == null)
            {
                MessageBox.Show(_workgroupMgr.ErrorMessage, "Unable to open the workgroup manager.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // ValidateFix is told whether the workgroup is local. A false result shows the
            // manager's ErrorMessage and stops before the catalogue is read.
            if (!_workgroupMgr.ValidateFix(_isLocal))
            {
                MessageBox.Show(_workgroupMgr.ErrorMessage, "Failed workgroup validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            _dtWorkgroups = _workgroupMgr.GetWorkGroupList();
            if (_dtWorkgroups == null)
            {
                MessageBox.Show(_workgroupMgr.ErrorMessage, "Unable to get workgroups", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // An empty catalogue shows an alert and returns before LoadWorkgroups, so the combo
            // keeps whatever items it already had.
            if (_dtWorkgroups.Rows.Count == 0)
            {
                frmAlertMsg alert = new frmAlertMsg(this, "No workgroups were found!");
                alert.ShowDialog();
                return false;
            }
            LoadWorkgroups(_dtWorkgroups);

            return true;
        }


        /// <summary>
        /// Owner-draws each combo item: a dark navy fill for the selected item, a lighter navy fill
        /// otherwise, and white 16-point text at the item's top-left corner. When e.Index is -1, as
        /// with an empty list, the Items lookup throws after the fill. The empty catch then leaves
        /// only the background drawn.
        /// </summary>
        private void cbWorkgroup_DrawItem(object sender, DrawItemEventArgs e)
        {
            try
            {
                var font = new System.Drawing.Font("Agency FB", 16);

                ComboBox senderComboBox = (ComboBox)sender;
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(0, 12, 64)), e.Bounds);
                }
                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(1, 19, 99)), e.Bounds);
                }
                e.Graphics.DrawString(senderComboBox.Items[e.Index].ToString(), font, new SolidBrush(Color.White), new Point(e.Bounds.X, e.Bounds.Y));
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Clears the combo and adds each row's workgroup name in row order. That order is what
        /// lets a combo index be used as a row index into _dtWorkgroups.
        /// </summary>
        private void LoadWorkgroups(DataTable dt)
        {
            cbWorkgroup.Items.Clear();
            String name;
            foreach (DataRow row in dt.Rows)
            {
                name = row[WorkgroupCatalogueFields.WorkgroupName].ToString();
                cbWorkgroup.Items.Add(name);
            }
        }




        /// <summary>
        /// Depth-first walk that sets AlertOpenPOFlag when the node or any node below it is
        /// checked. It only ever sets the flag to true.
        /// </summary>
        private void PrintRecursive(TreeNode treeNode)
        {
            if (treeNode.Checked == true)
            {
                AlertOpenPOFlag = true;
            }

            foreach (TreeNode tn in treeNode.Nodes)
            {
                PrintRecursive(tn);
            }
        }

        /// <summary>
        /// Starts PrintRecursive at every root of the given tree, so one checked node anywhere in
        /// the tree sets the flag.
        /// </summary>
        private void CallRecursive(TreeView treeView)
        {
            foreach (TreeNode n in treeView.Nodes)
            {
                PrintRecursive(n);
            }
        }

        private void cbWorkgroup_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Unchecks every node in the collection and all levels below it, except the given node.
        /// The given node's own children are still visited and unchecked. Each change of Checked
        /// raises the tree's BeforeCheck and AfterCheck events.
        /// </summary>
        private void UncheckNodes(TreeNodeCollection nodes, TreeNode except)
        {
            foreach (TreeNode node in nodes)
            {
                if (node != except) node.Checked = false;
                UncheckNodes(node.Nodes, except); // Recursively call for child nodes
            }
        }
        /// <summary>
        /// Replaces _ProjMgr with a manager rooted at the workgroup's "Projects" folder, built from
        /// _workgroupRootPath, and returns that manager's document table for the given name.
        /// </summary>
        private DataTable RetriveAnalysisInfo(string projectName)
        {
            _ProjMgr = new Projects(_workgroupRootPath + "\\Projects\\");


            return _ProjMgr.GetDocuments(projectName);

        }
        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }


        private void btnGenCrossRef_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the canvas. It closes the old proposal forms and creates the allocation form
        /// first, because LoadDocuments registers the outline and each requirements form with it.
        /// The report buttons are enabled only after the documents are loaded.
        /// </summary>
        public void CreateMatrixCanvas()
        {
            using (new CursorWait(false, false))
            {
                CloseProposalForms();

                allocationForm = new frmAllocation(this);
                Controls.Add(allocationForm);
                allocationForm.BringToFront();
                LoadDocuments();
                btnGenReport.Enabled = true;
                btnGenPO.Enabled = true;
            }
        }

        /// <summary>
        /// Closes the requirements, allocation, outline and PO manager forms, empties
        /// requirementsForms and disables both report buttons. The buttons stay off until
        /// CreateMatrixCanvas runs again. The navigation form is left open.
        /// </summary>
        public void CloseProposalForms()
        {
            if (requirementsForms != null)
            {
                foreach (KeyValuePair<string, RequirementsForm> kvpCollection in requirementsForms)
                {
                    kvpCollection.Value.Close();
                }
                requirementsForms.Clear();
            }

            if (allocationForm != null)
            {
                allocationForm.Close();
                allocationForm = null;
            }
            if (outlineForm != null)
            {
                outlineForm.Close();
                outlineForm = null;
            }
            if (managePO != null)
            {
                managePO.Close();
                managePO = null;
            }
            btnGenReport.Enabled = false;
            btnGenPO.Enabled = false;
        }

        /// <summary>
        /// Called when a document's form closes, to uncheck that document's entry in the allocation
        /// list.
        /// </summary>
        public void ChildFormClosed(string documentName)
        {
            allocationForm.UpdateCheckItem(documentName, false);
        }

        /// <summary>
        /// Loads the project's documents in three passes over the Docs subfolders. The first pass
        /// reads existing short-name numbers, the second writes a file for each parsed folder
        /// without one, and the third creates a requirements form per parsed folder. The outline
        /// form is created before all three passes.
        /// </summary>
        private void LoadDocuments()
        {
            // The outline is registered with the allocation form before any requirements document,
            // so it is added to the allocation list first.
            AddOutline(AppFolders.ProposalOutlineName, AppFolders.WorkgroupRootPath + "\\Projects\\" + AppFolders.ProjectCurrent);

            string[] projFolders = Directory.GetDirectories(AppFolders.WorkgroupRootPath + "\\Projects\\" + AppFolders.ProjectCurrent + "\\Docs");
            int shortNameId = 0;
            // Short-name numbers start above 100. When no file holds a higher number, the first
            // new folder gets 101.
            int shortNameIdMax = 100;
            var idFolder = new Dictionary<string, string>();
            foreach (string folder in projFolders)
            {
                // Folders whose document is not marked as parsed are skipped in every pass. They
                // get no short-name file and no form.
                if (GetParseType(Directories.GetLastFolder(folder)) == ParseType.NotParsed)
                {
                    continue;
                }

                if (File.Exists(folder + "\\Current\\ProjectShortName\\ProjectShortName.txt"))
                {
                    // File text such as "ID:#105" is split on '#', and the part after it parses to
                    // 105. int.Parse accepts the line break that WriteLine adds after the number.
                    shortNameId = int.Parse(File.ReadAllText(folder + "\\Current\\ProjectShortName\\ProjectShortName.txt").Split('#')[1]);
                    if (shortNameId > shortNameIdMax)
                    {
                        shortNameIdMax = shortNameId;
                    }

                    idFolder.Add(folder, shortNameId.ToString());
                }
                else
                {
                    idFolder.Add(folder, null);
                }

            }

            // Each folder without a file gets the next number above the highest one found. With an
            // existing 105 and two new folders, the new folders get 106 and 107, in the
            // dictionary's enumeration order.
            foreach (var kvpCollection in idFolder)
            {
                if (kvpCollection.Value == null)
                {
                    Directory.CreateDirectory(kvpCollection.Key + "\\Current\\ProjectShortName");
                    using (var id = File.CreateText(kvpCollection.Key + "\\Current\\ProjectShortName\\ProjectShortName.txt"))
                    {
                        shortNameIdMax++;
                        id.WriteLine("ID:#" + shortNameIdMax.ToString());
                    }
                }
            }

            foreach (string folder in projFolders)
            {
                ParseType parseType = GetParseType(Directories.GetLastFolder(folder));
                if (parseType == ParseType.NotParsed)
                {
                    continue;
                }

                // Every parsed folder has a short-name file by now, so this read succeeds. The
                // number becomes a short name such as "#106", which is shown in the allocation
                // list and matched against outline node texts in the reports.
                shortNameId = int.Parse(File.ReadAllText(folder + "\\Current\\ProjectShortName\\ProjectShortName.txt").Split('#')[1]);

                // Section/paragraph documents read ParseResults.xml under "ParseSec". Sentence
                // documents read Sentences.xml from the "Deep Analytics" current results.
                if (parseType == ParseType.SectionParagrahParse)
                {
                    AddRequirements(Path.GetFileName(folder), folder + "\\Current\\ParseSec\\XML\\ParseResults.xml", folder + "\\Current\\ParseSec", "#" + shortNameId.ToString(), parseType);
                }
                else if (parseType == ParseType.SentenceParse)
                {
                    AddRequirements(Path.GetFileName(folder), folder + "\\Current\\Deep Analytics\\Current\\XML\\Sentences.xml", folder + "\\Current\\Deep Analytics\\Current\\Parse Sentences", "#" + shortNameId.ToString(), parseType);
                }
            }

            // DoEvents processes pending window messages for the newly added child forms before
            // the outline loads its proposal.
            Application.DoEvents();
            outlineForm.LoadProposal();
        }


        /// <summary>
        /// Decides how a document folder was parsed. Its name is matched against the first column
        /// of the current project's document table. A "YES" (any case) in the third column wins
        /// over a "YES" in the second. A matched row with neither, or no matching row, gives
        /// NotParsed. The RetriveAnalysisInfo call's return value is not used, but the call
        /// rebuilds the _ProjMgr that the next line reads.
        /// </summary>
        private ParseType GetParseType(string folder)
        {
            RetriveAnalysisInfo(folder);
            string parseSec;
            string parseSentence;
            var dt = _ProjMgr.GetDocuments(AppFolders.ProjectCurrent);
            foreach (DataRow row in dt.Rows)
            {
                if (row[0].ToString() == Path.GetFileName(folder))
                {
                    parseSec = row[1].ToString();
                    parseSentence = row[2].ToString();
                    if (parseSentence.ToUpper() == "YES")
                    {
                        return ParseType.SentenceParse;
                    }
                    if (parseSec.ToUpper() == "YES")
                    {
                        return ParseType.SectionParagrahParse;
                    }
                    return ParseType.NotParsed;
                }
            }
            return ParseType.NotParsed;
        }

        /// <summary>
        /// Creates the outline form as a child window and adds it to the allocation form's list
        /// under the outline name.
        /// </summary>
        private void AddOutline(string proposalName, string projectPath)
        {
            outlineForm = new frmOutline(this, proposalName, projectPath);
            Controls.Add(outlineForm);
            allocationForm.AddDocument(proposalName, outlineForm, true);
        }

        /// <summary>
        /// Creates one requirements form as a child window, stores it under its folder name and
        /// lists it as shortName plus the name, for example "#106 SOW". Dictionary.Add throws on a
        /// repeated name, but folder names from one directory listing do not repeat.
        /// </summary>
        private void AddRequirements(string documentName, string parseResultsPath, string parseSecPath, string shortName, ParseType parseType)
        {
            RequirementsForm requirementsForm = new RequirementsForm(this, documentName, parseResultsPath, parseSecPath, shortName, parseType);
            Controls.Add(requirementsForm);
            requirementsForms.Add(documentName, requirementsForm);

            allocationForm.AddDocument(shortName + " " + documentName, requirementsForm, false);
        }

        /// <summary>
        /// Asks each requirements form to recompute its own allocation state. The forms are visited
        /// in dictionary order.
        /// </summary>
        public void ComputeRequirementAllocated()
        {
            foreach (KeyValuePair<string, RequirementsForm> kvpCollection in requirementsForms)
            {

                kvpCollection.Value.ComputeRequirementAllocated();


            }
        }

        /// <summary>
        /// These methods pass count changes from the child forms to the allocation form and return
        /// its result. They work only after CreateMatrixCanvas has created the allocation form.
        /// </summary>
        public int UpdateAllocated(string documentName, int delta)
        {
            return allocationForm.UpdateAllocated(documentName, delta);
        }

        public int UpdateNotAllocated(string documentName, int delta)
        {
            return allocationForm.UpdateNotAllocated(documentName, delta);
        }


        public void ClearProposalAllocations(string documentName)
        {
            allocationForm.ClearProposalAllocations(documentName);
        }

        public void ClearRequirementAllocations(string documentName)
        {
            allocationForm.ClearRequirementAllocations(documentName);
        }

        public void UpdateMultiAllocated(string documentName, int delta)
        {
            allocationForm.UpdateMultiAllocated(documentName, delta);
        }

        /// <summary>
        /// Looks the form up by document name. A name that is not in requirementsForms throws
        /// KeyNotFoundException.
        /// </summary>
        public int UpdateRequirementAllocated(string documentName, string uID, int delta)
        {
            return requirementsForms[documentName].UpdateRequirementAllocated(uID, delta);
        }

        public void ClearRequirementAllocated(string documentName)
        {
            requirementsForms[documentName].ClearRequirementAllocated();
        }

        /// <summary>
        /// The outline routes below pass straight to the outline form, so they need LoadDocuments
        /// to have created it.
        /// </summary>
        public void HighlightAllocatedOutline()
        {
            outlineForm.HighlightAllocatedOutline();
        }

        public void HighlightNotAllocatedOutline()
        {
            outlineForm.HighlightNotAllocatedOutline();
        }

        public void HighlightOutlineRequirements(string requirementDocumentName, List<string> uids, frmOutline.NodeAllocation nodeAllocation)
        {
            outlineForm.HighlightOutlineRequirements(requirementDocumentName, uids, nodeAllocation);
        }

        /// <summary>
        /// The requirement highlight routes look up one form by name and hand it the request. The
        /// per-UID highlight passes only the UID, not the document name.
        /// </summary>
        public void HighlightAllocatedRequirement(string documentName)
        {
            requirementsForms[documentName].HighlightAllocatedRequirement(documentName);
        }

        public void HighlightNotAllocatedRequirement(string documentName)
        {
            requirementsForms[documentName].HighlightNotAllocatedRequirement(documentName);
        }

        public void HighlightMultiAllocatedRequirement(string documentName)
        {
            requirementsForms[documentName].HighlightMultiAllocatedRequirement(documentName);
        }

        public void HighlightRequirements(string documentName, string UID)
        {
            requirementsForms[documentName].HighlightRequirements(UID);
        }



        /// <summary>
        /// Clears highlights on every requirements form. The next method clears allocations on
        /// every form in the same way.
        /// </summary>
        public void ClearRequirementHighlights()
        {
            foreach (KeyValuePair<string, RequirementsForm> kvpCollection in requirementsForms)
            {
                kvpCollection.Value.ClearRequirementHighlights();
            }
        }

        public void ClearRequirementAllocations()
        {
            foreach (KeyValuePair<string, RequirementsForm> kvpCollection in requirementsForms)
            {
                kvpCollection.Value.ClearRequirementAllocated();
            }
        }

        public void ClearOutlineHighlights()
        {
            outlineForm.ClearOutlineHighlights();
        }

        public void ClearAllHighlights()
        {
            ClearRequirementHighlights();
            ClearOutlineHighlights();
        }

        /// <summary>
        /// Differs from ClearAllHighlights only in also clearing the allocation form's selection.
        /// </summary>
        public void ClearAll()
        {
            ClearRequirementHighlights();
            ClearOutlineHighlights();
            ClearAllocationSelection();
        }
        public void ClearAllocationSelection()
        {
            allocationForm.ClearAllocationSelection();
        }

        private void frmMain_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pnlBody_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// Adds one requirement UID to the named document's collection, again by dictionary lookup.
        /// </summary>
        public void AddRequirementToCollection(string documentName, string UID)
        {
            requirementsForms[documentName].AddRequirementToCollection(UID);
        }
        /// <summary>
        /// Loads the RTF into a temporary RichTextBox and returns its Text property, which is the
        /// content with all formatting removed. The using block disposes the control afterwards.
        /// </summary>
        public static string RtfFileAsPlainText(string rtfPathName)
        {
            using (RichTextBox rtb = new RichTextBox())
            {
                rtb.Rtf = File.ReadAllText(rtfPathName);
                return rtb.Text;
            }
        }
        /// <summary>
        /// Writes the proposal outline report. It walks the outline tree into lstXrefReport and
        /// resolves each entry to a requirement row in the matching requirements form. It then
        /// builds a table of heading rows and detail rows and saves it as an .xlsx or .docx under
        /// the outline's Report folder, which is then opened.
        /// </summary>
        public void GeneratePOReport(bool isOutputInExcel)
        {

            string parseSec;
            string proposalOutlinePath;
            proposalOutlinePath = AppFolders.WorkgroupRootPath + "\\Projects\\" + AppFolders.ProjectCurrent + "\\ProposalOutlines\\" + AppFolders.ProposalOutlineName + "\\" + "ProposalOutline.xml";




            string proposalOutlineReportPath;
            proposalOutlineReportPath = AppFolders.WorkgroupRootPath + "\\Projects\\" + AppFolders.ProjectCurrent + "\\ProposalOutlines\\" + AppFolders.ProposalOutlineName + "\\" + "Report";
            if (!Directory.Exists(proposalOutlineReportPath))
            {
                Directory.CreateDirectory(proposalOutlineReportPath);
            }
            TreeView treeView1 = new TreeView();
            // The outline XML becomes an off-screen TreeView whose node texts look like "Name (
            // attr = value ) ". The string parsing below relies on that format.
            LoadXmlFileInTreeView(treeView1, proposalOutlinePath);
            // Fills lstXrefReport, which the caller has already cleared.
            CallNavigateTreeRecursive(treeView1);
            RichTextBox rtb = new RichTextBox();

            XrefExcelReport xrefData = new XrefExcelReport();
            List<RequirmentDefination> lstRequirmentDefination = new List<RequirmentDefination>();
            xrefData.Requirments = null;
            foreach (var item in lstXrefReport)
            {
                string[] arrData = item.Split('|');

                // A node text such as "req ( text = #106_3_2 ) " gives " #106_3_2 " between "text
                // =" and ")". docCode is then " #106", and reqId is "3_2 ", which is trimmed
                // before it is compared.
                string poTextmain = betweenStrings(arrData[0], "text =", ")");
                string poText = betweenStrings(arrData[1], "text =", ")");
                string docCode = poText.Split('_')[0];
                string reqId = string.Empty;
                // With exactly three '_' parts, the last two are joined back with '_' to form the
                // id. Otherwise only the second part is used.
                if (poText.Split('_').Count() == 3)
                {
                    reqId = poText.Split('_')[1] + "_" + poText.Split('_')[2];
                }
                else
                {
                    reqId = poText.Split('_')[1];
                }
                RequirmentDefination objReq = new RequirmentDefination();
                objReq.POText = poTextmain;
                objReq.OutlineGroupId = arrData[2];
                // Only forms whose short name equals the trimmed code are searched. In that form's
                // first report table, a row whose UID equals the trimmed id supplies the details.
                foreach (KeyValuePair<string, RequirementsForm> kvpCollection in requirementsForms)
                {
                    RequirementsForm requirementsForms = kvpCollection.Value;
                    string documentNameShort = requirementsForms.getShortName();
                    if (docCode.Trim().Equals(documentNameShort))
                    {
                        parseSec = requirementsForms.getParseSecPath();
                        objReq.DocName = requirementsForms.getRequirementDocumentName();
                        DataSet ds = requirementsForms.getReportRequirementDataSet();
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            foreach (DataColumn column in ds.Tables[0].Columns)
                            {
                                if (column.ToString() == "UID" && row[column].ToString() == reqId.Trim())
                                {
                                    // Caption is stored as Section and Number as Header. The
                                    // detail rows below list Header before Section.
                                    objReq.Section = row["Caption"].ToString();
                                    objReq.Header = row["Number"].ToString();
                                    objReq.Text = row["FullText"].ToString();
                                    lstRequirmentDefination.Add(objReq);
                                    break;
                                }
                            }
                        }
                    }
                }

                xrefData.Requirments = lstRequirmentDefination;

            }

            // The table has five string columns, and only the first four are filled. A heading row
            // holds the outline text in the first column and empty strings in the next three. A
            // detail row holds document name, number, caption and full text.
            DataTable dt = new System.Data.DataTable();

            dt.Reset();
            DataColumn c1 = new DataColumn();
            c1.Caption = "Col11";
            c1.ColumnName = "Col11";
            c1.DataType = typeof(String);
            dt.Columns.Add(c1);

            DataColumn c2 = new DataColumn();
            c2.Caption = "Col2";
            c2.ColumnName = "Col2";
            c2.DataType = typeof(String);
            dt.Columns.Add(c2);

            DataColumn c3 = new DataColumn();
            c3.Caption = "Col3";
            c3.ColumnName = "Col3";
            c3.DataType = typeof(String);
            dt.Columns.Add(c3);

            DataColumn c4 = new DataColumn();
            c4.Caption = "Col4";
            c4.ColumnName = "Col4";
            c4.DataType = typeof(String);
            dt.Columns.Add(c4);
            DataColumn c5 = new DataColumn();
            c4.Caption = "Col5";
            c4.ColumnName = "Col5";
            c4.DataType = typeof(String);
            dt.Columns.Add(c5);

            List<string> lstPOTExt = new List<string>();
            for (int i = 0; i < lstRequirmentDefination.Count; i++)
            {
                DataRow NewRow = dt.NewRow();
                NewRow[0] = lstRequirmentDefination[i].POText;
                NewRow[1] = "";
                NewRow[2] = "";
                NewRow[3] = "";
                // A heading row is added only the first time a group id appears. Two requirements
                // in group 3 give one heading row followed by two detail rows.
                if (!lstPOTExt.Contains(lstRequirmentDefination[i].OutlineGroupId))
                {
                    dt.Rows.Add(NewRow);
                    lstPOTExt.Add(lstRequirmentDefination[i].OutlineGroupId);
                }
                DataRow NewRow1 = dt.NewRow();
                NewRow1[0] = lstRequirmentDefination[i].DocName;
                NewRow1[1] = lstRequirmentDefination[i].Header;
                NewRow1[2] = lstRequirmentDefination[i].Section;
                NewRow1[3] = lstRequirmentDefination[i].Text;
                dt.Rows.Add(NewRow1);



            }
            if (isOutputInExcel)
            {


                // The file is named "POReport#" plus a random number from 1 to 99999 and is
                // written in the outline's Report folder.
                Random r = new Random();
                int rInt = r.Next(1, 100000);
                String workbookName = "POReport#" + rInt.ToString() + ".xlsx";
                String workbookPath;
                workbookPath = AppFolders.WorkgroupRootPath + "\\Projects\\" + AppFolders.ProjectCurrent + "\\ProposalOutlines\\" + AppFolders.ProposalOutlineName + "\\" + "Report\\" + workbookName;
                // AppendText creates an empty file if none exists, so the next check finds the
                // file and deletes it. The package then starts with no file at that path.
                using (File.AppendText(workbookPath))
                { }
                FileInfo excelFile = new FileInfo(workbookPath);
                if (excelFile.Exists)
                {
                    excelFile.Delete();
                    excelFile = new FileInfo(workbookPath);
                }
                using (ExcelPackage destExcelPackage = new ExcelPackage(excelFile))
                {
                    OfficeOpenXml.ExcelWorksheet destWorksheet = destExcelPackage.Workbook.Worksheets.Add("Sheet1");
                    int iStart = 0;

                    // Column names are written to row 1 and data from row 2. Row 1 is deleted
                    // before saving.
                    foreach (DataColumn dataColumn in dt.Columns)
                    {
                        destWorksheet.Cells[1, ++iStart].Value = dataColumn.ColumnName;
                        destWorksheet.Cells[1, iStart].Style.Font.Bold = true;
                        destWorksheet.Cells[1, iStart].Style.Border.BorderAround(ExcelBorderStyle.Thin);
                    }
                    if (dt.Rows.Count > 0)
                    {
                        int iRow = 1;
                        decimal n;
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            for (int j = 1; j <= iStart; j++)
                            {
                                var cellName = destWorksheet.Cells[iRow + 1, j];
                                cellName.Style.Fill.PatternType = ExcelFillStyle.Solid;
                                cellName.Value = dt.Rows[i][j - 1].ToString();
                                // Cells whose text parses as a decimal number are centered.
                                if (decimal.TryParse(dt.Rows[i][j - 1].ToString(), out n))
                                {
                                    cellName.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                                }
                                cellName.Style.Border.BorderAround(ExcelBorderStyle.Thin);
                                // Detail rows, where the first column is empty or any of columns
                                // two to four has text, get a white fill with thin borders.
                                // Heading rows get a grey fill and no borders, so they read as
                                // section bands.
                                if (!(dt.Rows[i].ItemArray[0].ToString().Trim().Length > 0) || !(dt.Rows[i].ItemArray[1].ToString().Trim().Length == 0 &&
                                   dt.Rows[i].ItemArray[2].ToString().Trim().Length == 0 && dt.Rows[i].ItemArray[3].ToString().Trim().Length == 0))
                                {
                                    cellName.Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#ffffff"));
                                }
                                else
                                {

                                    cellName.Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#e0e0e0"));
                                    cellName.Style.Border.Top.Style = ExcelBorderStyle.None;
                                    cellName.Style.Border.Left.Style = ExcelBorderStyle.None;
                                    cellName.Style.Border.Right.Style = ExcelBorderStyle.None;
                                    cellName.Style.Border.Bottom.Style = ExcelBorderStyle.None;
                                }
                            }

                            iRow++;
                        }


                    }

                    // Deleting row 1 shifts the data up, so the sheet starts with the first
                    // heading row and has no column-name row.
                    destWorksheet.DeleteRow(1, 1, true);
                    destWorksheet.DefaultColWidth = 25;
                    // The fourth column holds requirement text, so it is widened and wrapped. The
                    // fifth column carries no data and is hidden.
                    destWorksheet.Column(4).Width = 65;
                    destWorksheet.Column(4).Style.WrapText = true;
                    destWorksheet.Column(5).Hidden = true;
                    destWorksheet.View.PageLayoutView = false;
                    destExcelPackage.Workbook.Properties.Title = "PO Report";
                    destExcelPackage.Workbook.Properties.Author = "Northwind Labs - Document Analyzer";
                    destExcelPackage.Workbook.Properties.Comments = string.Format("Collection of parsed segments from {0} ", "PO Report");
                    destExcelPackage.Workbook.Properties.Company = "Northwind Labs";
                    // The entry assembly's version is stored as a custom workbook property.
                    string version = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
                    destExcelPackage.Workbook.Properties.SetCustomPropertyValue("Version", version);
                    destExcelPackage.Workbook.Properties.SetCustomPropertyValue("AssemblyName", "ExportToExcel");
                    destExcelPackage.Save();
                }
                DesktopFile.Open(workbookPath);
            }
            else
            {

                // The Word branch uses the same naming, empty-file creation and deletion steps
                // with a .docx extension.
                Random r = new Random();
                int rInt = r.Next(1, 100000);
                String workbookName = "POReport#" + rInt.ToString() + ".docx";
                String workbookPath;
                workbookPath = AppFolders.WorkgroupRootPath + "\\Projects\\" + AppFolders.ProjectCurrent + "\\ProposalOutlines\\" + AppFolders.ProposalOutlineName + "\\" + "Report\\" + workbookName;
                using (File.AppendText(workbookPath))
                { }

                FileInfo excelFile = new FileInfo(workbookPath);
                if (excelFile.Exists)
                {
                    excelFile.Delete();
                    excelFile = new FileInfo(workbookPath);
                }

                using (WordprocessingDocument doc = WordprocessingDocument.Create(workbookPath, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                {
                    MainDocumentPart mainPart = doc.AddMainDocumentPart();
                    mainPart.Document = new Document();

                    Body body = new Body();
                    SectionProperties sectionProperties1 = new SectionProperties();

                    // The page is landscape Letter: 15840 by 12240 twips is 11 by 8.5 inches.
                    // Margins of 1440 twips are one inch, and the header and footer distances of
                    // 720 twips are half an inch.
                    PageSize pageSize1 = new PageSize() { Width = (UInt32Value)15840U, Height = (UInt32Value)12240U, Orient = PageOrientationValues.Landscape };
                    PageMargin pageMargin1 = new PageMargin() { Top = 1440, Right = (UInt32Value)1440U, Bottom = 1440, Left = (UInt32Value)1440U, Header = (UInt32Value)720U, Footer = (UInt32Value)720U, Gutter = (UInt32Value)0U };
                    Columns columns1 = new Columns() { Space = "720" };
                    DocGrid docGrid1 = new DocGrid() { LinePitch = 360 };

                    sectionProperties1.Append(pageSize1, pageMargin1, columns1, docGrid1);


                    foreach (DataRow dr in dt.Rows)
                    {
                        string text1 = dr[0].ToString();
                        string text2 = dr[1].ToString();
                        string text3 = dr[2].ToString();
                        string text4 = dr[3].ToString();

                        // Heading rows become bold paragraphs. FontSize counts half-points, so
                        // "26" gives 13-point text.
                        if (text1 != "" && text2 == "" && text3 == "" && text4 == "")
                        {
                            Paragraph para = new Paragraph();
                            Run run = new Run();
                            DocumentFormat.OpenXml.Wordprocessing.RunProperties runProperties = new DocumentFormat.OpenXml.Wordprocessing.RunProperties();
                            runProperties.FontSize = new FontSize { Val = new StringValue("26") };
                            runProperties.Bold = new Bold() { Val = OnOffValue.FromBoolean(true) };
                            runProperties.Underline = new Underline() { Val = UnderlineValues.None };
                            run.Append(runProperties);

                            Text txt = new Text(text1)
                            {
                                Space = SpaceProcessingModeValues.Preserve
                            };

                            run.Append(txt);
                            para.Append(run);

                            body.Append(para);

                        }
                        else
                        {
                            // A detail row first gets a plain line "document|number caption", but
                            // only when both number and caption are present. It then gets an
                            // italic paragraph with the requirement text.
                            if (!string.IsNullOrEmpty(text2) && !string.IsNullOrEmpty(text3))
                            {
                                body.AppendChild(new Paragraph()).AppendChild(new Run()).AppendChild(new Text(text1 + "|" + text2 + " " + text3));

                            }
                            Paragraph para = new Paragraph();
                            Run run = new Run();
                            DocumentFormat.OpenXml.Wordprocessing.RunProperties runProperties = new DocumentFormat.OpenXml.Wordprocessing.RunProperties();
                            runProperties.Italic = new Italic();


                            // getTextColorPerDocument returns "#RRGGBB", and Word's color value
                            // takes the hex digits without the '#'.
                            runProperties.Color = new DocumentFormat.OpenXml.Wordprocessing.Color(){Val = getTextColorPerDocument(text1).TrimStart('#')};
                            run.Append(runProperties);
                            Text txt = new Text(text4)
                            {
                                Space = SpaceProcessingModeValues.Preserve
                            };

                            run.Append(txt);
                            para.Append(run);
                            body.Append(para);
                        }
                    }
                    // The section properties are appended after all paragraphs, because
                    // WordprocessingML expects the body's final sectPr as its last child.
                    body.Append(sectionProperties1);
                    mainPart.Document.Append(body);
                    mainPart.Document.Save();

                }
                DesktopFile.Open(workbookPath);

            }
        }
        /// <summary>
        /// Checks that a project and an outline are selected, asks for the output format, and
        /// generates the outline report behind a wait cursor.
        /// </summary>
        private void btnGenPO_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(AppFolders.ProjectCurrent))
            {
                frmAlertMsg alert = new frmAlertMsg(this, "Please select a project.");
                alert.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(AppFolders.ProposalOutlineName))
            {
                frmAlertMsg alert = new frmAlertMsg(this, "Please select a proposal outline.");
                alert.ShowDialog();
                return;
            }
            // Cleared before generating because GeneratePOReport's tree walk only appends to the
            // list.
            lstXrefReport.Clear();
            frmPOReportSelection fPOReportSelection = new frmPOReportSelection(this);
            if (fPOReportSelection.ShowDialog() == DialogResult.OK)
            {
                using (new CursorWait(false, false))
                {
                    // Only the selection "MSWord" produces a Word document. Any other confirmed
                    // selection produces Excel.
                    if (fPOReportSelection.Selection == "MSWord")
                    {
                        GeneratePOReport(false);
                    }
                    else
                    {
                        GeneratePOReport(true);
                    }
                }
            }
        }

        /// <summary>
        /// Sorts through the source's DefaultView, for example resort(dt, "GroupId", "DESC"), and
        /// returns a new table in that order. Row filters on both views are cleared, and the source
        /// keeps the sort expression on its DefaultView.
        /// </summary>
        public static DataTable resort(DataTable dt, string colName, string direction)
        {

            dt.DefaultView.Sort = colName + " " + direction;
            DataTable dt1 = dt.DefaultView.ToTable();
            dt1.DefaultView.RowFilter = "";
            dt.DefaultView.RowFilter = "";
            return dt1;
        }
        /// <summary>
        /// Writes the cross-reference workbook. It collects requirement matches the same way as
        /// GeneratePOReport and gives each document a three-column block. It fills one row set per
        /// outline group, in parallel under a lock, then sorts by group id, removes duplicate rows
        /// and formats a two-row header before saving and opening the file.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(AppFolders.ProjectCurrent))
            {
                frmAlertMsg alert = new frmAlertMsg(this, "Please select a project.");
                alert.ShowDialog();
                return;
            }
            if (string.IsNullOrEmpty(AppFolders.ProposalOutlineName))
            {
                frmAlertMsg alert = new frmAlertMsg(this, "Please select a proposal outline.");
                alert.ShowDialog();
                return;
            }
            using (new CursorWait(false, false))
            {
                lstXrefReport.Clear();
                string parseSec;
                string proposalOutlinePath;
                proposalOutlinePath = AppFolders.WorkgroupRootPath + "\\Projects\\" + AppFolders.ProjectCurrent + "\\ProposalOutlines\\" + AppFolders.ProposalOutlineName + "\\" + "ProposalOutline.xml";




                string proposalOutlineReportPath;
                proposalOutlineReportPath = AppFolders.WorkgroupRootPath + "\\Projects\\" + AppFolders.ProjectCurrent + "\\ProposalOutlines\\" + AppFolders.ProposalOutlineName + "\\" + "Report";
                if (!Directory.Exists(proposalOutlineReportPath))
                {
                    Directory.CreateDirectory(proposalOutlineReportPath);
                }
                TreeView treeView1 = new TreeView();
                LoadXmlFileInTreeView(treeView1, proposalOutlinePath);
                CallNavigateTreeRecursive(treeView1);
                RichTextBox rtb = new RichTextBox();

                XrefExcelReport xrefData = new XrefExcelReport();
                List<RequirmentDefination> lstRequirmentDefination = new List<RequirmentDefination>();
                xrefData.Requirments = null;
                // Each entry is parsed and matched exactly as in GeneratePOReport.
                foreach (var item in lstXrefReport)
                {
                    string[] arrData = item.Split('|');

                    string poTextmain = betweenStrings(arrData[0], "text =", ")");
                    string poText = betweenStrings(arrData[1], "text =", ")");
                    string docCode = poText.Split('_')[0];
                    string reqId = string.Empty;
                    if (poText.Split('_').Count() == 3)
                    {
                        reqId = poText.Split('_')[1] + "_" + poText.Split('_')[2];
                    }
                    else
                    {
                        reqId = poText.Split('_')[1];
                    }
                    RequirmentDefination objReq = new RequirmentDefination();
                    objReq.POText = poTextmain;
                    objReq.OutlineGroupId = arrData[2];
                    foreach (KeyValuePair<string, RequirementsForm> kvpCollection in requirementsForms)
                    {
                        RequirementsForm requirementsForms = kvpCollection.Value;
                        string documentNameShort = requirementsForms.getShortName();
                        if (docCode.Trim().Equals(documentNameShort))
                        {
                            parseSec = requirementsForms.getParseSecPath();
                            objReq.DocName = requirementsForms.getRequirementDocumentName();
                            DataSet ds = requirementsForms.getReportRequirementDataSet();
                            foreach (DataRow row in ds.Tables[0].Rows)
                            {
                                foreach (DataColumn column in ds.Tables[0].Columns)
                                {
                                    if (column.ToString() == "UID" && row[column].ToString() == reqId.Trim())
                                    {
                                        objReq.Section = row["Caption"].ToString();
                                        objReq.Header = row["Number"].ToString();
                                        objReq.Text = row["FullText"].ToString();
                                        lstRequirmentDefination.Add(objReq);
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    xrefData.Requirments = lstRequirmentDefination;

                }

                DataTable dt = new DataTable();

                dt.Reset();
                // lstDocumentsCount gives each document a block index in first-seen order:
                // requirements from A, B, A give A→0 and B→1. lstPOText counts the requirements
                // per outline text.
                Dictionary<string, int> lstPOText = new Dictionary<string, int>();
                Dictionary<string, int> lstDocumentsCount = new Dictionary<string, int>();

                string poTextID = "";
                int recCout = 0;
                int docCount = 0;
                foreach (RequirmentDefination lstReq in lstRequirmentDefination)
                {
                    poTextID = lstReq.POText;
                    if (!lstDocumentsCount.ContainsKey(lstReq.DocName))
                    {
                        lstDocumentsCount.Add(lstReq.DocName, docCount);
                        docCount++;
                    }
                    foreach (RequirmentDefination lstReqNext in lstRequirmentDefination)
                    {
                        // The count compares trimmed texts, but the dictionary key is the
                        // untrimmed text.
                        if (lstReqNext.POText.Trim() == poTextID.Trim() )
                        {
                            recCout++;
                        }
                    }
                    if (!lstPOText.ContainsKey(poTextID))
                    {
                        lstPOText.Add(poTextID, recCout);
                    }
                    recCout = 0;

                }
                // Builds the column layout from the document count, for example two documents give
                // 2 + 3×2 = 8 columns.
                dt = CreateCol(dt, lstDocumentsCount);
                DataView dataView = new DataView(dt);
                dataView.ToTable();
                List<RequirmentDefination> LstSignatures = new List<RequirmentDefination>();
                // Requirements are grouped by outline group id, and each group is turned into its
                // own block of rows.
                var res = lstRequirmentDefination.GroupBy(u => u.OutlineGroupId).Select(grp => grp.ToList()).ToList();

                // dtSignature gets the full column layout but no rows. dt is reset to no columns,
                // and its first Merge copies the columns from dtSignature.
                DataTable dtSignature = dt.Copy();
                dt.Clear();
                dt.Reset();
                // Groups are handed out in parallel, but XrefReportPopulateRows holds s_lockObject
                // for its whole body, so only one group writes at a time. Groups land in dt in
                // whatever order the threads take the lock, and the GroupId sort below puts them
                // back in outline order.
                Parallel.ForEach(res, lstReq => 
                {
                    XrefReportPopulateRows(lstReq, dt, dtSignature, lstDocumentsCount);
                });

               
                // The Proposal column exists only after at least one merge. With no matched
                // requirements, dt has no columns and sorting is skipped.
                if (dt.Columns.Contains("Proposal"))
                {
                    DataTable resortdt = new DataTable();
                    resortdt = CreateCol(resortdt, lstDocumentsCount);
                    // Rows are copied until the first row whose GroupId is null. Any rows after it
                    // are not copied.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr.IsNull(0))
                        {
                            break;
                        }
                        resortdt.ImportRow(dr);
                    }
                    DataView view = new DataView(resortdt);
                    view.Sort = "GroupId";
                    dt.Clear();
                    // ToTable(true) keeps only distinct rows, which drops exact duplicates. The
                    // GroupId column is then removed, so Proposal becomes the first column.
                    dt = view.ToTable(true);
                    view.Dispose();
                    dt.Columns.RemoveAt(0);
                    dt.AcceptChanges();
                }


                Random r = new Random();
                int rInt = r.Next(1, 100000);
                String workbookName = "XrefReport#" + rInt.ToString() + ".xlsx";
                String workbookPath;
                workbookPath = AppFolders.WorkgroupRootPath + "\\Projects\\" + AppFolders.ProjectCurrent + "\\ProposalOutlines\\" + AppFolders.ProposalOutlineName + "\\" + "Report\\" + workbookName;
                using (File.AppendText(workbookPath))
                { }
                FileInfo excelFile = new FileInfo(workbookPath);
                if (excelFile.Exists)
                {
                    excelFile.Delete();
                    excelFile = new FileInfo(workbookPath);
                }
                using (ExcelPackage destExcelPackage = new ExcelPackage(excelFile))
                {
                    OfficeOpenXml.ExcelWorksheet destWorksheet = destExcelPackage.Workbook.Worksheets.Add($"Xref");
                    // LoadFromDataTable writes the column names in row 2 and the data from row 3,
                    // leaving row 1 for document titles.
                    destWorksheet.Cells["A2"].LoadFromDataTable(dt, true);
                    destWorksheet.DefaultColWidth = 25;


                    // A1 holds the outline name above the Proposal column, with the same dark fill
                    // used for the document titles.
                    destWorksheet.Cells[1, 1].Value = AppFolders.ProposalOutlineName;
                    destWorksheet.Cells[1, 1].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    destWorksheet.Cells[1, 1].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#383737"));
                    destWorksheet.Cells[1, 1].Style.Font.Color.SetColor(System.Drawing.Color.White);
                    destWorksheet.Cells[1, 1].Style.Font.Size = 12;
                    destWorksheet.Row(1).Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    destWorksheet.Row(1).Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    destWorksheet.Row(1).Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    destWorksheet.Row(1).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                    destWorksheet.Row(1).Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    destWorksheet.Row(1).Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    destWorksheet.Row(1).Height = 70;
                    destWorksheet.Row(2).Height = 70;

                    destWorksheet.Cells[2, 1].Style.Fill.PatternType = ExcelFillStyle.Solid;
                    destWorksheet.Cells[2, 1].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#b3b1b1"));
                    destWorksheet.Row(2).Style.Font.Size = 12;

                    destWorksheet.Row(2).Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    destWorksheet.Row(2).Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    destWorksheet.Row(2).Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    destWorksheet.Row(2).Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                    destWorksheet.Row(2).Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    destWorksheet.Row(2).Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                    destWorksheet.Cells[1, 1].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    // After GroupId is removed, document blocks occupy columns 2–4, 5–7 and so on,
                    // so this fires at c = 4, 7, 10. Each time it merges row 1 across the block
                    // and writes the document name in the block's first cell. With documents A and
                    // B, "A" spans B1:D1 and "B" spans E1:G1.
                    int iStart = 4;
                    int lapCount = 0;
                    for (int c = 1; c <= destWorksheet.Dimension.End.Column; c++)
                    {
                        if (c == iStart)
                        {
                            destWorksheet.Cells[1, iStart - 2, 1, iStart].Merge = true;
                            destWorksheet.Cells[1, iStart - 2, 1, iStart].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            destWorksheet.Cells[1, iStart - 2, 1, iStart].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#383737"));
                            destWorksheet.Cells[1, iStart - 2, 1, iStart].Style.Font.Color.SetColor(System.Drawing.Color.White);
                            destWorksheet.Cells[1, iStart - 2, 1, iStart].Style.Font.Size = 12;
                            destWorksheet.Cells[1, iStart - 2, 1, iStart].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                            destWorksheet.Cells[1, iStart - 2, 1, iStart].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                            destWorksheet.Cells[2, iStart - 2, 2, iStart].Style.Fill.PatternType = ExcelFillStyle.Solid;
                            destWorksheet.Cells[2, iStart - 2, 2, iStart].Style.Fill.BackgroundColor.SetColor(System.Drawing.ColorTranslator.FromHtml("#b3b1b1"));
                            destWorksheet.Cells[1, iStart - 2].Value = lstDocumentsCount.ElementAt(lapCount).Key;




                            // The third column of each block holds the parsed text. It gets 40
                            // more width than its current width and wraps.
                            destWorksheet.Column(c).Width = destWorksheet.Column(c).Width + 40;
                            destWorksheet.Column(c).Style.WrapText = true;
                            iStart = iStart + 3;
                            lapCount++;
                        }

                        // These workbook properties are assigned on every column pass, each time
                        // with the same values.
                        destWorksheet.View.PageLayoutView = false;
                        destExcelPackage.Workbook.Properties.Title = "Xref Report";
                        destExcelPackage.Workbook.Properties.Author = "Northwind Labs - Document Analyzer";
                        destExcelPackage.Workbook.Properties.Comments = string.Format("Collection of parsed segments from {0} ", "Xref Report");
                        destExcelPackage.Workbook.Properties.Company = "Northwind Labs";
                        string version = System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
                        destExcelPackage.Workbook.Properties.SetCustomPropertyValue("Version", version);
                        destExcelPackage.Workbook.Properties.SetCustomPropertyValue("AssemblyName", "ExportToExcel");
                    }
                    destExcelPackage.Save();

                    // The table is cleared and reset once the file is saved. The workbook path
                    // stays valid for opening.
                    dt.Clear();
                    dt.Reset();
                }
                DesktopFile.Open(workbookPath);
            }
        }
    /// <summary>
    /// Adds an Int32 GroupId column and a Proposal column, then three string columns per document
    /// named with the block index. Two documents give GroupId, Proposal, Section No.0, Section
    /// Header0, Parsed Text0, Section No.1, Section Header1, Parsed Text1. The captions repeat the
    /// base names without the suffix.
    /// </summary>
    private static DataTable CreateCol(DataTable dt, Dictionary<string, int> lstDocumentsCount)
    {
      
        string GroupId = "GroupId";
        string Proposal = "Proposal";
        string SectionNo = "Section No.";
        string SectionHeader = "Section Header";
        string ParsedText = "Parsed Text";
        string DocSource = "";
        DataColumn c0 = new DataColumn();
        c0.Caption = "GroupId";
        c0.ColumnName = GroupId;
        c0.DataType = typeof(Int32);
        dt.Columns.Add(c0);
        DocSource = DocSource + "|" + "GroupId";

        DataColumn c1 = new DataColumn();
        c1.Caption = "Proposal SectionName";
        c1.ColumnName = Proposal;
        c1.DataType = typeof(String);
        dt.Columns.Add(c1);
        DocSource = DocSource + "|" + "Proposal SectionName";

        String sCount = "";
        for (int i = 0; i < lstDocumentsCount.Count; i++)
        {
            sCount = i.ToString();
            DataColumn c2Arry = new DataColumn();
            DocSource = DocSource + "|" + "Section No.";
            c2Arry.Caption = "Section No.";
            c2Arry.ColumnName = SectionNo + sCount;
            c2Arry.DataType = typeof(String);
            dt.Columns.Add(c2Arry);

            DataColumn c3Arry = new DataColumn();
            DocSource = DocSource + "|" + "Section Header";
            c3Arry.Caption = "Section Header";
            c3Arry.ColumnName = SectionHeader + sCount;
            c3Arry.DataType = typeof(String);
            dt.Columns.Add(c3Arry);

            DataColumn c6Arry = new DataColumn();
            DocSource = DocSource + "|" + "Parsed Text";
            c6Arry.Caption = "Parsed Text";
            c6Arry.ColumnName = ParsedText + sCount;
            c6Arry.DataType = typeof(String);
            dt.Columns.Add(c6Arry);
        }

        return dt;
    }
    /// <summary>
    /// Fills the rows for one outline group. Requirements are split by document, and row m holds
    /// the m-th requirement of every document side by side. For example, if document A has two
    /// requirements in group 7 and B has one, two rows are made: row 0 holds A's first and B's only
    /// requirement, and row 1 holds A's second with B's block empty.
    /// </summary>
    private static void XrefReportPopulateRows(List<RequirmentDefination> lstRequirmentDefination, DataTable dt, DataTable dtSignature, Dictionary<string, int> lstDocumentsCount)
    {
        lock (s_lockObject)
        {
            var lstGroupByResult = lstRequirmentDefination.GroupBy(u => u.DocName).Select(grp => grp.ToList()).ToList();
            // The largest per-document count decides how many blank rows are added first.
            int max = lstGroupByResult.Max(l => l.Count);
            for (int j = 0; j < max; j++)
            {
                DataRow dr = dtSignature.NewRow();
                dtSignature.Rows.Add(dr);
            }
            foreach (var lstReq in lstGroupByResult)
            {
                for (int m = 0; m < lstReq.Count; m++)
                {
                    foreach (var documents in lstDocumentsCount)
                    {
                        if (documents.Key == lstReq[m].DocName)
                        {

                            // Block index v gives iDocStartCol = 1 + 3v. The three values go to
                            // columns iDocStartCol + 1 to + 3, which is 2–4 for v = 0 and 5–7 for
                            // v = 1, matching CreateCol's layout.
                            int iDocStartCol = 1;
                            for (int i = 0; i < documents.Value; i++)
                            {
                                iDocStartCol = iDocStartCol + 3;
                            }
                            // GroupId and outline text are written on every row a requirement
                            // fills, so rows stay tied to their group after sorting.
                            dtSignature.Rows[m][0] = Convert.ToInt32(lstReq[m].OutlineGroupId);
                            dtSignature.Rows[m][1] = (lstReq[m].POText);
                            dtSignature.Rows[m][iDocStartCol + 1] = (lstReq[m].Header);
                            dtSignature.Rows[m][iDocStartCol + 2] = (lstReq[m].Section);
                            dtSignature.Rows[m][iDocStartCol + 3] = (lstReq[m].Text);

                        }
                    }

                }
            }
            // With no primary key, Merge appends the rows, and on the first call it also adds the
            // columns. Clearing dtSignature afterwards lets the next group index its rows from 0
            // again.
            dt.Merge(dtSignature);
            dtSignature.Clear();

        }
    }
    /// <summary>
    /// Rebuilds an XML file as a tree. The root node is the file name. Each element becomes a node
    /// labelled "name ( attr = value, … ) ", and text content becomes a leaf under its element.
    /// </summary>
    public void LoadXmlFileInTreeView(TreeView treeView, String fileName)
    {
        XmlTextReader textReader = null;
        try
        {
            treeView.BeginUpdate();
            textReader = new XmlTextReader(fileName);
            // With no XmlResolver, external DTDs and entities referenced by the file are not
            // fetched.
            textReader.XmlResolver = null;
            // Add the main node, which is the filename of the loaded XML Document
            TreeNode currNode = new TreeNode(fileName);
            treeView.Nodes.Add(currNode);
            // While reading the document tree
            while (textReader.Read())
            {
                // if node type is a beginning element
                if (textReader.NodeType == XmlNodeType.Element)
                {// if it's an element, create a new node
                    // IsEmptyElement is read before MoveToAttribute moves the reader off the
                    // element.
                    bool IsEmptyElement = textReader.IsEmptyElement;
                    StringBuilder sb = new StringBuilder();
                    sb.Append(textReader.Name);
                    int attributeCount = textReader.AttributeCount;
                    if (attributeCount > 0)
                    {
                        sb.Append(" ( ");
                        for (int i = 0; i < attributeCount; i++)
                        {
                            if (i != 0)
                            {
                                sb.Append(", ");
                            }
                            textReader.MoveToAttribute(i);
                            sb.Append(textReader.Name);
                            sb.Append(" = ");
                            sb.Append(textReader.Value);
                        }
                        sb.Append(" ) ");
                    }
                    // Self-closing elements become leaves and the current node stays the same.
                    // Other elements become the current node, so their children nest under them
                    // until the matching end tag moves back to the parent.
                    if (IsEmptyElement)
                    {
                        currNode.Nodes.Add(sb.ToString());
                    }
                    else
                    {  // create a new element node if it's not an empty element
                        currNode = currNode.Nodes.Add(sb.ToString());
                    }
                }
                else if (textReader.NodeType == XmlNodeType.EndElement)
                {// if end element then go up to parent node
                    currNode = currNode.Parent;
                }
                else if (textReader.NodeType == XmlNodeType.XmlDeclaration)
                {// if it's XmlDeclaration do nothing
                }
                else if (textReader.NodeType == XmlNodeType.None)
                {
                    // NodeType None means the reader has nothing left to read. The finally block
                    // still ends the update and closes the reader.
                    return;
                }
                else if (textReader.NodeType == XmlNodeType.Text)
                {// If it's some text, add them to the current node.
                    currNode.Nodes.Add(textReader.Value);
                }
            }
        }
        finally
        {
            treeView.EndUpdate();
            textReader.Close();
        }
    }
    /// <summary>
    /// Counts forms in enumeration order until one has the given document name, and returns the
    /// color at that position. For example, the second form gets "#8B0000".
    /// </summary>
    private string getTextColorPerDocument(string docName)
        {
            int count = 0;
            foreach (KeyValuePair<string, RequirementsForm> kvpCollection in requirementsForms)
            {
                string kvpDocName = kvpCollection.Value.getRequirementDocumentName();
                if (docName == kvpDocName)
                {
                    break;
                }
                count++;
            }
            return DocRGB[count];
        }

        /// <summary>
        /// Preorder walk over the outline tree. Each node whose text contains any requirements
        /// form's short name adds "parent text|node text|group id" to lstXrefReport. The parent's
        /// text is later parsed as the proposal section.
        /// </summary>
        private void NavigateTreeRecursive(TreeNode treeNode)
        {
            if (treeNode.Text.Contains("tag = O"))
            {
                nodeGroupId++;
            }
            foreach (KeyValuePair<string, RequirementsForm> kvpCollection in requirementsForms)
            {
                string documentNameShort = kvpCollection.Value.getShortName();
                // Contains matches the short name anywhere in the node text. A node that contains
                // several short names adds one entry per match.
                if (treeNode.Text.Contains(documentNameShort))
                {
                    {
                        lstXrefReport.Add(treeNode.Parent.Text + "|" + treeNode.Text+ "|" + nodeGroupId.ToString());
                        deepth = 1;
                    }
                }

            }
            foreach (TreeNode tn in treeNode.Nodes)
            {
                NavigateTreeRecursive(tn);
            }
        }
        /// <summary>
        /// Adds one to deepth for each ancestor of the node and returns the total. Starting from 1,
        /// a node two levels below a root returns 3.
        /// </summary>
        private int DeepthCounter(TreeNode treeNode)
        {
            if (treeNode != null && treeNode.Parent != null)
            {
                deepth = deepth + 1;
                DeepthCounter(treeNode.Parent);
            }
            return deepth;
        }
        private void CallNavigateTreeRecursive(TreeView treeView)
        {
            foreach (TreeNode n in treeView.Nodes)
            {
                NavigateTreeRecursive(n);
            }
        }

        /// <summary>
        /// Removes control characters that XML 1.0 does not allow, 0x00–0x08, 0x0B, 0x0C and
        /// 0x0E–0x1F, and keeps tab, line feed and carriage return.
        /// </summary>
        public static string RemoveInvalidCharacters(string DirtyString)
        {
            return Regex.Replace(DirtyString, "[\\u0000-\\u0008\\u000B\\u000C\\u000E-\\u001F]", "");
        }

        /// <summary>
        /// Reads an XML file into a new DataSet. Any error is swallowed, and the result is then
        /// empty or only partly filled.
        /// </summary>
        private DataSet LoadDatasetFromXml(string fullpath)
        {

            DataSet ds = new DataSet();
            FileStream fs = null;
            try
            {
                fs = new FileStream(fullpath, FileMode.Open, FileAccess.Read);
                using (StreamReader sr = new StreamReader(fs))
                {
                    ds.ReadXml(sr);
                }
            }
            catch (Exception err)
            { }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
            return ds;
        }
        /// <summary>
        /// Returns the text between the first occurrence of start and the next end after it. For
        /// example, ("a ( text = X ) ", "text =", ")") gives " X ". An empty end returns everything
        /// after start. If end is not found, the negative length makes Substring throw.
        /// </summary>
        public static String betweenStrings(String text, String start, String end)
        {
            int p1 = text.IndexOf(start) + start.Length;
            int p2 = text.IndexOf(end, p1);

            if (end == "") return (text.Substring(p1));
            else return text.Substring(p1, p2 - p1);
        }



        /// <summary>
        /// Each click on the combo reloads the workgroup catalogue and reselects the stored name,
        /// the same steps frmMain_Load runs.
        /// </summary>
        private void cbWorkgroup_Click(object sender, EventArgs e)
        {
            cbWorkgroup.DrawMode = DrawMode.OwnerDrawVariable;
            if (AppFolders.WorkgroupCurrent.Length == 0)
            {
                AppFolders.WorkgroupCurrent = "Local";
            }
            LoadData(AppFolders.WorkgroupCurrent);
            cbWorkgroup.SelectedItem = Workgroup;
        }

        /// <summary>
        /// Gives the borderless form resize handles: eight transparent 7-pixel controls along the
        /// edges and corners. They share mouseDown_Event and mouseUp_Event, so the stored press
        /// point drives each handle's own resize math. They show resize cursors only when the
        /// window is not maximized.
        /// </summary>
        protected void InitializeFormEdge()
        {
            var resizer = 7;


            //...Side resizers
            UserControl edin = new UserControl()
            {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                Height = resizer,
                Width = this.DisplayRectangle.Width - resizer * 2,
                Left = resizer,
                Top = this.DisplayRectangle.Height - resizer,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };

            edin.MouseDown += mouseDown_Event;
            edin.MouseUp += mouseUp_Event;

            // Bottom edge: the height grows by the vertical mouse travel since the press, and the
            // width stays at the width stored at the press.
            edin.MouseMove += (sender, args) =>
            {
                if (this.mouseDown)
                {
                    this.Size = new Size(this.lastRectangle.Width, args.Y - this.lastRectangle.Y + this.Height);
                }
            };


            edin.MouseEnter += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edin.Cursor = Cursors.SizeNS; }

            };
            edin.MouseLeave += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edin.Cursor = Cursors.Default; }

            };


            edin.BringToFront();
            Controls.Add(edin);

            UserControl edrt = new UserControl()
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right,
                Height = this.DisplayRectangle.Height - resizer * 2,
                Width = resizer,
                Left = this.DisplayRectangle.Width - resizer,
                Top = resizer,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };

            edrt.MouseDown += mouseDown_Event;
            edrt.MouseUp += mouseUp_Event;


            // Right edge: dragging 15 pixels right from the press point adds 15 to the width, and
            // the height stays at the stored value.
            edrt.MouseMove += (sender, args) =>
            {
                if (this.mouseDown)
                {
                    this.Size = new Size(args.X - this.lastRectangle.X + this.Width, this.lastRectangle.Height);
                }
            };

            edrt.MouseEnter += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edrt.Cursor = Cursors.SizeWE; }

            };
            edrt.MouseLeave += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edrt.Cursor = Cursors.Default; }

            };

            edrt.BringToFront();
            Controls.Add(edrt);

            UserControl edra = new UserControl()
            {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Right,
                Height = resizer,
                Width = resizer,
                Left = this.DisplayRectangle.Width - resizer,
                Top = this.DisplayRectangle.Height - resizer,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };

            edra.MouseDown += mouseDown_Event;
            edra.MouseUp += mouseUp_Event;
            // Bottom-right corner: width and height both grow by the mouse travel since the press.
            edra.MouseMove += (sender, args) =>
            {
                if (this.mouseDown)
                {
                    this.Size = new Size(args.X - this.lastRectangle.X + this.Width,
                                          args.Y - this.lastRectangle.Y + this.Height);
                }
            };
            edra.MouseEnter += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edra.Cursor = Cursors.SizeNWSE; }

            };
            edra.MouseLeave += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edra.Cursor = Cursors.Default; }

            };
            edra.BringToFront();
            Controls.Add(edra);

            UserControl edru = new UserControl()
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                Height = resizer,
                Width = resizer,
                Left = this.DisplayRectangle.Width - resizer,
                Top = 0,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };

            edru.MouseDown += mouseDown_Event;
            edru.MouseUp += mouseUp_Event;

            // Top-right corner: the top edge moves by the vertical travel and the height shrinks
            // by the same amount, so the bottom stays in place. The width grows with the
            // horizontal travel.
            edru.MouseMove += (sender, args) =>
            {

                if (this.mouseDown)
                {
                    int differenceY = args.Location.Y - this.lastRectangle.Y;
                    int newPositionY = this.Location.Y + differenceY;
                    this.Location = new Point(this.Location.X, newPositionY);
                    this.Size = new Size(args.X - this.lastRectangle.X + this.Width,
                                          this.Height + differenceY * -1);
                }
            };

            edru.MouseEnter += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edru.Cursor = Cursors.SizeNESW; }

            };
            edru.MouseLeave += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edru.Cursor = Cursors.Default; }

            };
            edru.BringToFront();
            // The top handles are added to the header panel, which is docked at the top of the
            // form, so their 0-based Top and Left values line up with the form's top edge.
            pnlHeader.Controls.Add(edru);

            UserControl edum = new UserControl()
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                Height = resizer,
                Width = this.DisplayRectangle.Width - resizer * 2,
                Left = resizer,
                Top = 0,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };

            edum.MouseDown += mouseDown_Event;
            edum.MouseUp += mouseUp_Event;

            // Top edge: dragging up 10 pixels moves the form up 10 and adds 10 to its height, and
            // the width stays at the stored value.
            edum.MouseMove += (sender, args) =>
            {

                if (this.mouseDown)
                {
                    int differenceY = args.Location.Y - this.lastRectangle.Y;
                    int newPositionY = this.Location.Y + differenceY;
                    this.Location = new Point(this.Location.X, newPositionY);
                    this.Size = new Size(lastRectangle.Width, this.Height + differenceY * -1);
                }
            };

            edum.MouseEnter += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edum.Cursor = Cursors.SizeNS; }

            };
            edum.MouseLeave += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edum.Cursor = Cursors.Default; }

            };
            edum.BringToFront();
            pnlHeader.Controls.Add(edum);

            UserControl edlt = new UserControl()
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left,
                Height = this.DisplayRectangle.Height - resizer * 2,
                Width = resizer,
                Left = 0,
                Top = resizer,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };

            edlt.MouseDown += mouseDown_Event;
            edlt.MouseUp += mouseUp_Event;


            // Left edge: the form moves by the horizontal travel and its width shrinks by the same
            // amount, keeping the right edge in place. Dragging left 20 pixels widens the form by
            // 20.
            edlt.MouseMove += (sender, args) =>
            {
                if (this.mouseDown)
                {
                    int differenceX = args.Location.X - this.lastRectangle.X;
                    int newPositionX = this.Location.X + differenceX;
                    this.Location = new Point(newPositionX, this.Location.Y);
                    this.Size = new Size(this.Width + differenceX * -1,
                                          this.Height);
                }
            };

            edlt.MouseEnter += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edlt.Cursor = Cursors.SizeWE; }

            };
            edlt.MouseLeave += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edlt.Cursor = Cursors.Default; }

            };
            edlt.BringToFront();
            Controls.Add(edlt);

            UserControl edlba = new UserControl()
            {
                Anchor = AnchorStyles.Bottom | AnchorStyles.Left,
                Height = resizer,
                Width = resizer,
                Left = 0,
                Top = this.DisplayRectangle.Height - resizer,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };

            edlba.MouseDown += mouseDown_Event;
            edlba.MouseUp += mouseUp_Event;

            // Bottom-left corner: the left edge moves and the width adjusts as on the left edge,
            // and the height grows with the vertical travel.
            edlba.MouseMove += (sender, args) =>
            {
                if (this.mouseDown)
                {
                    int differenceX = args.Location.X - this.lastRectangle.X;
                    int newPositionX = this.Location.X + differenceX;
                    this.Location = new Point(newPositionX, this.Location.Y);
                    this.Size = new Size(this.Width + differenceX * -1,
                                          args.Y - this.lastRectangle.Y + this.Height);
                }
            };

            edlba.MouseEnter += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edlba.Cursor = Cursors.SizeNESW; }

            };
            edlba.MouseLeave += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edlba.Cursor = Cursors.Default; }

            };
            edlba.BringToFront();
            Controls.Add(edlba);

            UserControl edlu = new UserControl()
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                Height = resizer,
                Width = resizer,
                Left = 0,
                Top = 0,
                BackColor = Color.Transparent,
                Cursor = Cursors.Default
            };

            edlu.MouseDown += mouseDown_Event;
            edlu.MouseUp += mouseUp_Event;


            // Top-left corner: the form moves by both travel distances and shrinks by the same
            // amounts, so the bottom-right corner stays in place.
            edlu.MouseMove += (sender, args) =>
            {
                if (this.mouseDown)
                {
                    int differenceX = args.Location.X - this.lastRectangle.X;
                    int differenceY = args.Location.Y - this.lastRectangle.Y;
                    int newPositionX = this.Location.X + differenceX;
                    int newPositionY = this.Location.Y + differenceY;
                    this.Location = new Point(newPositionX, newPositionY);
                    this.Size = new Size(this.Width + differenceX * -1,
                                          this.Height + differenceY * -1);
                }
            };

            edlu.MouseEnter += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edlu.Cursor = Cursors.SizeNWSE; }

            };
            edlu.MouseLeave += (sender, args) =>
            {
                if (this.WindowState != System.Windows.Forms.FormWindowState.Maximized) { edlu.Cursor = Cursors.Default; }

            };
            edlu.BringToFront();
            pnlHeader.Controls.Add(edlu);

    }

        /// <summary>
        /// Selecting a workgroup stores its name and root path both here and in AppFolders. The
        /// previous workgroup's proposal forms are closed and the navigation form reloads its
        /// projects. An index of -1, as while the list is cleared, is ignored.
        /// </summary>
        private void cbWorkgroup_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            int index = cbWorkgroup.SelectedIndex;
            if (index == -1)
            {
                return;
            }
            DataRow row = _dtWorkgroups.Rows[index];
            _WorkspaceCurrent = row[WorkgroupCatalogueFields.WorkgroupName].ToString();
            AppFolders.WorkgroupCurrent = _WorkspaceCurrent;
            _workgroupRootPath = row[WorkgroupCatalogueFields.WorkgroupRootPath].ToString();
            AppFolders.WorkgroupRootPath = _workgroupRootPath;

            // The open forms belong to a project of the previous workgroup, so they are closed
            // before the navigation form lists the new workgroup's projects.
            CloseProposalForms();
            if (frmNav != null)
            {
                frmNav.LoadProjects();
            }
        }
    }
}
