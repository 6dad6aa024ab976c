using System.Drawing;
using System.Windows.Forms;

namespace MatrixBuilderCanvas
{
    /// <summary>A modal message with an OK button, centred on the form that shows it.</summary>
    public class frmAlertMsg : Form
    {
        public frmAlertMsg(Form owner, string message)
        {
            Text = owner.Text;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(360, 120);
            Location = new Point(owner.Left + (owner.Width - Width) / 2, owner.Top + (owner.Height - Height) / 2);
            var label = new Label { Text = message, Dock = DockStyle.Top, Height = 70, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Microsoft Sans Serif", 11F) };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Size = new Size(90, 30), Location = new Point(135, 78) };
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
