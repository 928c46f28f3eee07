// Stand-in for the CAD host SDK's Rhino.UI.Dialogs: the host's stock dialogs, as Windows Forms message boxes.
using System.Windows.Forms;

namespace Rhino.UI
{
    public static class Dialogs
    {
        public static DialogResult ShowMessageBox(string message, string title)
        {
            return ShowMessageBox(message, title, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult ShowMessageBox(string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(RhinoApp.MainApplicationWindow, message, title, buttons, icon);
        }

        /// <summary>Asks for a text in a small modal dialog; on OK, true with the text typed.</summary>
        public static bool ShowEditBox(string title, string message, string defaultText, bool multiline, out string text)
        {
            text = defaultText;
            using (var form = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ClientSize = new System.Drawing.Size(360, multiline ? 180 : 100) })
            {
                var label = new Label { Text = message, Left = 8, Top = 8, AutoSize = true };
                var box = new TextBox { Text = defaultText, Multiline = multiline, Left = 8, Top = 30, Width = 344, Height = multiline ? 100 : 20 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 196, Top = form.ClientSize.Height - 32 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 277, Top = form.ClientSize.Height - 32 };
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog(RhinoApp.MainApplicationWindow) != DialogResult.OK)
                    return false;
                text = box.Text;
                return true;
            }
        }

        /// <summary>Lets the user pick one of the items from a drop-down list in a small modal dialog; the item picked,
        /// or null when cancelled.</summary>
        public static object ShowComboListBox(string title, string message, System.Collections.IList items)
        {
            using (var form = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ClientSize = new System.Drawing.Size(360, 100) })
            {
                var label = new Label { Text = message, Left = 8, Top = 8, AutoSize = true };
                var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 8, Top = 30, Width = 344 };
                foreach (var item in items)
                    box.Items.Add(item);
                if (box.Items.Count > 0)
                    box.SelectedIndex = 0;
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 196, Top = 68 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 277, Top = 68 };
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog(RhinoApp.MainApplicationWindow) != DialogResult.OK)
                    return null;
                return box.SelectedItem;
            }
        }
    }
}
