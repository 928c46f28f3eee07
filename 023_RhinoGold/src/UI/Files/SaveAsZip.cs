/*
 * Saves the active document as a zip archive. After the user picks the archive name, the model is
 * written to a .3dm next to it. That file is packed into the archive and then deleted, so only the
 * zip remains.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using EvroTra.Tools;
using RGLocalization;
using Command = Rhino.Commands.Command;

namespace RhinoGold.UI.Files
{

    [System.Runtime.InteropServices.Guid("f5429cd4-0a76-4189-971e-ce1803141cc0")]
    public class SaveAsZip : Command
    {
        private static SaveAsZip _instance;
        public SaveAsZip()
        {
            _instance = this;
        }
        public static SaveAsZip Instance
        {
            get { return _instance; }
        }
        public override string EnglishName
        {
            get { return Common.comSaveAsZip; }
        }
        public override string LocalName
        {
            get { return Localize.comSaveAsZip ; }
        }
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Without a valid license the command stops before any dialog is shown.
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            var dlg = new SaveFileDialog
            {
                Filter = Localize.sZip_File_____zip
            };

           
            var cb = new CheckBox {Text = Localize.sSave_As_Zip};
            // Cancelling the save dialog writes nothing.
            if (dlg.ShowDialog() != DialogResult.OK) return Result.Cancel;

            var filePath = dlg.FileName;
            // The model is written beside the archive under the same name, so "ring.zip" becomes
            // "ring.3dm". Only the extension is changed, whatever its case.
            var destPath = System.IO.Path.ChangeExtension(filePath, ".3dm");

            // Full model data is written rather than geometry alone, but render meshes are left
            // out, which keeps the packed file smaller.
            var op = new Rhino.FileIO.FileWriteOptions
            {
                WriteGeometryOnly = false,
                IncludeRenderMeshes = false
            };

            RhinoDoc.ActiveDoc.WriteFile(destPath, op);

            var run = Zip.ZipFile(ref filePath, destPath);
            // The .3dm is only an intermediate copy. It is removed after packing has been
            // attempted, whatever the zip call returned.
            System.IO.File.Delete(destPath);
            return Result.Success;
        }
    }
}
