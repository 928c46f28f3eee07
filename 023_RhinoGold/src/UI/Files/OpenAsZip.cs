/*
 * Script-runner command that asks for a zip archive and extracts it into a folder named after the
 * archive, next to it. It then opens one of the .3dm models found at that folder's top level. With
 * several models the user picks one by name, and with none a message box is shown. The model is
 * opened by running Rhino's scripted Open command, which needs the script-runner style.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.Commands;
using EvroTra.Tools;
using RGLocalization;
using Command = Rhino.Commands.Command;

namespace RhinoGold.UI.Files
{
    [System.Runtime.InteropServices.Guid("82798061-aac6-4f80-8bcf-77d1c1e9bc20"), CommandStyle(Style.ScriptRunner)]
    public class OpenAsZip : Command
    {
        private static OpenAsZip _instance;
        public OpenAsZip()
        {
            _instance = this;
        }
        public static OpenAsZip Instance
        {
            get { return _instance; }
        }
        public override string EnglishName
        {
            get { return Common.comOpenAsZip; }
        }
        public override string LocalName
        {
            get { return Localize.comOpenAsZip; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            if (!RhinoGoldPlugIn.ThePlugin.LicenseManager.LicenseIsValid())
            {
                RhinoApp.WriteLine(Localize.sThereisaproblemoflicense);
                return Result.Cancel;
            }

            RhinoGoldPlugIn.ThePlugin.AnalyticsAddCommand(EnglishName);
            var dlg = new OpenFileDialog
            {
                Filter = Localize.RhinoGold_Zip_File
            };

            if (dlg.ShowDialog() != DialogResult.OK) return Result.Cancel;

            var sZipFullPath = dlg.FileName;
            var sZipPath = Path.GetDirectoryName(sZipFullPath);

            if (null == sZipPath) return Result.Cancel;

            // For C:\jobs\ring.zip, the extraction folder becomes C:\jobs\ring.
            var SaveDir = Path.GetFileNameWithoutExtension(sZipFullPath);

            if (null == SaveDir) return Result.Cancel;
            sZipPath = Path.Combine(sZipPath, SaveDir);

            var Unzip = Zip.ExtractZip(sZipFullPath, sZipPath);

            if (!Unzip) return Result.Cancel;
            
            if (!Directory.Exists(sZipPath)) return Result.Cancel;

            
            // Only files directly in the extraction folder are searched, so models inside
            // subfolders of the archive are not listed.
            var path = Directory.GetFiles(sZipPath, "*.3dm");
            var res = string.Empty;

            if (path.Length == 0)
            {
                var result = MessageBox.Show(Localize.This_file_doesn_t_contain_any_3DM_file_);
                return Result.Cancel;
            }

            
            if (path.Length > 1)
            {
                var vS = path.Select(Path.GetFileNameWithoutExtension).ToList();
                var selectedName = Rhino.UI.Dialogs.ShowComboListBox(Localize.Files_available, Localize.Select_a_file_to_open, vS);

                if (selectedName == null) return Result.Cancel;

                // The list shows names without their extension, so a choice of ring is mapped back
                // to ring.3dm in the extraction folder.
                var fileName = selectedName + ".3dm";
                res = Path.Combine(sZipPath, fileName);
            }
            
            if (path.Length == 1)
            {
                res = path[0];
            }

            // A missing file is only reported on the command line, and the command still returns
            // Success.
            if (System.IO.File.Exists(res))
            {
                // Quoting the path keeps spaces intact for the dialog-free -Open, and _Enter ends
                // its prompt.
                var opened = RhinoApp.RunScript(string.Format("_-Open \"{0}\" _Enter", res), true);
            }
            else
            {
                RhinoApp.WriteLine(Localize.sThere_is_a_problem_opening_the_file__0_, res);
            }
            return Result.Success;
        }
    }
}
