using System.Windows.Forms;

namespace ClayTools
{
    /// <summary>
    /// The loading form a panel shows while it is created; closing it ends the wait.
    /// </summary>
    internal static class CClayooDialogBase
    {
        internal static Form LoadForm;

        /// <summary>Closes the loading form, if one is open; with exit the form is also disposed.</summary>
        internal static void CloseLoadFormWithExit(bool exit)
        {
            if (LoadForm == null)
                return;
            LoadForm.Close();
            if (exit)
                LoadForm.Dispose();
            LoadForm = null;
        }
    }
}
