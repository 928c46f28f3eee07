/*
 * Drives the Web3D settings panel. On load it records the default render plug-in id, collapses the
 * advanced section, sets the collection name, fills the read-out labels and enabled states,
 * attaches tooltips, normalizes the logo scale, applies the theme, and finally calls
 * LoadDefaultValues and UpdateTotalAnimationTimes. Value-changed handlers send each switch change
 * back into UpdateEnabledProperties, RenderSelectedChanged or UpdateTotalAnimationTimes, so
 * dependent controls follow the switch that gates them. The handlers share state through
 * _collectionName, _documentLogo and the _procesing flag. Closing the control hides the Rhino
 * frame and redraws before the base teardown runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RGLocalization;
using RhinoGold.UI.Controls;
using EvroTra.RhinoGoldSettings;
using Rhino;
using System.Globalization;

namespace RhinoGold.Comandos.Animation.Web3D
{
    public partial class UserControlWeb3D : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Sets the panel topic and builds one ToolTip that serves every control. Each setting's
        /// label and its input control get the same text, so hovering either one shows the same
        /// hint. Delays are in milliseconds: the tip shows after 0.5 s and stays for 5 s, and
        /// ShowAlways lets it appear even when the host form is not active.
        /// </summary>
        private void LocalizeWeb3DLabels()
        {
            SetTopic(Localize.sWeb_3D);
            var objToolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            // Both the render-selection label and its switch describe the choice between the
            // built-in renderer and any other installed renderer.
            objToolTip.SetToolTip(labelXRenderSelect, Localize.sUse_RhinoGolod_built_in_render_Arion_Render_or_any_other_installed_render);
            objToolTip.SetToolTip(switchRenderOnlyWithRhinoGold, Localize.sUse_RhinoGolod_built_in_render_Arion_Render_or_any_other_installed_render);

            objToolTip.SetToolTip(labelSaveTransparency, Localize.sSave_frames_in_transparency_format_file_Wraning_this_option_will_increase_the_weight_of_the_result);
            objToolTip.SetToolTip(switchTransparent, Localize.sSave_frames_in_transparency_format_file_Wraning_this_option_will_increase_the_weight_of_the_result);

            objToolTip.SetToolTip(labelArionPasses, Localize.sSet_the_number_of_passes_for_Arion_Render_more_passes_means_a_better_result);
            objToolTip.SetToolTip(lblPasses, Localize.sSet_the_number_of_passes_for_Arion_Render_more_passes_means_a_better_result);

            objToolTip.SetToolTip(lblVuelta, Localize.sSet_the_number_of_generated_frames);
            objToolTip.SetToolTip(entryFrames, Localize.sSet_the_number_of_generated_frames);

            // The size hint is shared by one label and both the width and height entries.
            objToolTip.SetToolTip(labelX14, Localize.sSet_the_size_of_the_result);
            objToolTip.SetToolTip(entryWidth, Localize.sSet_the_size_of_the_result);
            objToolTip.SetToolTip(entryHeigth, Localize.sSet_the_size_of_the_result);

            objToolTip.SetToolTip(labelX26, Localize.sAdd_your_a_logo_to_the_final_result);
            objToolTip.SetToolTip(switchLogo, Localize.sAdd_your_a_logo_to_the_final_result);

            objToolTip.SetToolTip(labelX27, Localize.sScale_and_change_logo_position);
            objToolTip.SetToolTip(switchLogoFullSize, Localize.sScale_and_change_logo_position);

            objToolTip.SetToolTip(labelPreviewSmall, Localize.sGenerate_an_other_Web3D_with_smaller_dimension_to_use_it_as_Thumbnail);
            objToolTip.SetToolTip(switchThumbail, Localize.sGenerate_an_other_Web3D_with_smaller_dimension_to_use_it_as_Thumbnail);

            objToolTip.SetToolTip(lblSizeSmallPreview, Localize.sSet_the_thumnbail_dimensions);
            objToolTip.SetToolTip(labelPreviewSmallInfo, Localize.sSet_the_thumnbail_dimensions);
            objToolTip.SetToolTip(sliderPrevMin, Localize.sSet_the_thumnbail_dimensions);

            objToolTip.SetToolTip(labelAutomaticAnimation, Localize.sEnable_Web3D_automatic_animation);
            objToolTip.SetToolTip(switchAutomaticAnimationEnabled, Localize.sEnable_Web3D_automatic_animation);

            objToolTip.SetToolTip(labelRotationReverse, Localize.sAutomatic_rotation_speed_from_1_degree_per_second_until_a_full_spin_per_second);
            objToolTip.SetToolTip(sliderAutomaticRotationForce, Localize.sAutomatic_rotation_speed_from_1_degree_per_second_until_a_full_spin_per_second);

            objToolTip.SetToolTip(labelStopAutomaticAnimation, Localize.sInitial_animation_time_after_this_time_animation_will_stop);
            objToolTip.SetToolTip(switchAutomaticAnimationTotalTime, Localize.sInitial_animation_time_after_this_time_animation_will_stop);

            objToolTip.SetToolTip(labelPauseInterval, Localize.sThe_time_that_Web3D_will_wait_after_the_user_releases_the_mouse_to_start_animation_again);
            objToolTip.SetToolTip(switchAutomaticAnimationPauseInterval, Localize.sThe_time_that_Web3D_will_wait_after_the_user_releases_the_mouse_to_start_animation_again);

            objToolTip.SetToolTip(labelSwapSpinDirecction, Localize.sSwap_rotation_direcction);
            objToolTip.SetToolTip(switchSwapAnimationDirecction, Localize.sSwap_rotation_direcction);

            objToolTip.SetToolTip(labelSpinNavigationButton, Localize.sRotate_the_Web3D_without_clicking);
            objToolTip.SetToolTip(switchSpinNavigationButton, Localize.sRotate_the_Web3D_without_clicking);

            objToolTip.SetToolTip(lblSlowOnRelease, Localize.sIt_determines_the_deceleration_force_to_apply_when_user_releases_the_mouse_if_lower_it_will_be_spinning_more_time);
            objToolTip.SetToolTip(sliderDragScrollSmoothFactor, Localize.sIt_determines_the_deceleration_force_to_apply_when_user_releases_the_mouse_if_lower_it_will_be_spinning_more_time);

            objToolTip.SetToolTip(lblSpinNavigationButtonRotationRatio, Localize.sRepresents_a_percentage_of_the_full_width_to_perform_a_full_turn_360_degree);
            objToolTip.SetToolTip(sliderSpinNavigationButtonRotationRatio, Localize.sRepresents_a_percentage_of_the_full_width_to_perform_a_full_turn_360_degree);

            objToolTip.SetToolTip(switchAnimationScrollText, Localize.sThe_text_that_will_appear_when_user_place_mouse_cursor_over_the_web3D);
            objToolTip.SetToolTip(entryAnimationScrollText, Localize.sThe_text_that_will_appear_when_user_place_mouse_cursor_over_the_web3D);

            objToolTip.SetToolTip(switchBatchFolder, Localize.s3dm_files_folder_to_make_web3D_files_in_batch_rendering_using_current_settings);
            objToolTip.SetToolTip(entrBatchFolder, Localize.s3dm_files_folder_to_make_web3D_files_in_batch_rendering_using_current_settings);

            // The OK, Help and Cancel buttons only get their plain localized captions as hints.
            objToolTip.SetToolTip(botonAceptar, Localize.sOK);
            objToolTip.SetToolTip(botonHelp, Localize.sHelp);
            objToolTip.SetToolTip(botonCancelar, Localize.sCancel);

        }

        /// <summary>
        /// Recomputes which controls are usable from the switches that gate them. It can be called
        /// from any thread.
        /// </summary>
        private void UpdateEnabledProperties()
        {
            // When called off the UI thread, it re-dispatches itself synchronously through Invoke
            // and returns. The body below therefore runs once, and only on the thread that owns
            // the controls.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(UpdateEnabledProperties));
                return;
            }

            // The pass count, transparency and render-option controls are tied to the built-in
            // renderer switch.
            lblPasses.Enabled = switchRenderOnlyWithRhinoGold.Value;
            labelArionPasses.Enabled = switchRenderOnlyWithRhinoGold.Value;

            // Clearing transparency before disabling it means the switch is never left both greyed
            // out and on while another renderer is selected.
            if (!switchRenderOnlyWithRhinoGold.Value)
                switchTransparent.Value = false;

            switchTransparent.Enabled = switchRenderOnlyWithRhinoGold.Value;
            labelSaveTransparency.Enabled = switchRenderOnlyWithRhinoGold.Value;

            labelRenderOption.Enabled = switchRenderOnlyWithRhinoGold.Value;
            entryRenderOption.Enabled = switchRenderOnlyWithRhinoGold.Value;

            // The logo scale/position switch only makes sense once a logo is enabled.
            switchLogoFullSize.Enabled = switchLogo.Value;
            labelX27.Enabled = switchLogo.Value;

            // All automatic-animation sliders and their read-out labels follow the single enable
            // switch as a group.
            sliderAutomaticRotationForce.Enabled = switchAutomaticAnimationEnabled.Value;
            switchAutomaticAnimationTotalTime.Enabled = switchAutomaticAnimationEnabled.Value;
            switchAutomaticAnimationPauseInterval.Enabled = switchAutomaticAnimationEnabled.Value;
            labelRotationReverse.Enabled = switchAutomaticAnimationEnabled.Value;
            labelStopAutomaticAnimation.Enabled = switchAutomaticAnimationEnabled.Value;
            labelPauseInterval.Enabled = switchAutomaticAnimationEnabled.Value;

            // The thumbnail size slider and both of its read-outs are usable only while thumbnail
            // generation is on.
            sliderPrevMin.Enabled = switchThumbail.Value;
            lblSizeSmallPreview.Enabled = switchThumbail.Value;
            labelPreviewSmallInfo.Enabled = switchThumbail.Value;

            entryAnimationScrollText.Enabled = switchAnimationScrollText.Value;
            entrBatchFolder.Enabled = switchBatchFolder.Value;
        }

        /// <summary>
        /// Converts raw slider and entry values into display text. Unlike UpdateEnabledProperties,
        /// it has no Invoke check, so it is called from the UI thread (Load). For the total-time
        /// and pause-interval switches, a value under double.Epsilon counts as zero and shows the
        /// localized Infinite or Off text instead of seconds.
        /// </summary>
        private void UpdateLabels()
        {
            // Invariant culture keeps the digits free of locale-specific formatting.
            lblVuelta.Text = entryFrames.Value.ToString(CultureInfo.InvariantCulture);

            //Automatic rotation slider
            var rotationDegrees = ((double)sliderAutomaticRotationForce.Value /
                                   sliderAutomaticRotationForce.Maximum);
            // The slider position as a fraction of its maximum, scaled to a full turn, gives
            // degrees per second. For example, with a maximum of 360, a value of 90 gives 0.25 ×
            // 360 = 90 °/s, and the far end gives one full spin per second.
            var currentDegreesRotationSeconds = 360 * rotationDegrees;
            // Rounded to whole degrees before formatting into the localized "°/sec" pattern.
            labelRotationReverse.Text = string.Format(Localize.s__ºSec, Math.Round(currentDegreesRotationSeconds, 0).ToString(CultureInfo.InvariantCulture));

            //Stop automatic animation in seconds slider
            labelStopAutomaticAnimation.Text = switchAutomaticAnimationTotalTime.Value < double.Epsilon
                ? Localize.sInfinite
                : string.Format(Localize.s__sec, switchAutomaticAnimationTotalTime.Value.ToString(CultureInfo.InvariantCulture));

            //Pause interval slider
            labelPauseInterval.Text = switchAutomaticAnimationPauseInterval.Value < double.Epsilon
                ? Localize.sOff
                : string.Format(Localize.s__sec, switchAutomaticAnimationPauseInterval.Value.ToString(CultureInfo.InvariantCulture));

            //Scoll force
            lblSlowOnRelease.Text = Math.Round((double)sliderDragScrollSmoothFactor.Value /
                                               sliderDragScrollSmoothFactor.Maximum * 100, 0).ToString(CultureInfo.InvariantCulture) + "%";

            //Initial drag amount slider
            lblSpinNavigationButtonRotationRatio.Text = Math.Round((double)sliderSpinNavigationButtonRotationRatio.Value /
                                                                   sliderSpinNavigationButtonRotationRatio.Maximum * 100, 0).ToString(CultureInfo.InvariantCulture) + "%";

            // Fraction of the maximum used as the thumbnail scale. For example, 25 of 100 with an
            // 800 × 600 output shows "25%" and "200 x 150", each side rounded on its own.
            var ratio = sliderPrevMin.Value / (double)sliderPrevMin.Maximum;
            lblSizeSmallPreview.Text = Math.Round(ratio * 100, 0).ToString(CultureInfo.InvariantCulture) + "%";
            labelPreviewSmallInfo.Text = string.Format("{0} x {1}", Math.Round(entryWidth.Value * ratio, 0),
                Math.Round(entryHeigth.Value * ratio, 0));
        }

        /// <summary>
        /// The collection name depends on the renderer switch and is refreshed when the renderer
        /// changes.
        /// </summary>
        private void RenderSelectedChanged()
        {
            // Stores the default render plug-in's id as a string when the built-in renderer switch
            // is on, and the localized "any available renderer" text otherwise. The value only
            // changes when Load or the renderer switch handler calls this method.
            _collectionName = switchRenderOnlyWithRhinoGold.Value
                ? Rhino.Render.Utilities.DefaultRenderPlugInId.ToString()
                : Localize.sAnyAvaliableRenderer;
        }


        #region Advance Panel

        /// <summary>
        /// Shows or hides the advanced controls, resizes the whole control, then re-stacks the
        /// toggle and bottom buttons under whichever block is now lowest. The height (856 or 390)
        /// follows advanceConfigSwitcher.Checked, while visibility and the toggle text follow
        /// enable.
        /// </summary>
        private void ShowAvanceCofig(bool enable)
        {
            labelLogoLocationTitle.Visible = enable;
            comboEasing.Visible = enable;
            labelLogoEasingTitle.Visible = enable;
            flowPreviewLayout.Visible = enable;

            Size = new Size(Size.Width, advanceConfigSwitcher.Checked ? 856 : 390);
            // The localized pattern receives Hide or Show, so the caption names the action the
            // next click will take.
            advanceConfigSwitcher.Text = string.Format(Localize.s_0_Advanced_Settings, enable ? Localize.sHide : Localize.sShow);
            // Sets the toggle 10 px below the last visible block. For example, if the preview
            // layout is at Y 500 with height 300 when expanded, the toggle goes to 810; when
            // collapsed it goes under the logo preview instead.
            var yLoc = (enable ? flowPreviewLayout.Location.Y + flowPreviewLayout.Height : flowLogoPreview.Location.Y + flowLogoPreview.Height) + 10;

            advanceConfigSwitcher.Location = new Point(flowPreviewLayout.Location.X, yLoc);
            // All four buttons share one row 10 px under the toggle and keep their X positions.
            // The toggle must be placed first because this row is computed from it.
            var yLocButton = advanceConfigSwitcher.Location.Y + advanceConfigSwitcher.Height + 10;
            botonAceptar.Location = new Point(botonAceptar.Location.X, yLocButton);
            botonCancelar.Location = new Point(botonCancelar.Location.X, yLocButton);
            botonHelp.Location = new Point(botonHelp.Location.X, yLocButton);
            btnPreview.Location = new Point(btnPreview.Location.X, yLocButton);
        }

        #endregion Advance Panel

        /// <summary>
        /// Runs Rhino's -HideFrame command without echo and redraws the active document's views.
        /// Only then does it hand off to the base teardown, so the frame is hidden before the
        /// control goes away.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            var result = RhinoApp.RunScript("-HideFrame", false);
            RhinoDoc.ActiveDoc.Views.Redraw();
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Order matters on load. RenderSelectedChanged sets _collectionName, and the label and
        /// enabled-state passes run before tooltips and theming. LoadDefaultValues and
        /// UpdateTotalAnimationTimes come last, after the logo defaults have been captured.
        /// </summary>
        private void UserControlWeb3D_Load(object sender, EventArgs e)
        {
            _renderPlugInId = Rhino.Render.Utilities.DefaultRenderPlugInId.ToString();
            ShowAvanceCofig(false);
            RenderSelectedChanged();
            UpdateLabels();
            UpdateEnabledProperties();
            btnPreview.Text = string.Empty;
            LocalizeWeb3DLabels();

            // A zero logo scale factor is treated as unset and replaced by 1 before it is
            // captured.
            if (Math.Abs(Settings.LogoScaleFactor) < double.Epsilon)
                Settings.LogoScaleFactor = 1d;

            // The defaults are captured after normalization, so _defaultLogoScale is never zero.
            _defaultLogoScale = Settings.LogoScaleFactor;
            _defaultLogoLocation = Settings.LogoPosition;

            // The theme is applied one control at a time, to headers, labels, the batch-folder
            // entry, the preview panels and the easing combo.
            ControlTheme.Apply(labelRenderHeader);
            ControlTheme.Apply(labelOutputHeader);
            ControlTheme.Apply(labelPreviewSmallInfo);
            ControlTheme.Apply(lblSizeSmallPreview);
            ControlTheme.Apply(labelPreviewSmall);
            ControlTheme.Apply(labelXRenderSelect);
            ControlTheme.Apply(labelRenderOption);
            ControlTheme.Apply(labelSaveTransparency);
            ControlTheme.Apply(labelX14);
            ControlTheme.Apply(labelArionPasses);
            ControlTheme.Apply(lblVuelta);
            ControlTheme.Apply(labelSwapSpinDirecction);
            ControlTheme.Apply(lblSpinNavigationButtonRotationRatio);
            ControlTheme.Apply(lblSlowOnRelease);
            ControlTheme.Apply(labelSpinNavigationButton);
            ControlTheme.Apply(labelX27);
            ControlTheme.Apply(labelX26);
            ControlTheme.Apply(entrBatchFolder);
            ControlTheme.Apply(labelStopAutomaticAnimation);
            ControlTheme.Apply(labelRotationReverse);
            ControlTheme.Apply(labelPauseInterval);
            ControlTheme.Apply(labelAutomaticAnimation);
            ControlTheme.Apply(labelLogoLocationTitle);
            ControlTheme.Apply(flowLogoPreview);
            ControlTheme.Apply(labelLogoHeader);
            ControlTheme.Apply(labelLogoEasingTitle);
            ControlTheme.Apply(labelAnimationHeader);
            ControlTheme.Apply(flowPreviewLayout);
            ControlTheme.Apply(comboEasing);

            // Runs after the tooltips and theming are in place.
            LoadDefaultValues();
            UpdateTotalAnimationTimes();
        }

        /// <summary>
        /// The frame count and the total-time switch both feed the same recalculation, so changing
        /// either keeps the totals in step.
        /// </summary>
        private void OnEntryFramesValueChanged(object sender, EventArgs e)
        {
            UpdateTotalAnimationTimes();
        }

        private void SwitchAutomaticAnimationTotalTimeValueChanged(object sender, EventArgs e)
        {
            UpdateTotalAnimationTimes();
        }

        /// <summary>
        /// Toggling automatic animation only re-gates its dependent sliders and labels.
        /// </summary>
        private void OnAutomaticAnimationEnabledValueChanged(object sender, EventArgs e)
        {
            UpdateEnabledProperties();
        }

        /// <summary>
        /// The renderer switch only refreshes the collection name. Its enabled-state effects are
        /// not recomputed here.
        /// </summary>
        private void OnRenderSwitcherSelected(object sender, EventArgs e)
        {
            RenderSelectedChanged();
        }

        /// <summary>
        /// While _procesing is set, the handler does nothing. Value changes made in that period
        /// neither open the file dialog nor touch _documentLogo.
        /// </summary>
        private void OnLogoEnableValueChanged(object sender, EventArgs e)
        {
            if (_procesing)
                return;

            // Turning the switch on asks for an image file, and turning it off drops the current
            // logo.
            if (switchLogo.Value)
            {
                // The dialog result is ignored. A cancel is detected instead by FileName staying
                // empty, which switches the logo back off.
                var ofDlg = new OpenFileDialog
                {
                    Filter = Localize.Image_Files_____BMP___JPG___TIF______jpg___png___tif
                };
                // ReSharper disable once UnusedVariable
                var result = ofDlg.ShowDialog();
                if (string.IsNullOrEmpty(ofDlg.FileName))
                {
                    switchLogo.Value = false;
                }
                else
                {
                    // The Bitmap constructor throws when the file is not a readable image. Any
                    // failure clears the logo and turns the switch back off rather than
                    // propagating.
                    try
                    {
                        _documentLogo = new Bitmap(ofDlg.FileName);
                    }
                    catch
                    {
                        _documentLogo = null;
                        switchLogo.Value = false;
                    }
                }
            }
            else
            {
                _documentLogo = null;
            }

            // Runs after every branch, including the failure and cancel paths, so the logo scale
            // switch always matches the final switch state.
            UpdateEnabledProperties();
        }

        /// <summary>
        /// The thumbnail switch only re-gates the thumbnail size slider and its read-outs.
        /// </summary>
        private void OnSwitchThumbailValueChanged(object sender, EventArgs e)
        {
            UpdateEnabledProperties();
        }

        /// <summary>
        /// The batch-folder switch only enables or disables the folder entry.
        /// </summary>
        private void OnSwitcherSelectBatchFolerValueChanged(object sender, EventArgs e)
        {
            UpdateEnabledProperties();
        }

        /// <summary>
        /// Re-gates all dependent controls after the logo-change control reports a new value.
        /// </summary>
        private void OnBtnLogoChangeValueChanged(object sender, EventArgs e)
        {
            UpdateEnabledProperties();
        }
    }
}
