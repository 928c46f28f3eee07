/*
 * Runs a Rhino command that first checks the license and stops with Failure if it fails. It then
 * loads a suggested-command list from Actions.json in the user folder into the shared instance, or
 * builds a default list if none was loaded. Finally it shows one radial dialog owned by the Rhino
 * main window, or moves it to the cursor if it is already showing. The loader writes through the
 * static instance the constructor records, so the command must have been constructed before
 * RunCommand runs.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using System.IO;
using EvsaVan.Comandos.File.SuggestCommand;
using EvroTra;

namespace RhinoGold.Comandos.File.SuggestCommand
{
    [Guid("0d9219c6-f754-4871-a59d-1c42956747cf")]
    public class SuggestCommand : Command
    {
        //Claim Instance
        public SuggestCommands Commands;

        /// <summary>
        /// Set by the constructor and returned by Instance, so ProjectLoadGetPaths writes Commands
        /// on the most recently constructed command.
        /// </summary>
        static SuggestCommand _instance;
        /// <summary>
        /// Kept across runs while not disposed, so repeated runs reuse one dialog.
        /// </summary>
        RadialDlg customControl;
        public SuggestCommand()
        {
            _instance = this;
        }
        ///<summary>The only instance of the SuggestCommand command.</summary>
        public static SuggestCommand Instance
        {
            get { return _instance; }
        }
        public override string EnglishName
        {
            get { return RGLocalization.Common.comSuggestCommand; }
        }
        public override string LocalName
        {
            get { return RGLocalization.Localize.comSuggestCommand; }
        }


        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.IsAccountExistUsingMap())
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThereisaproblemoflicense);
                return Rhino.Commands.Result.Failure;
            }

            // Reloads on every run, so edits to Actions.json take effect the next time the command
            // runs.
            ProjectLoadGetPaths();
            //Show dialog window
            if (customControl != null)
            {
                // A closed form is disposed and cannot be shown again, so it is dropped and
                // rebuilt below.
                if (customControl.IsDisposed) customControl = null;
            }
            if (customControl == null) customControl = new RadialDlg();
            if (!customControl.Visible)
            {
                customControl.Show(NativeWindow.FromHandle(Rhino.RhinoApp.MainWindowHandle()));
            }
            else
            {
                // When the dialog is already open, it is only moved to the mouse position.
                customControl.Location = System.Windows.Forms.Cursor.Position;
            }
            return Rhino.Commands.Result.Success;
        }

        private static void ProjectLoadGetPaths()
        {
            //============ JSON =======================
            string JSONPath = Path.Combine(RhinoGoldSettings.Settings.FolderUserFolder, "Actions.json");
            //Load command list from file

            if (System.IO.File.Exists(JSONPath))
            {
                Instance.Commands = SuggestCommands.Load(JSONPath);
            }
            // Covers a Load that gives null; if the file is missing, a list from an earlier run
            // stays.
            if (Instance.Commands == null)
            {
                Instance.Commands = new SuggestCommands(true);
            }

        }
    }
}
