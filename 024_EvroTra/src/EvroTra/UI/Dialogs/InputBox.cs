using System.Drawing;
using System.Windows.Forms;

namespace EvroTra.UI.Dialogs
{
    /// <summary>
    /// A small modal dialog asking for one line of text.
    /// </summary>
    public static class InputBox
    {
        /// <summary>Shows the prompt with value in its box; on OK value takes the typed text.</summary>
        public static DialogResult InputBoxTool(string title, string promptText, ref string value)
        {
            using (var form = new Form())
            {
                var label = new Label { Text = promptText, Location = new Point(9, 12), AutoSize = true };
                var textBox = new TextBox { Text = value, Location = new Point(12, 36), Width = 372 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(228, 72) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(309, 72) };
                form.Text = title;
                form.ClientSize = new Size(396, 107);
                form.Controls.AddRange(new Control[] { label, textBox, ok, cancel });
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                var result = form.ShowDialog();
                if (result == DialogResult.OK)
                    value = textBox.Text;
                return result;
            }
        }

        /// <summary>The same dialog with a box that offers the items and also takes a new name; on OK value takes the
        /// text chosen or typed.</summary>
        public static DialogResult InputBoxToolCombo(string title, string promptText, System.Collections.Generic.IEnumerable<string> items, ref string value)
        {
            using (var form = new Form())
            {
                var label = new Label { Text = promptText, Location = new Point(9, 12), AutoSize = true };
                var comboBox = new ComboBox { Location = new Point(12, 36), Width = 372 };
                foreach (var item in items)
                    comboBox.Items.Add(item);
                comboBox.Text = value;
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(228, 72) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(309, 72) };
                form.Text = title;
                form.ClientSize = new Size(396, 107);
                form.Controls.AddRange(new Control[] { label, comboBox, ok, cancel });
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                var result = form.ShowDialog();
                if (result == DialogResult.OK)
                    value = comboBox.Text;
                return result;
            }
        }
    }
}
