/*
 * Batch-rebuilds every top-level file from an origin folder into a target folder, using the
 * currently open document as the container. The user picks both folders up front. For each file,
 * the command runs a fixed sequence: select all, import the file, delete whatever is selected once
 * the import finishes, clear the selection, redraw, and SaveAs under the same file name in the
 * target folder. The file saved to the target folder is therefore always the open document,
 * holding whatever objects are left after these steps.
 */
using Rhino;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.DocObjects;
using Rhino.Input.Custom;
using System;
using System.Windows.Forms;

namespace RhinoGold.IXVANOR.PrivateTools
{
    [System.Runtime.InteropServices.Guid("4d25baa6-5068-4011-87ae-910d3e323163"), CommandStyle(Style.ScriptRunner)]
    public class ImportFilesToMatchStyleCmd : Command
    {
        static ImportFilesToMatchStyleCmd _instance;
        public ImportFilesToMatchStyleCmd()
        {
            _instance = this;
        }

        ///<summary>The only instance of the ImportFilesToMatchStyleCmd command.</summary>
        public static ImportFilesToMatchStyleCmd Instance
        {
            get { return _instance; }
        }

        public override string EnglishName
        {
            get { return RGLocalization.Common.comImportFilesToMatchStyle; }
        }

        public override string LocalName
        {
            get { return RGLocalization.Localize.comImportFilesToMatchStyle; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            //Get Folders
            string folder1, folder2;
            // The same dialog is reused for the second pick, so it opens on the origin folder
            // chosen in the first step.
            using (var folderBrowserDialog = new FolderBrowserDialog { SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Description = RGLocalization.Localize.sSelect_an_origin_folder})
            {
                // Cancelling either dialog returns Failure before any file is read or written.
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    folder1 = folderBrowserDialog.SelectedPath;
                else
                    return Result.Failure;
                folderBrowserDialog.Description = RGLocalization.Localize.sSelect_an_target_folder;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                    folder2 = folderBrowserDialog.SelectedPath;
                else
                    return Result.Failure;
            }

            // The "*.*" pattern takes every file, not only .3dm ones, and each one goes through
            // the import.
            string[] files = System.IO.Directory.GetFiles(folder1, "*.*", System.IO.SearchOption.TopDirectoryOnly);
            try
            {
                foreach (string file in files)
                {
                    doc.Modified = false;
                    //Select All
                    bool selectedAll = RhinoApp.RunScript("-_SelAll Enter", true); //select all..

                    // The path is quoted so names with spaces reach Import as a single argument.
                    RhinoApp.RunScript(string.Format("_-Import \"{0}\" GroupTopLayer=No InferTexturePath=No _Enter", file), true);//import

                    bool deleteOldFilename = RhinoApp.RunScript("-_Delete Enter", true);

                    // Swaps the folder prefix. For example, C:\In\a.3dm with target C:\Out becomes
                    // C:\Out\a.3dm. Replace changes every occurrence of the origin text in the
                    // path.
                    string newFile = file.Replace(folder1, folder2);
                    doc.Objects.UnselectAll();
                    doc.Views.ActiveView.Redraw();
                    bool changeName = RhinoApp.RunScript(string.Format("-_SaveAs \"{0}\" Enter", newFile), true);
                }
            }
            catch (Exception e)
            {
                RhinoApp.WriteLine(RGLocalization.Localize.sThere_is_a_problem_in_one_of_these_folders);
                RhinoApp.WriteLine(e.ToString());
                return Result.Failure;
            }
            return Result.Success;
        }
    }
}
