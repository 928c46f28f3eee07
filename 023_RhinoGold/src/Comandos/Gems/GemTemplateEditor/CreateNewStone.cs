/*
 * A Rhino command that, after a license check, shows one modeless CreateNewGemDlg window owned by
 * Rhino's main window. The dialog is kept in a field, so later runs reuse the same window instead
 * of opening another.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;

namespace RhinoGold.Comandos.Gems.GemTemplateEditor
{
    [Guid("10c78df4-bccb-43e6-a67b-2992ca2f2232")]
    public class CreateNewStone : Rhino.Commands.Command
    {
        /// <summary>
        /// Set by the constructor, so TheCommand returns the last constructed instance, or null
        /// before any is constructed.
        /// </summary>
        static CreateNewStone instance;
        public CreateNewStone()
        {
            instance = this;
        }
        public static CreateNewStone TheCommand
        {
            get { return instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comGemTemplateEditor; }
        }
        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comGemTemplateEditor;
            }
        }

        /// <summary>
        /// This field persists between runs, which lets one window be reused. It is replaced only
        /// once it has been disposed.
        /// </summary>
        private CreateNewGemDlg dialog;

        protected override Result RunCommand(Rhino.RhinoDoc doc, RunMode mode)
        {
            // When the license is invalid, the command prints the message and fails before any
            // dialog is touched.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsLicenseValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            // If dialog box exists
            if (dialog != null)
            {
                // If object exists but has been disposed, null it
                if (dialog.IsDisposed)
                    dialog = null;
            }

            // This covers both the first run and the disposed case nulled above, because a
            // disposed form cannot be shown again.
            if (dialog == null)
            {
                dialog = new CreateNewGemDlg();
            }

            // If dialog box is not visible
            if (!dialog.Visible)
            {
                // Show is modeless, so the command returns Success at once while the dialog stays
                // open. Passing the main window as owner keeps the dialog tied to Rhino.
                dialog.Show(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));
            }

            return Rhino.Commands.Result.Success;
        }
    }
}
