/*
 * Opens the new-gem dialog as a modeless window over the Rhino main window, after a license check
 * and an analytics entry. One dialog instance is kept per command object and reused across runs,
 * and a fresh one is built only after the old one has been disposed.
 */
using RhinoGold.RhinoGoldSystem.Content;
using Rhino;
using Rhino.Commands;
using System;

namespace RhinoGold.Comandos.Gems.GemTemplateEditor
{
    [System.Runtime.InteropServices.Guid("10c78df4-bccb-43e6-a67b-2992ca2f2232")]
    public class CreateNewStone : Command
    {
        static CreateNewStone _instance;
        /// <summary>
        /// Built together with the command. RunCommand replaces it once it is disposed, because a
        /// disposed form cannot be shown again.
        /// </summary>
        CreateNewGemDlg createnewgem = new CreateNewGemDlg();

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public CreateNewStone()
        {
            _instance = this;
        }

        /// <summary>
        /// Gets the only instance
        /// </summary>
        public static CreateNewStone TheCommand
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comGemTemplateEditor; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comGemTemplateEditor; }
        }


        /// <summary>
        /// RunCommand override.
        /// </summary>
        /// <param name="doc">The doc.</param>
        /// <param name="mode">The mode.</param>
        /// <returns>Result.</returns>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // A failed license check returns Failure before any analytics entry is made or the
            // dialog is touched.
            if (!RhinoGoldPlugIn.ThePlugin.ActivateLicense.LicenseIsValid())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense); return Result.Failure;
            }
            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(this.EnglishName);

            if (createnewgem != null)
            {
                if (createnewgem.IsDisposed) createnewgem = null; 
            }
            if (createnewgem == null) createnewgem = new CreateNewGemDlg();



            // Running the command while the dialog is already open leaves it as it is and still
            // reports Success.
            if (!createnewgem.Visible)
            {
                createnewgem.Show(Rhino.RhinoApp.MainWindow());
            }
            return Result.Success;
        }
    }
}
