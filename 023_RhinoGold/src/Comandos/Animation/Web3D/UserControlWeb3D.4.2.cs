/*
 * Drives the part of the Web 3D animation panel that picks a batch folder, turns slider values
 * into readable labels, and runs the export. SelectFolders stores foldersToAnimatePath while
 * chkFolders is on, and btnAnimation_Click reads that path in multi mode. In multi mode each .3dm
 * file is imported into an emptied document and then exported through SaveSetings. In single mode
 * the current document is exported once. When double animation is on, each export is followed by a
 * second SaveSetings pass with the flag set to true.
 */
using Arion.Forms;
using Arion.Prism.Utils;
using DevComponents.DotNetBar.Controls;
using ExtensionLibrary.Forms.ExtensionMethods;
using Newtonsoft.Json;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using RhinoGold.UI.Controls;
using EvroTra.TML;
using EvroTra.Tools;
using RhinoGoldPlugIn.Animation.Show.Models;
using RhinoGoldRenderStudio.Manager;
using RhinoBelronixManagerTemplates;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using RGLocalization;
using System.IO;

namespace RhinoGold.Comandos.Animation.Web3D
{
    public partial class UserControlWeb3D : MainRhinoGoldUserControl
    {
        #region Select Folders for machine

        /// <summary>
        /// Selection mode = single/multi models
        /// </summary>
        private void SelectFolders(object sender, EventArgs e)
        {
            // Dialogs and control properties must be touched on the UI thread, so a call from
            // another thread is re-sent there.
            if (InvokeRequired)
            {
                // The return stops the original cross-thread call from running the body a second
                // time.
                Invoke(new Action<object, EventArgs>(SelectFolders), sender, e);
                return;
            }

            // When the box is switched off, no dialog opens, foldersToAnimatePath keeps its value,
            // and only the visibility refresh runs.
            if (chkFolders.Value)
            {
                using (System.Windows.Forms.FolderBrowserDialog chooser = new System.Windows.Forms.FolderBrowserDialog())
                {
                    try
                    {
                        // Cancelling unticks the box and clears the path, so multi mode is never
                        // left on without a folder.
                        if (chooser.ShowDialog() != DialogResult.OK)
                        {
                            chkFolders.Value = false;
                            foldersToAnimatePath = null;
                            return;
                        }

                        string selectedFolder = chooser.SelectedPath;
                        // The count shown to the user covers subfolders, and the animation loop
                        // reads the same .3dm files.
                        var filesWithFolders = Directory.GetFiles(selectedFolder, "*.3dm", SearchOption.AllDirectories);

                        // A folder tree with no .3dm files is refused in the same way as a cancel.
                        if (!filesWithFolders.Any())
                        {
                            var mb = MessageBox.Show(Localize.sThere_are_no_3dm_files_in_selected_folder);
                            chkFolders.Value = false;
                            foldersToAnimatePath = null;
                            return;
                        }

                        // The file count fills the {0} slot of the localized text; for example,
                        // seven files found in all subfolders gives a count of 7.
                        lbModelsLoaded.Text = String.Format(Localize.s_0_models_loaded, filesWithFolders.Count());
                        foldersToAnimatePath = selectedFolder;
                    }
                    catch (Exception funEx)
                    {
                        // Any exception from the dialog or the directory scan is shown with its
                        // message, and the selection is reset.
                        var mb = MessageBox.Show(String.Format(Localize.sThere_was_a_problem_with_this_folder_, funEx.Message));
                        chkFolders.Value = false;
                        foldersToAnimatePath = null;
                    }
                }
            }
            // This is reached when the box is off, after a good pick, or after an exception; the
            // cancel and no-file returns skip it.
            Show3DOptionsVisibility();
        }
        #endregion

        #region Events

        /// <summary>
        /// Events
        /// </summary>
        private void tbSpinRev_ValueChanged(object sender, EventArgs e)
        {
             // Shows the raw revolutions value with invariant formatting.
             lbrev.Text = (tbSpinRev.Value).ToString(CultureInfo.InvariantCulture);
        }

        private void tbTurntableRot_ValueChanged(object sender, EventArgs e)
        {
            // The slider position becomes a fraction of its maximum and is then scaled to degrees;
            // for example, 25 of 100 gives 0.25, which shows as 90.
            double val = (double)tbTurntableRot.Value / (double)tbTurntableRot.Maximum;
            double val2 = 360 * val;

            lbt3d.Text = string.Format(Localize.s__ºSec, Math.Round(val2, 0).ToString(CultureInfo.InvariantCulture));
        }

        private void tbHorizontalSweep_ValueChanged(object sender, EventArgs e)
        {
            // A zero value (below Double.Epsilon) shows as infinite rather than as zero seconds.
            lbHSweep.Text = tbHorizontalSweep.Value < Double.Epsilon ? Localize.sInfinite : string.Format(Localize.s__sec, (tbHorizontalSweep.Value).ToString(CultureInfo.InvariantCulture));
        }

        private void tbVerticalSweep_ValueChanged(object sender, EventArgs e)
        {
            // Here a zero value means the vertical sweep is off.
            lbVSweep.Text = tbVerticalSweep.Value < Double.Epsilon ? Localize.sOff : string.Format(Localize.s__sec, (tbVerticalSweep.Value).ToString(CultureInfo.InvariantCulture));
        }

        private void tbFade_ValueChanged(object sender, EventArgs e)
        {
            // Shown as a rounded percentage of the slider maximum; for example, 30 of 60 gives 50
            // %.
            lbFade.Text = Math.Round((double)tbFade.Value / (double)tbFade.Maximum * 100, 0).ToString(CultureInfo.InvariantCulture) + @" %";
        }

