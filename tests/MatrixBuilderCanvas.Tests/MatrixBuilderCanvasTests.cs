/*
 * Drives frmMain and the forms it opens under an X display, against a project written to disk in a
 * fresh app data folder for each test. A static constructor puts a shell script named xdg-open
 * first on PATH; it appends each argument it gets to OpenLog, so tests can check which report
 * files the program asked to open. Each test instance points AppFolders at its own folder and
 * resets the workgroup and project names, and Dispose disposes every form Start created and
 * deletes that folder. MakeProject writes the parse results, short-name file and outline that the
 * canvas reads. Answer handles modal dialogs by polling with a timer, so it must be set up before
 * the click that opens the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Validation;
using DocumentFormat.OpenXml.Wordprocessing;
using MatrixBuilderCanvas;
using OfficeOpenXml;
using WorkgroupMgr;
using Xunit;
using Control = System.Windows.Forms.Control;
using Color = System.Drawing.Color;

namespace MatrixBuilderCanvas.Tests
{
    /// <summary>
    /// Runs the program's jobs through frmMain and the forms it opens, under the X display that
    /// the test run provides, on a workgroup folder each test makes. xdg-open is replaced on PATH
    /// by a script that records what it was asked to open.
    /// </summary>
    public class MatrixBuilderCanvasTests : IDisposable
    {
        /// <summary>
        /// One log serves every test in the run; the script's folder is named after it.
        /// </summary>
        private static readonly string OpenLog = Path.Combine(Path.GetTempPath(), "mbc-open-" + Guid.NewGuid().ToString("N") + ".log");
        private readonly string _appData = Path.Combine(Path.GetTempPath(), "mbc-tests-" + Guid.NewGuid().ToString("N"));
        private readonly List<Form> _forms = new List<Form>();

        /// <summary>
        /// Runs once per test run. The script lands at &lt;temp&gt;/mbc-open-&lt;guid&gt;/xdg-open
        /// and appends its first argument as a line to OpenLog.
        /// </summary>
        static MatrixBuilderCanvasTests()
        {
            string bin = Path.GetDirectoryName(OpenLog);
            string script = Path.Combine(bin, Path.GetFileNameWithoutExtension(OpenLog), "xdg-open");
            Directory.CreateDirectory(Path.GetDirectoryName(script));
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" >> '" + OpenLog + "'\n");
            // File.WriteAllText does not set the execute bit, so chmod is run, and waited for,
            // before PATH changes.
            System.Diagnostics.Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            // Prepending puts this folder ahead of the system's xdg-open, and child processes
            // inherit the changed PATH.
            Environment.SetEnvironmentVariable("PATH", Path.GetDirectoryName(script) + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>
        /// AppFolders is static and xUnit makes a new instance for each test, so every value a test
        /// can change is reset here.
        /// </summary>
        public MatrixBuilderCanvasTests()
        {
            AppFolders.AppDataPath = _appData;
            AppFolders.WorkgroupCurrent = AppFolders.WorkgroupRootPath = AppFolders.ProjectCurrent = AppFolders.ProposalOutlineName = string.Empty;
        }

        public void Dispose()
        {
            foreach (Form form in _forms) form.Dispose();
            // Deletes the whole app data tree recursively, including projects and reports.
            if (Directory.Exists(_appData)) Directory.Delete(_appData, true);
        }

        /// <summary>
        /// The path is &lt;appData&gt;/Local/Projects/Bid, the project that OpenCanvas selects by
        /// the name "Bid".
        /// </summary>
        private string Project { get { return Path.Combine(_appData, "Local", "Projects", "Bid"); } }

        /// <summary>
        /// Project "Bid": SOW (section parse, short name #101), PWS (sentence parse, no short name
        /// yet), Notes (not parsed); outline "Volume1" with C.1 of SOW allocated to 1.1.
        /// </summary>
        private void MakeProject()
        {
            // SOW gets two rows; only UID 1 is placed in the outline below, which gives SOW 1
            // allocated and 1 not allocated.
            WriteRequirements(Path.Combine(Project, "Docs", "SOW", "Current", "ParseSec", "XML", "ParseResults.xml"),
                Tuple.Create("1", "C.1", "Scope", "Provide help desk support."), Tuple.Create("2", "C.2", "Reports", "Deliver a monthly report."));
            // PWS rows use the UID form 10_1. PWS has no short-name file, and the canvas test
            // expects the canvas to give it #102.
            WriteRequirements(Path.Combine(Project, "Docs", "PWS", "Current", "Deep Analytics", "Current", "XML", "Sentences.xml"),
                Tuple.Create("10_1", "1", "Staffing", "Key staff hold a clearance."));
            // Notes has a Current folder but no results file, and the canvas test expects neither
            // a panel nor a short name for it.
            Directory.CreateDirectory(Path.Combine(Project, "Docs", "Notes", "Current"));
            Directory.CreateDirectory(Path.Combine(Project, "Docs", "SOW", "Current", "ProjectShortName"));
            // The format is "ID:<short name>"; the canvas test reads the same format back for PWS.
            File.WriteAllText(Path.Combine(Project, "Docs", "SOW", "Current", "ProjectShortName", "ProjectShortName.txt"), "ID:#101\n");
            Directory.CreateDirectory(Path.Combine(Project, "ProposalOutlines", "Volume1"));
            // Tag O marks an outline section and tag R a requirement placed under it. "#101_1" is
            // SOW's short name, an underscore, then the UID.
            new XElement("ProposalOutline",
                new XElement("Node", new XAttribute("tag", "O"), new XAttribute("text", "1 Technical"),
                    new XElement("Node", new XAttribute("tag", "O"), new XAttribute("text", "1.1 Help Desk"),
                        new XElement("Node", new XAttribute("tag", "R"), new XAttribute("text", "#101_1"))),
                    new XElement("Node", new XAttribute("tag", "O"), new XAttribute("text", "1.2 Staffing"))))
                .Save(Path.Combine(Project, "ProposalOutlines", "Volume1", "ProposalOutline.xml"));
        }

        /// <summary>
        /// Writes one Row per tuple, with the items going to UID, Number, Caption and FullText in
        /// that order.
        /// </summary>
        private static void WriteRequirements(string file, params Tuple<string, string, string, string>[] rows)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            new XElement("Results", rows.Select(r => new XElement("Row", new XElement("UID", r.Item1), new XElement("Number", r.Item2),
                new XElement("Caption", r.Item3), new XElement("FullText", r.Item4)))).Save(file);
        }

        /// <summary>
        /// Each form is kept for Dispose. DoEvents lets the messages queued by Show run before the
        /// test inspects the form.
        /// </summary>
        private frmMain Start(params string[] args)
        {
            var form = new frmMain(args);
            _forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// The project and outline are chosen after start-up and before CreateMatrixCanvas, which
        /// the tests expect to open the Bid project's Volume1 outline.
        /// </summary>
        private frmMain OpenCanvas()
        {
            MakeProject();
            frmMain form = Start();
            AppFolders.ProjectCurrent = "Bid";
            AppFolders.ProposalOutlineName = "Volume1";
            form.CreateMatrixCanvas();
            Application.DoEvents();
            return form;
        }

        private static RequirementsForm Requirements(frmMain form, string document)
        {
            // Single throws when no panel, or more than one, shows that document.
            return form.Controls.OfType<RequirementsForm>().Single(r => r.getRequirementDocumentName() == document);
        }

        private static string AllocationName(frmMain form, string document)
        {
            // For example "#101 SOW", the name under which the allocation counts are read.
            return Requirements(form, document).getShortName() + " " + document;
        }

        /// <summary>Counts (allocated, not allocated) that the allocation panel shows.</summary>
        private static Tuple<int, int> Counts(frmMain form, string name)
        {
            // Both calls get 0 as their second argument, and their results are read as the current
            // counts.
            return Tuple.Create(form.UpdateAllocated(name, 0), form.UpdateNotAllocated(name, 0));
        }

        /// <summary>Answers the next modal dialog of type T once it shows.</summary>
        private static void Answer<T>(Action<T> answer) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, and ShowDialog runs its own message
            // loop. The tick can therefore find and answer the dialog while the click that opened
            // it is still blocked inside ShowDialog.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only a visible form counts, so one that is created but not yet shown is skipped.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog != null)
                {
                    // The timer stops before answering, so the answer runs once even if the dialog
                    // stays open.
                    timer.Stop();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        private static IEnumerable<Control> All(Control parent)
        {
            // Returns every control at every depth, each parent before its children.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private string Report(string pattern)
        {
            // Exactly one report matching the pattern must exist in Volume1's Report folder.
            return Directory.GetFiles(Path.Combine(Project, "ProposalOutlines", "Volume1", "Report"), pattern).Single();
        }

        [Fact]
        public void Start_ListsLocalAndSharedWorkgroups()
        {
            string shared = Path.Combine(_appData, "TeamA");
            Directory.CreateDirectory(shared);
            Start().Dispose();
            // The Open arguments name the TeamA workgroup and its root; the form is expected to
            // add a Projects folder to that root.
            frmMain form = Start("Action=Open", "Workgroup=TeamA", "WorkgroupRootPath=" + shared);

            var combo = (ComboBox)form.Controls.Find("cbWorkgroup", true).Single();
            Assert.Equal(new[] { "Local", "TeamA" }, combo.Items.Cast<string>());
            Assert.Equal("TeamA", combo.SelectedItem);
            Assert.Equal(shared, AppFolders.WorkgroupRootPath);
            Assert.True(Directory.Exists(Path.Combine(shared, "Projects")));
        }

        [Fact]
        public void WorkgroupCombo_ClickAfterChoosingAnotherWorkgroup_KeepsTheChoice()
        {
            string shared = Path.Combine(_appData, "TeamA");
            Directory.CreateDirectory(shared);
            Start().Dispose();
            frmMain form = Start("Action=Open", "Workgroup=TeamA", "WorkgroupRootPath=" + shared);
            var combo = (ComboBox)form.Controls.Find("cbWorkgroup", true).Single();
            // OnClick is protected, so it is called through reflection to raise Click as a user's
            // click would.
            var onClick = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);

            // Local is chosen before the click, and the click must not put TeamA back.
            combo.SelectedItem = "Local";
            onClick.Invoke(combo, new object[] { EventArgs.Empty });

            Assert.Equal("Local", combo.SelectedItem);
            Assert.Equal("Local", form.Workgroup);
            Assert.Equal(Path.Combine(_appData, "Local"), AppFolders.WorkgroupRootPath);
        }

        [Fact]
        public void InvalidWorkgroup_FailsValidationAndStaysOutOfTheList()
        {
            // The second argument is a root folder that does not exist.
            var workgroups = new Workgroups(_appData, Path.Combine(_appData, "missing"), "user", AppFolders.UserInfoPathFile);

            // Called with false, where the empty-catalogue test passes true. Validation must fail
            // here, and no user info file may be written.
            Assert.False(workgroups.ValidateFix(false));
            Assert.Contains("missing", workgroups.ErrorMessage);
            Assert.False(File.Exists(AppFolders.UserInfoPathFile));
        }

        [Fact]
        public void EmptyCatalogue_AlertsNoWorkgroups()
        {
            var local = new Workgroups(_appData, "user", AppFolders.UserInfoPathFile);
            // Builds a valid catalogue, which is then emptied and saved with its schema, so
            // start-up finds a catalogue with no rows.
            local.ValidateFix(true);
            System.Data.DataTable table = local.GetWorkGroupList();
            table.Rows.Clear();
            table.WriteXml(AppFolders.UserInfoPathFile, System.Data.XmlWriteMode.WriteSchema);
            string message = null;
            // Registered before Start because the alert shows during start-up. It records the
            // label's text and closes the alert so that start-up can go on.
            Answer<frmAlertMsg>(alert => { message = alert.Controls.OfType<Label>().Single().Text; alert.Close(); });

            frmMain form = Start();

            Assert.Equal("No workgroups were found!", message);
            Assert.Empty(((ComboBox)form.Controls.Find("cbWorkgroup", true).Single()).Items);
        }

        [Fact]
        public void Canvas_HasOutlineAndOnePanelPerParsedDocument()
        {
            frmMain form = OpenCanvas();

            Assert.Equal(new[] { "PWS", "SOW" }, form.Controls.OfType<RequirementsForm>().Select(r => r.getRequirementDocumentName()).OrderBy(n => n));
            Assert.Equal("#101", Requirements(form, "SOW").getShortName());
            Assert.Equal("#102", Requirements(form, "PWS").getShortName());
            // The canvas wrote PWS's new short name in the same "ID:" format used for SOW.
            Assert.Equal("ID:#102", File.ReadAllText(Path.Combine(Project, "Docs", "PWS", "Current", "ProjectShortName", "ProjectShortName.txt")).Trim());
            Assert.False(Directory.Exists(Path.Combine(Project, "Docs", "Notes", "Current", "ProjectShortName")));
            Assert.Single(form.Controls.OfType<frmOutline>());
            // SOW has UID 1 allocated and UID 2 not. Volume1's (1, 2) fits 1.1 holding a
            // requirement while 1 Technical and 1.2 Staffing hold none.
            Assert.Equal(Tuple.Create(1, 1), Counts(form, AllocationName(form, "SOW")));
            Assert.Equal(Tuple.Create(1, 2), Counts(form, "Volume1"));
        }

        [Fact]
        public void DropOnSection_AllocatesAndUpdatesCountsAndHighlights()
        {
            frmMain form = OpenCanvas();
            frmOutline outline = form.Controls.OfType<frmOutline>().Single();
            var tree = outline.Controls.OfType<TreeView>().Single();
            // Nodes[0] is "1 Technical"; its children are 1.1 Help Desk and 1.2 Staffing.
            TreeNode staffing = tree.Nodes[0].Nodes[1];
            TreeNode helpDesk = tree.Nodes[0].Nodes[0];
            // DragEventArgs takes screen coordinates, so a point 5 pixels inside Staffing's bounds
            // is converted from tree coordinates.
            Point drop = tree.PointToScreen(new Point(staffing.Bounds.X + 5, staffing.Bounds.Y + 5));
            var onDragDrop = typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance);

            // The drag data reads "document|short name|UID". OnDragDrop is protected and is
            // invoked through reflection.
            onDragDrop.Invoke(tree, new object[] { new DragEventArgs(new DataObject(DataFormats.Text, "SOW|#101|1"), 0, drop.X, drop.Y, DragDropEffects.Copy, DragDropEffects.Copy) });
            form.HighlightMultiAllocatedRequirement("SOW");

            // SOW's counts do not change, because UID 1 was already allocated. Volume1 moves to
            // (2, 1) now that 1.2 Staffing also holds a requirement.
            Assert.Equal(Tuple.Create(1, 1), Counts(form, AllocationName(form, "SOW")));
            Assert.Equal(Tuple.Create(2, 1), Counts(form, "Volume1"));
            Assert.Equal("#101_1", staffing.Nodes[0].Text);
            // Both copies turn orange because #101_1 now sits under two sections.
            Assert.Equal(Color.Orange, staffing.Nodes[0].BackColor);
            Assert.Equal(Color.Orange, helpDesk.Nodes[0].BackColor);
            // The drop is saved to the outline file straight away.
            Assert.Equal(2, XDocument.Load(Path.Combine(Project, "ProposalOutlines", "Volume1", "ProposalOutline.xml"))
                .Descendants("Node").Count(n => (string)n.Attribute("text") == "#101_1"));
        }

        [Fact]
        public void CrossReferenceMatrix_ListsEachSectionWithItsRequirements()
        {
            frmMain form = OpenCanvas();
            // Marks PWS's 10_1 as allocated, and a matching #102_10_1 node is added to the outline
            // below.
            form.UpdateRequirementAllocated("PWS", "10_1", 1);
            XDocument outline = XDocument.Load(Path.Combine(Project, "ProposalOutlines", "Volume1", "ProposalOutline.xml"));
            // Descendants in document order end with 1.2 Staffing, so the requirement is placed
            // under Staffing.
            outline.Descendants("Node").Last().Add(new XElement("Node", new XAttribute("tag", "R"), new XAttribute("text", "#102_10_1")));
            outline.Save(Path.Combine(Project, "ProposalOutlines", "Volume1", "ProposalOutline.xml"));

            ((Button)form.Controls.Find("btnGenReport", true).Single()).PerformClick();

            string report = Report("XrefReport#*.xlsx");
            using (var package = new ExcelPackage(new FileInfo(report)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets["Xref"];
                Assert.Equal("Volume1", sheet.Cells[1, 1].Text);
                // Column 1 holds the section, and each document gets three columns (number,
                // caption, text): SOW 2–4, PWS 5–7.
                Assert.Equal(new[] { "SOW", "PWS" }, new[] { sheet.Cells[1, 2].Text, sheet.Cells[1, 5].Text });
                Assert.Equal(new[] { "1.1 Help Desk", "C.1", "Scope", "Provide help desk support." }, Enumerable.Range(1, 4).Select(c => sheet.Cells[3, c].Text.Trim()));
                Assert.Equal(new[] { "1.2 Staffing", "1", "Staffing", "Key staff hold a clearance." }, new[] { 1, 5, 6, 7 }.Select(c => sheet.Cells[4, c].Text.Trim()));
            }
            // The script on PATH logged this path, which shows the program asked to open the
            // report.
            Assert.Contains(report, File.ReadAllLines(OpenLog));
        }

        [Fact]
        public void ProposalOutlineReport_AsWord_HasBoldHeadingsAndColouredRequirements()
        {
            frmMain form = OpenCanvas();
            // Only OK is set, so the dialog's default choice is used, which the test expects to
            // produce a .docx.
            Answer<frmPOReportSelection>(dialog => dialog.DialogResult = DialogResult.OK);

            ((Button)form.Controls.Find("btnGenPO", true).Single()).PerformClick();

            string report = Report("POReport#*.docx");
            using (WordprocessingDocument doc = WordprocessingDocument.Open(report, false))
            {
                List<Paragraph> paragraphs = doc.MainDocumentPart.Document.Body.Elements<Paragraph>().ToList();
                // Only 1.1 Help Desk appears, the one section holding a requirement. Its
                // requirement gives a "document|number caption" line followed by a text line.
                Assert.Equal(new[] { "1.1 Help Desk", "SOW|C.1 Scope", "Provide help desk support." }, paragraphs.Select(p => p.InnerText.Trim()));
                Assert.NotNull(paragraphs[0].Descendants<Bold>().Single());
                // Each document's colour is chosen by its place among the parsed document folders.
                int place = Directory.GetDirectories(Path.Combine(Project, "Docs")).Select(Path.GetFileName).Where(d => d != "Notes").ToList().IndexOf("SOW");
                Assert.Equal(new[] { "006400", "8B0000" }[place], paragraphs[2].Descendants<DocumentFormat.OpenXml.Wordprocessing.Color>().Single().Val.Value);
                Assert.Equal(PageOrientationValues.Landscape, doc.MainDocumentPart.Document.Body.Descendants<PageSize>().Single().Orient.Value);
                // The whole package must pass validation with no errors.
                Assert.Empty(new OpenXmlValidator().Validate(doc).Select(e => e.Description));
            }
            Assert.Contains(report, File.ReadAllLines(OpenLog));
        }

        [Fact]
        public void ProposalOutlineReport_AsExcel_ListsHeadingThenRequirementRows()
        {
            frmMain form = OpenCanvas();
            Answer<frmPOReportSelection>(dialog =>
            {
                // The radio button is found by its text anywhere inside the dialog.
                All(dialog).OfType<RadioButton>().Single(r => r.Text.Contains("Excel")).Checked = true;
                dialog.DialogResult = DialogResult.OK;
            });

            ((Button)form.Controls.Find("btnGenPO", true).Single()).PerformClick();

            using (var package = new ExcelPackage(new FileInfo(Report("POReport#*.xlsx"))))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets["Sheet1"];
                Assert.Equal("1.1 Help Desk", sheet.Cells[1, 1].Text.Trim());
                Assert.Equal(new[] { "SOW", "C.1", "Scope", "Provide help desk support." }, Enumerable.Range(1, 4).Select(c => sheet.Cells[2, c].Text));
                // There are two rows in all: the heading and SOW's one requirement.
                Assert.Equal(2, sheet.Dimension.End.Row);
            }
        }

        [Fact]
        public void ManageOutlines_ImportsWordHeadingsAsNestedSections()
        {
            MakeProject();
            string source = Path.Combine(_appData, "rfp.docx");
            using (WordprocessingDocument doc = WordprocessingDocument.Create(source, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                // The Heading1 and Heading2 styles set the levels; the plain body paragraph is
                // expected to be left out.
                doc.AddMainDocumentPart().Document = new Document(new Body(
                    Heading("Heading1", "1 Price"), new Paragraph(new Run(new Text("body text"))), Heading("Heading2", "1.1 Labor"), Heading("Heading1", "2 Schedule")));
            }
            frmMain form = Start();
            AppFolders.ProjectCurrent = "Bid";
            form.OpenManagePO();
            frmManagePO manage = form.Controls.OfType<frmManagePO>().Single();
            // Registered before Import... is clicked. The first text box takes the source file and
            // the second the new outline's name.
            Answer<frmImportPO>(dialog =>
            {
                TextBox[] boxes = All(dialog).OfType<TextBox>().ToArray();
                boxes[0].Text = source;
                boxes[1].Text = "Volume2";
                All(dialog).OfType<Button>().Single(b => b.Text == "Import").PerformClick();
            });

            All(manage).OfType<Button>().Single(b => b.Text == "Import...").PerformClick();

            XElement root = XElement.Load(Path.Combine(Project, "ProposalOutlines", "Volume2", "ProposalOutline.xml"));
            // Level-one headings become top nodes, and 1.1 Labor nests under 1 Price.
            Assert.Equal(new[] { "1 Price", "2 Schedule" }, root.Elements("Node").Select(n => (string)n.Attribute("text")));
            Assert.Equal("1.1 Labor", (string)root.Element("Node").Element("Node").Attribute("text"));
            // The manage form's list shows the new outline alongside Volume1.
            Assert.Equal(new[] { "Volume1", "Volume2" }, All(manage).OfType<ListBox>().Single().Items.Cast<string>().OrderBy(n => n));
        }

        [Fact]
        public void ImportOutline_TextFileTakesLevelsFromTabs()
        {
            string source = Path.Combine(_appData, "outline.txt");
            Directory.CreateDirectory(_appData);
            File.WriteAllText(source, "1 Intro\n\t1.1 Goals\n\t\t1.1.1 Scope\n2 Price\n");

            // Four lines give four nodes, and each leading tab goes one level deeper.
            Assert.Equal(4, frmImportPO.ImportOutline(source, Path.Combine(_appData, "out.xml")));

            XElement root = XElement.Load(Path.Combine(_appData, "out.xml"));
            Assert.Equal("1.1.1 Scope", (string)root.Element("Node").Element("Node").Element("Node").Attribute("text"));
            // 2 Price has no tab, so it returns to the top level.
            Assert.Equal("2 Price", (string)root.Elements("Node").Last().Attribute("text"));
        }

        [Fact]
        public void RemoveInvalidCharacters_KeepsSpacesTabsAndLineBreaks()
        {
            // The vertical tab and U+0001 are removed; the tab, CR and LF stay.
            Assert.Equal("Provide help desk\tsupport.\r\n", frmMain.RemoveInvalidCharacters("Provide\u000B help desk\tsupport.\u0001\r\n"));
        }

        private static Paragraph Heading(string style, string text)
        {
            // ParagraphStyleId sets the Word style by its id, for example Heading1.
            return new Paragraph(new ParagraphProperties(new ParagraphStyleId { Val = style }), new Run(new Text(text)));
        }
    }
}
