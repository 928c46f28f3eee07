using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.UI.Buttons
{
    /// <summary>
    /// The dialog shown when a tool is refused by the licence check: the product logo, a title and two lines telling the
    /// user what to do (sign in, or upgrade the licence).
    /// </summary>
    public class LicenseProblemControl : Form
    {
        public LicenseProblemControl(Image logo, string title, string message, string message2)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 260);

            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, RowCount = 4 };
            layout.Controls.Add(new PictureBox { Image = logo, SizeMode = PictureBoxSizeMode.Zoom, Dock = DockStyle.Fill, Height = 100 });
            layout.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, AutoSize = true });
            layout.Controls.Add(new Label { Text = message2, Dock = DockStyle.Fill, AutoSize = true });
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right };
            layout.Controls.Add(ok);
            AcceptButton = ok;
            Controls.Add(layout);
        }
    }
}
