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
    }
}
