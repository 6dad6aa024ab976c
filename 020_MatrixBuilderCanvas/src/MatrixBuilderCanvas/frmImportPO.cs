using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Packaging;
using Paragraph = DocumentFormat.OpenXml.Wordprocessing.Paragraph;

namespace MatrixBuilderCanvas
{
    /// <summary>
    /// Imports a proposal outline into the current project from a Word document (its "Heading N"
    /// paragraphs) or a text file (one section a line, one tab per level below the first).
    /// </summary>
    public class frmImportPO : Form
    {
        private readonly frmMain _main;
        private readonly frmManagePO _managePO;
        private readonly TextBox txtFile = new TextBox { Location = new Point(110, 15), Size = new Size(270, 23) };
        private readonly TextBox txtName = new TextBox { Location = new Point(110, 50), Size = new Size(270, 23) };

        public frmImportPO(frmMain main, frmManagePO managePO)
        {
            _main = main;
            _managePO = managePO;
            Text = "Import Proposal Outline";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(480, 130);
            var btnBrowse = new Button { Text = "Browse...", Location = new Point(390, 13), Size = new Size(80, 27) };
            var btnImport = new Button { Text = "Import", Location = new Point(290, 90), Size = new Size(85, 28) };
            var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(385, 90), Size = new Size(85, 28) };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Outline file", Location = new Point(10, 18), AutoSize = true },
                new Label { Text = "Outline name", Location = new Point(10, 53), AutoSize = true },
                txtFile, txtName, btnBrowse, btnImport, btnCancel
            });
            AcceptButton = btnImport;
            CancelButton = btnCancel;
            btnBrowse.Click += btnBrowse_Click;
            btnImport.Click += btnImport_Click;
            SetFormLocation();
        }

        public void SetFormLocation()
        {
            // Location is set by hand because StartPosition is Manual. This centres the dialog on
            // the main form, using the dialog's outer Width and Height after ClientSize is set.
            Location = new Point(_main.Left + (_main.Width - Width) / 2, _main.Top + (_main.Height - Height) / 2);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Outlines (*.docx;*.txt)|*.docx;*.txt" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtFile.Text = dialog.FileName;
                    // A name the user has already typed is kept. Only an empty box takes the
                    // file's name, so "C:\x\RFP Outline.docx" gives "RFP Outline".
                    if (txtName.Text.Length == 0)
                    {
                        txtName.Text = Path.GetFileNameWithoutExtension(dialog.FileName);
                    }
                }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            string folder = Path.Combine(frmManagePO.OutlinesPath, name);
            // Only the first failing check is reported. The name becomes one folder under
            // OutlinesPath, so it must be non-empty and hold no invalid file name character. An
            // existing folder is refused, so an outline is never overwritten.
            string message = !File.Exists(txtFile.Text) ? "Please select an outline file."
                : name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 ? "Please enter a valid outline name."
                : Directory.Exists(folder) ? "A proposal outline with this name exists already."
                : null;
            if (message != null)
            {
                new frmAlertMsg(this, message).ShowDialog();
                return;
            }
            // The folder must exist before ImportOutline saves the XML into it.
            Directory.CreateDirectory(folder);
            ImportOutline(txtFile.Text, Path.Combine(folder, "ProposalOutline.xml"));
            // The manager's list is refreshed so the new outline shows. Setting DialogResult
            // closes a form shown with ShowDialog.
            _managePO.LoadOutlines();
            DialogResult = DialogResult.OK;
        }

        /// <summary>Writes the sections of sourceFile as ProposalOutline.xml and returns their count.</summary>
        public static int ImportOutline(string sourceFile, string outlineFile)
        {
            IEnumerable<Tuple<int, string>> sections;
            if (Path.GetExtension(sourceFile).Equals(".docx", StringComparison.OrdinalIgnoreCase))
            {
                using (WordprocessingDocument doc = WordprocessingDocument.Open(sourceFile, false))
                {
                    // ToList runs the query inside the using block, while the document is still
                    // open. Only heading paragraphs with some text become sections.
                    sections = doc.MainDocumentPart.Document.Body.Descendants<Paragraph>()
                        .Select(p => Tuple.Create(HeadingLevel(p), p.InnerText.Trim()))
                        .Where(s => s.Item1 > 0 && s.Item2.Length > 0).ToList();
                }
            }
            else
            {
                // Blank lines are skipped. The level is the number of leading tabs plus one, so
                // "\t\tScope" is level 3 with text "Scope". Leading spaces add no level.
                sections = File.ReadAllLines(sourceFile).Where(l => l.Trim().Length > 0)
                    .Select(l => Tuple.Create(l.Length - l.TrimStart('\t').Length + 1, l.Trim())).ToList();
            }
            // parents[n] is the last section seen at level n + 1; a section goes under the nearest shallower one.
            var root = new XElement("ProposalOutline");
            var parents = new List<XElement> { root };
            int count = 0;
            foreach (var section in sections)
            {
                // A level deeper than one below the last section is clipped. For example, a level
                // 4 right after a level 1 becomes level 2, a child of that section.
                int level = Math.Min(section.Item1, parents.Count);
                var node = new XElement("Node", new XAttribute("tag", "O"), new XAttribute("text", section.Item2));
                parents[level - 1].Add(node);
                // Deeper entries are dropped. A level 1 after a level 3 leaves [root, that node],
                // so later sections nest under it.
                parents.RemoveRange(level, parents.Count - level);
                parents.Add(node);
                count++;
            }
            // A source with no sections still writes an outline with no nodes and returns 0.
            new XDocument(root).Save(outlineFile);
            return count;
        }

        /// <summary>"Heading2" (or "heading 2") gives 2; other paragraphs give 0.</summary>
        private static int HeadingLevel(Paragraph paragraph)
        {
            // A paragraph without a style id gives an empty string and so level 0.
            string style = paragraph.ParagraphProperties?.ParagraphStyleId?.Val?.Value ?? string.Empty;
            int level;
            // Spaces are removed before matching, and Substring(7) takes what follows "Heading".
            // "Heading" alone or "HeadingX" fails TryParse and gives 0, and negative numbers are
            // dropped by the caller.
            return style.Replace(" ", "").StartsWith("Heading", StringComparison.OrdinalIgnoreCase)
                && int.TryParse(style.Replace(" ", "").Substring(7), out level) ? level : 0;
        }
    }
}
