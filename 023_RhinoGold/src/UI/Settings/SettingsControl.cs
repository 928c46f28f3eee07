/*
 * Shows the RhinoGold preferences in grouped panels of switches, numeric inputs, combo boxes,
 * color pickers and material selectors, and fills them from the global settings object. The
 * constructor only builds and labels the controls. LoadSettings must be called after construction
 * to copy each stored value into its control. While loading, it also records many of those values
 * in a dictionary, keyed by the string constants declared below, as they stood at load time. The
 * skin choice is the one value read from the active Rhino skin's settings rather than from
 * RhinoGoldSettings.Settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EvroTra;
using RhinoGoldSkin;
using Rhino.Runtime;
using DevComponents.Editors;

namespace RhinoGold.UI.Settings
{
    /// <summary>
    /// User Control of Settings
    /// </summary>
    public partial class SettingsControl : UserControl
    {
        #region Constant variables of RingWizard
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string RingWizardComfortScooped = "RingWizardComfortScooped";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string RingWizardComfortRegular = "RingWizardComfortRegular";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string RingWizardComfortHeavy = "RingWizardComfortHeavy";
        #endregion
        #region Constant variables of Smart Grid
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string SmartGridEnabled = "SmartGridEnabled";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string SmartGridLineCount = "SmartGridLineCount";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string SmartGridLineFrequency = "SmartGridLineFrequency";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string SmartGridSpacing = "SmartGridSpacing";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string SmartGridZoomColor = "SmartGridZoomColor";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string SmartGridRegularColor = "SmartGridRegularColor";
        #endregion
        #region Constant variables of Preferences
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string ShowEditorAfterRender = "ShowEditorAfterRender";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string BooleanObjects = "BooleanObjects";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string SkinScheme = "SkinScheme";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string ShowTextOnIcons = "ShowTextOnIcons";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string ShowTextOnGroups = "ShowTextOnGroups";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string ShowToolbars4Views = "ShowToolbars4Views";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string ChangeCursorOverTab = "ChangeCursorOverTab";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string PlaySound = "PlaySound";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string ShowTripod = "ShowTripod";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string ShowRealTimeWeight = "ShowRealTimeWeight";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string WeightProcessedPercentage = "WeightProcessedPercentage";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string WeightMoldPercentage = "WeightMoldPercentage";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string WeightFinnishedPercentage = "WeightFinnishedPercentage";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string WeightUnit = "WeightUnit";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string DefaultRotationAngle = "DefaultRotationAngle";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string DefaultTranslationDistance = "DefaultTranslationDistance";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string CheckUpdates = "CheckUpdates";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string BlockRhinoToolbarInRghinoGoldUI = "BlockRhinoToolbarInRghinoGoldUI";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string VideoShowCursor = "VideoShowCursor";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string VideoOpenVideoOnFinish = "VideoOpenVideoOnFinish";
        /// <summary>
        /// Settings key name
        /// </summary>
        private const string VideoQuality = "VideoQuality";
        #endregion

        /// <summary>
        /// Values of the settings as they stood when LoadSettings last ran, keyed by the constant
        /// names above and boxed in their stored types (bool, double, enum, color and so on). Only
        /// settings with an Add call in LoadSettings have an entry. It is null until LoadSettings
        /// first runs, and each run replaces it with a new instance.
        /// </summary>
        private Dictionary<string, object> settingValues;
        private GroupPanel generalGroup;
        private LabelX changeTabLabel;
        private SwitchButton cursorOverTabSwitch;
        private LabelX showTextOnGroupsLabel;
        private SwitchButton textOnGroupsSwitch;
        private LabelX showTextOnIconsLabel;
        private SwitchButton textOnIconsSwitch;
        private LabelX iconsGroupLabel;
        private GroupPanel toolbarsGroup;
        private LabelX processedPercentageLabel;
        private LabelX unitLabel;
        private NumericUpDown finishedPercentageInput;
        private LabelX finishedPercentageLabel;
        private NumericUpDown moldPercentageInput;
        private LabelX moldPercentageLabel;
        private NumericUpDown processedPercentageInput;
        private SwitchButton weightUnitSwitch;
        private GroupPanel otherGroup;
        private LabelX defaultRotationAngleLabel;
        private NumericUpDown rotationAngleInput;
        private NumericUpDown translationDistanceInput;
        private LabelX defaultTranslationDistanceLabel;
        private LabelX showToolbarIn4ViewsLabel;
        private SwitchButton showToolbars4ViewsSwitch;
        private LabelX showTripodLabel;
        private SwitchButton tripodSwitch;
        private SwitchButton gumballOnCurveSwitch;
        private LabelX bigGumballOnCurveLabel;
        private LabelX defaultMetalMaterialLabel;
        private LabelX defaultGemMaterialLabel;
        /// <summary>
        /// Material selector whose Material property LoadSettings sets from the stored default gem
        /// material; its metal counterpart is declared on the next line.
        /// </summary>
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry gemSelector;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry metalSelector;
        private GroupPanel videoGroup;
        private SwitchButton videoFinishSwitch;
        private LabelX openVideoOnFinishLabel;
        private LabelX showCursorLabel;
        private SwitchButton videoCursorSwitch;
        private LabelX resolutionYLabel;
        private LabelX gridLabel;
        private NumericUpDown videoHeightInput;
        private NumericUpDown videoWidthInput;
        private LabelX automaticResolutionLabel;
        private SwitchButton noVideoResolutionSwitch;
        /// <summary>
        /// Quality selector whose SelectedIndex LoadSettings sets by casting the stored quality
        /// enum to int, so the order of its items has to follow the enum's numeric order.
        /// </summary>
        private ComboBoxEx videoQualityCombo;
        private ComboItem qualityLowItem;
        private ComboItem highQualityItem;
        private ComboItem mediumQualityItem;
        private ComboItem lowQualityItem;
        private LabelX qualityLabel;
        private NumericUpDown comfortRegularInput;
        private LabelX comfortRegularLabel;
        private NumericUpDown comfortHeavyInput;
        private LabelX comfortHeavyLabel;
        private NumericUpDown comfortScoopedInput;
        private LabelX comfortScoopedLabel;
        private LabelX editorLabel;
        private SwitchButton showEditorSwitch;
        /// <summary>
        /// Image list alongside the two skin buttons below; LoadSettings checks exactly one of
        /// those buttons.
        /// </summary>
        private ImageList skinImages;
        private ComboItem skinSchemeItem;
        private ButtonX skinDefaultButton;
        private ButtonX skinAltButton;
        private SwitchButton blockToolbarSwitch;
        private LabelX blockRhinoToolbarLabel;
        private GroupPanel smartGridGroup;
        private LabelX showSmartGridLabel;
        private SwitchButton smartGridEnabledSwitch;
        private LabelX smartGridLineCountLabel;
        private NumericUpDown smartGridSpacingInput;
        private LabelX gridSpacingLabel;
        private NumericUpDown smartGridLineCountInput;
        private LabelX gridLineCountLabel;
        /// <summary>
        /// Color picker for the smart grid zoom line color; LoadSettings assigns it through
        /// SelectedColor, as it does the regular line picker further down.
        /// </summary>
        private RhinoGold.Materials.MaterialCreator.ColorPicker zoomColorPicker;
        private ColorDialog colorDialog;
        private NumericUpDown thickLineFrequencyInput;
        private LabelX majorGridLinesLabel;
        private RhinoGold.Materials.MaterialCreator.ColorPicker regularColorPicker;
        private LabelX regularLinesColorLabel;
        /// <summary>
        /// Designer component container, null until InitializeComponent fills it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// User Control of Settings
        /// </summary>
        public SettingsControl()
        {
            // Creates and lays out every designer field. It must run first, because the two calls
            // after it and every later use of the fields would otherwise meet null controls.
            InitializeComponent();
            // Replaces the designer text with localized text; it runs once the controls exist.
            ApplyLocalizedText();
            // Runs last, after layout and text, and leaves every control value untouched; values
            // only appear when LoadSettings is called.
            ResetLabelBackColors();
        }

        /// <summary>
        /// Loads the current settings into the components
        /// </summary>
        internal void LoadSettings()
        {
            // A fresh dictionary on each call keeps repeated LoadSettings calls from failing.
            // Dictionary.Add throws ArgumentException on a duplicate key, and every key below is
            // added once per call.
            settingValues = new Dictionary<string, object>();

            #region Preferences Group
            showEditorSwitch.Value = RhinoGoldSettings.Settings.ShowEditorAfterRender;
            // The dictionary stores the raw setting value rather than the switch's Value, so it
            // keeps what was loaded even after the user flips the switch.
            settingValues.Add(SettingsControl.ShowEditorAfterRender, RhinoGoldSettings.Settings.ShowEditorAfterRender);
            // BooleanObjects is recorded here, but no control in this method is set from it.
            settingValues.Add(SettingsControl.BooleanObjects, RhinoGoldSettings.Settings.BooleanObjects);
            // Reads the skin through GetEnumValue under the SkinScheme key from Rhino's active
            // skin settings, not from RhinoGoldSettings. No dictionary entry is added for it.
            RhinoGoldSkin.SkinSchemes skin = Rhino.Runtime.Skin.ActiveSkin.Settings.GetEnumValue<RhinoGoldSkin.SkinSchemes>(SettingsControl.SkinScheme);
            // Only RhinoGoldBlack selects the alternate button; every other scheme value falls to
            // the else branch and checks the default button.
            if (skin == RhinoGoldSkin.SkinSchemes.RhinoGoldBlack)
            {
                // Both Checked flags are set in each branch, so exactly one skin button is checked
                // whatever state the designer left them in.
                skinAltButton.Checked = true;
                skinDefaultButton.Checked = false;
            }
            else
            {
                skinAltButton.Checked = false;
                skinDefaultButton.Checked = true;
            }
            textOnIconsSwitch.Value = RhinoGoldSettings.Settings.ShowTextOnIcons;
            settingValues.Add(SettingsControl.ShowTextOnIcons, RhinoGoldSettings.Settings.ShowTextOnIcons);
            textOnGroupsSwitch.Value = RhinoGoldSettings.Settings.ShowTextOnGroups;
            settingValues.Add(SettingsControl.ShowTextOnGroups, RhinoGoldSettings.Settings.ShowTextOnGroups);
            showToolbars4ViewsSwitch.Value = RhinoGoldSettings.Settings.ShowToolbars4Views;
            settingValues.Add(SettingsControl.ShowToolbars4Views, RhinoGoldSettings.Settings.ShowToolbars4Views);
            cursorOverTabSwitch.Value = RhinoGoldSettings.Settings.ChangeCursorOverTab;
            settingValues.Add(SettingsControl.ChangeCursorOverTab, RhinoGoldSettings.Settings.ChangeCursorOverTab);
            tripodSwitch.Value = RhinoGoldSettings.Settings.ShowTripod;
            settingValues.Add(SettingsControl.ShowTripod, RhinoGoldSettings.Settings.ShowTripod);
            // ShowRealTimeWeight is recorded without setting any control in this method.
            settingValues.Add(SettingsControl.ShowRealTimeWeight, RhinoGoldSettings.Settings.ShowRealTimeWeight);
            #endregion

            #region Processing Group
            // The stored percentage is cast to decimal because NumericUpDown.Value is decimal.
            // WinForms throws ArgumentOutOfRangeException if the value falls outside the input's
            // Minimum and Maximum.
            processedPercentageInput.Value = (decimal)RhinoGoldSettings.Settings.WeightProcessedPercentage;
            settingValues.Add(SettingsControl.WeightProcessedPercentage, RhinoGoldSettings.Settings.WeightProcessedPercentage);
            moldPercentageInput.Value = (decimal)RhinoGoldSettings.Settings.WeightMoldPercentage;
            settingValues.Add(SettingsControl.WeightMoldPercentage, RhinoGoldSettings.Settings.WeightMoldPercentage);
            finishedPercentageInput.Value = (decimal)RhinoGoldSettings.Settings.WeightFinnishedPercentage;
            settingValues.Add(SettingsControl.WeightFinnishedPercentage, RhinoGoldSettings.Settings.WeightFinnishedPercentage);
            // The switch is on only when the stored unit is GPD; any other unit turns it off. The
            // dictionary keeps the enum value itself, not the bool shown.
            weightUnitSwitch.Value = RhinoGoldSettings.Settings.WeightUnit == RhinoGoldSettings.WeightUnits.GPD;
            settingValues.Add(SettingsControl.WeightUnit, RhinoGoldSettings.Settings.WeightUnit);
            // Sits in the processing region but fills the toolbar-blocking switch, with its value
            // recorded under the BlockRhinoToolbarInRghinoGoldUI key.
            blockToolbarSwitch.Value = RhinoGoldSettings.Settings.BlockRhinoToolbarInRghinoGoldUI;
            settingValues.Add(SettingsControl.BlockRhinoToolbarInRghinoGoldUI, RhinoGoldSettings.Settings.BlockRhinoToolbarInRghinoGoldUI);
            #endregion

            #region Comfort Wizard Group
            // The rotation angle and translation distance go into their inputs through a decimal
            // cast, with the same Minimum and Maximum limits as the percentages above.
            rotationAngleInput.Value = (decimal)RhinoGoldSettings.Settings.DefaultRotationAngle;
            settingValues.Add(SettingsControl.DefaultRotationAngle, RhinoGoldSettings.Settings.DefaultRotationAngle);
            translationDistanceInput.Value = (decimal)RhinoGoldSettings.Settings.DefaultTranslationDistance;
            settingValues.Add(SettingsControl.DefaultTranslationDistance, RhinoGoldSettings.Settings.DefaultTranslationDistance);
            // The comfort values are passed with their input to
            // Extension_Library.Controls.EnsureInterval instead of being assigned to Value
            // directly, unlike the other numeric inputs in this method.
            Extension_Library.Controls.EnsureInterval(comfortScoopedInput, RhinoGoldSettings.Settings.ComfortScooped);
            settingValues.Add(SettingsControl.RingWizardComfortScooped, RhinoGoldSettings.Settings.ComfortScooped);
            Extension_Library.Controls.EnsureInterval(comfortRegularInput, RhinoGoldSettings.Settings.ComfortRegular);
            settingValues.Add(SettingsControl.RingWizardComfortRegular, RhinoGoldSettings.Settings.ComfortRegular);
            Extension_Library.Controls.EnsureInterval(comfortHeavyInput, RhinoGoldSettings.Settings.ComfortHeavy);
            settingValues.Add(SettingsControl.RingWizardComfortHeavy, RhinoGoldSettings.Settings.ComfortHeavy);
            // The switch is on only when the stored gumball size string equals the text that
            // ResourceStrings.StringTable2.ReadString returns for entry 25211; any other stored
            // text leaves it off. No dictionary entry is added for this setting.
            gumballOnCurveSwitch.Value = RhinoGoldSettings.Settings.GumballOnCurveBigSize == ResourceStrings.StringTable2.ReadString(25211);
            #endregion

            #region Video Group
            // From here on, the dictionary entry is added before the control is set. The stored
            // value is the same either way.
            settingValues.Add(SettingsControl.VideoShowCursor, RhinoGoldSettings.Settings.VideoShowCursor);
            videoCursorSwitch.Value = RhinoGoldSettings.Settings.VideoShowCursor;
            settingValues.Add(SettingsControl.VideoOpenVideoOnFinish, RhinoGoldSettings.Settings.VideoOpenVideoOnFinish);
            videoFinishSwitch.Value = RhinoGoldSettings.Settings.VideoOpenVideoOnFinish;
            settingValues.Add(SettingsControl.VideoQuality, RhinoGoldSettings.Settings.VideoQuality);
            // Casting the enum to int turns, for example, an underlying value of 0 into the first
            // item and 2 into the third.
            videoQualityCombo.SelectedIndex = (int)RhinoGoldSettings.Settings.VideoQuality;
            // A zero in either dimension means no fixed resolution. For example, 1920x0 and 0x0
            // both turn the switch on, while 1280x720 turns it off. The width and height inputs
            // receive no values here; only their Enabled state is set.
            noVideoResolutionSwitch.Value = RhinoGoldSettings.Settings.VideoResolution.Width == 0 || RhinoGoldSettings.Settings.VideoResolution.Height == 0;
            // Both inputs are enabled only while the switch is off. With 1280x720 they become
            // editable, and with 1920x0 both are disabled.
            videoWidthInput.Enabled = !noVideoResolutionSwitch.Value;
            videoHeightInput.Enabled = !noVideoResolutionSwitch.Value;
            #endregion

            #region Materials
            // Default materials go straight into the two selectors and are not recorded in the
            // dictionary.
            metalSelector.Material = RhinoGoldSettings.Settings.DefaultMetalMaterial;
            gemSelector.Material = RhinoGoldSettings.Settings.DefaultGemMaterial;
            #endregion

            #region Smart grid
            // The smart grid values are recorded under the SmartGrid keys in the same order they
            // are shown.
            settingValues.Add(SettingsControl.SmartGridEnabled, RhinoGoldSettings.Settings.SmartGridEnabled);
            smartGridEnabledSwitch.Value = RhinoGoldSettings.Settings.SmartGridEnabled;
            settingValues.Add(SettingsControl.SmartGridLineCount, RhinoGoldSettings.Settings.SmartGridLineCount);
            // Convert.ToDecimal accepts whatever numeric type the stored count has, whereas the
            // earlier inputs use a direct decimal cast.
            smartGridLineCountInput.Value = Convert.ToDecimal(RhinoGoldSettings.Settings.SmartGridLineCount);
            // Stored under the SmartGridZoomColor key, while the settings property is named
            // SmartGridZoomLineColor; the regular color below follows the same pattern.
            settingValues.Add(SettingsControl.SmartGridZoomColor, RhinoGoldSettings.Settings.SmartGridZoomLineColor);
            zoomColorPicker.SelectedColor = RhinoGoldSettings.Settings.SmartGridZoomLineColor;
            settingValues.Add(SettingsControl.SmartGridRegularColor, RhinoGoldSettings.Settings.SmartGridRegularLineColor);
            regularColorPicker.SelectedColor = RhinoGoldSettings.Settings.SmartGridRegularLineColor;
            // The thick line frequency is recorded under the SmartGridLineFrequency key, which is
            // the name a later reader of the dictionary has to use.
            settingValues.Add(SettingsControl.SmartGridLineFrequency, RhinoGoldSettings.Settings.SmartGridThickLineFrequency);
            thickLineFrequencyInput.Value = Convert.ToDecimal(RhinoGoldSettings.Settings.SmartGridThickLineFrequency);
            settingValues.Add(SettingsControl.SmartGridSpacing, RhinoGoldSettings.Settings.SmartGridSpacing);
            // The spacing is the last value loaded; it goes through Convert.ToDecimal like the
            // line count and frequency above it.
            smartGridSpacingInput.Value = Convert.ToDecimal(RhinoGoldSettings.Settings.SmartGridSpacing);
            #endregion
        }
    }
}
