/*
 * Collects the details of a manufacturing request in a localized cloud form and prefills it from
 * the active Rhino document. The constructor sets the status colors, builds the controls, applies
 * images, tooltips and localized captions, and then stores the utilities object and ship-to
 * accounts. After that it fills the account list and derives a gem summary, a ring size and metal
 * groups from the document. InitializeControls wires a background worker for submission, hides the
 * panels that appear later in the flow, copies the user's contact details, and fills the combo
 * boxes and radio captions from a fresh JobRequestParams.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using RGLocalization;
using Rhino;
using Belronix.Web.API.v2.Models;
using Rhino.DocObjects;
using RhinoGold.Comandos.Cloud.Publish;
using RhinoGold.UI.Buttons;
using RhinoGold.UI.Controls;
using IxsaRex;
using GeometryTools = IxsaRex.GeometryTools;
using RhinoGold.UI.Forms;
using EvroTra.Geometry;
using EvroTra.Objects;

namespace RhinoGold.Comandos.Belronix
{
  public partial class IxsaRexInputForm : CloudForm
  {
    private const int StepCount = 6;

    private BackgroundWorker backgroundWorker;
    private Dictionary<int, Image> imageCache;
    private readonly IxsaRexUtils manufacturingUtils;
    private JobRequestParams jobParams;

    /// <summary>
    /// Keys of this dictionary become the account combo items, in the dictionary's enumeration
    /// order.
    /// </summary>
    private readonly Dictionary<string, ShipToAccount> shipToAccounts;

    private string accountKey;
    private RingRegion ringRegion;
    private bool finishOrderFlag;
    private RhinoGold.RhinoGoldSystem.Report.Report report;

    /// <summary>
    /// Light green (223,240,216) marks success and light red (255,192,192) marks errors; both are
    /// fixed in the constructor.
    /// </summary>
    private readonly Color successColor;
    private readonly Color errorColor;

    private readonly List<string> selectedFiles = new List<string>();
    private double ringDiameter = 0.0;
    private string gemDescription = string.Empty;
    private double totalWeight = 0.0;
    private bool isMatchingBand = true;
    private bool isBelronixSet = true;
    private string additionalInstructions = string.Empty;
    private string metalNote = string.Empty;
    /// <summary>
    /// Created once and never replaced, so every step of the form writes into the same instance.
    /// </summary>
    private readonly UIOrderParams orderParams = new UIOrderParams();
    private string gemSummary = string.Empty;
    private IContainer components = null;

    /// <summary>
    /// Order matters: manufacturingUtils must be assigned before InitializeControls, which reads
    /// the user's name, email and company from it, or that call would dereference a null field.
    /// </summary>
    public IxsaRexInputForm(IxsaRexUtils belronixInterface, Dictionary<string, ShipToAccount> information)
    {
      errorColor = Color.FromArgb(255, 192, 192);
      successColor = Color.FromArgb(223, 240, 216);
      InitializeComponents();
      LoadStepImages();
      ShowFieldTooltips();
      ApplyLocalizedText();

      manufacturingUtils = belronixInterface;
      shipToAccounts = information;

      InitializeControls();

      // An empty dictionary leaves the combo with no selection. Otherwise the first key added is
      // selected.
      foreach (KeyValuePair<string, ShipToAccount> kvp in shipToAccounts)
      {
        accountComboBox.Items.Add(kvp.Key);
      }

      if (accountComboBox.Items.Count > 0)
        accountComboBox.SelectedIndex = 0;

      LoadGemSummary();

      // Only visible objects of any type are collected, so hidden geometry never affects the ring
      // size or the metal groups.
      IEnumerable<RhinoObject> toolsObjs = RhinoDoc.ActiveDoc.Objects.GetObjectList(new ObjectEnumeratorSettings()
      {
        HiddenObjects = false,
        ObjectTypeFilter = ObjectType.AnyObject
      });
      List<RhinoObject> rhinoObjects = toolsObjs.ToList();

      // This runs after InitializeControls has reset orderParams.RingDiameter to zero, so any size
      // it finds is not overwritten later in the constructor.
      ApplyRingSizeFromObjects(rhinoObjects);

      // Metal groups are added only when the collected objects pass ValidObjects. The ring size
      // above is applied regardless.
      if (GeometryTools.ValidObjects(rhinoObjects))
        AddMetalGroups(rhinoObjects);
    }

    private void ApplyLocalizedText()
    {
      contactInfoControl.TextTopLabel = Localize.sContact_Information;
      firstNameBox.WatermarkText = Localize.sFirst_Name;
      lastNameBox.WatermarkText = Localize.sLast_Name;
      emailBox.WatermarkText = Localize.sEmail;
      phoneBox.WatermarkText = Localize.sPhone;
      companyNameBox.WatermarkText = Localize.sCompany_Name;

      openOrderButton.Text = Localize.sPrevious_Step;
      closeButton.Text = Localize.sNext_Step;

      productTypeControl.TextTopLabel = Localize.sProduct_Type;
      ringLabel.Text = Localize.sRing;
      pendantLabel.Text = Localize.sPendant;
      earringLabel.Text = Localize.sEarring;
      otherLabel.Text = Localize.sOther;

      diameterLabel.Text = Localize.sDiameter;
      setButton.Text = Localize.sSet;

      matchingBandControl.TextTopLabel = Localize.sIs_this_a_matching_band_to_an_engagement_ring_;
      matchingBandRadio.Text = Localize.sYES;
      matchingNoRadio.Text = Localize.sNO;

      camIdTextBox.Text = Localize.sIf_this_engagement_ring_was_previously_created_by_CAD_CAM_Services_please_include_the_CAM_ID;
      perfectMatchTextBox.Text = Localize.sTo_ensure_the_engagement_ring_and_band_are_a_perfect_match_the_engagement_ring_must_be_sent_in__;

      quantityControl.TextTopLabel = Localize.sQuantity_to_cast_;

      metalControl.TextTopLabel = Localize.sMetal;
      addMetalButton.Text = Localize.sAddMetal;
      stoneSettingControl.TextTopLabel = Localize.sStone_Setting;
      allMetalRadio.Text = Localize.sAll_metal_design;
      customerSetStonesRadio.Text = Localize.sI_will_set;
      belronixSetRadio.Text = Localize.sBelronix_to_set;

      trademarkControl.TextTopLabel = Localize.sTrademark_Quality_Mark_Stamp;
      logoUploadLabel.Text = Localize.sPlease_upload_your_logo_in_either_jpeg_or_bitmap_format_Resolution_600_DPI_or_better_;

      engravingControl.TextTopLabel = Localize.sAdditional_Engraving_Text;
      laserEngravingTextBox.Text = Localize.sLaser_engraving_is_offered_for_your_CAM_request_Charges_for_this_service_will_be_indicated_on_your_quote_;
      additionalEngravingRadio.Text = Localize.sYES;
      engravingNoRadio.Text = Localize.sNO;

      engravingTextLabel.Text = Localize.sEngraving_Text;
      fontFaceLabel.Text = Localize.sFont_Face_;
      fontSizeLabel.Text = Localize.sFont_Size_;
      fillOptionLabel.Text = Localize.sFill_Option_;
      engravingTextBox.WatermarkText = Localize.sEngraving_Text;

      moreThanRingControl.TextTopLabel = Localize.sMoreThan_a_Ring;
      bookAndImagesRadio.Text = Localize.sBook_and_Images;
      digitalImagesRadio.Text = Localize.sDigital_Images_Only;
      noMoreThanRingRadio.Text = Localize.sNO;

      packagingControl.TextTopLabel = Localize.sBelronix_Branded_Packaging_No_Additional_Cost;
      packagingYesRadio.Text = Localize.sYES;
      documentsNoRadio.Text = Localize.sNO;

      documentsControl.TextTopLabel = Localize.sPlease_Upload_Supporting_Documents_Optional_;
      selectFilesButton.Text = Localize.sSelect_files;

      referenceControl.TextTopLabel = Localize.sYour_Reference_Number_Optional_;
      referenceNumberBox.WatermarkText = Localize.sReference_Number;

      instructionsControl.TextTopLabel = Localize.sAdditional_Instructions_Optional_;
      additionalInstructionsTextBox.WatermarkText = Localize.sAdditional_Instructions;

      cadModificationControl.TextTopLabel = Localize.sCAD_file_modification;
      productionEfficiencyTextBox.Text = Localize.sTo_increase_production_efficiency_of_your_design_please_review_our_Belronix_CAD_CAM_Services_Production;
      contactConsentCheckBox.Text = Localize.sI_understand_the_Belronix_CAD_CAM_team_will_contact_me_to_modify_my_file_if_additional_modifications_are_required_for_production_;
      modificationNoticeTextBox.Text = Localize.sI_understand_my_design_may_require_modifications_for_production_;
      modifyBrepRadio.Text = Localize.sI_give_the_Belronix_CAD_CAM_Team_permission_to_modify_my_file_for_production_;
      brepNotesRadio.Text = Localize.sPlease_contact_me_and_I_will_modify_the_file_for_production_;

      submitButton.Text = Localize.sSubmit_Request;
      statusLabel.Text = Localize.sYour_request_was_successfully_submitted_;
    }

    /// <summary>
    /// Builds gemSummary by concatenating one entry per gem found in the active document. If
    /// GetGemsFromDoc reports failure, the summary stays empty.
    /// </summary>
    private void LoadGemSummary()
    {
      string aggregate = string.Empty;
      List<GemObject> gemObjects;
      if (GemObject.GetGemsFromDoc(RhinoDoc.ActiveDoc, false, out gemObjects))
      {
        // Each entry is name, rounded minor size "x" rounded greater size, mounting template and
        // quantity, all taken from the first CaratSize element. Convert.ToInt32 rounds half to
        // even, so 2.5 gives 2 and 3.5 gives 4. No separator is placed between gems: two gems give
        // "Round 2x2 Prong 3Oval 3x4 Bezel 1".
        aggregate = gemObjects.Aggregate(aggregate, (current, gem) => current + (gem.Name + " " + Convert.ToInt32(gem.CaratSize[0].MenorSize) + "x" + Convert.ToInt32(gem.CaratSize[0].GreaterSize) + " " + gem.MountingTemplate + " " + gem.Quantity));
      }

      gemSummary = aggregate;
    }

    /// <summary>
    /// Must run after ApplyLocalizedText, because it reassigns some radio captions, and after
    /// manufacturingUtils is set.
    /// </summary>
    private void InitializeControls()
    {
      // DoWork runs the submission off the UI thread, and OnReportWorkerCompleted receives the
      // outcome when the work ends.
      backgroundWorker = new BackgroundWorker();
      backgroundWorker.DoWork += SubmitOrderInBackground;
      backgroundWorker.RunWorkerCompleted += OnReportWorkerCompleted;
      ringRegion = new RingRegion();

      // Navigation, progress, submit panels and the ring diameter controls start hidden. Only the
      // first-step input is visible when the form opens.
      openOrderButton.Visible = false;
      progressPanel.Visible = false;
      submitPanel.Visible = false;
      navigationPanel.Visible = false;
      setButton.Visible = false;
      diameterLabel.Visible = false;

      // "Other" is the default product type until the user chooses something else.
      otherProductRadio.Checked = true;

      jobParams = new JobRequestParams();
      orderParams.RingDiameter = 0.0;

      firstNameBox.Text = manufacturingUtils.FirstUserName;
      lastNameBox.Text = manufacturingUtils.LastUserName;
      emailBox.Text = manufacturingUtils.Email;
      companyNameBox.Text = manufacturingUtils.Company;

      // Items are appended without clearing the list first, so running this method twice would
      // duplicate every entry.
      foreach (string trademark in jobParams.GetTrademarkList())
      {
        trademarkCombo.Items.Add(trademark);
      }

      foreach (string size in jobParams.GetFontSizeList())
      {
        fontSizeCombo.Items.Add(size);
      }

      foreach (string font in jobParams.GetFontFaceList())
      {
        fontFaceCombo.Items.Add(font);
      }

      foreach (string fill in jobParams.GetFillOptionList())
      {
        fillOptionCombo.Items.Add(fill);
      }

      // Each entry is compared with the localized captions. A match resets the corresponding radio
      // to the same text, and any unmatched entry sets the all-metal caption. An empty list leaves
      // the captions from ApplyLocalizedText unchanged.
      List<string> stoneSetting = jobParams.GetStoneSettingList();
      foreach (string stone in stoneSetting)
      {
        if (stone == Localize.sBelronix_to_set)
          belronixSetRadio.Text = Localize.sBelronix_to_set;
        else if (stone == Localize.sI_will_set)
          customerSetStonesRadio.Text = Localize.sI_will_set;
        else
          allMetalRadio.Text = Localize.sAll_metal_design;
      }

      // Uses the same matching rule as the stone-setting loop: book and digital entries map to
      // their radios, and any other entry falls through to the "No" radio's caption.
      List<string> moreThanARing = jobParams.GetMoreThanARingList();
      foreach (string item in moreThanARing)
      {
        if (item == Localize.sBook_and_Images)
          bookAndImagesRadio.Text = Localize.sBook_and_Images;
        else if (item == Localize.sDigital_Images_Only)
          digitalImagesRadio.Text = Localize.sDigital_Images_Only;
        else
          noMoreThanRingRadio.Text = Localize.sNO;
      }
    }
  }
}
