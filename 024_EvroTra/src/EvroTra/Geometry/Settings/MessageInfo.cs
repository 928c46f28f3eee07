using System.Drawing;
using System.Windows.Forms;

namespace EvroTra.Geometry.Settings
{
    /// <summary>A message box with a "don't show again" check box the caller reads after it closes.</summary>
    public class MessageInfo : Form
    {
        public CheckBox checkBoxDontShowAgain;

        public MessageInfo(string title, string message)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(360, 150);
            var label = new Label { Text = message, Dock = DockStyle.Top, Height = 80, Padding = new Padding(8) };
            checkBoxDontShowAgain = new CheckBox { Text = "Don't show again", Dock = DockStyle.Top, Padding = new Padding(8, 0, 0, 0) };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            AcceptButton = ok;
            Controls.Add(checkBoxDontShowAgain);
            Controls.Add(label);
            Controls.Add(ok);
        }

        /// <summary>Shows the message modally and returns the closed box.</summary>
        public static MessageInfo Show(string title, string message)
        {
            var box = new MessageInfo(title, message);
            box.ShowDialog();
            return box;
        }
    }
}
