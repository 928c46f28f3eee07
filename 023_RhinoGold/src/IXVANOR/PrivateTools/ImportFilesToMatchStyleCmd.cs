/*
 * Imports every .3dm file from a user-chosen origin folder into the active document and saves the
 * document under the same file name in a chosen target folder. It drives Rhino through scripted
 * commands in a fixed order for each file: deselect, import, select all, clear the selection,
 * redraw, then save-as. Cancelling either folder dialog ends the command with Failure before any
 * file is read. An exception anywhere in the loop stops the remaining files, prints the error and
 * returns Failure.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Collections;
using System.Windows.Forms;
using RGLocalization;

namespace RhinoGold.IXVANOR.PrivateTools
{
    [CommandStyle(Style.ScriptRunner),System.Runtime.InteropServices.Guid("4d25baa6-5068-4011-87ae-910d3e323163")]
    public class ImportFilesToMatchStyleCmd : Command
    {
        private static ImportFilesToMatchStyleCmd _instance;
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
            get { return Common.comImportFilesToMatchStyle; }
        }

        public override string LocalName
        {
            get { return Localize.comImportFilesToMatchStyle; }
        }

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            string pathOrigin;
            string pathDestination;

            // One dialog serves both picks and starts on the Desktop. Only Description changes
            // before the second call, so the target pick opens on the folder chosen as origin.
            FolderBrowserDialog fbd = new FolderBrowserDialog()
            {
                SelectedPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                Description = Localize.sSelect_an_origin_folder
            };
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                pathOrigin = fbd.SelectedPath;
            }
            else
            {
                return Result.Failure;
            }
            fbd.Description = Localize.sSelect_an_target_folder;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                pathDestination = fbd.SelectedPath;
            }
            else
            {
                return Result.Failure;
            }

            // Only the origin folder itself is searched, not its subfolders. A three-letter
            // extension pattern also matches longer extensions that begin with it. An empty folder
            // skips the loop and returns Success.
            string[] files = System.IO.Directory.GetFiles(pathOrigin, "*.3dm");

            try
            {
                foreach (var file in files)
                {
                    doc.Modified = false;
                    // The boolean results of the scripted commands are kept but never tested, so a
                    // command that fails without throwing does not stop the loop.
                    bool resU = RhinoApp.RunScript("_-SelNone", true);
                    // The path is quoted so that folder or file names containing spaces reach the
                    // command as one argument.
                    string strOpen = string.Format("_-ImportNoEcho \"{0}\"", file);
                    bool res = RhinoApp.RunScript(strOpen, true);
                    bool resA = RhinoApp.RunScript("_-SelAll", true);
                    // For example, C:\In\ring.3dm with origin C:\In and target D:\Out gives
                    // D:\Out\ring.3dm. Replace swaps every occurrence of the origin text anywhere
                    // in the path.
                    string fileTo = file.Replace(pathOrigin, pathDestination);
                    doc.Objects.UnselectAll();
                    doc.Views.ActiveView.Redraw();
                    // _Enter accepts the command's first prompt, then the quoted target path is
                    // given. The trailing space ends the file name entry.
                    string strSaveAs = string.Format("_-SaveAs _Enter \"{0}\" ", fileTo);
                    bool resSaveAs = RhinoApp.RunScript(strSaveAs, true);
                }
            }
            catch (Exception ex)
            {
                RhinoApp.WriteLine(Localize.sThere_is_a_problem_in_one_of_these_folders);
                RhinoApp.WriteLine(ex.ToString());
                return Result.Failure;
            }
            return Result.Success;
        }


    }
}
