/*
 * Part of a settings control that connects its controls to the shared static
 * RhinoGoldSettings.Settings object and gives the controls their translated text. The two switch
 * handlers write the new value straight into that shared settings object when a switch changes.
 * Nothing in this code saves or applies the settings afterwards. ApplyLocalizedText reads every
 * caption from RGLocalization.Localize, and Dispose frees the designer-owned components before the
 * base control cleans itself up.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Windows.Forms;
using EvroTra;

namespace RhinoGold.UI.Settings
{
    public partial class SettingsControl : UserControl
    {
        private void OnWeightUnitSwitchChanged(object sender, EventArgs e)
        {
            // The unit comes only from comparing Value with true. Any other value, including
            // false, selects metric_karat, so switching on gives gram and switching off gives
            // metric karat.
            EvroTra.RhinoGoldSettings.Settings.WeightUnit = weightUnitSwitch.Value == true ? RhinoGoldSettings.WeightUnits.gram : RhinoGoldSettings.WeightUnits.metric_karat;
        }


        private void OnShowToolbars4ViewsChanged(object sender, EventArgs e)
        {
            // The switch value is copied unchanged into the shared settings, so every reader of
            // ShowToolbars4Views sees the new value at once.
            RhinoGoldSettings.Settings.ShowToolbars4Views = showToolbars4ViewsSwitch.Value;
        }
        /// <summary>
        /// Sets each label, group and quality item caption from the current strings in
        /// RGLocalization.Localize. It dereferences every control, so it must run only after the
        /// designer code has created them; otherwise it throws a NullReferenceException.
        /// </summary>
        private void ApplyLocalizedText()
        {
            this.generalGroup.Text = RGLocalization.Localize.sUser_Interface;
            this.toolbarsGroup.Text = RGLocalization.Localize.sWeight;
            this.otherGroup.Text = RGLocalization.Localize.sOther;
            this.iconsGroupLabel.Text = RGLocalization.Localize.sStyle;
            this.showTextOnIconsLabel.Text = RGLocalization.Localize.sShow_Text_on_Icons;
            this.showTextOnGroupsLabel.Text = RGLocalization.Localize.sShow_Text_on_Groups;
            this.showToolbarIn4ViewsLabel.Text = RGLocalization.Localize.sShow_Toolbar_in_4_Views;
            this.changeTabLabel.Text = RGLocalization.Localize.sChange_Tab_when_Cursor_is_over;
            this.showTripodLabel.Text = RGLocalization.Localize.sShow_Tripod;
            this.processedPercentageLabel.Text = RGLocalization.Localize.sProcessed_Percentage;
            this.moldPercentageLabel.Text = RGLocalization.Localize.sMold_Percentage;
            this.finishedPercentageLabel.Text = RGLocalization.Localize.sFinnished_Percentage;
            this.unitLabel.Text = RGLocalization.Localize.sUnit;
            this.defaultTranslationDistanceLabel.Text = RGLocalization.Localize.sDefault_Translation_Distance;
            this.defaultRotationAngleLabel.Text = RGLocalization.Localize.sDefault_Rotation_Angle;
            this.bigGumballOnCurveLabel.Text = RGLocalization.Localize.sUse_big_size_for_Gumball_on_Curve;
            this.defaultMetalMaterialLabel.Text = RGLocalization.Localize.sDefault_Metal_Material;
            this.defaultGemMaterialLabel.Text = RGLocalization.Localize.sDefault_Gem_Material;
            this.showCursorLabel.Text = RGLocalization.Localize.sShow_Cursor;
            this.openVideoOnFinishLabel.Text = RGLocalization.Localize.sOpen_Video_On_Finish;
            this.qualityLabel.Text = RGLocalization.Localize.sQuality;
            this.automaticResolutionLabel.Text = RGLocalization.Localize.sAutomatic_Resolution;
            this.gridLabel.Text = RGLocalization.Localize.sResolution_X;
            this.resolutionYLabel.Text = RGLocalization.Localize.sResolution_Y;
            // The four quality items, which are not labels, also get their display names here.
            lowQualityItem.Text= RGLocalization.Localize.sLow;
            mediumQualityItem.Text= RGLocalization.Localize.sMedium;
            highQualityItem.Text= RGLocalization.Localize.sHigh;
            qualityLowItem.Text= RGLocalization.Localize.sVeryHigh;


            this.smartGridLineCountLabel.Text = RGLocalization.Localize.sMax_Zoom_Color;
            this.gridLineCountLabel.Text = RGLocalization.Localize.sGrid_Line_Count;
            this.gridSpacingLabel.Text = RGLocalization.Localize.sGrid_Spacing;
            this.smartGridLineCountLabel.Text = RGLocalization.Localize.sZoom_lines_color;
            this.regularLinesColorLabel.Text = RGLocalization.Localize.sRegular_lines_color;
            this.showSmartGridLabel.Text = RGLocalization.Localize.sShow_Smart_Grid;
            this.majorGridLinesLabel.Text = RGLocalization.Localize.sMajor_Grid_lines_every_X_minor_grid_lines;
            this.blockRhinoToolbarLabel.Text = RGLocalization.Localize.sBlock_Rhino_toolbar;
            this.comfortScoopedLabel.Text = RGLocalization.Localize.sRing_wizard_confort_scooped;
            this.comfortRegularLabel.Text = RGLocalization.Localize.sRing_wizard_confort_regular;
            this.comfortHeavyLabel.Text = RGLocalization.Localize.sRing_wizard_confort_heavy;
            this.editorLabel.Text = RGLocalization.Localize.sShow_image_editor_after_render;
        }

        /// <summary>
        /// The components container holds the non-control components made by the designer. They are
        /// disposed only when disposing is true, because managed objects must not be touched during
        /// finalization. base.Dispose then releases the control and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
