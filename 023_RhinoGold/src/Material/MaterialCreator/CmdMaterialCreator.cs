/*
 * Rhino command that opens the material creator as a modeless window owned by Rhino's main window.
 * It first checks the protected module license and stops with a console message if the check
 * fails. The command keeps one dialog per command instance. A disposed dialog is dropped and
 * replaced by a new one built around a fresh RhinoGoldMaterial. An already visible dialog is left
 * as is, so repeated runs do not open duplicates.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.PlugIns;
using System.Runtime.InteropServices;
using RhinoGold.Materials.MaterialCreator;
using RhinoGold;
using EvroTra.Materials;

namespace RhinoGold.Material.MaterialCreator
{
    [System.Runtime.InteropServices.Guid("531de7c1-30e3-4179-9616-a7992fa564e3")]
    public class CmdMaterialCreator : Command
    {
        static CmdMaterialCreator sInstance;
        /// <summary>
        /// Survives between runs so the same window is reused; it is only rebuilt after the user's
        /// closing has disposed it.
        /// </summary>
        private DlgMaterialCreator dlgMaterialCreator;
        public CmdMaterialCreator()
        {
            sInstance = this;
        }

        ///<summary>The only instance of the CmdMaterialCreator command.</summary>
        public static CmdMaterialCreator TheCommand
        {
            get { return sInstance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comMaterialCreator; }
        }

        public override string LocalName
        {
            get
            {
                return RGLocalization.Localize.comMaterialCreator;
            }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.ValidateProtectedModule())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            if (dlgMaterialCreator != null)
            {
                // Once the form is disposed it cannot be shown again, so clearing the reference
                // forces a new dialog below.
                if (dlgMaterialCreator.IsDisposed) dlgMaterialCreator = null;
            }
            if (dlgMaterialCreator == null)
            {
                RhinoGoldMaterial MaterialRG = new RhinoGoldMaterial();
                dlgMaterialCreator = new DlgMaterialCreator(ref MaterialRG);
            }
            // Show is modeless, so RunCommand returns Success while the dialog stays open.
            if (!dlgMaterialCreator.Visible)
            {
                dlgMaterialCreator.Show(System.Windows.Forms.NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));
            }


            return Result.Success;
        }
    }
}