        private void tbZoom_ValueChanged(object sender, EventArgs e)
        {
            lbZoom.Text = Math.Round((double)tbZoom.Value / (double)tbZoom.Maximum * 100, 0).ToString(CultureInfo.InvariantCulture) + @" %";
        }

        private void tbShadow_ValueChanged(object sender, EventArgs e)
        {
            double val = (double)tbShadow.Value / (double)tbShadow.Maximum;

            lbShadow.Text = Math.Round(val * 100, 0).ToString(CultureInfo.InvariantCulture) + @" %";
            // The shadow resolution is the render resolution scaled by the shadow fraction, height
            // first; for example, 1080 by 1920 at 0.5 gives "540 x 960".
            lbShadowRes.Text = string.Format(@"{0} x {1}", Math.Round((double)nudHeightRes.Value * val, 0), Math.Round((double)nudWidthRes.Value * val, 0));
        }

        private void flipButton_CheckedChanged(object sender, EventArgs e)
        {
            FlipButton_CheckedChanged();
        }
        #endregion

        #region --- Rotate 3D Options

        /// <summary>
        /// Rotate3d\Flip button properties handler
        /// </summary>
        private void btnRightHorizontal_Click(object sender, EventArgs e)
        {
            // The checked state is toggled by hand and then handed to LinkRotateLeftRightButton.
            btnRightHorizontal.Checked = !btnRightHorizontal.Checked;
            LinkRotateLeftRightButton(btnRightHorizontal.Checked);
        }


        /// <summary>
        /// Replaces the whole document contents with the given file by deleting every object and
        /// then running Rhino's import command.
        /// </summary>
        private static void AnimationChanging(string folder)
        {
            //delete objects
            RhinoDoc.ActiveDoc.Objects.Delete(RhinoDoc.ActiveDoc.Objects.GetObjectList(ObjectType.AnyObject).ToList().Select(x => x.Id), true);

            // KeepRGUserControlOpen is true only while the import script runs.
            RhinoGoldPlugIn.KeepRGUserControlOpen = true;
            // The dash form of Import runs without a dialog, and the quoted path allows spaces;
            // echo is off.
            bool pr = RhinoApp.RunScript(string.Format("_-Import \"{0}\" _Enter", folder), false);
            // Clears the selection so the imported objects are not left selected.
            int isho = RhinoDoc.ActiveDoc.Objects.UnselectAll();

            RhinoGoldPlugIn.KeepRGUserControlOpen = false;                        
        }

        private void btnAnimation_Click(object sender, EventArgs e)
        {
            ShowInitialRenderImage();

            try
            {
                bool hasError = false;

                if (chkFolders.Value) // multi
                {
                    // The folder is scanned again here, so the files processed can differ from the
                    // count shown when it was picked.
                    var allDirectoriesPath = Directory.GetFiles(foldersToAnimatePath, "*.3dm", SearchOption.AllDirectories);
                    for (int i = 0; i < allDirectoriesPath.Length; i++)
                    {
                        var currentFilePath = allDirectoriesPath[i];

                        // Progress is the share of models started so far; for example, with 3
                        // files the bar shows 33, 66 and then 100.
                        progressBar.Value = (int)(((i + 1) / (double)allDirectoriesPath.Length) * 100);
                        progressBar.Text = String.Format(@"Model {0} of {1}", i + 1, allDirectoriesPath.Length);

                        var directory = Path.GetDirectoryName(currentFilePath);
                        var filename = Path.GetFileNameWithoutExtension(currentFilePath);
                        // For a file such as C:\M\ring.3dm, the output folder is C:\M\ring.
                        var rootFolder = Path.Combine(directory, filename);
                        // Each model gets an output folder named after its file, next to it. The
                        // model file itself is passed to the import as the file to load.
                        var folder = Directory.CreateDirectory(rootFolder);

                        // replacin current model for current 3dm
                        AnimationChanging(currentFilePath);

                        // hasError is reassigned for each model, so after the loop it reflects the
                        // last call made.
                        var path = SaveSetings(rootFolder, false, out hasError);
                        if (!hasError)
                        {
                            if (btnDoubleAnimation.Value)
                            {
                                // The double-animation pass writes to the same per-model folder.
                                var pathx = SaveSetings(rootFolder, true, out hasError);
                            }
                        }
                    }
                }
                else
                {
                    // Single mode passes an empty base path, and the path returned here becomes
                    // the base for the second pass.
                    var path = SaveSetings(string.Empty, false, out hasError);
                    if (!hasError)
                    {
                        if (btnDoubleAnimation.Value)
                        {
                            var pathx = SaveSetings(path, true, out hasError);
                        }
                    }
                }

                // The panel closes only when no error was reported; otherwise it stays open.
                if (!hasError)
                {
                    KillControl(false);
                }
            }
            catch (Exception exception)
            {
                // Any exception is shown to the user, and the panel stays open.
                var mb = MessageBox.Show(exception.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }


        #endregion


        private void lblHelp_Click(object sender, EventArgs e)
        {
            Help.RunHelp("NP3DWebShow.htm");
        }



        #region Auto hide rhinogold

        private void Instance_DeactivateRhinoApp(object sender, EventArgs e)
        {
            // When Rhino loses focus, the command is run again unless the last command was NPShow.
            if (lastCommandName != "NPShow")
            {
                // The Rotations option gets lastCommandName while btnRotations is enabled, and
                // NPShow otherwise.
                bool runa = RhinoApp.RunScript(string.Format("_-NP3DWebShow _Enter Rotations {0}", btnRotations.Enabled ? lastCommandName : "NPShow"), true);
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean resources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, while the base class
            // is always called.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion
    }
}
