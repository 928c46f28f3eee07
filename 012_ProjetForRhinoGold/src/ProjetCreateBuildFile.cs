/*
 * Asks for a file name with a save dialog and records it in
 * RhinoProjetPlugIn.ProJet.BuildFilePath. No file is written here; the path is only stored on the
 * shared object. A failed connection ends the command with Cancel before the dialog opens.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using Syrevex.Print.Headless;
using Rhino.DocObjects;

namespace ProjetForRhinoGold
{
    [System.Runtime.InteropServices.Guid("d7462350-c0dd-42aa-b43c-b15da42b7328")]
    public class ProjetCreateBuildFile : Command
    {
        public ProjetCreateBuildFile()
        {
            Instance = this;
        }

        ///<summary>The only instance of the ProjetCreateBuildFile command.</summary>
        public static ProjetCreateBuildFile Instance { get; private set; }

        public override string EnglishName
        {
            get { return "ProjetCreateBuildFile"; }
        }

        protected override Rhino.Commands.Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoProjetPlugIn.IsProjetConnected)
            {
                if (!RhinoProjetPlugIn.ConnectToProjet())
                {
                    return Result.Cancel;
                }
            }

            System.Windows.Forms.SaveFileDialog dlg;
            dlg = new System.Windows.Forms.SaveFileDialog();
            // DefaultExt adds npb when the user types a name without an extension, and
            // OverwritePrompt asks before an existing file is chosen.
            dlg.DefaultExt = "npb";
            dlg.CheckPathExists = true;
            dlg.RestoreDirectory = false;
            dlg.OverwritePrompt = true;
            // Each label is paired with a pattern: the first entry lists npb files and the second
            // lists all files.
            dlg.Filter = "Projet files (*.nef)|*.npb|All files (*.*)|*.*";

            System.Windows.Forms.DialogResult result = dlg.ShowDialog();
            // Cancelling or closing the dialog leaves BuildFilePath as it was.
            if(result != System.Windows.Forms.DialogResult.OK)
            {
                return Result.Cancel;
            }

            RhinoProjetPlugIn.ProJet.BuildFilePath = dlg.FileName;

            return Result.Success;
        }
    }
}
