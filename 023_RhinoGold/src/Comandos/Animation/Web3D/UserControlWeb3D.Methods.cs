/*
 * Keeps the settings panel of this user control consistent with its own switches, sliders and
 * up-downs. It enables or disables dependent controls, rewrites label text from slider and up-down
 * values, picks the image extension and lays out the collapsible advanced section. The load
 * handler runs these helpers once, then attaches tooltips, restores the logo scale and position,
 * applies theme colours, and finally calls LoadSettings and RefreshRenderPreview. The other event
 * handlers either re-run UpdateControlStates or refresh the preview. The methods share the fields
 * imageExtension, logoBitmap, logoScale, imageOffset and isLoading with the rest of the class.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using EvroTra;
using System.Drawing;
using Rhino;
using RGLocalization;
using RhinoGold.UI.Controls;
using Icons;

namespace RhinoGold.Comandos.Animation.Web3D
{
    public partial class UserControlWeb3D : MainRhinoGoldUserControl
    {
        #region Implementation

        #region Private methods

        /// <summary>
        /// Makes each dependent control's Enabled flag follow the switch that governs it. When
        /// called from a non-UI thread, it re-enters itself through Invoke and returns, so the
        /// controls are only touched on the thread that owns them.
        /// </summary>
        private void UpdateControlStates()
        {
            if (InvokeRequired)
            {
                Invoke(new UpdateControlStatesDelegate(UpdateControlStates));
                return;
            }

            renderSamplesUpDown.Enabled = animateSwitch.Value;
            scaleLabel.Enabled = animateSwitch.Value;

            // Animation off forces the grid switch off before the switch is disabled, so a
            // greyed-out grid switch is never left on.
            if (!animateSwitch.Value)
                gridSwitch.Value = false;

            gridSwitch.Enabled = animateSwitch.Value;
            scaleValueLabel.Enabled = animateSwitch.Value;

            captureButton.Enabled = smoothSwitch.Value;
            lightLabel.Enabled = smoothSwitch.Value;

            lightIntensitySlider.Enabled = customValuesSwitch.Value;
            durationSlider.Enabled = customValuesSwitch.Value;
            delaySlider.Enabled = customValuesSwitch.Value;
            lightHeightLabel.Enabled = customValuesSwitch.Value;
            durationLabel.Enabled = customValuesSwitch.Value;
            delayLabel.Enabled = customValuesSwitch.Value;

            captionSizeSlider.Enabled = captionBoldSwitch.Value;
            captionSizeLabel.Enabled = captionBoldSwitch.Value;
            captionLabel.Enabled = captionBoldSwitch.Value;

            captionTextBox.Enabled = backgroundSwitch.Value;

            modelCountLabel.Enabled = folderSwitch.Value;
        }

        /// <summary>
        /// Rebuilds label texts from current slider and up-down values, formatting numbers with the
        /// invariant culture so output does not depend on the user's locale.
        /// </summary>
        private void UpdateLabels()
        {
            intervalLabel.Text = frameCountSlider.Value.ToString(CultureInfo.InvariantCulture);
            // Slider position as a fraction of its maximum, scaled to 360. Example: value 25 with
            // Maximum 100 gives 0.25, then 90, and the label shows 90 in the localized format.
            double velocidadRotation = lightIntensitySlider.Value / (double)lightIntensitySlider.Maximum;
            double velicidad = 360.0 * velocidadRotation;

            lightHeightLabel.Text = string.Format(Localize.s__ºSec, Math.Round(velicidad).ToString(CultureInfo.InvariantCulture));
            // Any value below double.Epsilon, in practice zero, shows the localized infinite text
            // instead of a number of seconds.
            durationLabel.Text = durationSlider.Value >= double.Epsilon
                ? string.Format(Localize.s__sec, durationSlider.Value.ToString(CultureInfo.InvariantCulture))
                : Localize.sInfinite;
            // Same rule as duration, but a zero delay shows the localized off text.
            delayLabel.Text = delaySlider.Value >= double.Epsilon
                ? string.Format(Localize.s__sec, delaySlider.Value.ToString(CultureInfo.InvariantCulture))
                : Localize.sOff;
            // Percentage of the slider's range, rounded to a whole number, e.g. 37 of Maximum 50
            // gives 74, followed by a string-table suffix.
            reflectionLabel.Text = Math.Round(reflectionSlider.Value / (double)reflectionSlider.Maximum * 100, 0).ToString(CultureInfo.InvariantCulture) + StringTable2.ReadString(187190);

            reflectionLabel2.Text = Math.Round(offsetSlider.Value / (double)offsetSlider.Maximum * 100, 0).ToString(CultureInfo.InvariantCulture) + StringTable2.ReadString(187190);

            captionSizeLabel.Text = Math.Round(captionSizeSlider.Value / (double)captionSizeSlider.Maximum * 100, 0).ToString(CultureInfo.InvariantCulture) + StringTable2.ReadString(187190);

            // The caption size slider also scales the width and height up-downs shown in
            // captionLabel. Example: factor 0.5 with 800 by 600 shows 400 and 300.
            double factor = captionSizeSlider.Value /
                            (double)captionSizeSlider.Maximum;

            captionLabel.Text = string.Format(StringTable2.ReadString(293516), Math.Round((double)widthUpDown.Value * factor, 0),
                Math.Round((double)heightUpDown.Value * factor, 0));
        }

        /// <summary>
        /// Chooses between two string-table extensions depending on the grid switch. It runs on
        /// load and whenever the image format changes.
        /// </summary>
        private void UpdateImageFormat()
        {
            imageExtension = gridSwitch.Value ? StringTable2.ReadString(33390) : StringTable2.ReadString(33399);
        }

        /// <summary>
        /// Shows or hides the four advanced panels and then re-stacks the controls below them.
        /// </summary>
        private void SetAdvancedSettingsVisible(bool status)
        {
            exportPanel.Visible = status;
            scalePanel.Visible = status;
            cameraPanel.Visible = status;
            progressPanel.Visible = status;

            // Control height comes from the export button's checked state: 856 when checked, 390
            // otherwise.
            Size = new Size(Size.Width, exportButton.Checked ? 856: 390);
            exportButton.Text = string.Format(Localize.s_0_Advanced_Settings, status ? Localize.sHide : Localize.sShow);
            // The export button goes 10 pixels under the last visible panel: progressPanel when
            // expanded, captionPanel when collapsed. Example: captionPanel at Y 300 with height 50
            // puts the button at Y 360.
            var heigth = status
                ? progressPanel.Location.Y + progressPanel.Height
                : captionPanel.Location.Y + captionPanel.Height;

            heigth += 10;

            exportButton.Location = new System.Drawing.Point(progressPanel.Location.X, heigth);

            // The reset, browse and apply buttons and the progress bar share one row 10 pixels
            // below the export button. They keep their X positions and only their Y changes.
            var bottom = exportButton.Location.Y + exportButton.Height;

            bottom += 10;

            resetButton.Location = new System.Drawing.Point(resetButton.Location.X, bottom);
            browseButton.Location = new System.Drawing.Point(browseButton.Location.X, bottom);
            applyButton.Location = new System.Drawing.Point(applyButton.Location.X, bottom);
            progressBar.Location = new System.Drawing.Point(progressBar.Location.X, bottom);
        }

        #endregion

        #region Override

        /// <summary>
        /// Runs a string-table script command in Rhino with echo off and redraws the active
        /// document's views. Only then does it hand over to the base class cleanup, so the script
        /// still runs against a live control.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            bool wasSuccesful = RhinoApp.RunScript(StringTable2.ReadString(293535), false);
            RhinoDoc.ActiveDoc.Views.Redraw();
            base.KillControl(addToDoc);
        }

        #endregion

        #region Delegates

        /// <summary>
        /// Sets the help topic and creates a single ToolTip shared by all controls, with delays in
        /// milliseconds. Most captions are assigned to both a label and its input control, so
        /// hovering either one shows the same text.
        /// </summary>
        private void InitializeToolTips()
        {
            SetTopic(Localize.sWeb_3D);
            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            toolTip.SetToolTip(exportLabel,Localize.sUse_RhinoGolod_built_in_render_Arion_Render_or_any_other_installed_render);
            toolTip.SetToolTip(animateSwitch, Localize.sUse_RhinoGolod_built_in_render_Arion_Render_or_any_other_installed_render);

            toolTip.SetToolTip(scaleValueLabel, Localize.sSave_frames_in_transparency_format_file_Wraning_this_option_will_increase_the_weight_of_the_result);
            toolTip.SetToolTip(gridSwitch, Localize.sSave_frames_in_transparency_format_file_Wraning_this_option_will_increase_the_weight_of_the_result);
            toolTip.SetToolTip(scaleLabel, Localize.sSet_the_number_of_passes_for_Arion_Render_more_passes_means_a_better_result);
            toolTip.SetToolTip(renderSamplesUpDown, Localize.sSet_the_number_of_passes_for_Arion_Render_more_passes_means_a_better_result);
            toolTip.SetToolTip(intervalLabel, Localize.sSet_the_number_of_generated_frames);
            toolTip.SetToolTip(frameCountSlider, Localize.sSet_the_number_of_generated_frames);

            toolTip.SetToolTip(cameraLabel, Localize.sSet_the_size_of_the_result);
            toolTip.SetToolTip(widthUpDown, Localize.sSet_the_size_of_the_result);
            toolTip.SetToolTip(heightUpDown, Localize.sSet_the_size_of_the_result);

            toolTip.SetToolTip(shadowLabel, Localize.sAdd_your_a_logo_to_the_final_result);
            toolTip.SetToolTip(smoothSwitch, Localize.sAdd_your_a_logo_to_the_final_result);
            toolTip.SetToolTip(lightLabel, Localize.sScale_and_change_logo_position);
            toolTip.SetToolTip(captureButton, Localize.sScale_and_change_logo_position);

            toolTip.SetToolTip(captionColorLabel, Localize.sGenerate_an_other_Web3D_with_smaller_dimension_to_use_it_as_Thumbnail);
            toolTip.SetToolTip(captionBoldSwitch, Localize.sGenerate_an_other_Web3D_with_smaller_dimension_to_use_it_as_Thumbnail);
            toolTip.SetToolTip(captionSizeLabel, Localize.sSet_the_thumnbail_dimensions);
            toolTip.SetToolTip(captionLabel, Localize.sSet_the_thumnbail_dimensions);
            toolTip.SetToolTip(captionSizeSlider, Localize.sSet_the_thumnbail_dimensions);

            toolTip.SetToolTip(lightIntensityLabel, Localize.sEnable_Web3D_automatic_animation);
            toolTip.SetToolTip(customValuesSwitch, Localize.sEnable_Web3D_automatic_animation);

            toolTip.SetToolTip(lightHeightLabel, Localize.sAutomatic_rotation_speed_from_1_degree_per_second_until_a_full_spin_per_second);
            toolTip.SetToolTip(lightIntensitySlider, Localize.sAutomatic_rotation_speed_from_1_degree_per_second_until_a_full_spin_per_second);
            toolTip.SetToolTip(durationLabel, Localize.sInitial_animation_time_after_this_time_animation_will_stop);
            toolTip.SetToolTip(durationSlider, Localize.sInitial_animation_time_after_this_time_animation_will_stop);
            toolTip.SetToolTip(delayLabel, Localize.sThe_time_that_Web3D_will_wait_after_the_user_releases_the_mouse_to_start_animation_again);
            toolTip.SetToolTip(delaySlider, Localize.sThe_time_that_Web3D_will_wait_after_the_user_releases_the_mouse_to_start_animation_again);

            toolTip.SetToolTip(transparencySwitchLabel, Localize.sSwap_rotation_direcction);
            toolTip.SetToolTip(reflectionSwitch, Localize.sSwap_rotation_direcction);

            toolTip.SetToolTip(exportFormatLabel, Localize.sRotate_the_Web3D_without_clicking);
            toolTip.SetToolTip(hiddenLinesSwitch, Localize.sRotate_the_Web3D_without_clicking);
            toolTip.SetToolTip(reflectionLabel, Localize.sIt_determines_the_deceleration_force_to_apply_when_user_releases_the_mouse_if_lower_it_will_be_spinning_more_time);
            toolTip.SetToolTip(reflectionSlider, Localize.sIt_determines_the_deceleration_force_to_apply_when_user_releases_the_mouse_if_lower_it_will_be_spinning_more_time);
            toolTip.SetToolTip(reflectionLabel2, Localize.sRepresents_a_percentage_of_the_full_width_to_perform_a_full_turn_360_degree);
            toolTip.SetToolTip(offsetSlider, Localize.sRepresents_a_percentage_of_the_full_width_to_perform_a_full_turn_360_degree);
            toolTip.SetToolTip(backgroundSwitch, Localize.sThe_text_that_will_appear_when_user_place_mouse_cursor_over_the_web3D);
            toolTip.SetToolTip(captionTextBox, Localize.sThe_text_that_will_appear_when_user_place_mouse_cursor_over_the_web3D);
            toolTip.SetToolTip(folderSwitch,Localize.s3dm_files_folder_to_make_web3D_files_in_batch_rendering_using_current_settings);
            toolTip.SetToolTip(modelCountLabel, Localize.s3dm_files_folder_to_make_web3D_files_in_batch_rendering_using_current_settings);


            toolTip.SetToolTip(resetButton, Localize.sOK);
            toolTip.SetToolTip(applyButton, Localize.sHelp);
            toolTip.SetToolTip(browseButton, Localize.sCancel);


        }



        #endregion

        #endregion

        #region Events

        /// <summary>
        /// Initial setup. The advanced section starts collapsed, and format, labels and states are
        /// computed before tooltips and theming. LoadSettings runs after that, followed by one
        /// preview refresh.
        /// </summary>
        private void OnControlLoaded(object sender, System.EventArgs e)
        {
            presetName = Rhino.Render.Utilities.DefaultRenderPlugInId.ToString();
            SetAdvancedSettingsVisible(false);
            UpdateImageFormat();
            UpdateLabels();
            UpdateControlStates();

            progressBar.Text = String.Empty;
            InitializeToolTips();

            // A stored logo scale factor of zero is replaced with 1.0 and written back to the
            // settings, so logoScale never starts at zero.
            if (Math.Abs(RhinoGoldSettings.Settings.LogoScaleFactor) < double.Epsilon)
                RhinoGoldSettings.Settings.LogoScaleFactor = 1.0;

            logoScale = RhinoGoldSettings.Settings.LogoScaleFactor;
            imageOffset = RhinoGoldSettings.Settings.LogoPosition;

            ThemeColors.SetForegroundColor(footerLabel);
            ThemeColors.SetForegroundColor(shadowBlurLabel);
            ThemeColors.SetForegroundColor(captionLabel);
            ThemeColors.SetForegroundColor(captionSizeLabel);
            ThemeColors.SetForegroundColor(captionColorLabel);
            ThemeColors.SetForegroundColor(exportLabel);
            ThemeColors.SetForegroundColor(scaleValueLabel);
            ThemeColors.SetForegroundColor(cameraLabel);
            ThemeColors.SetForegroundColor(scaleLabel);
            ThemeColors.SetForegroundColor(intervalLabel);
            ThemeColors.SetForegroundColor(transparencySwitchLabel);
            ThemeColors.SetForegroundColor(reflectionLabel2);
            ThemeColors.SetForegroundColor(reflectionLabel);
            ThemeColors.SetForegroundColor(exportFormatLabel);
            ThemeColors.SetForegroundColor(lightLabel);
            ThemeColors.SetForegroundColor(shadowLabel);
            ThemeColors.SetForegroundColor(modelCountLabel);
            ThemeColors.SetForegroundColor(durationLabel);
            ThemeColors.SetForegroundColor(lightHeightLabel);
            ThemeColors.SetForegroundColor(delayLabel);
            ThemeColors.SetForegroundColor(lightIntensityLabel);
            ThemeColors.SetForegroundColor(exportPanel);
            ThemeColors.SetForegroundColor(captionPanel);
            ThemeColors.SetForegroundColor(lightPanel);
            ThemeColors.SetForegroundColor(cameraPanel);
            ThemeColors.SetForegroundColor(shadowPanel);
            ThemeColors.SetForegroundColor(progressPanel);
            ThemeColors.SetForegroundColor(scalePanel);

            LoadSettings();
            RefreshRenderPreview();
        }

        /// <summary>
        /// Both this handler and OnScaleChanged only trigger a preview refresh.
        /// </summary>
        private void OnSettingsChanged(object sender, System.EventArgs e)
        {
            RefreshRenderPreview();
        }

        private void OnScaleChanged(object sender, System.EventArgs e)
        {
            RefreshRenderPreview();
        }

        private void OnEnabledToggled(object sender, System.EventArgs e)
        {
            UpdateControlStates();
        }

        private void OnImageFormatChanged(object sender, System.EventArgs e)
        {
            UpdateImageFormat();
        }

        /// <summary>
        /// Ignored while isLoading is set, so restoring saved values does not open a file dialog.
        /// </summary>
        private void OnBackgroundImageToggled(object sender, System.EventArgs e)
        {
            if (isLoading) return;

            if (smoothSwitch.Value)
            {
                // Turning the switch on asks for an image file. The dialog result itself is not
                // checked; an empty FileName after cancelling turns the switch back off.
                OpenFileDialog imageLoadder = new OpenFileDialog
                {
                    Filter = Localize.Image_Files_____BMP___JPG___TIF______jpg___png___tif
                };
                imageLoadder.ShowDialog();

                if (string.IsNullOrEmpty(imageLoadder.FileName))
                    smoothSwitch.Value = false;
                else
                {
                    // A file that cannot be loaded as a Bitmap is caught. logoBitmap is cleared
                    // and the switch is turned off, leaving the same state as a cancel.
                    try
                    {
                        logoBitmap = new Bitmap(imageLoadder.FileName);
                    }
                    catch
                    {
                        logoBitmap = null;
                        smoothSwitch.Value = false;
                    }
                }
            }
            else
            {
                // Turning the switch off drops any loaded logo image.
                logoBitmap = null;
            }

            // Runs on every path so captureButton and lightLabel follow the final switch value,
            // including when the handler turned the switch back off itself.
            UpdateControlStates();
        }

        /// <summary>
        /// This handler and the two after it only re-apply the enable rules in UpdateControlStates.
        /// </summary>
        private void OnRotationToggled(object sender, System.EventArgs e)
        {
            UpdateControlStates();
        }

        private void OnWithoutClickToggled(object sender, System.EventArgs e)
        {
            UpdateControlStates();
        }

        private void OnLogoToggled(object sender, System.EventArgs e)
        {
            UpdateControlStates();
        }

        #endregion
    }
}
