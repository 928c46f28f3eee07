/*
 * Event handlers for the Web3D panel. Slider handlers only reformat their labels. The folder
 * handler checks that a chosen folder holds .3dm files and stores it in selectedFolder. The run
 * handler reads selectedFolder when folderSwitch is on, so the folder must be chosen first. In
 * that mode it clears the document for each file, imports the file and renders it into a
 * subfolder. Otherwise it renders the open document once. Either way it may add a second render
 * pass.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using RhinoGold;
using RhinoGold.UI.Controls;
using RGLocalization;

namespace RhinoGold.Comandos.Animation.Web3D
{
    public partial class UserControlWeb3D : MainRhinoGoldUserControl
    {
        private void HandleFolderSelection(object o, EventArgs e)
        {
            // Re-posts itself to the UI thread, because the dialog and the controls may only be
            // touched there.
            if (InvokeRequired)
            {
                Invoke(new EventHandler(HandleFolderSelection), new[] { o, e });
            }
            else
            {
                if (folderSwitch.Value)
                {
                    var folderBrowserDialog = new FolderBrowserDialog();
                    try
                    {
                        // Cancelling the dialog turns the switch back off and clears
                        // selectedFolder. This keeps the switch on only while a valid folder is
                        // stored.
                        if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                        {
                            folderSwitch.Value = false;
                            selectedFolder = null;
                            return;
                        }

                        var folderPath = folderBrowserDialog.SelectedPath;
                        // Subfolders are searched too, so this count matches the files
                        // OnRunClicked later processes. An unreadable folder throws and ends in
                        // the catch below.
                        var models = Directory.GetFiles(folderPath, @"*.3dm", SearchOption.AllDirectories);
                        if (!models.Any())
                        {
                            MessageBox.Show(Localize.sThere_are_no_3dm_files_in_selected_folder);
                            folderSwitch.Value = false;
                            selectedFolder = null;
                            return;
                        }

                        modelCountLabel.Text = string.Format(Localize.s_0_models_loaded, models.Count());
                        selectedFolder = folderPath;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(string.Format(Localize.sThere_was_a_problem_with_this_folder_, ex.Message));
                        folderSwitch.Value = false;
                        selectedFolder = null;
                    }
                }

                // Runs whether the switch was turned on or off, so the dependent controls follow
                // the final switch state.
                UpdateControlStates();
            }
        }

        private void UpdateIntervalLabel(object sender, EventArgs e)
        {
            intervalLabel.Text = frameCountSlider.Value.ToString(CultureInfo.InvariantCulture);
        }

        private void UpdateRotationLabel(object sender, EventArgs e)
        {
            // The slider is scaled to 0–360. For example, 50 of a maximum of 100 gives 180.
            var multiplier = lightIntensitySlider.Value/(double)lightIntensitySlider.Maximum;
            var valueToShow = 360 * multiplier;
            
            lightHeightLabel.Text = string.Format(Localize.s__ºSec, Math.Round(valueToShow, 0).ToString(CultureInfo.InvariantCulture));
        }

        private void UpdateDurationLabel(object sender, EventArgs e)
        {
            // A value of zero shows the localized "infinite" text instead of a number of seconds.
            durationLabel.Text = durationSlider.Value < double.Epsilon
                ? Localize.sInfinite
                : string.Format(Localize.s__sec, durationSlider.Value.ToString(CultureInfo.InvariantCulture));
        }

        private void UpdateDelayLabel(object sender, EventArgs e)
        {
            delayLabel.Text = delaySlider.Value < double.Epsilon
                ? Localize.sOff
                : string.Format(Localize.s__sec, delaySlider.Value.ToString(CultureInfo.InvariantCulture));
        }

        private void UpdateReflectionLabel(object sender, EventArgs e)
        {
            // Math.Round uses round-half-to-even by default. For example, 1 of a maximum of 8
            // gives 12.5, which shows as "12%".
            var percentage = Math.Round(reflectionSlider.Value/((double)reflectionSlider.Maximum) * 100, 0);
            reflectionLabel.Text = percentage.ToString(CultureInfo.InvariantCulture) + "%";
        }

        private void UpdateTransparencyLabel(object sender, EventArgs e)
        {
            var percentage = Math.Round(offsetSlider.Value / ((double)offsetSlider.Maximum) * 100, 0);
            reflectionLabel2.Text = percentage.ToString(CultureInfo.InvariantCulture) + "%";
        }

        private void UpdateScaleLabels(object sender, EventArgs e)
        {
            // The same fraction scales the width and height boxes. For example, 50 of 100 with
            // 800×600 shows "50%" and "400, 300".
            var multiplier = captionSizeSlider.Value / ((double) captionSizeSlider.Maximum);
            captionSizeLabel.Text = Math.Round(multiplier * 100, 0).ToString(CultureInfo.InvariantCulture) + "%";
            captionLabel.Text = string.Format("{0}, {1}", Math.Round((double)widthUpDown.Value * multiplier, 0), Math.Round((double)heightUpDown.Value * multiplier, 0));
        }

        private void OnRefreshRequested(object sender, EventArgs e)
        {
            EditLogoPosition();
        }

        private void OnPlayToggled(object sender, EventArgs e)
        {
            // Flips the export button's checked state by hand and shows or hides the advanced
            // settings to match.
            exportButton.Checked = !exportButton.Checked;
            SetAdvancedSettingsVisible(exportButton.Checked);
        }

        private static void ImportModelFile(string shapeverseJsonData2RGProfile)
        {
            // Every object in the active document is deleted before the import, so each render in
            // the batch shows only the newly imported file.
            var objs = RhinoDoc.ActiveDoc.Objects.GetObjectList(Rhino.DocObjects.ObjectType.AnyObject).ToList();
            RhinoDoc.ActiveDoc.Objects.Delete(objs.Select(x => x.Id), true);

            // The flag is raised only while the import script runs and is lowered again
            // afterwards.
            RhinoGoldPlugIn.KeepRGUserControlOpen = true;
            string script = String.Format(@"_-SetShapeverseJsonData ""{0}""", shapeverseJsonData2RGProfile);
            RhinoApp.RunScript(script, false);
            RhinoDoc.ActiveDoc.Objects.UnselectAll();
            RhinoGoldPlugIn.KeepRGUserControlOpen = false;
        }

        private void OnRunClicked(object sender, EventArgs e)
        {
            // Settings are saved before any rendering starts, even if the run then fails.
            SaveSettings();
            try
            {
                var animateInParallel = false;
                if (folderSwitch.Value)
                {
                    var files = Directory.GetFiles(selectedFolder, @"*.3dm", SearchOption.AllDirectories);
                    for (var i = 0; i < files.Length; i++)
                    {
                        var file = files[i];
                        // The bar shows files started, not files finished. For example, the first
                        // of 4 files sets it to 25.
                        progressBar.Value = (int)((i + 1) / ((double)files.Length) * 100);
                        progressBar.Text = String.Format(@"Web3D Converting ... {0}/{1}", (i + 1), files.Length);
                        var folder = Path.GetDirectoryName(file);
                        var filename = Path.GetFileNameWithoutExtension(file);
                        // Output goes into a folder named after the model, beside it. For example,
                        // models/ring.3dm renders into models/ring.
                        var folderPath = Path.Combine(folder, filename);
                        Directory.CreateDirectory(folderPath);
                        ImportModelFile(file);
                        RenderWebAnimation(folderPath, false, out animateInParallel);
                        // The second pass, called with true, runs only when the caption switch is
                        // on and the first pass did not animate in parallel. Its return value is
                        // not used here.
                        if (!animateInParallel && captionBoldSwitch.Value)
                        {
                            var anim = RenderWebAnimation(folderPath, true, out animateInParallel);
                        }
                    }
                }
                else
                {
                    // The open document is rendered with an empty folder argument. The value this
                    // returns becomes the folder argument of the second pass.
                    var anim = RenderWebAnimation(string.Empty, false, out animateInParallel);
                    if (!animateInParallel && captionBoldSwitch.Value)
                    {
                        RenderWebAnimation(anim, true, out animateInParallel);
                    }
                }
                // animateInParallel holds the value from the last render call, so in folder mode
                // the last file decides whether the panel closes.
                if (!animateInParallel) KillControl(false);
            }
            catch (Exception error)
            {
                // Any failure stops the remaining files and is shown as a message box. The panel
                // then stays open.
                MessageBox.Show(error.Message);
            }
        }

        private void OnCloseClicked(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void OnHelpClicked(object sender, EventArgs e)
        {
            // Opens help for the Web3D topic.
            EvroTra.Tools.Help.RunHelp(Localize.sWeb3D);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created components, when present, before the base class
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
