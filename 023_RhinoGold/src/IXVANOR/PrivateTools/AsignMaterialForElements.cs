/*
 * Lets the user pick a folder and then, for each .3dm file directly inside it, opens the file and
 * runs a scripted command string that selects everything, runs ChangeMaterial, clears the
 * selection, saves and closes. The folder dialog's result is not checked: the run goes ahead
 * whenever the chosen path is non-blank. Any exception stops the loop, so any remaining files are
 * not processed. The exception is shown in a message box, and the command still returns Success.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using System.IO;
using System.Windows.Forms;

namespace RhinoGold.IXVANOR.PrivateTools
{
    [System.Runtime.InteropServices.Guid("a57f13f0-b513-4ffb-95f4-ad66905803d3"), CommandStyle(Style.ScriptRunner)]
    public class AsignMaterialForElements : Command
    {
        static AsignMaterialForElements _instance;
        public AsignMaterialForElements()
        {
            _instance = this;
        }

        ///<summary>The only instance of the AsignMaterialForElements command.</summary>
        public static AsignMaterialForElements Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return "RGAsignMaterialForElements"; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.ShowDialog();
            // A blank path skips all file work, and the command still reports Success.
            if (!string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
            {
                string[] files = System.IO.Directory.GetFiles(folderBrowserDialog.SelectedPath, "*.*", System.IO.SearchOption.TopDirectoryOnly);
                try
                {
                    foreach (string file in files)
                    {
                        // EndsWith here is case-sensitive, so a name like "ring.3DM" is skipped.
                        if (file.EndsWith(".3dm"))
                        {
                            bool rescue = RhinoDoc.OpenFile(file);
                            // If a file fails to open, it is passed over without running the
                            // script.
                            if (!rescue)
                                continue;
                            // Each bare Enter answers one prompt of the preceding command with its
                            // default.
                            bool e = RhinoApp.RunScript("-_SelAll Enter -_ChangeMaterial Enter Enter Enter Enter -_SelNone Enter -_Save -_SaveSmall -Enter -_Close -_Enter", true);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            return Result.Success;
        }
    }
}
