/*
 * Displays and edits the shared RhinoGoldSettings.Settings object as a scrolling panel of
 * switches, numeric inputs, a quality list, two material selectors and two skin buttons. Each
 * control's change handler writes its new value straight into the settings, so edits take effect
 * immediately rather than on an explicit save. The owner calls LoadSettings to push the current
 * settings into the controls, and that call also snapshots most values into savedSettings.
 * RestoreSettings writes that snapshot back into the settings and reloads, which undoes edits made
 * since the last load. Restoring does nothing until LoadSettings has run at least once, because
 * the snapshot starts out null.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using RGLocalization;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.Properties;
using EvroTra;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace RhinoGold.UI.Settings
{
  /// <summary>
  /// The constructor leaves every control at its designer default, so the owner must call
  /// LoadSettings before the panel reflects the real settings.
  /// </summary>
  public class SettingsControl : UserControl
  {
    private IContainer components;
    private GroupPanel userInterfacePanel;
    private LabelX showSmartGridLabel;
    private SwitchButton showSmartGridSwitch;
    private LabelX changeTabLabel;
    private SwitchButton changeTabSwitch;
    private LabelX showTextOnGroupsLabel;
    private SwitchButton showTextOnGroupsSwitch;
    private LabelX showTextOnIconsLabel;
    private SwitchButton showTextOnIconsSwitch;
    private LabelX styleLabel;
    private GroupPanel weightPanel;
    private LabelX processedPercentageLabel;
    private LabelX unitLabel;
    private NumericUpDown finishedPercentageInput;
    private LabelX finishedPercentageLabel;
    private NumericUpDown moldPercentageInput;
    private LabelX moldPercentageLabel;
    private NumericUpDown processedPercentageInput;
    private SwitchButton unitSwitch;
    private GroupPanel otherPanel;
    private LabelX rotationAngleLabel;
    private NumericUpDown rotationAngleInput;
    private NumericUpDown translationDistanceInput;
    private LabelX translationDistanceLabel;
    private LabelX showToolbarsLabel;
    private SwitchButton showToolbarsSwitch;
    private LabelX showTripodLabel;
    private SwitchButton showTripodSwitch;
    private SwitchButton bigGumballSwitch;
    private LabelX bigGumballLabel;
    private LabelX metalMaterialLabel;
    private LabelX gemMaterialLabel;
    private SelectGeometry gemMaterialSelector;
    private SelectGeometry metalMaterialSelector;
    private GroupPanel videoPanel;
    private SwitchButton openVideoOnFinishSwitch;
    private LabelX openVideoOnFinishLabel;
    private LabelX showCursorLabel;
    private SwitchButton showCursorSwitch;
    private LabelX resolutionYLabel;
    private LabelX resolutionXLabel;
    private NumericUpDown resolutionYInput;
    private NumericUpDown resolutionXInput;
    private LabelX automaticResolutionLabel;
    private SwitchButton automaticResolutionSwitch;
    private ComboBoxEx qualityComboBox;
    private ComboItem veryHighQualityItem;
    private ComboItem highQualityItem;
    private ComboItem mediumQualityItem;
    private ComboItem lowQualityItem;
    private LabelX qualityLabel;
    private NumericUpDown comfortRegularInput;
    private LabelX comfortRegularLabel;
    private NumericUpDown comfortHeavyInput;
    private LabelX comfortHeavyLabel;
    private NumericUpDown extraValueInput;
    private LabelX extraValueLabel;
    private LabelX editorAfterRenderLabel;
    private SwitchButton editorAfterRenderSwitch;
    private ImageList skinImageList;
    private ComboItem darkSkinItem;
    private ButtonX lightSkinButton;
    private ButtonX darkSkinButton;
    /// <summary>
    /// Maps a setting key to the value it had at the last LoadSettings call. It stays null until
    /// that call, and it is replaced wholesale each time LoadSettings runs.
    /// </summary>
    private Dictionary<string, object> savedSettings;
    /// <summary>
    /// Guards the skin click handlers against running nested. It starts false while the constructor
    /// builds the controls and becomes true only after that.
    /// </summary>
    private bool skinButtonsEnabled;
    /// <summary>
    /// These hold the same strings that RestoreSettings and LoadSettings spell out as literals, so
    /// any rename has to be made in all three places.
    /// </summary>
    private const string ComfortScoopedKey = "RingWizardComfortScooped";
    private const string ComfortRegularKey = "RingWizardComfortRegular";
    private const string ComfortHeavyKey = "RingWizardComfortHeavy";
    /// <summary>
    /// Order matters: the controls must exist before LocalizeTexts and ApplyColors touch them, and
    /// the skin handlers stay disabled until the last step.
    /// </summary>
    public SettingsControl()
    {
      this.InitializeComponent();
      this.LocalizeTexts();
      this.ApplyColors();
      this.skinButtonsEnabled = true;
    }
    /// <summary>
    /// Puts each snapshot value back into the settings, then calls LoadSettings so the controls
    /// show the restored values and a fresh snapshot is taken.
    /// </summary>
    internal void RestoreSettings()
    {
      // A null or empty snapshot means nothing was ever loaded, so there is nothing to restore and
      // the controls are left untouched.
      if (this.savedSettings == null || !this.savedSettings.Any<KeyValuePair<string, object>>())
        return;
      foreach (KeyValuePair<string, object> keyValuePair in this.savedSettings)
      {
        string key = keyValuePair.Key;
        // Keys without a matching case are skipped. Each cast unboxes, so the boxed type must be
        // exactly the type LoadSettings stored (bool, double or the enum); anything else throws
        // InvalidCastException.
        switch (key)
        {
          case "TextOnIcons":
            RhinoGoldSettings.Settings.ShowTextOnIcons = (bool) keyValuePair.Value;
            break;
          case "TextOnGroups":
            RhinoGoldSettings.Settings.ShowTextOnGroups = (bool) keyValuePair.Value;
            break;
          case "ShowEditorAfterRender":
            RhinoGoldSettings.Settings.ShowEditorAfterRender = (bool) keyValuePair.Value;
            break;
          case "SkinScheme":
            RhinoGoldSettings.Settings.SkinScheme = (RhinoGoldSettings.SkinSchemes) keyValuePair.Value;
            break;
          case "ChangeTabOnlyWhenCursorIsOver":
            RhinoGoldSettings.Settings.ChangeCursorOverTab = (bool) keyValuePair.Value;
            break;
          case "RingWizardComfortScooped":
            RhinoGoldSettings.Settings.ComfortScooped = (double) keyValuePair.Value;
            break;
          case "ShowSmartGrid":
            RhinoGoldSettings.Settings.ShowSmartGrid = (bool) keyValuePair.Value;
            break;
          case "RingWizardComfortRegular":
            RhinoGoldSettings.Settings.ComfortRegular = (double) keyValuePair.Value;
            break;
          case "RingWizardComfortHeavy":
            RhinoGoldSettings.Settings.ComfortHeavy = (double) keyValuePair.Value;
            break;
          case "ShowToolbars4Views":
            RhinoGoldSettings.Settings.ShowToolbars4Views = (bool) keyValuePair.Value;
            break;
          case "ShowTripod":
            RhinoGoldSettings.Settings.ShowTripod = (bool) keyValuePair.Value;
            break;
          case "PlaySound":
            RhinoGoldSettings.Settings.PlaySound = (bool) keyValuePair.Value;
            break;
          case "ShowRealTimeWeight":
            RhinoGoldSettings.Settings.ShowRealTimeWeight = (bool) keyValuePair.Value;
            break;
          case "WeightProcessedPercentage":
            RhinoGoldSettings.Settings.WeightProcessedPercentage = (double) keyValuePair.Value;
            break;
          case "WeightMoldPercentage":
            RhinoGoldSettings.Settings.WeightMoldPercentage = (double) keyValuePair.Value;
            break;
          case "WeightFinnishedPercentage":
            RhinoGoldSettings.Settings.WeightFinnishedPercentage = (double) keyValuePair.Value;
            break;
          case "DefaultRotationAngle":
            RhinoGoldSettings.Settings.DefaultRotationAngle = (double) keyValuePair.Value;
            break;
          case "DefaultTranslationDistance":
            RhinoGoldSettings.Settings.DefaultTranslationDistance = (double) keyValuePair.Value;
            break;
          case "ShowUpdates":
            RhinoGoldSettings.Settings.ShowUpdates = (bool) keyValuePair.Value;
            break;
          case "UnitSystem":
            // WeightUnits was boxed as the enum itself, so it is unboxed back as the same enum and
            // not as an int.
            RhinoGoldSettings.Settings.WeightUnit = (RhinoGoldSettings.WeightUnits) keyValuePair.Value;
            break;
        }
      }
      // This runs after the loop has finished, so replacing savedSettings inside LoadSettings
      // never disturbs the enumeration above.
      this.LoadSettings();
    }
    /// <summary>
    /// Copies each setting into its control and records it in a new snapshot. Dictionary.Add throws
    /// on a repeated key, so any key added here must be unique within one call.
    /// </summary>
    internal void LoadSettings()
    {
      this.savedSettings = new Dictionary<string, object>();
      this.editorAfterRenderSwitch.Value = RhinoGoldSettings.Settings.ShowEditorAfterRender;
      this.savedSettings.Add("ShowEditorAfterRender", RhinoGoldSettings.Settings.ShowEditorAfterRender);
      // Any scheme other than Dark lights the light button, so exactly one of the two buttons ends
      // up checked.
      if (RhinoGoldSettings.Settings.SkinScheme == RhinoGoldSettings.SkinSchemes.Dark)
      {
        this.darkSkinButton.Checked = true;
        this.lightSkinButton.Checked = false;
      }
      else
      {
        this.darkSkinButton.Checked = false;
        this.lightSkinButton.Checked = true;
      }
      this.showTextOnIconsSwitch.Value = RhinoGoldSettings.Settings.ShowTextOnIcons;
      this.savedSettings.Add("TextOnIcons", RhinoGoldSettings.Settings.ShowTextOnIcons);
      this.showTextOnGroupsSwitch.Value = RhinoGoldSettings.Settings.ShowTextOnGroups;
      this.savedSettings.Add("TextOnGroups", RhinoGoldSettings.Settings.ShowTextOnGroups);
      this.showToolbarsSwitch.Value = RhinoGoldSettings.Settings.ShowToolbars4Views;
      this.savedSettings.Add("ShowToolbars4Views", RhinoGoldSettings.Settings.ShowToolbars4Views);
      this.changeTabSwitch.Value = RhinoGoldSettings.Settings.ChangeCursorOverTab;
      this.savedSettings.Add("ChangeTabOnlyWhenCursorIsOver", RhinoGoldSettings.Settings.ChangeCursorOverTab);
      this.showSmartGridSwitch.Value = RhinoGoldSettings.Settings.ShowSmartGrid;
      this.savedSettings.Add("ShowSmartGrid", RhinoGoldSettings.Settings.ShowSmartGrid);
      this.showTripodSwitch.Value = RhinoGoldSettings.Settings.ShowTripod;
      this.savedSettings.Add("ShowTripod", RhinoGoldSettings.Settings.ShowTripod);
      this.savedSettings.Add("ShowRealTimeWeight", RhinoGoldSettings.Settings.ShowRealTimeWeight);
      // The double is converted to Decimal and must lie within the input's Minimum and Maximum.
      // Inputs with no Maximum set in InitializeComponent keep the NumericUpDown default, and an
      // out-of-range value throws ArgumentOutOfRangeException. Setting Value also raises the
      // input's ValueChanged handler when the value differs, which writes the same value back into
      // the settings.
      this.processedPercentageInput.Value = (Decimal) RhinoGoldSettings.Settings.WeightProcessedPercentage;
      this.savedSettings.Add("WeightProcessedPercentage", RhinoGoldSettings.Settings.WeightProcessedPercentage);
      this.moldPercentageInput.Value = (Decimal) RhinoGoldSettings.Settings.WeightMoldPercentage;
      this.savedSettings.Add("WeightMoldPercentage", RhinoGoldSettings.Settings.WeightMoldPercentage);
      this.finishedPercentageInput.Value = (Decimal) RhinoGoldSettings.Settings.WeightFinnishedPercentage;
      this.savedSettings.Add("WeightFinnishedPercentage", RhinoGoldSettings.Settings.WeightFinnishedPercentage);
      // The switch reads on for Gram and off for every other unit; OnUnitChanged maps off back to
      // DWT.
      this.unitSwitch.Value = RhinoGoldSettings.Settings.WeightUnit == RhinoGoldSettings.WeightUnits.Gram;
      this.savedSettings.Add("UnitSystem", RhinoGoldSettings.Settings.WeightUnit);
      this.rotationAngleInput.Value = (Decimal) RhinoGoldSettings.Settings.DefaultRotationAngle;
      this.savedSettings.Add("DefaultRotationAngle", RhinoGoldSettings.Settings.DefaultRotationAngle);
      this.translationDistanceInput.Value = (Decimal) RhinoGoldSettings.Settings.DefaultTranslationDistance;
      this.savedSettings.Add("DefaultTranslationDistance", RhinoGoldSettings.Settings.DefaultTranslationDistance);
      this.comfortRegularInput.Value = (Decimal) RhinoGoldSettings.Settings.ComfortRegular;
      this.savedSettings.Add("RingWizardComfortScooped", RhinoGoldSettings.Settings.ComfortScooped);
      this.comfortRegularInput.Value = (Decimal) RhinoGoldSettings.Settings.ComfortRegular;
      this.savedSettings.Add("RingWizardComfortRegular", RhinoGoldSettings.Settings.ComfortRegular);
      this.comfortHeavyInput.Value = (Decimal) RhinoGoldSettings.Settings.ComfortHeavy;
      this.savedSettings.Add("RingWizardComfortHeavy", RhinoGoldSettings.Settings.ComfortHeavy);
      // Only the exact string "Big" turns the switch on; any other stored text, including null,
      // shows it off.
      this.bigGumballSwitch.Value = RhinoGoldSettings.Settings.GumballOnCurveBigSize == "Big";
      this.savedSettings.Add("VideoShowCursor", RhinoGoldSettings.Settings.VideoShowCursor);
      this.showCursorSwitch.Value = RhinoGoldSettings.Settings.VideoShowCursor;
      this.savedSettings.Add("VideoOpenVideoOnFinish", RhinoGoldSettings.Settings.VideoOpenVideoOnFinish);
      this.openVideoOnFinishSwitch.Value = RhinoGoldSettings.Settings.VideoOpenVideoOnFinish;
      this.savedSettings.Add("VideoQuality", RhinoGoldSettings.Settings.VideoQuality);
      // This relies on the enum's integer values following the list order Low, Medium, High, Very
      // High, so 0 selects Low and 3 selects Very High. Any other number throws
      // ArgumentOutOfRangeException.
      this.qualityComboBox.SelectedIndex = (int) RhinoGoldSettings.Settings.VideoQuality;
      Size videoResolution = RhinoGoldSettings.Settings.VideoResolution;
      // A zero in either dimension means automatic sizing. For example 0×1080 counts as automatic,
      // and the inputs then keep whatever values they already show.
      bool automaticResolution = videoResolution.Width == 0 || videoResolution.Height == 0;
      // Setting X raises OnResolutionXChanged before Y has been updated. Loading 1920×1080 over
      // the designer's 1280×720 therefore briefly stores 1920×720, and setting Y then completes it
      // as 1920×1080.
      if (!automaticResolution)
      {
        this.resolutionXInput.Value = (Decimal) videoResolution.Width;
        this.resolutionYInput.Value = (Decimal) videoResolution.Height;
      }
      this.automaticResolutionSwitch.Value = automaticResolution;
      // Manual resolution inputs are only editable while automatic sizing is off, the same rule
      // OnAutomaticResolutionChanged enforces.
      this.resolutionXInput.Enabled = !this.automaticResolutionSwitch.Value;
      this.resolutionYInput.Enabled = !this.automaticResolutionSwitch.Value;
      this.metalMaterialSelector.Material = RhinoGoldSettings.Settings.DefaultMetalMaterial;
      this.gemMaterialSelector.Material = RhinoGoldSettings.Settings.DefaultGemMaterial;
    }
    /// <summary>
    /// Only the base behaviour runs here; loading settings is left to the owner's call to
    /// LoadSettings.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
    }
    /// <summary>
    /// This runs after InitializeComponent so it overrides the style-manager colouring the designer
    /// gave the quality list.
    /// </summary>
    private void ApplyColors()
    {
      this.qualityComboBox.BackColor = Color.White;
    }
    /// <summary>
    /// Replaces the designer captions with localized strings, including the panel titles and the
    /// four quality item texts.
    /// </summary>
    private void LocalizeTexts()
    {
      this.userInterfacePanel.Text = Localize.sUser_Interface;
      this.weightPanel.Text = Localize.sWeight;
      this.otherPanel.Text = Localize.sOther;
      this.styleLabel.Text = Localize.sStyle;
      this.showTextOnIconsLabel.Text = Localize.sShow_Text_on_Icons;
      this.showTextOnGroupsLabel.Text = Localize.sShow_Text_on_Groups;
      this.showToolbarsLabel.Text = Localize.sShow_Toolbar_in_4_Views;
      this.changeTabLabel.Text = Localize.sChange_Tab_when_Cursor_is_over;
      this.showSmartGridLabel.Text = Localize.sShow_Smart_Grid;
      this.showTripodLabel.Text = Localize.sShow_Tripod;
      this.processedPercentageLabel.Text = Localize.sProcessed_Percentage;
      this.moldPercentageLabel.Text = Localize.sMold_Percentage;
      this.finishedPercentageLabel.Text = Localize.sFinnished_Percentage;
      this.unitLabel.Text = Localize.sUnit;
      this.translationDistanceLabel.Text = Localize.sDefault_Translation_Distance;
      this.rotationAngleLabel.Text = Localize.sDefault_Rotation_Angle;
      this.bigGumballLabel.Text = Localize.sUse_big_size_for_Gumball_on_Curve;
      this.metalMaterialLabel.Text = Localize.sDefault_Metal_Material;
      this.gemMaterialLabel.Text = Localize.sDefault_Gem_Material;
      this.showCursorLabel.Text = Localize.sShow_Cursor;
      this.openVideoOnFinishLabel.Text = Localize.sOpen_Video_On_Finish;
      this.qualityLabel.Text = Localize.sQuality;
      this.automaticResolutionLabel.Text = Localize.sAutomatic_Resolution;
      this.resolutionXLabel.Text = Localize.sResolution_X;
      this.resolutionYLabel.Text = Localize.sResolution_Y;
      this.lowQualityItem.Text = Localize.sLow;
      this.mediumQualityItem.Text = Localize.sMedium;
      this.highQualityItem.Text = Localize.sHigh;
      this.veryHighQualityItem.Text = Localize.sVeryHigh;
    }
    /// <summary>
    /// The setting is stored even when no ribbon exists. SetTextVisible always receives both flags,
    /// so the groups setting is re-applied together with the icons setting.
    /// </summary>
    private void OnShowTextOnIconsChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.ShowTextOnIcons = this.showTextOnIconsSwitch.Value;
      if (RhinoGoldPlugIn.ThePlugin.ControlRibbon == null)
        return;
      RhinoGoldPlugIn.ThePlugin.ControlRibbon.SetTextVisible(RhinoGoldSettings.Settings.ShowTextOnGroups, RhinoGoldSettings.Settings.ShowTextOnIcons);
    }
    private void OnShowTextOnGroupsChanged(object sender, EventArgs e)
    {
      // The handler returns before storing anything unless the switch, plugin and ribbon all
      // exist, so without a ribbon the change does not reach the settings.
      if (this.showTextOnGroupsSwitch == null || RhinoGoldPlugIn.ThePlugin == null || RhinoGoldPlugIn.ThePlugin.ControlRibbon == null)
        return;
      RhinoGoldSettings.Settings.ShowTextOnGroups = this.showTextOnGroupsSwitch.Value;
      RhinoGoldPlugIn.ThePlugin.ControlRibbon.SetTextVisible(RhinoGoldSettings.Settings.ShowTextOnGroups, RhinoGoldSettings.Settings.ShowTextOnIcons);
      RhinoGoldPlugIn.ThePlugin.ControlRibbon.ribbonControl1.Refresh();
      // After the refresh, the currently selected ribbon tab is read and assigned back to the
      // ribbon unchanged.
      RibbonTabItem selectedRibbonTabItem = RhinoGoldPlugIn.ThePlugin.ControlRibbon.ribbonControl1.SelectedRibbonTabItem;
      RhinoGoldPlugIn.ThePlugin.ControlRibbon.ribbonControl1.SelectedRibbonTabItem = selectedRibbonTabItem;
    }
    private void OnChangeTabChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.ChangeCursorOverTab = this.changeTabSwitch.Value;
    }
    private void OnShowSmartGridChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.ShowSmartGrid = this.showSmartGridSwitch.Value;
    }
    private void OnProcessedPercentageChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.WeightProcessedPercentage = (double) this.processedPercentageInput.Value;
    }
    private void OnMoldPercentageChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.WeightMoldPercentage = (double) this.moldPercentageInput.Value;
    }
    private void OnFinishedPercentageChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.WeightFinnishedPercentage = (double) this.finishedPercentageInput.Value;
    }
    /// <summary>
    /// An on switch stores Gram and an off switch stores DWT.
    /// </summary>
    private void OnUnitChanged(object sender, EventArgs e)
    {
      EvroTra.RhinoGoldSettings settings = EvroTra.RhinoGoldSettings.Settings;
      EvroTra.RhinoGoldSettings.WeightUnits weightUnits = !this.unitSwitch.Value ? EvroTra.RhinoGoldSettings.WeightUnits.DWT : EvroTra.RhinoGoldSettings.WeightUnits.Gram;
      settings.WeightUnit = weightUnits;
    }
    private void OnTranslationDistanceChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.DefaultTranslationDistance = (double) this.translationDistanceInput.Value;
    }
    private void OnRotationAngleChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.DefaultRotationAngle = (double) this.rotationAngleInput.Value;
    }
    private void OnShowToolbarsChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.ShowToolbars4Views = this.showToolbarsSwitch.Value;
    }
    private void OnShowTripodChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.ShowTripod = this.showTripodSwitch.Value;
    }
    /// <summary>
    /// An on switch stores "Big" and an off switch stores "Small", the only two strings this panel
    /// writes.
    /// </summary>
    private void OnBigGumballChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings settings = RhinoGoldSettings.Settings;
      string str = !this.bigGumballSwitch.Value ? "Small" : "Big";
      settings.GumballOnCurveBigSize = str;
    }
    /// <summary>
    /// The event arguments are ignored, and the selector's Material property is read after the
    /// selection completes. The gem handler below works the same way.
    /// </summary>
    private void OnMetalMaterialSelected(object sender, GeometryArgs e)
    {
      RhinoGoldSettings.Settings.DefaultMetalMaterial = this.metalMaterialSelector.Material;
    }
    private void OnGemMaterialSelected(object sender, GeometryArgs e)
    {
      RhinoGoldSettings.Settings.DefaultGemMaterial = this.gemMaterialSelector.Material;
    }
    private void OnShowCursorChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.VideoShowCursor = this.showCursorSwitch.Value;
    }
    private void OnOpenVideoOnFinishChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.VideoOpenVideoOnFinish = this.openVideoOnFinishSwitch.Value;
    }
    /// <summary>
    /// The selected index is cast straight to the enum, so the list order must stay in step with
    /// the enum values.
    /// </summary>
    private void OnQualityChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.VideoQuality = (RhinoGoldSettings.Quality) this.qualityComboBox.SelectedIndex;
    }
    /// <summary>
    /// Turning automatic sizing on stores 0×0, the sentinel LoadSettings recognises. Turning it off
    /// stores whatever the inputs currently show, for example the designer's 1280×720 if they were
    /// never loaded.
    /// </summary>
    private void OnAutomaticResolutionChanged(object sender, EventArgs e)
    {
      this.resolutionXInput.Enabled = !this.automaticResolutionSwitch.Value;
      this.resolutionYInput.Enabled = !this.automaticResolutionSwitch.Value;
      if (this.automaticResolutionSwitch.Value)
      {
        RhinoGoldSettings.Settings.VideoResolution = new Size(0, 0);
      }
      else
      {
        // Convert.ToInt32 rounds a decimal to the nearest integer, but these inputs have no
        // decimal places so the value is already whole.
        int x = Convert.ToInt32(this.resolutionXInput.Value);
        int y = Convert.ToInt32(this.resolutionYInput.Value);
        RhinoGoldSettings.Settings.VideoResolution = new Size(x, y);
      }
    }
    /// <summary>
    /// Both dimensions are re-read on every change, so the stored size always pairs the new X with
    /// the current Y. The Y handler below does the same.
    /// </summary>
    private void OnResolutionXChanged(object sender, EventArgs e)
    {
      int x = Convert.ToInt32(this.resolutionXInput.Value);
      int y = Convert.ToInt32(this.resolutionYInput.Value);
      RhinoGoldSettings.Settings.VideoResolution = new Size(x, y);
    }
    private void OnResolutionYChanged(object sender, EventArgs e)
    {
      int x = Convert.ToInt32(this.resolutionXInput.Value);
      int y = Convert.ToInt32(this.resolutionYInput.Value);
      RhinoGoldSettings.Settings.VideoResolution = new Size(x, y);
    }
    private void OnComfortRegularChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.ComfortRegular = Convert.ToDouble(this.comfortRegularInput.Value);
    }
    private void OnComfortHeavyChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.ComfortHeavy = Convert.ToDouble(this.comfortHeavyInput.Value);
    }
    private void OnEditorAfterRenderChanged(object sender, EventArgs e)
    {
      RhinoGoldSettings.Settings.ShowEditorAfterRender = this.editorAfterRenderSwitch.Value;
    }
    /// <summary>
    /// Clicking checks this button, unchecks the other, stores the scheme and shows the localized
    /// notice formatted with the application title. The light handler mirrors this.
    /// </summary>
    private void OnDarkSkinClick(object sender, EventArgs e)
    {
      if (!this.skinButtonsEnabled)
        return;
      // The flag is cleared for the whole body, so a nested call made while this handler runs,
      // including during the modal message box, returns at once.
      this.skinButtonsEnabled = false;
      this.darkSkinButton.Checked = true;
      this.lightSkinButton.Checked = false;
      RhinoGoldSettings.Settings.SkinScheme = RhinoGoldSettings.SkinSchemes.Dark;
      MessageBox.Show(string.Format(Localize.sThisChangeWillNotTakeEffectUntilYouRestart, Localize.AplicationTitle), Localize.AplicationTitle);
      // The flag is reset only after the message box closes; if Show throws, the flag stays false
      // and later skin clicks are ignored.
      this.skinButtonsEnabled = true;
    }
    private void OnLightSkinClick(object sender, EventArgs e)
    {
      if (!this.skinButtonsEnabled)
        return;
      this.skinButtonsEnabled = false;
      this.darkSkinButton.Checked = false;
      this.lightSkinButton.Checked = true;
      RhinoGoldSettings.Settings.SkinScheme = RhinoGoldSettings.SkinSchemes.Light;
      MessageBox.Show(string.Format(Localize.sThisChangeWillNotTakeEffectUntilYouRestart, Localize.AplicationTitle), Localize.AplicationTitle);
      this.skinButtonsEnabled = true;
    }
    /// <summary>
    /// This disposes the designer container, which owns the image list, before the base class
    /// disposes the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the four group panels and their controls. The panels are docked Top and added from
    /// last to first, which stacks them top to bottom as interface, weight, video and other. Every
    /// designer Value is assigned before its ValueChanged handler is attached, so these defaults
    /// never reach the settings. The quality list gets no initial selection here. Layout is
    /// suspended and the NumericUpDown inputs sit inside BeginInit/EndInit until every property is
    /// set. AutoScroll lets the panels, which are taller than the 588-pixel control, be scrolled
    /// into view.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (SettingsControl));
      this.userInterfacePanel = new GroupPanel();
      this.lightSkinButton = new ButtonX();
      this.darkSkinButton = new ButtonX();
      this.bigGumballSwitch = new SwitchButton();
      this.bigGumballLabel = new LabelX();
      this.showTripodLabel = new LabelX();
      this.showTripodSwitch = new SwitchButton();
      this.showToolbarsLabel = new LabelX();
      this.showToolbarsSwitch = new SwitchButton();
      this.showSmartGridLabel = new LabelX();
      this.showSmartGridSwitch = new SwitchButton();
      this.changeTabLabel = new LabelX();
      this.changeTabSwitch = new SwitchButton();
      this.showTextOnGroupsLabel = new LabelX();
      this.showTextOnGroupsSwitch = new SwitchButton();
      this.showTextOnIconsLabel = new LabelX();
      this.showTextOnIconsSwitch = new SwitchButton();
      this.styleLabel = new LabelX();
      this.skinImageList = new ImageList(this.components);
      this.darkSkinItem = new ComboItem();
      this.weightPanel = new GroupPanel();
      this.unitSwitch = new SwitchButton();
      this.unitLabel = new LabelX();
      this.finishedPercentageInput = new NumericUpDown();
      this.finishedPercentageLabel = new LabelX();
      this.moldPercentageInput = new NumericUpDown();
      this.moldPercentageLabel = new LabelX();
      this.processedPercentageInput = new NumericUpDown();
      this.processedPercentageLabel = new LabelX();
      this.videoPanel = new GroupPanel();
      this.resolutionYLabel = new LabelX();
      this.resolutionXLabel = new LabelX();
      this.resolutionYInput = new NumericUpDown();
      this.resolutionXInput = new NumericUpDown();
      this.automaticResolutionLabel = new LabelX();
      this.automaticResolutionSwitch = new SwitchButton();
      this.qualityComboBox = new ComboBoxEx();
      this.lowQualityItem = new ComboItem();
      this.mediumQualityItem = new ComboItem();
      this.highQualityItem = new ComboItem();
      this.veryHighQualityItem = new ComboItem();
      this.qualityLabel = new LabelX();
      this.openVideoOnFinishSwitch = new SwitchButton();
      this.openVideoOnFinishLabel = new LabelX();
      this.showCursorLabel = new LabelX();
      this.showCursorSwitch = new SwitchButton();
      this.otherPanel = new GroupPanel();
      this.editorAfterRenderLabel = new LabelX();
      this.editorAfterRenderSwitch = new SwitchButton();
      this.extraValueInput = new NumericUpDown();
      this.extraValueLabel = new LabelX();
      this.comfortRegularInput = new NumericUpDown();
      this.comfortRegularLabel = new LabelX();
      this.comfortHeavyInput = new NumericUpDown();
      this.comfortHeavyLabel = new LabelX();
      this.gemMaterialLabel = new LabelX();
      this.metalMaterialLabel = new LabelX();
      this.rotationAngleLabel = new LabelX();
      this.rotationAngleInput = new NumericUpDown();
      this.translationDistanceInput = new NumericUpDown();
      this.translationDistanceLabel = new LabelX();
      this.gemMaterialSelector = new SelectGeometry();
      this.metalMaterialSelector = new SelectGeometry();
      this.userInterfacePanel.SuspendLayout();
      this.weightPanel.SuspendLayout();
      this.finishedPercentageInput.BeginInit();
      this.moldPercentageInput.BeginInit();
      this.processedPercentageInput.BeginInit();
      this.videoPanel.SuspendLayout();
      this.resolutionYInput.BeginInit();
      this.resolutionXInput.BeginInit();
      this.otherPanel.SuspendLayout();
      this.extraValueInput.BeginInit();
      this.comfortRegularInput.BeginInit();
      this.comfortHeavyInput.BeginInit();
      this.rotationAngleInput.BeginInit();
      this.translationDistanceInput.BeginInit();
      this.SuspendLayout();
      this.userInterfacePanel.BackColor = SystemColors.ButtonFace;
      this.userInterfacePanel.CanvasColor = SystemColors.ButtonFace;
      this.userInterfacePanel.ColorSchemeStyle = eDotNetBarStyle.VS2005;
      this.userInterfacePanel.Controls.Add(this.lightSkinButton);
      this.userInterfacePanel.Controls.Add(this.darkSkinButton);
      this.userInterfacePanel.Controls.Add(this.bigGumballSwitch);
      this.userInterfacePanel.Controls.Add(this.bigGumballLabel);
      this.userInterfacePanel.Controls.Add(this.showTripodLabel);
      this.userInterfacePanel.Controls.Add(this.showTripodSwitch);
      this.userInterfacePanel.Controls.Add(this.showToolbarsLabel);
      this.userInterfacePanel.Controls.Add(this.showToolbarsSwitch);
      this.userInterfacePanel.Controls.Add(this.showSmartGridLabel);
      this.userInterfacePanel.Controls.Add(this.showSmartGridSwitch);
      this.userInterfacePanel.Controls.Add(this.changeTabLabel);
      this.userInterfacePanel.Controls.Add(this.changeTabSwitch);
      this.userInterfacePanel.Controls.Add(this.showTextOnGroupsLabel);
      this.userInterfacePanel.Controls.Add(this.showTextOnGroupsSwitch);
      this.userInterfacePanel.Controls.Add(this.showTextOnIconsLabel);
      this.userInterfacePanel.Controls.Add(this.showTextOnIconsSwitch);
      this.userInterfacePanel.Controls.Add(this.styleLabel);
      this.userInterfacePanel.DisabledBackColor = Color.Empty;
      this.userInterfacePanel.Dock = DockStyle.Top;
      this.userInterfacePanel.Location = new Point(5, 5);
      this.userInterfacePanel.Name = "c73d8423972cd1366a2b0ff0db494d2cd";
      this.userInterfacePanel.Size = new Size(397, 409);
      this.userInterfacePanel.Style.BackColor = Color.FromArgb(210, 210, 210);
      this.userInterfacePanel.Style.BackColor2 = Color.FromArgb(231, 227, 231);
      this.userInterfacePanel.Style.BackColorGradientAngle = 90;
      this.userInterfacePanel.Style.BorderBottom = eStyleBorderType.Solid;
      this.userInterfacePanel.Style.BorderBottomWidth = 1;
      this.userInterfacePanel.Style.BorderColorSchemePart = eColorSchemePart.BarDockedBorder;
      this.userInterfacePanel.Style.BorderLeft = eStyleBorderType.Solid;
      this.userInterfacePanel.Style.BorderLeftWidth = 1;
      this.userInterfacePanel.Style.BorderRight = eStyleBorderType.Solid;
      this.userInterfacePanel.Style.BorderRightWidth = 1;
      this.userInterfacePanel.Style.BorderTop = eStyleBorderType.Solid;
      this.userInterfacePanel.Style.BorderTopWidth = 1;
      this.userInterfacePanel.Style.CornerDiameter = 4;
      this.userInterfacePanel.Style.CornerType = eCornerType.Rounded;
      this.userInterfacePanel.Style.TextAlignment = eStyleTextAlignment.Center;
      this.userInterfacePanel.Style.TextColorSchemePart = eColorSchemePart.BarDockedText;
      this.userInterfacePanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
      this.userInterfacePanel.StyleMouseDown.CornerType = eCornerType.Square;
      this.userInterfacePanel.StyleMouseOver.CornerType = eCornerType.Square;
      this.userInterfacePanel.TabIndex = 0;
      this.userInterfacePanel.Text = "-1658327239 / -17054069 / -779417800 / -168262129 / 921871352";
      this.lightSkinButton.AccessibleRole = AccessibleRole.PushButton;
      this.lightSkinButton.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.lightSkinButton.BackColor = Color.Transparent;
      this.lightSkinButton.BackgroundImageLayout = ImageLayout.Stretch;
      this.lightSkinButton.ColorTable = eButtonColor.Flat;
      this.lightSkinButton.FocusCuesEnabled = false;
      this.lightSkinButton.Image = (Image) Resources.UI_SilverIcon;
      this.lightSkinButton.ImagePosition = eImagePosition.Top;
      this.lightSkinButton.Location = new Point(5, 127);
      this.lightSkinButton.Name = "c041efdebacadfe1823c779309af7ba88";
      this.lightSkinButton.Size = new Size(383, 97);
      this.lightSkinButton.TabIndex = 21;
      this.lightSkinButton.TextAlignment = eButtonTextAlignment.Center;
      this.lightSkinButton.Click += new EventHandler(this.OnLightSkinClick);
      this.darkSkinButton.AccessibleRole = AccessibleRole.PushButton;
      this.darkSkinButton.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.darkSkinButton.BackColor = Color.Transparent;
      this.darkSkinButton.BackgroundImageLayout = ImageLayout.Stretch;
      this.darkSkinButton.ColorTable = eButtonColor.Flat;
      this.darkSkinButton.FocusCuesEnabled = false;
      this.darkSkinButton.Image = (Image) Resources.UI_DarkIcon;
      this.darkSkinButton.ImagePosition = eImagePosition.Top;
      this.darkSkinButton.Location = new Point(5, 25);
      this.darkSkinButton.Name = "c88208045114fbd33b0d64e2bd12fac9a";
      this.darkSkinButton.Size = new Size(383, 97);
      this.darkSkinButton.TabIndex = 20;
      this.darkSkinButton.TextAlignment = eButtonTextAlignment.Center;
      this.darkSkinButton.Click += new EventHandler(this.OnDarkSkinClick);
      this.bigGumballSwitch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.bigGumballSwitch.BackColor = Color.Transparent;
      this.bigGumballSwitch.BackgroundStyle.CornerType = eCornerType.Square;
      this.bigGumballSwitch.FocusCuesEnabled = false;
      this.bigGumballSwitch.Location = new Point(315, 362);
      this.bigGumballSwitch.Name = "cc103f8a3fbfde7ccfeac130e8d781f62";
      this.bigGumballSwitch.Size = new Size(66, 20);
      this.bigGumballSwitch.Style = eDotNetBarStyle.OfficeMobile2014;
      this.bigGumballSwitch.TabIndex = 19;
      this.bigGumballSwitch.Value = true;
      this.bigGumballSwitch.ValueObject = "Y";
      this.bigGumballSwitch.ValueChanged += new EventHandler(this.OnBigGumballChanged);
      this.bigGumballLabel.AutoSize = true;
      this.bigGumballLabel.BackColor = Color.Transparent;
      this.bigGumballLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.bigGumballLabel.Location = new Point(3, 367);
      this.bigGumballLabel.Name = "cb63ec73fb0a852b32153eb433f313caf";
      this.bigGumballLabel.Size = new Size(169, 15);
      this.bigGumballLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.bigGumballLabel.TabIndex = 18;
      this.bigGumballLabel.Text = "Use big size for Gumball on Curve";
      this.showTripodLabel.AutoSize = true;
      this.showTripodLabel.BackColor = Color.Transparent;
      this.showTripodLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.showTripodLabel.Location = new Point(4, 345);
      this.showTripodLabel.Name = "c3b0c6c3086bcc185ee1fe11c429f8ffb";
      this.showTripodLabel.Size = new Size(64, 15);
      this.showTripodLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.showTripodLabel.TabIndex = 15;
      this.showTripodLabel.Text = "Show Tripod";
      this.showTripodSwitch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.showTripodSwitch.BackColor = Color.Transparent;
      this.showTripodSwitch.BackgroundStyle.CornerType = eCornerType.Square;
      this.showTripodSwitch.FocusCuesEnabled = false;
      this.showTripodSwitch.Location = new Point(315, 340);
      this.showTripodSwitch.Name = "cbc954b985f7d49c4a2b6460714e69969";
      this.showTripodSwitch.Size = new Size(66, 20);
      this.showTripodSwitch.Style = eDotNetBarStyle.OfficeMobile2014;
      this.showTripodSwitch.TabIndex = 14;
      this.showTripodSwitch.ValueChanged += new EventHandler(this.OnShowTripodChanged);
      this.showToolbarsLabel.AutoSize = true;
      this.showToolbarsLabel.BackColor = Color.Transparent;
      this.showToolbarsLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.showToolbarsLabel.Location = new Point(3, 279);
      this.showToolbarsLabel.Name = "c7ecd81afc62e609d5d3cf8eb1b650e48";
      this.showToolbarsLabel.Size = new Size(123, 15);
      this.showToolbarsLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.showToolbarsLabel.TabIndex = 13;
      this.showToolbarsLabel.Text = "Show Toolbar in 4 Views";
      this.showToolbarsSwitch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.showToolbarsSwitch.BackColor = Color.Transparent;
      this.showToolbarsSwitch.BackgroundStyle.CornerType = eCornerType.Square;
      this.showToolbarsSwitch.FocusCuesEnabled = false;
      this.showToolbarsSwitch.Location = new Point(315, 274);
      this.showToolbarsSwitch.Name = "c036e8c4419def18554921873dbd3d9ac";
      this.showToolbarsSwitch.Size = new Size(66, 20);
      this.showToolbarsSwitch.Style = eDotNetBarStyle.OfficeMobile2014;
      this.showToolbarsSwitch.TabIndex = 12;
      this.showToolbarsSwitch.Value = true;
      this.showToolbarsSwitch.ValueObject = "Y";
      this.showToolbarsSwitch.ValueChanged += new EventHandler(this.OnShowToolbarsChanged);
      this.showSmartGridLabel.AutoSize = true;
      this.showSmartGridLabel.BackColor = Color.Transparent;
      this.showSmartGridLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.showSmartGridLabel.Location = new Point(3, 323);
      this.showSmartGridLabel.Name = "cc40d07f4c300c41717eab4ffaa45ef2e";
      this.showSmartGridLabel.Size = new Size(86, 15);
      this.showSmartGridLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.showSmartGridLabel.TabIndex = 9;
      this.showSmartGridLabel.Text = "Show Smart Grid";
      this.showSmartGridSwitch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.showSmartGridSwitch.BackColor = Color.Transparent;
      this.showSmartGridSwitch.BackgroundStyle.CornerType = eCornerType.Square;
      this.showSmartGridSwitch.FocusCuesEnabled = false;
      this.showSmartGridSwitch.Location = new Point(315, 318);
      this.showSmartGridSwitch.Name = "c1d67b1cc8ed4692678916f7d240fe10c";
      this.showSmartGridSwitch.Size = new Size(66, 20);
      this.showSmartGridSwitch.Style = eDotNetBarStyle.OfficeMobile2014;
      this.showSmartGridSwitch.TabIndex = 8;
      this.showSmartGridSwitch.Value = true;
      this.showSmartGridSwitch.ValueObject = "Y";
      this.showSmartGridSwitch.ValueChanged += new EventHandler(this.OnShowSmartGridChanged);
      this.changeTabLabel.AutoSize = true;
      this.changeTabLabel.BackColor = Color.Transparent;
      this.changeTabLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.changeTabLabel.Location = new Point(3, 301);
      this.changeTabLabel.Name = "cf699fdba1f84c8dd88183e53bf0ae7fe";
      this.changeTabLabel.Size = new Size(163, 15);
      this.changeTabLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.changeTabLabel.TabIndex = 7;
      this.changeTabLabel.Text = "Change Tab when Cursor is over";
      this.changeTabSwitch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.changeTabSwitch.BackColor = Color.Transparent;
      this.changeTabSwitch.BackgroundStyle.CornerType = eCornerType.Square;
      this.changeTabSwitch.FocusCuesEnabled = false;
      this.changeTabSwitch.Location = new Point(315, 296);
      this.changeTabSwitch.Name = "c39b8a2b68de08fc7976995d9d75b928b";
      this.changeTabSwitch.Size = new Size(66, 20);
      this.changeTabSwitch.Style = eDotNetBarStyle.OfficeMobile2014;
      this.changeTabSwitch.TabIndex = 6;
      this.changeTabSwitch.ValueChanged += new EventHandler(this.OnChangeTabChanged);
      this.showTextOnGroupsLabel.AutoSize = true;
      this.showTextOnGroupsLabel.BackColor = Color.Transparent;
      this.showTextOnGroupsLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.showTextOnGroupsLabel.Location = new Point(3, 257);
      this.showTextOnGroupsLabel.Name = "cf75685bbc942c06b37ef5ec17dc7c974";
      this.showTextOnGroupsLabel.Size = new Size(108, 15);
      this.showTextOnGroupsLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.showTextOnGroupsLabel.TabIndex = 5;
      this.showTextOnGroupsLabel.Text = "Show Text on Groups";
      this.showTextOnGroupsSwitch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.showTextOnGroupsSwitch.BackgroundStyle.CornerType = eCornerType.Square;
      this.showTextOnGroupsSwitch.BorderColor = Color.Transparent;
      this.showTextOnGroupsSwitch.FocusCuesEnabled = false;
      this.showTextOnGroupsSwitch.Location = new Point(315, 252);
      this.showTextOnGroupsSwitch.Name = "cfd30ada7aa7246663c7435d6e1220230";
      this.showTextOnGroupsSwitch.Size = new Size(66, 20);
      this.showTextOnGroupsSwitch.Style = eDotNetBarStyle.OfficeMobile2014;
      this.showTextOnGroupsSwitch.TabIndex = 4;
      this.showTextOnGroupsSwitch.Value = true;
      this.showTextOnGroupsSwitch.ValueObject = "Y";
      this.showTextOnGroupsSwitch.ValueChanged += new EventHandler(this.OnShowTextOnGroupsChanged);
      this.showTextOnIconsLabel.AutoSize = true;
      this.showTextOnIconsLabel.BackColor = Color.Transparent;
      this.showTextOnIconsLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.showTextOnIconsLabel.Location = new Point(3, 235);
      this.showTextOnIconsLabel.Name = "c51c327949ee612540ad8183c7f94a436";
      this.showTextOnIconsLabel.Size = new Size(99, 15);
      this.showTextOnIconsLabel.TabIndex = 3;
      this.showTextOnIconsLabel.Text = "Show Text on Icons";
      this.showTextOnIconsSwitch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.showTextOnIconsSwitch.BackColor = Color.Transparent;
      this.showTextOnIconsSwitch.BackgroundStyle.CornerType = eCornerType.Square;
      this.showTextOnIconsSwitch.FocusCuesEnabled = false;
      this.showTextOnIconsSwitch.Location = new Point(315, 230);
      this.showTextOnIconsSwitch.Name = "c58fc60f32219b50cb79cd36dcb207bb2";
      this.showTextOnIconsSwitch.Size = new Size(66, 20);
      this.showTextOnIconsSwitch.Style = eDotNetBarStyle.OfficeMobile2014;
      this.showTextOnIconsSwitch.TabIndex = 2;
      this.showTextOnIconsSwitch.Value = true;
      this.showTextOnIconsSwitch.ValueObject = "Y";
      this.showTextOnIconsSwitch.ValueChanged += new EventHandler(this.OnShowTextOnIconsChanged);
      this.styleLabel.AutoSize = true;
      this.styleLabel.BackColor = Color.Transparent;
      this.styleLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.styleLabel.Location = new Point(4, 4);
      this.styleLabel.Name = "cdef12e05e33845e3619046a883b3f142";
      this.styleLabel.Size = new Size(27, 15);
      this.styleLabel.TabIndex = 0;
      this.styleLabel.Text = "Style";
      this.skinImageList.ImageStream = (ImageListStreamer) componentResourceManager.GetObject("SettingsControl.Generated.imageStream");
      this.skinImageList.TransparentColor = Color.Transparent;
      this.skinImageList.Images.SetKeyName(0, "RGBlack250x250_MenuLargeImage.png");
      this.skinImageList.Images.SetKeyName(1, "RGWhite250x250_MenuLargeImage.png");
      this.darkSkinItem.Image = (Image) Resources.UI_DarkIcon1;
      this.darkSkinItem.Text = "Dark";
      this.weightPanel.CanvasColor = SystemColors.Control;
      this.weightPanel.ColorSchemeStyle = eDotNetBarStyle.VS2005;
      this.weightPanel.Controls.Add(this.unitSwitch);
      this.weightPanel.Controls.Add(this.unitLabel);
      this.weightPanel.Controls.Add(this.finishedPercentageInput);
      this.weightPanel.Controls.Add(this.finishedPercentageLabel);
      this.weightPanel.Controls.Add(this.moldPercentageInput);
      this.weightPanel.Controls.Add(this.moldPercentageLabel);
      this.weightPanel.Controls.Add(this.processedPercentageInput);
      this.weightPanel.Controls.Add(this.processedPercentageLabel);
      this.weightPanel.DisabledBackColor = Color.Empty;
      this.weightPanel.Dock = DockStyle.Top;
      this.weightPanel.Location = new Point(5, 414);
      this.weightPanel.Name = "cdc23a71ab5f822c566eaa3f4e2a9b8c6";
      this.weightPanel.Size = new Size(397, 119);
      this.weightPanel.Style.BackColor = Color.FromArgb(210, 210, 210);
      this.weightPanel.Style.BackColor2 = Color.FromArgb(231, 227, 231);
      this.weightPanel.Style.BackColorGradientAngle = 90;
      this.weightPanel.Style.BorderBottom = eStyleBorderType.Solid;
      this.weightPanel.Style.BorderBottomWidth = 1;
      this.weightPanel.Style.BorderColorSchemePart = eColorSchemePart.BarDockedBorder;
      this.weightPanel.Style.BorderLeft = eStyleBorderType.Solid;
      this.weightPanel.Style.BorderLeftWidth = 1;
      this.weightPanel.Style.BorderRight = eStyleBorderType.Solid;
      this.weightPanel.Style.BorderRightWidth = 1;
      this.weightPanel.Style.BorderTop = eStyleBorderType.Solid;
      this.weightPanel.Style.BorderTopWidth = 1;
      this.weightPanel.Style.CornerDiameter = 4;
      this.weightPanel.Style.CornerType = eCornerType.Rounded;
      this.weightPanel.Style.TextAlignment = eStyleTextAlignment.Center;
      this.weightPanel.Style.TextColorSchemePart = eColorSchemePart.BarDockedText;
      this.weightPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
      this.weightPanel.StyleMouseDown.CornerType = eCornerType.Square;
      this.weightPanel.StyleMouseOver.CornerType = eCornerType.Square;
      this.weightPanel.TabIndex = 1;
      this.weightPanel.Text = "-1011365526 / 2046096211 / -1901090460 / 2009108873 / -158761660";
      this.unitSwitch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.unitSwitch.BackColor = Color.Transparent;
      this.unitSwitch.BackgroundStyle.CornerType = eCornerType.Square;
      this.unitSwitch.FocusCuesEnabled = false;
      this.unitSwitch.Location = new Point(318, 71);
      this.unitSwitch.Name = "ceefbf2b0696b8791fc2516df41855c49";
      this.unitSwitch.OffText = "OnText";
      this.unitSwitch.OnText = "OnText";
      this.unitSwitch.Size = new Size(66, 20);
      this.unitSwitch.Style = eDotNetBarStyle.OfficeMobile2014;
      this.unitSwitch.TabIndex = 19;
      this.unitSwitch.ValueChanged += new EventHandler(this.OnUnitChanged);
      this.unitLabel.AutoSize = true;
      this.unitLabel.BackColor = Color.Transparent;
      this.unitLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.unitLabel.Location = new Point(5, 67);
      this.unitLabel.Name = "c5ebe970acf828ba96a6a36685d920556";
      this.unitLabel.Size = new Size(22, 15);
      this.unitLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.unitLabel.TabIndex = 18;
      this.unitLabel.Text = "Unit";
      this.finishedPercentageInput.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.finishedPercentageInput.DecimalPlaces = 2;
      this.finishedPercentageInput.Location = new Point(318, 47);
      this.finishedPercentageInput.Name = "cc0c6527c140f69754ccb0815e93e4d88";
      this.finishedPercentageInput.Size = new Size(66, 20);
      this.finishedPercentageInput.TabIndex = 17;
      this.finishedPercentageInput.TextAlign = HorizontalAlignment.Center;
      this.finishedPercentageInput.Value = new Decimal(new int[4]
      {
        5,
        0,
        0,
        0
      });
      this.finishedPercentageInput.ValueChanged += new EventHandler(this.OnFinishedPercentageChanged);
      this.finishedPercentageLabel.AutoSize = true;
      this.finishedPercentageLabel.BackColor = Color.Transparent;
      this.finishedPercentageLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.finishedPercentageLabel.Location = new Point(5, 49);
      this.finishedPercentageLabel.Name = "c9d77a93dafb3e1f02c109d9fd301e08c";
      this.finishedPercentageLabel.Size = new Size(110, 15);
      this.finishedPercentageLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.finishedPercentageLabel.TabIndex = 16;
      this.finishedPercentageLabel.Text = "Finnished Percentage";
      this.moldPercentageInput.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.moldPercentageInput.DecimalPlaces = 2;
      this.moldPercentageInput.Location = new Point(318, 25);
      this.moldPercentageInput.Name = "c4210f94991331b0230d0e254991aae7d";
      this.moldPercentageInput.Size = new Size(66, 20);
      this.moldPercentageInput.TabIndex = 15;
      this.moldPercentageInput.TextAlign = HorizontalAlignment.Center;
      this.moldPercentageInput.Value = new Decimal(new int[4]
      {
        5,
        0,
        0,
        0
      });
      this.moldPercentageInput.ValueChanged += new EventHandler(this.OnMoldPercentageChanged);
      this.moldPercentageLabel.AutoSize = true;
      this.moldPercentageLabel.BackColor = Color.Transparent;
      this.moldPercentageLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.moldPercentageLabel.Location = new Point(5, 26);
      this.moldPercentageLabel.Name = "cf14fffaedc813ddbb8db61f6fac4bd0b";
      this.moldPercentageLabel.Size = new Size(86, 15);
      this.moldPercentageLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.moldPercentageLabel.TabIndex = 14;
      this.moldPercentageLabel.Text = "Mold Percentage";
      this.processedPercentageInput.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.processedPercentageInput.DecimalPlaces = 2;
      this.processedPercentageInput.Location = new Point(318, 2);
      this.processedPercentageInput.Name = "cc6e87ad7a37a88f88771f76dbf19ea57";
      this.processedPercentageInput.Size = new Size(66, 20);
      this.processedPercentageInput.TabIndex = 13;
      this.processedPercentageInput.TextAlign = HorizontalAlignment.Center;
      this.processedPercentageInput.Value = new Decimal(new int[4]
      {
        5,
        0,
        0,
        0
      });
      this.processedPercentageInput.ValueChanged += new EventHandler(this.OnProcessedPercentageChanged);
      this.processedPercentageLabel.AutoSize = true;
      this.processedPercentageLabel.BackColor = Color.Transparent;
      this.processedPercentageLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.processedPercentageLabel.Location = new Point(5, 3);
      this.processedPercentageLabel.Name = "c1dd4ff9336aeab468f0c51c7b8be7182";
      this.processedPercentageLabel.Size = new Size(114, 15);
      this.processedPercentageLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.processedPercentageLabel.TabIndex = 10;
      this.processedPercentageLabel.Text = "Processed Percentage";
      this.videoPanel.CanvasColor = SystemColors.Control;
      this.videoPanel.ColorSchemeStyle = eDotNetBarStyle.VS2005;
      this.videoPanel.Controls.Add(this.resolutionYLabel);
      this.videoPanel.Controls.Add(this.resolutionXLabel);
      this.videoPanel.Controls.Add(this.resolutionYInput);
      this.videoPanel.Controls.Add(this.resolutionXInput);
      this.videoPanel.Controls.Add(this.automaticResolutionLabel);
      this.videoPanel.Controls.Add(this.automaticResolutionSwitch);
      this.videoPanel.Controls.Add(this.qualityComboBox);
      this.videoPanel.Controls.Add(this.qualityLabel);
      this.videoPanel.Controls.Add(this.openVideoOnFinishSwitch);
      this.videoPanel.Controls.Add(this.openVideoOnFinishLabel);
      this.videoPanel.Controls.Add(this.showCursorLabel);
      this.videoPanel.Controls.Add(this.showCursorSwitch);
      this.videoPanel.DisabledBackColor = Color.Empty;
      this.videoPanel.Dock = DockStyle.Top;
      this.videoPanel.Location = new Point(5, 533);
      this.videoPanel.Name = "ce0271d052b18dd2dc57a201e289a696a";
      this.videoPanel.Size = new Size(397, 188);
      this.videoPanel.Style.BackColor = Color.FromArgb(210, 210, 210);
      this.videoPanel.Style.BackColor2 = Color.FromArgb(231, 227, 231);
      this.videoPanel.Style.BackColorGradientAngle = 90;
      this.videoPanel.Style.BorderBottom = eStyleBorderType.Solid;
      this.videoPanel.Style.BorderBottomWidth = 1;
      this.videoPanel.Style.BorderColorSchemePart = eColorSchemePart.BarDockedBorder;
      this.videoPanel.Style.BorderLeft = eStyleBorderType.Solid;
      this.videoPanel.Style.BorderLeftWidth = 1;
      this.videoPanel.Style.BorderRight = eStyleBorderType.Solid;
      this.videoPanel.Style.BorderRightWidth = 1;
      this.videoPanel.Style.BorderTop = eStyleBorderType.Solid;
      this.videoPanel.Style.BorderTopWidth = 1;
      this.videoPanel.Style.CornerDiameter = 4;
      this.videoPanel.Style.CornerType = eCornerType.Rounded;
      this.videoPanel.Style.TextAlignment = eStyleTextAlignment.Center;
      this.videoPanel.Style.TextColorSchemePart = eColorSchemePart.BarDockedText;
      this.videoPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
      this.videoPanel.StyleMouseDown.CornerType = eCornerType.Square;
      this.videoPanel.StyleMouseOver.CornerType = eCornerType.Square;
      this.videoPanel.TabIndex = 3;
      this.videoPanel.Text = "-204469271 / 379390450 / -587245763 / 1477656911 / 738549991";
      this.resolutionYLabel.AutoSize = true;
      this.resolutionYLabel.BackColor = Color.Transparent;
      this.resolutionYLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.resolutionYLabel.Location = new Point(3, 141);
      this.resolutionYLabel.Name = "c1df42d47f07a2005c52e4b4ee02f1253";
      this.resolutionYLabel.Size = new Size(65, 15);
      this.resolutionYLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.resolutionYLabel.TabIndex = 34;
      this.resolutionYLabel.Text = "Resolution Y";
      this.resolutionXLabel.AutoSize = true;
      this.resolutionXLabel.BackColor = Color.Transparent;
      this.resolutionXLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.resolutionXLabel.Location = new Point(3, 115);
      this.resolutionXLabel.Name = "c6989ba82d9fb36242cdc7bea085dbe72";
      this.resolutionXLabel.Size = new Size(65, 15);
      this.resolutionXLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.resolutionXLabel.TabIndex = 33;
      this.resolutionXLabel.Text = "Resolution X";
      this.resolutionYInput.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.resolutionYInput.Location = new Point(316, 136);
      this.resolutionYInput.Maximum = new Decimal(new int[4]
      {
        1410065408,
        2,
        0,
        0
      });
      this.resolutionYInput.Name = "cb403f6a0321c2649afa75ba8a189a625";
      this.resolutionYInput.Size = new Size(65, 20);
      this.resolutionYInput.TabIndex = 32;
      this.resolutionYInput.TextAlign = HorizontalAlignment.Center;
      this.resolutionYInput.Value = new Decimal(new int[4]
      {
        720,
        0,
        0,
        0
      });
      this.resolutionYInput.ValueChanged += new EventHandler(this.OnResolutionYChanged);
      this.resolutionXInput.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.resolutionXInput.Location = new Point(316, 110);
      this.resolutionXInput.Maximum = new Decimal(new int[4]
      {
        1410065408,
        2,
        0,
        0
      });
      this.resolutionXInput.Name = "cfb0de201477e8fb9138b9a16bc0e3993";
      this.resolutionXInput.Size = new Size(65, 20);
      this.resolutionXInput.TabIndex = 31;
      this.resolutionXInput.TextAlign = HorizontalAlignment.Center;
      this.resolutionXInput.Value = new Decimal(new int[4]
      {
        1280,
        0,
        0,
        0
      });
      this.resolutionXInput.ValueChanged += new EventHandler(this.OnResolutionXChanged);
      this.automaticResolutionLabel.AutoSize = true;
      this.automaticResolutionLabel.BackColor = Color.Transparent;
      this.automaticResolutionLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.automaticResolutionLabel.Location = new Point(4, 89);
      this.automaticResolutionLabel.Name = "c1b62a1143ec4fc4f31ef7180b1699758";
      this.automaticResolutionLabel.Size = new Size(107, 15);
      this.automaticResolutionLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.automaticResolutionLabel.TabIndex = 30;
      this.automaticResolutionLabel.Text = "Automatic Resolution";
      this.automaticResolutionSwitch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.automaticResolutionSwitch.BackColor = Color.Transparent;
      this.automaticResolutionSwitch.BackgroundStyle.CornerType = eCornerType.Square;
      this.automaticResolutionSwitch.FocusCuesEnabled = false;
      this.automaticResolutionSwitch.Location = new Point(315, 84);
      this.automaticResolutionSwitch.Name = "c96af6f2f5fd2bc01d6b2e96d0b5fca94";
      this.automaticResolutionSwitch.Size = new Size(66, 20);
      this.automaticResolutionSwitch.Style = eDotNetBarStyle.OfficeMobile2014;
      this.automaticResolutionSwitch.TabIndex = 29;
      this.automaticResolutionSwitch.Value = true;
      this.automaticResolutionSwitch.ValueObject = "Y";
      this.automaticResolutionSwitch.ValueChanged += new EventHandler(this.OnAutomaticResolutionChanged);
      this.qualityComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.qualityComboBox.DisplayMember = "Text";
      this.qualityComboBox.DrawMode = DrawMode.OwnerDrawFixed;
      this.qualityComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      this.qualityComboBox.FormattingEnabled = true;
      this.qualityComboBox.ItemHeight = 14;
      this.qualityComboBox.Items.AddRange(new object[4]
      {
        this.lowQualityItem,
        this.mediumQualityItem,
        this.highQualityItem,
        this.veryHighQualityItem
      });
      this.qualityComboBox.Location = new Point(316, 58);
      this.qualityComboBox.Name = "c5226e259763153d873f1c6b8cdf87cf9";
      this.qualityComboBox.Size = new Size(65, 20);
      this.qualityComboBox.Style = eDotNetBarStyle.StyleManagerControlled;
      this.qualityComboBox.TabIndex = 27;
      this.qualityComboBox.SelectedIndexChanged += new EventHandler(this.OnQualityChanged);
      this.lowQualityItem.Text = "Low";
      this.mediumQualityItem.Text = "Medium";
      this.highQualityItem.Text = "High";
      this.veryHighQualityItem.Text = "Very High";
      this.qualityLabel.AutoSize = true;
      this.qualityLabel.BackColor = Color.Transparent;
      this.qualityLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.qualityLabel.Location = new Point(3, 63);
      this.qualityLabel.Name = "c71913ca9ab849098c41b83e214ef8004";
      this.qualityLabel.Size = new Size(37, 15);
      this.qualityLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.qualityLabel.TabIndex = 26;
      this.qualityLabel.Text = "Quality";
      this.openVideoOnFinishSwitch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.openVideoOnFinishSwitch.BackColor = Color.Transparent;
      this.openVideoOnFinishSwitch.BackgroundStyle.CornerType = eCornerType.Square;
      this.openVideoOnFinishSwitch.FocusCuesEnabled = false;
      this.openVideoOnFinishSwitch.Location = new Point(315, 32);
      this.openVideoOnFinishSwitch.Name = "ce64c2b9761f49bbaec070689ef1cbe55";
      this.openVideoOnFinishSwitch.Size = new Size(66, 20);
      this.openVideoOnFinishSwitch.Style = eDotNetBarStyle.OfficeMobile2014;
      this.openVideoOnFinishSwitch.TabIndex = 25;
      this.openVideoOnFinishSwitch.Value = true;
      this.openVideoOnFinishSwitch.ValueObject = "Y";
      this.openVideoOnFinishSwitch.ValueChanged += new EventHandler(this.OnOpenVideoOnFinishChanged);
      this.openVideoOnFinishLabel.AutoSize = true;
      this.openVideoOnFinishLabel.BackColor = Color.Transparent;
      this.openVideoOnFinishLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.openVideoOnFinishLabel.Location = new Point(3, 36);
      this.openVideoOnFinishLabel.Name = "cab1a2e5dd07e65cfbfd0766563bd0bc4";
      this.openVideoOnFinishLabel.Size = new Size(103, 15);
      this.openVideoOnFinishLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.openVideoOnFinishLabel.TabIndex = 24;
      this.openVideoOnFinishLabel.Text = "Open Video On Finish";
      this.showCursorLabel.AutoSize = true;
      this.showCursorLabel.BackColor = Color.Transparent;
      this.showCursorLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.showCursorLabel.Location = new Point(3, 6);
      this.showCursorLabel.Name = "c49f53aacbbcb37c6648f4a292c879a0c";
      this.showCursorLabel.Size = new Size(63, 15);
      this.showCursorLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.showCursorLabel.TabIndex = 21;
      this.showCursorLabel.Text = "Show Cursor";
      this.showCursorSwitch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.showCursorSwitch.BackColor = Color.Transparent;
      this.showCursorSwitch.BackgroundStyle.CornerType = eCornerType.Square;
      this.showCursorSwitch.FocusCuesEnabled = false;
      this.showCursorSwitch.Location = new Point(315, 6);
      this.showCursorSwitch.Name = "ceedaebdbe5c07d5a171e44694fbeac24";
      this.showCursorSwitch.Size = new Size(66, 20);
      this.showCursorSwitch.Style = eDotNetBarStyle.OfficeMobile2014;
      this.showCursorSwitch.TabIndex = 20;
      this.showCursorSwitch.Value = true;
      this.showCursorSwitch.ValueObject = "Y";
      this.showCursorSwitch.ValueChanged += new EventHandler(this.OnShowCursorChanged);
      this.otherPanel.CanvasColor = SystemColors.Control;
      this.otherPanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
      this.otherPanel.Controls.Add(this.editorAfterRenderLabel);
      this.otherPanel.Controls.Add(this.editorAfterRenderSwitch);
      this.otherPanel.Controls.Add(this.extraValueInput);
      this.otherPanel.Controls.Add(this.extraValueLabel);
      this.otherPanel.Controls.Add(this.comfortRegularInput);
      this.otherPanel.Controls.Add(this.comfortRegularLabel);
      this.otherPanel.Controls.Add(this.comfortHeavyInput);
      this.otherPanel.Controls.Add(this.comfortHeavyLabel);
      this.otherPanel.Controls.Add(this.gemMaterialSelector);
      this.otherPanel.Controls.Add(this.metalMaterialSelector);
      this.otherPanel.Controls.Add(this.gemMaterialLabel);
      this.otherPanel.Controls.Add(this.metalMaterialLabel);
      this.otherPanel.Controls.Add(this.rotationAngleLabel);
      this.otherPanel.Controls.Add(this.rotationAngleInput);
      this.otherPanel.Controls.Add(this.translationDistanceInput);
      this.otherPanel.Controls.Add(this.translationDistanceLabel);
      this.otherPanel.DisabledBackColor = Color.Empty;
      this.otherPanel.Dock = DockStyle.Top;
      this.otherPanel.Location = new Point(5, 721);
      this.otherPanel.Name = "cc90686ba078dd769220c044628a84c2c";
      this.otherPanel.Size = new Size(397, 330);
      this.otherPanel.Style.BackColor = Color.FromArgb(210, 210, 210);
      this.otherPanel.Style.BackColor2 = Color.FromArgb(231, 227, 231);
      this.otherPanel.Style.BackColorGradientAngle = 90;
      this.otherPanel.Style.BorderBottom = eStyleBorderType.Solid;
      this.otherPanel.Style.BorderBottomWidth = 1;
      this.otherPanel.Style.BorderColorSchemePart = eColorSchemePart.BarDockedBorder;
      this.otherPanel.Style.BorderLeft = eStyleBorderType.Solid;
      this.otherPanel.Style.BorderLeftWidth = 1;
      this.otherPanel.Style.BorderRight = eStyleBorderType.Solid;
      this.otherPanel.Style.BorderRightWidth = 1;
      this.otherPanel.Style.BorderTop = eStyleBorderType.Solid;
      this.otherPanel.Style.BorderTopWidth = 1;
      this.otherPanel.Style.CornerDiameter = 4;
      this.otherPanel.Style.CornerType = eCornerType.Rounded;
      this.otherPanel.Style.TextAlignment = eStyleTextAlignment.Center;
      this.otherPanel.Style.TextColorSchemePart = eColorSchemePart.BarDockedText;
      this.otherPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
      this.otherPanel.StyleMouseDown.CornerType = eCornerType.Square;
      this.otherPanel.StyleMouseOver.CornerType = eCornerType.Square;
      this.otherPanel.TabIndex = 2;
      this.otherPanel.Text = "1525449253 / 1195252300 / 1872280376 / -1721140092 / 1736300072";
      this.editorAfterRenderLabel.AutoSize = true;
      this.editorAfterRenderLabel.BackColor = Color.Transparent;
      this.editorAfterRenderLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.editorAfterRenderLabel.Location = new Point(4, 11);
      this.editorAfterRenderLabel.Name = "c6f93c30a3da4c5d97da4ac2b5163a561";
      this.editorAfterRenderLabel.Size = new Size(127, 15);
      this.editorAfterRenderLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.editorAfterRenderLabel.TabIndex = 36;
      this.editorAfterRenderLabel.Text = "Real time Weight display";
      this.editorAfterRenderSwitch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.editorAfterRenderSwitch.BackColor = Color.Transparent;
      this.editorAfterRenderSwitch.BackgroundStyle.CornerType = eCornerType.Square;
      this.editorAfterRenderSwitch.FocusCuesEnabled = false;
      this.editorAfterRenderSwitch.Location = new Point(315, 6);
      this.editorAfterRenderSwitch.Name = "ce005b875537bd700815ec747057c78dd";
      this.editorAfterRenderSwitch.Size = new Size(66, 20);
      this.editorAfterRenderSwitch.Style = eDotNetBarStyle.OfficeMobile2014;
      this.editorAfterRenderSwitch.TabIndex = 35;
      this.editorAfterRenderSwitch.Value = true;
      this.editorAfterRenderSwitch.ValueObject = "Y";
      this.editorAfterRenderSwitch.ValueChanged += new EventHandler(this.OnEditorAfterRenderChanged);
      this.extraValueInput.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.extraValueInput.DecimalPlaces = 2;
      this.extraValueInput.Location = new Point(315, 34);
      this.extraValueInput.Name = "ceac613570d4679cb3de1d92bddc70ec2";
      this.extraValueInput.Size = new Size(66, 20);
      this.extraValueInput.TabIndex = 34;
      this.extraValueInput.TextAlign = HorizontalAlignment.Center;
      this.extraValueInput.Value = new Decimal(new int[4]
      {
        1,
        0,
        0,
        65536
      });
      this.extraValueLabel.AutoSize = true;
      this.extraValueLabel.BackColor = Color.Transparent;
      this.extraValueLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.extraValueLabel.Location = new Point(3, 35);
      this.extraValueLabel.Name = "c46d9830902a826e4c335fbf65e5755a3";
      this.extraValueLabel.Size = new Size(148, 15);
      this.extraValueLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.extraValueLabel.TabIndex = 33;
      this.extraValueLabel.Text = "Default Rotation Angle";
      this.comfortRegularInput.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.comfortRegularInput.DecimalPlaces = 2;
      this.comfortRegularInput.Location = new Point(315, 62);
      this.comfortRegularInput.Name = "c54305c5121dad630801afaffb9ef2db4";
      this.comfortRegularInput.Size = new Size(66, 20);
      this.comfortRegularInput.TabIndex = 32;
      this.comfortRegularInput.TextAlign = HorizontalAlignment.Center;
      this.comfortRegularInput.Value = new Decimal(new int[4]
      {
        1,
        0,
        0,
        65536
      });
      this.comfortRegularInput.ValueChanged += new EventHandler(this.OnComfortRegularChanged);
      this.comfortRegularLabel.AutoSize = true;
      this.comfortRegularLabel.BackColor = Color.Transparent;
      this.comfortRegularLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.comfortRegularLabel.Location = new Point(3, 63);
      this.comfortRegularLabel.Name = "c8434f055dac0b1c20ad016d4f53b348c";
      this.comfortRegularLabel.Size = new Size(146, 15);
      this.comfortRegularLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.comfortRegularLabel.TabIndex = 31;
      this.comfortRegularLabel.Text = "Default Translation Distance";
      this.comfortHeavyInput.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.comfortHeavyInput.DecimalPlaces = 2;
      this.comfortHeavyInput.Location = new Point(315, 89);
      this.comfortHeavyInput.Name = "cdf5db368cc33cf2a99e7d04c63819ed1";
      this.comfortHeavyInput.Size = new Size(66, 20);
      this.comfortHeavyInput.TabIndex = 30;
      this.comfortHeavyInput.TextAlign = HorizontalAlignment.Center;
      this.comfortHeavyInput.Value = new Decimal(new int[4]
      {
        1,
        0,
        0,
        65536
      });
      this.comfortHeavyInput.ValueChanged += new EventHandler(this.OnComfortHeavyChanged);
      this.comfortHeavyLabel.AutoSize = true;
      this.comfortHeavyLabel.BackColor = Color.Transparent;
      this.comfortHeavyLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.comfortHeavyLabel.Location = new Point(3, 90);
      this.comfortHeavyLabel.Name = "cd31b12a7e6a739207116bbddf31de2e6";
      this.comfortHeavyLabel.Size = new Size(139, 15);
      this.comfortHeavyLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.comfortHeavyLabel.TabIndex = 29;
      this.comfortHeavyLabel.Text = "Heavy Comfort Percentage";
      this.gemMaterialLabel.AutoSize = true;
      this.gemMaterialLabel.BackColor = Color.Transparent;
      this.gemMaterialLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.gemMaterialLabel.Location = new Point(3, 255);
      this.gemMaterialLabel.Name = "c1d57b27b882ee07c054bc3228f352470";
      this.gemMaterialLabel.Size = new Size(106, 15);
      this.gemMaterialLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.gemMaterialLabel.TabIndex = 18;
      this.gemMaterialLabel.Text = "Default Gem Material";
      this.metalMaterialLabel.AutoSize = true;
      this.metalMaterialLabel.BackColor = Color.Transparent;
      this.metalMaterialLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.metalMaterialLabel.Location = new Point(3, 190);
      this.metalMaterialLabel.Name = "c6c4e2d8a8558af2000fc9bf37b95e0dc";
      this.metalMaterialLabel.Size = new Size(109, 15);
      this.metalMaterialLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.metalMaterialLabel.TabIndex = 17;
      this.metalMaterialLabel.Text = "Default Metal Material";
      this.rotationAngleLabel.AutoSize = true;
      this.rotationAngleLabel.BackColor = Color.Transparent;
      this.rotationAngleLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.rotationAngleLabel.Location = new Point(3, 147);
      this.rotationAngleLabel.Name = "c3c6633743e35b66cefa0ac9b7eae06ef";
      this.rotationAngleLabel.Size = new Size(112, 15);
      this.rotationAngleLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.rotationAngleLabel.TabIndex = 16;
      this.rotationAngleLabel.Text = "Default Rotation Angle";
      this.rotationAngleInput.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.rotationAngleInput.DecimalPlaces = 2;
      this.rotationAngleInput.Location = new Point(314, 146);
      this.rotationAngleInput.Maximum = new Decimal(new int[4]
      {
        360,
        0,
        0,
        0
      });
      this.rotationAngleInput.Name = "ce9a888e095e373b6035fb2496fce5a78";
      this.rotationAngleInput.Size = new Size(66, 20);
      this.rotationAngleInput.TabIndex = 15;
      this.rotationAngleInput.TextAlign = HorizontalAlignment.Center;
      this.rotationAngleInput.Value = new Decimal(new int[4]
      {
        15,
        0,
        0,
        0
      });
      this.rotationAngleInput.ValueChanged += new EventHandler(this.OnRotationAngleChanged);
      this.translationDistanceInput.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.translationDistanceInput.DecimalPlaces = 2;
      this.translationDistanceInput.Location = new Point(315, 116);
      this.translationDistanceInput.Name = "cf9ed105df2f614c0d54e139ef9bd16de";
      this.translationDistanceInput.Size = new Size(66, 20);
      this.translationDistanceInput.TabIndex = 13;
      this.translationDistanceInput.TextAlign = HorizontalAlignment.Center;
      this.translationDistanceInput.Value = new Decimal(new int[4]
      {
        1,
        0,
        0,
        65536
      });
      this.translationDistanceInput.ValueChanged += new EventHandler(this.OnTranslationDistanceChanged);
      this.translationDistanceLabel.AutoSize = true;
      this.translationDistanceLabel.BackColor = Color.Transparent;
      this.translationDistanceLabel.BackgroundStyle.CornerType = eCornerType.Square;
      this.translationDistanceLabel.Location = new Point(3, 117);
      this.translationDistanceLabel.Name = "c39cdeab93eef87d47f4af505fb7a9f65";
      this.translationDistanceLabel.Size = new Size(141, 15);
      this.translationDistanceLabel.Style = eDotNetBarStyle.OfficeMobile2014;
      this.translationDistanceLabel.TabIndex = 10;
      this.translationDistanceLabel.Text = "Comfort Regular Percentage";
      this.gemMaterialSelector.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.gemMaterialSelector.BackColor = Color.Transparent;
      this.gemMaterialSelector.BackgroundImage = (Image) componentResourceManager.GetObject("SettingsControl.Generated.ifc");
      this.gemMaterialSelector.BailCurve = null;
      this.gemMaterialSelector.BaseCurve = null;
      this.gemMaterialSelector.ChannelProfile = null;
      this.gemMaterialSelector.CurveType = CurveType.Any;
      this.gemMaterialSelector.CustomDisplayText = null;
      this.gemMaterialSelector.CustomToolTipBottomLeftText = null;
      this.gemMaterialSelector.CustomToolTipBottomRightText = null;
      this.gemMaterialSelector.CustomToolTipMainText = null;
      this.gemMaterialSelector.CustomToolTipTopLeftText = null;
      this.gemMaterialSelector.CustomToolTipTopRightText = null;
      this.gemMaterialSelector.Flash = true;
      this.gemMaterialSelector.Flip = false;
      this.gemMaterialSelector.GemTemplate = null;
      this.gemMaterialSelector.GeometryType = GeometryType.MaterialGem;
      this.gemMaterialSelector.HideElements = false;
      this.gemMaterialSelector.HideMainButton = false;
      this.gemMaterialSelector.ImagePath = null;
      this.gemMaterialSelector.IsSelecting = false;
      this.gemMaterialSelector.LoadDefaultElement = true;
      this.gemMaterialSelector.Location = new Point(315, 235);
      this.gemMaterialSelector.LockElements = false;
      this.gemMaterialSelector.Margin = new Padding(4);
      this.gemMaterialSelector.Material = null;
      this.gemMaterialSelector.Name = "c7d78cb9c3f8c1ee80fd2a8b76730a891";
      this.gemMaterialSelector.Profile = null;
      this.gemMaterialSelector.QuantityInterval = false;
      this.gemMaterialSelector.QuantityToSelect = 0U;
      this.gemMaterialSelector.Required = true;
      this.gemMaterialSelector.RhinoMold = false;
      this.gemMaterialSelector.SecondRing = null;
      this.gemMaterialSelector.ShankCurve = null;
      this.gemMaterialSelector.ShowFlipButton = false;
      this.gemMaterialSelector.ShowTextInViewport = true;
      this.gemMaterialSelector.SideCurve = null;
      this.gemMaterialSelector.SignetTopCurve = null;
      this.gemMaterialSelector.Size = new Size(66, 54);
      this.gemMaterialSelector.SubObjectSelection = false;
      this.gemMaterialSelector.TabIndex = 28;
      this.gemMaterialSelector.Texture = null;
      this.gemMaterialSelector.WorkAsButton = false;
      this.gemMaterialSelector.SelectedGeometry += new EventHandler<GeometryArgs>(this.OnGemMaterialSelected);
      this.metalMaterialSelector.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.metalMaterialSelector.BackColor = Color.Transparent;
      this.metalMaterialSelector.BackgroundImage = (Image) componentResourceManager.GetObject("SettingsControl.Generated.ife");
      this.metalMaterialSelector.BailCurve = null;
      this.metalMaterialSelector.BaseCurve = null;
      this.metalMaterialSelector.ChannelProfile = null;
      this.metalMaterialSelector.CurveType = CurveType.Any;
      this.metalMaterialSelector.CustomDisplayText = null;
      this.metalMaterialSelector.CustomToolTipBottomLeftText = null;
      this.metalMaterialSelector.CustomToolTipBottomRightText = null;
      this.metalMaterialSelector.CustomToolTipMainText = null;
      this.metalMaterialSelector.CustomToolTipTopLeftText = null;
      this.metalMaterialSelector.CustomToolTipTopRightText = null;
      this.metalMaterialSelector.Flash = true;
      this.metalMaterialSelector.Flip = false;
      this.metalMaterialSelector.GemTemplate = null;
      this.metalMaterialSelector.GeometryType = GeometryType.MaterialMetal;
      this.metalMaterialSelector.HideElements = false;
      this.metalMaterialSelector.HideMainButton = false;
      this.metalMaterialSelector.ImagePath = null;
      this.metalMaterialSelector.IsSelecting = false;
      this.metalMaterialSelector.LoadDefaultElement = true;
      this.metalMaterialSelector.Location = new Point(314, 173);
      this.metalMaterialSelector.LockElements = false;
      this.metalMaterialSelector.Margin = new Padding(4);
      this.metalMaterialSelector.Material = null;
      this.metalMaterialSelector.Name = "c3290cd78aa672129e5cdae0cacbe8fbb";
      this.metalMaterialSelector.Profile = null;
      this.metalMaterialSelector.QuantityInterval = false;
      this.metalMaterialSelector.QuantityToSelect = 0U;
      this.metalMaterialSelector.Required = true;
      this.metalMaterialSelector.RhinoMold = false;
      this.metalMaterialSelector.SecondRing = null;
      this.metalMaterialSelector.ShankCurve = null;
      this.metalMaterialSelector.ShowFlipButton = false;
      this.metalMaterialSelector.ShowTextInViewport = true;
      this.metalMaterialSelector.SideCurve = null;
      this.metalMaterialSelector.SignetTopCurve = null;
      this.metalMaterialSelector.Size = new Size(66, 54);
      this.metalMaterialSelector.SubObjectSelection = false;
      this.metalMaterialSelector.TabIndex = 27;
      this.metalMaterialSelector.Texture = null;
      this.metalMaterialSelector.WorkAsButton = false;
      this.metalMaterialSelector.SelectedGeometry += new EventHandler<GeometryArgs>(this.OnMetalMaterialSelected);
      this.AutoScaleDimensions = new SizeF(96f, 96f);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.Controls.Add(this.otherPanel);
      this.Controls.Add(this.videoPanel);
      this.Controls.Add(this.weightPanel);
      this.Controls.Add(this.userInterfacePanel);
      this.DoubleBuffered = true;
      this.Name = "c326680b9b263f171ef5cbfaf9973d0a1";
      this.Padding = new Padding(5);
      this.Size = new Size(407, 588);
      this.userInterfacePanel.ResumeLayout(false);
      this.userInterfacePanel.PerformLayout();
      this.weightPanel.ResumeLayout(false);
      this.weightPanel.PerformLayout();
      this.finishedPercentageInput.EndInit();
      this.moldPercentageInput.EndInit();
      this.processedPercentageInput.EndInit();
      this.videoPanel.ResumeLayout(false);
      this.videoPanel.PerformLayout();
      this.resolutionYInput.EndInit();
      this.resolutionXInput.EndInit();
      this.otherPanel.ResumeLayout(false);
      this.otherPanel.PerformLayout();
      this.extraValueInput.EndInit();
      this.comfortRegularInput.EndInit();
      this.comfortHeavyInput.EndInit();
      this.rotationAngleInput.EndInit();
      this.translationDistanceInput.EndInit();
      this.ResumeLayout(false);
    }
  }
}
