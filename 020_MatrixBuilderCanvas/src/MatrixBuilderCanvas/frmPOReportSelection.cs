/*
 * A dialog that asks whether the proposal outline report is built as a Word document or an Excel
 * workbook; the caller reads Selection after it closes. Word starts checked, and the two radio
 * buttons share one container, so exactly one stays checked.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MatrixBuilderCanvas
{
    /// <summary>Asks for the proposal outline report's format: Selection is "MSWord" or "MSExcel".</summary>
    public class frmPOReportSelection : Form
    {
        private readonly RadioButton rbWord = new RadioButton { Text = "Word document (.docx)", Checked = true, Location = new Point(30, 20), AutoSize = true };
        private readonly RadioButton rbExcel = new RadioButton { Text = "Excel workbook (.xlsx)", Location = new Point(30, 50), AutoSize = true };

        public string Selection
        {
            // Any state other than Word checked gives "MSExcel".
            get { return rbWord.Checked ? "MSWord" : "MSExcel"; }
        }

        public frmPOReportSelection(Form owner)
        {
            Text = "Generate Proposal Outline";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(300, 130);
            // StartPosition is Manual, so the dialog is centred on the owner here: owner left plus
            // half the width left over after this form's width, and the same for the top.
            Location = new Point(owner.Left + (owner.Width - Width) / 2, owner.Top + (owner.Height - Height) / 2);
            var ok = new Button { Text = "Generate", DialogResult = DialogResult.OK, Location = new Point(60, 88), Size = new Size(85, 28) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(155, 88), Size = new Size(85, 28) };
            Controls.AddRange(new Control[] { rbWord, rbExcel, ok, cancel });
            // Enter clicks Generate and Esc clicks Cancel; their DialogResult values close the
            // dialog when it is shown modally.
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
