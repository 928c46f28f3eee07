using System.IO;
using System.Windows.Forms;
using RGLocalization;
using Rhino;
using Rhino.Commands;
using Rhino.FileIO;
using RhinoGold;
using EvroTra.Tools;

namespace RhinoGold.Comandos.File
{
    [System.Runtime.InteropServices.Guid("f5429cd4-0a76-4189-971e-ce1803141cc0")]
    public class SaveAsZip : Command
    {
        private static SaveAsZip _instance;

        public SaveAsZip()
        {
            // Rhino only creates one instance of each command class defined in a
            // plug-in, so it is safe to store a refence in a static property.
            _instance = this;
        }

        ///<summary>The only instance of this command.</summary>
        public static SaveAsZip Instance => _instance;

        // You must implement the EnglishName property.
        // This is the name that will show up in the Rhinoceros command line.
        public override string EnglishName => Common.comSaveAsZip;
        public override string LocalName => Localize.comSaveAsZip;

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            var pluginOk = RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid();
            if (!pluginOk)
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Failure;
            }

            var dialogOpen = new SaveFileDialog() { Filter = Localize.sZip_File_____zip };
            if(dialogOpen.ShowDialog() != DialogResult.OK) return Result.Failure;

            var filePath = dialogOpen.FileName;
            // The model is written beside the archive under the same name, so "ring.zip" gives
            // "ring.3dm".
            var fileName3Dm = System.IO.Path.ChangeExtension(filePath, ".3dm");

            // Writes the full document, not geometry only, but leaves out render meshes.
            var opcions = new FileWriteOptions() { WriteGeometryOnly = false, IncludeRenderMeshes = false };
            bool result = Rhino.RhinoDoc.ActiveDoc.WriteFile(fileName3Dm, opcions);
            // The path is passed by reference, so the call may change it.
            bool zipOk = Zip.ZipFile(ref filePath, fileName3Dm);

            // The temporary .3dm is removed so only the archive remains; this runs whether or not
            // zipping succeeded.
            System.IO.File.Delete(fileName3Dm);
            return Result.Success;
        }
    }
}
