using System.Windows.Forms;
using Rhino;

namespace EvroTra.Tools
{
    /// <summary>
    /// What the plug-in asks of the document before replacing it.
    /// </summary>
    public static class RhinoDocExtensions
    {
        /// <summary>
        /// Asks whether to save the changes of the document: Yes saves it (the host's Save command), No goes on without
        /// saving; false when the user cancels or the save fails.
        /// </summary>
        public static bool SaveCurrentFile(this RhinoDoc doc, string caption)
        {
            var answer = MessageBox.Show(RGLocalization.Localize.sSave, caption, MessageBoxButtons.YesNoCancel);
            if (answer == DialogResult.Cancel)
                return false;
            if (answer == DialogResult.No)
                return true;
            return RhinoApp.RunScript("_Save", false);
        }
    }
}
