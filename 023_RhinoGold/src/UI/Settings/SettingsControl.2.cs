/*
 * Copies values from the settings panel into the shared RhinoGoldSettings.Settings object, either
 * in one batch from the settingValues pairs or one value at a time as each control raises its
 * change event. ApplySettings walks the pairs, matches each key against a setting's property name,
 * unboxes the value into that property and then calls LoadSettings. The event handlers bypass the
 * batch and write a single control's value straight into the same shared object. Some of them also
 * push the change on to the active Rhino skin or the SmartGrid. The two skin-scheme buttons act as
 * a pair, each clearing the other, and end with a restart notice.
 */
using DevComponents.DotNetBar;
using Newtonsoft.Json;
using RGLocalization;
using Rhino;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.SmartGrid;
using EvroTra;
using EvroTra.Help;
using EvroTra.Properties;
using RhinoGoldSkin;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static EvroTra.RhinoGoldSettings;
using ColorF = System.Drawing.Color;
using Rectangle = System.Drawing.Rectangle;
namespace RhinoGold.UI.Settings
{
    public partial class SettingsControl : UserControl
    {
        #region Methods

        /// <summary>
        /// Writes each recognised pair into RhinoGoldSettings.Settings; a key that matches no case
        /// falls through the switch and is ignored without error.
        /// </summary>
        internal void ApplySettings()
        {
            // A null or empty collection leaves every setting untouched and skips the LoadSettings
            // call at the end as well.
            if (settingValues == null || !settingValues.Any())
            {
                return;
            }

            // Each case writes a different property, so the enumeration order of the pairs does
            // not change the final result.
            foreach (var kvp in settingValues)
            {
                var settingKey = kvp.Key;

                // Each case label is the compile-time nameof string of a property, e.g.
                // "PlaySound", so a key must equal the property name exactly, including letter
                // case.
                switch (settingKey)
                {
                    case nameof(RhinoGoldSettings.Instance.ShowEditorAfterRender):
                        // The casts unbox, so the stored object must be of exactly the target
                        // type: a boxed int under a double key such as SmartGridSpacing throws
                        // InvalidCastException instead of converting.
                        RhinoGoldSettings.Settings.ShowEditorAfterRender = (bool)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.UseColoredIcons):
                        // The pair's value is not read for this key; the coloured-icons entry is
                        // deleted from the skin settings, and only when the active skin is a
                        // RhinoGoldSkin.
                        if (Rhino.Runtime.Skin.ActiveSkin is RhinoGoldSkin.RhinoGoldSkin)
                            Rhino.Runtime.Skin.ActiveSkin.Settings.DeleteItem(RhinoGoldSkin.RhinoGoldSkin.SETTING_COLOREDICONS);

                        break;

                    case nameof(RhinoGoldSettings.Instance.BooleanObjects):
                        RhinoGoldSettings.Settings.BooleanObjects = (bool)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.ShowTextOnIcons):
                        RhinoGoldSettings.Settings.ShowTextOnIcons = (bool)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.ShowTextOnGroups):
                        RhinoGoldSettings.Settings.ShowTextOnGroups = (bool)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.ShowToolbars4Views):
                        RhinoGoldSettings.Settings.ShowToolbars4Views = (bool)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.ChangeCursorOverTab):
                        RhinoGoldSettings.Settings.ChangeCursorOverTab = (bool)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.SmartGridEnabled):
                        RhinoGoldSettings.Settings.SmartGridEnabled = (bool)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.SmartGridLineCount):
                        // SmartGrid line count and thick-line frequency need boxed ints, while
                        // SmartGridSpacing needs a boxed double.
                        RhinoGoldSettings.Settings.SmartGridLineCount = (int)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.SmartGridThickLineFrequency):
                        RhinoGoldSettings.Settings.SmartGridThickLineFrequency = (int)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.SmartGridSpacing):
                        RhinoGoldSettings.Settings.SmartGridSpacing = (double)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.SmartGridZoomLineColor):
                        // Both grid colours must arrive as boxed System.Drawing.Color values, the
                        // type behind the ColorF alias.
                        RhinoGoldSettings.Settings.SmartGridZoomLineColor = (ColorF)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.SmartGridRegularLineColor):
                        RhinoGoldSettings.Settings.SmartGridRegularLineColor = (ColorF)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.PlaySound):
                        RhinoGoldSettings.Settings.PlaySound = (bool)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.ShowTripod):
                        RhinoGoldSettings.Settings.ShowTripod = (bool)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.ShowRealTimeWeight):
                        RhinoGoldSettings.Settings.ShowRealTimeWeight = (bool)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.WeightProcessedPercentage):
                        RhinoGoldSettings.Settings.WeightProcessedPercentage = (double)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.WeightMoldPercentage):
                        RhinoGoldSettings.Settings.WeightMoldPercentage = (double)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.WeightFinnishedPercentage):
                        RhinoGoldSettings.Settings.WeightFinnishedPercentage = (double)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.WeightUnit):
                        // Unboxing to the WeightUnits enum succeeds when the boxed value is that
                        // enum or its underlying integer type.
                        RhinoGoldSettings.Settings.WeightUnit = (WeightUnits)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.DefaultRotationAngle):
                        RhinoGoldSettings.Settings.DefaultRotationAngle = (double)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.DefaultTranslationDistance):
                        RhinoGoldSettings.Settings.DefaultTranslationDistance = (double)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.ShowUpdates):
                        RhinoGoldSettings.Settings.ShowUpdates = (bool)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.BlockRhinoToolbarInRghinoGoldUI):
                        RhinoGoldSettings.Settings.BlockRhinoToolbarInRghinoGoldUI = (bool)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.ComfortCurvyFlute):
                        RhinoGoldSettings.Settings.ComfortCurvyFlute = (double)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.ComfortCurvyLeaf):
                        RhinoGoldSettings.Settings.ComfortCurvyLeaf = (double)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.ComfortHeavy):
                        RhinoGoldSettings.Settings.ComfortHeavy = (double)kvp.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.VideoShowCursor):
                        // The three video keys take their values from the switches and the combo
                        // on the panel, not from the pair, so whatever those controls show at this
                        // moment is what gets stored.
                        RhinoGoldSettings.Settings.VideoShowCursor = videoCursorSwitch.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.VideoOpenVideoOnFinish):
                        RhinoGoldSettings.Settings.VideoOpenVideoOnFinish = videoFinishSwitch.Value;

                        break;

                    case nameof(RhinoGoldSettings.Instance.VideoQuality):
                        // SelectedIndex is cast straight to Quality, so the combo's item order
                        // must follow the enum's values; an index of -1 with nothing selected
                        // becomes a Quality value with no named member.
                        RhinoGoldSettings.Settings.VideoQuality = (Quality)videoQualityCombo.SelectedIndex;

                        break;
                }
            }

            // Runs once after the loop, so it sees every value just written.
            LoadSettings();
        }

        /// <summary>
        /// Checks the clicked button, stores the chosen scheme in the skin settings when the active
        /// skin is a RhinoGoldSkin, then shows the restart notice; a null button returns before any
        /// of this.
        /// </summary>
        private static void ApplySkinScheme(ButtonX btn, SkinSchemes skin)
        {
            if (btn == null)
            {
                return;
            }

            btn.Checked = true;

            if (Rhino.Runtime.Skin.ActiveSkin is RhinoGoldSkin.RhinoGoldSkin)
            {
                // The scheme is stored under the coloured-icons key, the same key ApplySettings
                // deletes for UseColoredIcons.
                Rhino.Runtime.Skin.ActiveSkin.Settings.SetEnumValue(RhinoGoldSkin.RhinoGoldSkin.SETTING_COLOREDICONS, skin);
            }

            // The localized template receives the application title as its format argument, and
            // the title is also the caption; the notice appears whether or not the skin was
            // updated.
            MessageBox.Show(
                string.Format(
                    Localize.sThisChangeWillNotTakeEffectUntilYouRestart,
                    Localize.AplicationTitle), Localize.AplicationTitle);
        }

        #endregion Methods

        #region EventHandler

        private void OnScheme2Click(object sender, EventArgs e)
        {
            // The default button is cleared before the clicked one is checked, so the two buttons
            // behave as a pair; if sender is not a ButtonX, the default stays cleared and nothing
            // else happens.
            skinDefaultButton.Checked = false;
            ApplySkinScheme(sender as ButtonX, SkinSchemes.Dark);
        }

        private void OnScheme1Click(object sender, EventArgs e)
        {
            // Mirrors OnScheme2Click: clears the alternate button and applies the WhiteBlueRed
            // scheme.
            skinAltButton.Checked = false;
            ApplySkinScheme(sender as ButtonX, SkinSchemes.WhiteBlueRed);
        }

        private void OnRegularLineColorChanged(object sender, EventArgs e)
        {
            // The colour handlers write the picked colour straight into the shared settings, so
            // the change takes hold without going through ApplySettings.
            RhinoGoldSettings.Settings.SmartGridRegularLineColor = this.regularColorPicker.SelectedColor;
        }

        private void OnZoomLineColorChanged(object sender, EventArgs e)
        {
            RhinoGoldSettings.Settings.SmartGridZoomLineColor = this.zoomColorPicker.SelectedColor;
        }

        private void OnVideoQualityChanged(object sender, EventArgs e)
        {
            // Uses the same index-to-Quality cast as ApplySettings, with the same dependence on
            // combo item order.
            RhinoGoldSettings.Settings.VideoQuality = (Quality)videoQualityCombo.SelectedIndex;
        }

        /// <summary>
        /// Sets the combo's background to white and the foreground colour, not the background, of
        /// every LabelX found under this control to the enabled label colour.
        /// </summary>
        private void ResetLabelBackColors()
        {
            videoQualityCombo.BackColor = Color.White;

            var lst = Icons.ThemeColors.FindControlsOfType<LabelX>(this);
            lst.ForEach(x => { x.ForeColor = MyColors.Theme.Static.LabelEnabled; });
        }

        private void OnComfortScoopedChanged(object sender, EventArgs e)
        {
            // ComfortScooped and ComfortRegular are written only by their handlers here;
            // ApplySettings has no case for either key.
            RhinoGoldSettings.Settings.ComfortScooped = System.Convert.ToDouble(this.comfortScoopedInput.Value);
        }

        private void OnComfortHeavyChanged(object sender, EventArgs e)
        {
            RhinoGoldSettings.Settings.ComfortHeavy = System.Convert.ToDouble(this.comfortHeavyInput.Value);
        }

        private void OnComfortRegularChanged(object sender, EventArgs e)
        {
            RhinoGoldSettings.Settings.ComfortRegular = System.Convert.ToDouble(this.comfortRegularInput.Value);
        }

        private void OnSmartGridLineCountChanged(object sender, EventArgs e)
        {
            // If Value carries a fraction, Convert.ToInt32 rounds to the nearest integer with ties
            // to even, so 2.5 gives 2 and 3.5 gives 4.
            RhinoGoldSettings.Settings.SmartGridLineCount = System.Convert.ToInt32(this.smartGridLineCountInput.Value);
        }

        private void OnSmartGridSpacingChanged(object sender, EventArgs e)
        {
            RhinoGoldSettings.Settings.SmartGridSpacing = System.Convert.ToDouble(this.smartGridSpacingInput.Value);
        }

        private void OnSmartGridThickFrequencyChanged(object sender, EventArgs e)
        {
            RhinoGoldSettings.Settings.SmartGridThickLineFrequency = System.Convert.ToInt32(this.thickLineFrequencyInput.Value);
        }

        private void OnDefaultRotationAngleChanged(object sender, EventArgs e)
        {
            // The transform defaults are copied as doubles with no range check in this handler.
            RhinoGoldSettings.Settings.DefaultRotationAngle = (double)this.rotationAngleInput.Value;
        }

        private void OnDefaultTranslationChanged(object sender, EventArgs e)
        {
            RhinoGoldSettings.Settings.DefaultTranslationDistance = (double)this.translationDistanceInput.Value;
        }

        private void OnWeightFinishedChanged(object sender, EventArgs e)
        {
            RhinoGoldSettings.Settings.WeightFinnishedPercentage = (double)this.finishedPercentageInput.Value;
        }

        private void OnWeightMoldChanged(object sender, EventArgs e)
        {
            RhinoGoldSettings.Settings.WeightMoldPercentage = (double)this.moldPercentageInput.Value;
        }

        private void OnVideoResolutionChanged(object sender, EventArgs e)
        {
            // Width and height are read together and stored as one Size, so changing either input
            // rewrites both dimensions.
            var width = Convert.ToInt32(this.videoWidthInput.Value);
            var height = Convert.ToInt32(this.videoHeightInput.Value);

            EvroTra.RhinoGoldSettings.Settings.VideoResolution = new System.Drawing.Size(width, height);
        }

        /// <summary>
        /// Does the same work as OnVideoResolutionChanged, for a different event.
        /// </summary>
        private void OnVideoResolutionRefreshed(object sender, EventArgs e)
        {
            var width = Convert.ToInt32(this.videoWidthInput.Value);
            var height = Convert.ToInt32(this.videoHeightInput.Value);

            EvroTra.RhinoGoldSettings.Settings.VideoResolution = new System.Drawing.Size(width, height);
        }

        private void OnWeightProcessedChanged(object sender, EventArgs e)
        {
            EvroTra.RhinoGoldSettings.Settings.WeightProcessedPercentage = (double)this.processedPercentageInput.Value;
        }

        private void OnGemMaterialSelected(
            object sender,
            GeometryArgs e)
        {
            // The GeometryArgs are not read; the material is taken from the selector itself.
            EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial = gemSelector.Material;
        }

        private void OnMetalMaterialSelected(
            object sender,
            GeometryArgs e)
        {
            EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial = this.metalSelector.Material;
        }

        private void OnEmptyEventHandler(object sender, EventArgs e)
        {

        }

        private void OnSmartGridEnabledChanged(object sender, EventArgs e)
        {
            EvroTra.RhinoGoldSettings.Settings.SmartGridEnabled = this.smartGridEnabledSwitch.Value;

            // Besides saving the setting, sets the static SmartGrid.SmartGrid.Enabled so the grid
            // follows the switch at once.
            SmartGrid.SmartGrid.Enabled = this.smartGridEnabledSwitch.Value;
        }

        private void OnShowTripodChanged(object sender, EventArgs e)
        {
            EvroTra.RhinoGoldSettings.Settings.ShowTripod = this.tripodSwitch.Value;
        }

        private void OnVideoAutoSizeChanged(object sender, EventArgs e)
        {
            // With the no-resolution switch on, both size inputs are disabled and a 0 by 0 Size is
            // stored; with it off, the inputs are re-enabled and their current values are stored,
            // e.g. 1920 and 1080 give Size(1920, 1080).
            this.videoWidthInput.Enabled = !this.noVideoResolutionSwitch.Value;
            this.videoHeightInput.Enabled = !this.noVideoResolutionSwitch.Value;
            if (this.noVideoResolutionSwitch.Value)
                EvroTra.RhinoGoldSettings.Settings.VideoResolution = new System.Drawing.Size(0, 0);
            else
            {
                var width = Convert.ToInt32(this.videoWidthInput.Value);
                var height = Convert.ToInt32(this.videoHeightInput.Value);
                EvroTra.RhinoGoldSettings.Settings.VideoResolution = new System.Drawing.Size(width, height);
            }
        }

        private void OnBlockRhinoToolbarChanged(object sender, EventArgs e)
        {
            EvroTra.RhinoGoldSettings.Settings.BlockRhinoToolbarInRghinoGoldUI = this.blockToolbarSwitch.Value;
        }

        private void OnChangeCursorOverTabChanged(object sender, EventArgs e)
        {
            EvroTra.RhinoGoldSettings.Settings.ChangeCursorOverTab = this.cursorOverTabSwitch.Value;
        }

        private void OnGumballBigSizeChanged(object sender, EventArgs e)
        {
            // The switch picks one of two layout resources: on stores LayoutSmaller, off stores
            // LayoutBigger.
            EvroTra.RhinoGoldSettings.Settings.GumballOnCurveBigSize = this.gumballOnCurveSwitch.Value ? Resources.LayoutSmaller : Resources.LayoutBigger;
        }

        private void OnVideoOpenOnFinishChanged(object sender, EventArgs e)
        {
            EvroTra.RhinoGoldSettings.Settings.VideoOpenVideoOnFinish = this.videoFinishSwitch.Value;
        }

        private void OnVideoShowCursorChanged(object sender, EventArgs e)
        {
            EvroTra.RhinoGoldSettings.Settings.VideoShowCursor =this.videoCursorSwitch.Value;
        }

        private void OnShowEditorAfterRenderChanged(object sender, EventArgs e)
        {
            EvroTra.RhinoGoldSettings.Settings.ShowEditorAfterRender = this.showEditorSwitch.Value;
        }

        private void OnShowTextOnGroupsChanged(object sender, EventArgs e)
        {
            // Returns before any setting is written if the switch does not exist yet.
            if (textOnGroupsSwitch == null)
                return;

            RhinoGoldSettings.Settings.ShowTextOnGroups = textOnGroupsSwitch.Value;

            var skin = Rhino.Runtime.Skin.ActiveSkin as CommonSkin.Skin;

            if (skin == null)
                return;
            
                // Both flags are passed, groups first and icons second, so the skin also receives
                // the current icon setting.
                skin.SetTextVisible(
                RhinoGoldSettings.Settings.ShowTextOnGroups,
                            RhinoGoldSettings.Settings.ShowTextOnIcons);
            if (skin == null)
                return;
            
                // Refresh is called only after SetTextVisible, once the new flags are in place.
                skin.Refresh();
        }

        private void OnShowTextOnIconsChanged(object sender, EventArgs e)
        {
            // The setting is stored even when the active skin is not a CommonSkin.Skin; in that
            // case the null-conditional call does nothing.
            RhinoGoldSettings.Settings.ShowTextOnIcons = textOnIconsSwitch.Value;

            (Rhino.Runtime.Skin.ActiveSkin as CommonSkin.Skin)?.SetTextVisible(
                RhinoGoldSettings.Settings.ShowTextOnGroups,
                            RhinoGoldSettings.Settings.ShowTextOnIcons);
        }

        #endregion EventHandler
    }
}
