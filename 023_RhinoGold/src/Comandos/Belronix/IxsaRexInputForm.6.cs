/*
 * Sets up the order wizard form for a Belronix CAD/CAM request from the active Rhino document. The
 * constructor builds the controls in three passes and applies localized text. It stores the
 * extension interface and shipping accounts, then sets up the worker and default field values, and
 * lists the ship-to accounts. It also gathers gem descriptions and scans the visible objects for
 * material and analysis. Order matters: `_extensionInterface` must be assigned before
 * `InitializeBackgroundWorkerComponents` runs, because that method reads the user's contact
 * details from it. `_jobRequestParams` is created inside that method before any of its option
 * lists are read.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;

using RhinoGold.RhinoGoldSystem;
using RhinoGold.RhinoGoldSystem.License;
using RhinoGold.RhinoGoldSystem.Report;

using EvroTra.Generics;
using EvroTra.Geometry;
using EvroTra.Objects;

using IxsaRex;
using RhinoGold.Comandos.Utils;
using Belronix.Web.API.v2.Models;

namespace RhinoGold.Comandos.Belronix
{
    public partial class IxsaRexInputForm : RhinoGold.UI.Forms.CloudForm
    {
        #region Fields

        private const int _NumberOfSteps = 6;
        /// <summary>
        /// Created and wired to its DoWork and RunWorkerCompleted handlers in
        /// InitializeBackgroundWorkerComponents, so it is null until that call in the constructor.
        /// </summary>
        private BackgroundWorker _backgroundWorker1;
        private Dictionary<int, Image> _loadingImages;
        /// <summary>
        /// Assigned in the constructor before InitializeBackgroundWorkerComponents, which copies
        /// the first name, last name, email and company from it into the contact text boxes.
        /// </summary>
        IxsaRexUtils _extensionInterface;

        /// <summary>
        /// Built in InitializeBackgroundWorkerComponents, where it supplies the trademark, font
        /// size, font face, fill option, stone setting and more-than-a-ring lists that fill the
        /// form's choices.
        /// </summary>
        private JobRequestParams _jobRequestParams;

        /// <summary>
        /// Each key becomes one entry of the WhereToShip list, in the dictionary's enumeration
        /// order, so the key is what the user sees and picks.
        /// </summary>
        Dictionary<string, ShipToAccount> _shippingAccounts;

        private string sizeScaleUnits;
        private double fingerDiameter;
        private double fingerSize;
        /// <summary>
        /// Replaced with a fresh RingRegion each time InitializeBackgroundWorkerComponents runs.
        /// </summary>
        private RingRegion _ringRegion;
        private bool _regionVisualException = false;
        private Report _CAMReport;

        #region User Defined Variables

        private string _trademarkTextSelected = string.Empty;
        private bool _impressionValue_rb1 = true;
        private bool _customExecution_rb1 = true;

        private string _packagingTextSelected = string.Empty;
        private string _engravingTextSelected = string.Empty;

        /// <summary>
        /// Created with the form, and its RingDiameter is reset to 0 during worker setup.
        /// </summary>
        private UIOrderParams _uiOrderParams = new UIOrderParams();
        #endregion

        /// <summary>
        /// Holds every gem found in the document as text wrapped in '@' markers, or stays empty
        /// when no gems are returned.
        /// </summary>
        private string _gemsInformation = string.Empty;

        private List<string> _jpgEngravingFiles = new List<string>();

        #region Controls

        private System.ComponentModel.IContainer components;
        private RhinoGold.UI.Controls.BelronixControl isMatchingBand;
        private RhinoGold.UI.Controls.BelronixControl contactInformation;
        private RhinoGold.UI.Controls.BelronixControl productType;
        private RhinoGold.UI.Controls.BelronixControl quantity;
        private RhinoGold.UI.Controls.BelronixControl metalType;
        private RhinoGold.UI.Controls.BelronixControl stoneSetting;
        private RhinoGold.UI.Controls.BelronixControl instructions;
        private RhinoGold.UI.Controls.BelronixControl moreOptions;
        private RhinoGold.UI.Controls.BelronixControl uploadFiles;
        private RhinoGold.UI.Controls.BelronixControl brandPackaging;
        private RhinoGold.UI.Controls.BelronixControl morethanaRing;
        private RhinoGold.UI.Controls.BelronixControl engravingText;
        private RhinoGold.UI.Controls.BelronixControl trademarkQuality;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private RhinoGold.UI.Controls.ListBoxCloud WhereToShip;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX UserCompany;
        private DevComponents.DotNetBar.Controls.TextBoxX UserMail;
        private DevComponents.DotNetBar.Controls.TextBoxX UserPhone;
        private DevComponents.DotNetBar.Controls.TextBoxX UserName_FirstName;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel tab2_NextRing;
        private DevComponents.DotNetBar.Controls.TextBoxX UserCamId;
        private RichTextBox matchingBandNote;
        private RhinoGold.UI.Buttons.ButtonCloud btn_AddMetal;
        private NumericUpDown quantityNumericUpDown;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton rbYes;
        private Panel panel7;
        private RhinoGold.UI.Buttons.ButtonCloud btn_SubmitCOmplete;
        private Panel panel8;
        private Panel panel9;
        private Panel panel10;
        private Panel panel11;
        private Panel panel12;
        private Panel panel13;
        private Panel panel14;
        private Panel panel15;
        private RadioButton rbNo;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX UserInstructions;
        private RadioButton cb_BelronixSet;
        private RadioButton cb_AllMetalLook;
        private RadioButton cb_IWillSet;
        private Panel trademarkPanel;
        private DevComponents.DotNetBar.LabelX lb_NotetrademarkQuality;
        private Button btn_UploadLogo;
        private Panel engravingPanel;
        private RhinoGold.UI.Controls.ListBoxCloud lstbx_FontSize;
        private RhinoGold.UI.Controls.ListBoxCloud lstbx_FillOption;
        private RhinoGold.UI.Controls.ListBoxCloud lstbx_FontFaces;
        private DevComponents.DotNetBar.Controls.TextBoxX cb_EngravingText;
        private DevComponents.DotNetBar.LabelX lbl_FillOption;
        private DevComponents.DotNetBar.LabelX lbl_FontSize;
        private DevComponents.DotNetBar.LabelX lbl_FontFace;
        private DevComponents.DotNetBar.LabelX lbl_EngravingText;
        private RadioButton rb_NoEngravingText;
        private RadioButton rb_YesEngravingText;
        private RichTextBox lb_NoteengravingText;
        private DevComponents.DotNetBar.Controls.TextBoxX UserReferenceNumber;
        private Button btn_AddFiles;
        private RadioButton rbBrandedNo;
        private RadioButton rbBrandedYes;
        private RadioButton rbMoreNo;
        private RadioButton rbDigitalImages;
        private RadioButton rbBookAndImages;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Panel panel16;
        private Panel panel17;
        private PictureBox pictureBox4;
        private RhinoGold.Comandos.Cloud.Publish.TabWithoutHeaders tabControl;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private Panel panel18;
        private Panel panel19;
        private RhinoGold.UI.Buttons.ButtonCloud btn_Next;
        private RhinoGold.UI.Buttons.ButtonCloud btn_Previous;
        private RhinoGold.UI.Controls.ListBoxCloud trademarkTypeDropDown;
        private PictureBox pictureBox5;
        private Panel panel20;
        private DevComponents.DotNetBar.LabelX rbOther;
        private DevComponents.DotNetBar.LabelX rbEarring;
        private DevComponents.DotNetBar.LabelX rbPendant;
        private DevComponents.DotNetBar.LabelX rbRing;
        private Panel panel21;
        private RadioButton rb_AllMetal;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private DevComponents.DotNetBar.LabelX lb_JobSubmitted;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX UserName_LastName;
        private Panel panel22;
        private RhinoGold.UI.Controls.BelronixControl fileChanges;
        private Panel panel23;
        private RichTextBox rb_ContinueProduction;
        private RadioButton rb_YourModifications;
        private RadioButton rb_ModifyFile;
        private Panel panel24;
        private DevComponents.DotNetBar.Controls.CheckBoxX cb_Modifications;
        private Panel panel25;
        private RichTextBox instructions2;
        private TabPage tabPage6;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgress1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private RhinoGold.UI.Buttons.ButtonCloud btn_AddSet;
        private RichTextBox richTextBox1;
        private RichTextBox lb_NoteImpression;

        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// The three InitializeComponent passes must run before InitializeLocalization, which
        /// writes text into the controls they create. The stored interface must be set before
        /// InitializeBackgroundWorkerComponents reads contact data from it.
        /// </summary>
        public IxsaRexInputForm(IxsaRexUtils belronixInterface, Dictionary<string, ShipToAccount> information)
        {
            this.InitializeComponent();

            this.InitializeComponent1();

            this.InitializeComponent2();

            this.InitializeLocalization();

            // Must precede InitializeBackgroundWorkerComponents, which dereferences this field to
            // fill the contact boxes.
            this._extensionInterface = belronixInterface;
            this._shippingAccounts = information;

            this.InitializeBackgroundWorkerComponents();

            // Lists only the account keys; the ShipToAccount values stay in _shippingAccounts for
            // lookup by the selected key.
            foreach (KeyValuePair<string, ShipToAccount> shippingAccountData in _shippingAccounts)
            {
                this.WhereToShip.Items.Add(shippingAccountData.Key);
            }

            // Selects the first account only when at least one exists, so an empty dictionary
            // leaves WhereToShip with no selection.
            if (this.WhereToShip.Items.Count > 0)
            {
                this.WhereToShip.SelectedIndex = 0;
            }

            this.PopulateCurrentGemObjects();

            // Takes every object type but skips hidden objects, so only what is visible in the
            // document is considered for material and analysis.
            IEnumerable<RhinoObject> rhinoObjects = Rhino.RhinoDoc.ActiveDoc.Objects.GetObjectList(new ObjectEnumeratorSettings { HiddenObjects = false, ObjectTypeFilter = ObjectType.AnyObject });

            // Materialises the enumeration once, so SetMaterialCheckBoxAsync, ValidObjects and
            // AnalyzeObjects all see the same snapshot of objects.
            var tempObjects = rhinoObjects.ToList();

            // Runs on the full visible list before the validity check, so it is reached even when
            // ValidObjects later rejects the list.
            SetMaterialCheckBoxAsync(tempObjects);

            // AnalyzeObjects is reached only when GeometryTools.ValidObjects accepts the list;
            // otherwise the form opens without that analysis.
            if (GeometryTools.ValidObjects(tempObjects))
            {           
                AnalyzeObjects(tempObjects);
            }
        }

        /// <summary>
        /// Assigns localized captions, top labels and watermark texts to the controls, grouped by
        /// wizard step. It only sets strings, so it must follow the InitializeComponent passes that
        /// create the controls.
        /// </summary>
        private void InitializeLocalization()
        {
            // Tab Step_One
            this.contactInformation.TextTopLabel = RGLocalization.Localize.sContact_Information;
            this.UserName_FirstName.WatermarkText = RGLocalization.Localize.sFirst_Name;
            this.UserName_LastName.WatermarkText = RGLocalization.Localize.sLast_Name;
            this.UserMail.WatermarkText = RGLocalization.Localize.sEmail;
            this.UserPhone.WatermarkText = RGLocalization.Localize.sPhone;
            this.UserCompany.WatermarkText = RGLocalization.Localize.sCompany_Name;

            this.btn_Previous.Text = RGLocalization.Localize.sPrevious_Step;
            this.btn_Next.Text = RGLocalization.Localize.sNext_Step;

            // Tab Step_Two
            this.productType.TextTopLabel = RGLocalization.Localize.sProduct_Type;
            this.rbRing.Text = RGLocalization.Localize.sRing;
            this.rbPendant.Text = RGLocalization.Localize.sPendant;
            this.rbEarring.Text = RGLocalization.Localize.sEarring;
            this.rbOther.Text = RGLocalization.Localize.sOther;

            // labelX1 and btn_AddSet get their text here but are hidden later in
            // InitializeBackgroundWorkerComponents.
            this.labelX1.Text = RGLocalization.Localize.sDiameter;
            this.btn_AddSet.Text = RGLocalization.Localize.sSet;

            this.isMatchingBand.TextTopLabel = RGLocalization.Localize.sIs_this_a_matching_band_to_an_engagement_ring_;
            // The same sYES and sNO strings are reused for each yes/no pair on the form, so one
            // translation change affects all of them.
            this.rbYes.Text = RGLocalization.Localize.sYES;
            this.rbNo.Text = RGLocalization.Localize.sNO;

            this.lb_NoteImpression.Text = RGLocalization.Localize.sIf_this_engagement_ring_was_previously_created_by_CAD_CAM_Services_please_include_the_CAM_ID;
            this.matchingBandNote.Text = RGLocalization.Localize.sTo_ensure_the_engagement_ring_and_band_are_a_perfect_match_the_engagement_ring_must_be_sent_in__;

            this.quantity.TextTopLabel = RGLocalization.Localize.sQuantity_to_cast_;
            this.metalType.TextTopLabel = RGLocalization.Localize.sMetal;
            this.btn_AddMetal.Text = RGLocalization.Localize.sADD_METAL;

            this.stoneSetting.TextTopLabel = RGLocalization.Localize.sStone_Setting;
            this.cb_AllMetalLook.Text = RGLocalization.Localize.sAll_metal_design;
            this.cb_IWillSet.Text = RGLocalization.Localize.sI_will_set;
            this.cb_BelronixSet.Text = RGLocalization.Localize.sBelronix_to_set;

            this.trademarkQuality.TextTopLabel = RGLocalization.Localize.sTrademark_Quality_Mark_Stamp;
            this.lb_NotetrademarkQuality.Text = RGLocalization.Localize.sPlease_upload_your_logo_in_either_jpeg_or_bitmap_format_Resolution_600_DPI_or_better_;

            this.engravingText.TextTopLabel = RGLocalization.Localize.sAdditional_Engraving_Text;
            this.lb_NoteengravingText.Text = RGLocalization.Localize.sLaser_engraving_is_offered_for_your_CAM_request_Charges_for_this_service_will_be_indicated_on_your_quote_;
            this.rb_YesEngravingText.Text = RGLocalization.Localize.sYES;
            this.rb_NoEngravingText.Text = RGLocalization.Localize.sNO;
  
            this.lbl_EngravingText.Text = RGLocalization.Localize.sEngraving_Text;
            // Used as a watermark, so the hint shows only while the engraving box is empty.
            this.cb_EngravingText.WatermarkText = RGLocalization.Localize.sEngraving_Text;
            this.lbl_FontFace.Text = RGLocalization.Localize.sFont_Face_;
            this.lbl_FontSize.Text = RGLocalization.Localize.sFont_Size_;
            this.lbl_FillOption.Text = RGLocalization.Localize.sFill_Option_;

            this.morethanaRing.TextTopLabel = RGLocalization.Localize.sMoreThan_a_Ring;
            this.rbBookAndImages.Text = RGLocalization.Localize.sBook_and_Images;
            this.rbDigitalImages.Text = RGLocalization.Localize.sDigital_Images_Only;
            this.rbMoreNo.Text = RGLocalization.Localize.sNO;

            // The packaging caption itself carries the no-extra-cost wording, so the form adds no
            // separate note for it.
            this.brandPackaging.TextTopLabel = RGLocalization.Localize.sBelronix_Branded_Packaging_No_Additional_Cost;
            this.rbBrandedYes.Text = RGLocalization.Localize.sYES;
            this.rbBrandedNo.Text = RGLocalization.Localize.sNO;

            this.uploadFiles.TextTopLabel = RGLocalization.Localize.sPlease_Upload_Supporting_Documents_Optional_;
            this.btn_AddFiles.Text = RGLocalization.Localize.sSelect_files;

            this.moreOptions.TextTopLabel = RGLocalization.Localize.sYour_Reference_Number_Optional_;
            this.UserReferenceNumber.WatermarkText = RGLocalization.Localize.sReference_Number;

            this.instructions.TextTopLabel = RGLocalization.Localize.sAdditional_Instructions_Optional_;
            this.UserInstructions.WatermarkText = RGLocalization.Localize.sAdditional_Instructions;

            this.fileChanges.TextTopLabel = RGLocalization.Localize.sCAD_file_modification;
            this.instructions2.Text = RGLocalization.Localize.sTo_increase_production_efficiency_of_your_design_please_review_our_Belronix_CAD_CAM_Services_Production;
            // cb_Modifications and the three modification options get their texts here, below the
            // longer instructions2 explanation.
            this.cb_Modifications.Text = RGLocalization.Localize.sI_understand_the_Belronix_CAD_CAM_team_will_contact_me_to_modify_my_file_if_additional_modifications_are_required_for_production_;
            this.rb_ContinueProduction.Text = RGLocalization.Localize.sI_understand_my_design_may_require_modifications_for_production_;
            this.rb_ModifyFile.Text = RGLocalization.Localize.sI_give_the_Belronix_CAD_CAM_Team_permission_to_modify_my_file_for_production_;
            this.rb_YourModifications.Text = RGLocalization.Localize.sPlease_contact_me_and_I_will_modify_the_file_for_production_;
            this.btn_SubmitCOmplete.Text = RGLocalization.Localize.sSUBMIT_REQUEST;

            // Set in advance so the confirmation label is ready whenever it is shown.
            this.lb_JobSubmitted.Text = RGLocalization.Localize.sYour_request_was_successfully_submitted_;
        }

        private void PopulateCurrentGemObjects()
        {
            string gemsInfo = string.Empty;
            List<GemObject> gemObjects = new List<GemObject>();

            if (GemObject.GetGemsFromDoc(RhinoDoc.ActiveDoc, false, out gemObjects))
            {

                foreach (var gemObj in gemObjects)
                {
                    // Wrapping each entry on both sides puts a double '@' between neighbours,
                    // which marks where one gem ends and the next begins.
                    gemsInfo += "@" + gemObj.ToString() + "@";
                }
            }

            this._gemsInformation = gemsInfo;
        }

        /// <summary>
        /// Beyond the worker, this sets the starting state of the wizard. It hides the back button
        /// and optional panels, sets defaults, copies the contact details and loads every option
        /// list from a new JobRequestParams.
        /// </summary>
        private void InitializeBackgroundWorkerComponents()
        {
            this._backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this._backgroundWorker1.DoWork += new DoWorkEventHandler(this.BackgroundWorker1_DoWork);
            this._backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
            this._ringRegion = new RingRegion();
            // Remove following in case of submission
            this.btn_Previous.Visible = false;
            // Hiding these panels at startup means the trademark, engraving, second-ring and
            // diameter sections appear only if later code makes them visible.
            this.tab2_NextRing.Visible = false;
            this.trademarkPanel.Visible = false;
            this.engravingPanel.Visible = false;
            this.btn_AddSet.Visible = false;
            this.labelX1.Visible = false;

            // All-metal is the pre-checked option of its radio group when the form opens.
            this.rb_AllMetal.Checked = true;
            // Must be created before the list loops below, which all read from this instance.
            this._jobRequestParams = new JobRequestParams();

            // A diameter of 0 is the starting value before any ring size is entered. The next
            // lines copy the user's names, email and company from the extension interface; the
            // phone box is not filled here.
            this._uiOrderParams.RingDiameter = 0;

            // Initialize contact information
            this.UserName_FirstName.Text = _extensionInterface.FirstUserName;
            this.UserName_LastName.Text = _extensionInterface.LastUserName;
            this.UserMail.Text = _extensionInterface.Email;
            this.UserCompany.Text = _extensionInterface.Company;

            // Each of the next four loops appends strings as they come, so any duplicates in a
            // source list show up as duplicate entries.
            foreach (string trademark in this._jobRequestParams.GetTrademarkList())
            {
                this.trademarkTypeDropDown.Items.Add(trademark);
            }

            foreach (string fontsize in this._jobRequestParams.GetFontSizeList())
            {
                this.lstbx_FontSize.Items.Add(fontsize);
            }

            foreach (string fontface in this._jobRequestParams.GetFontFaceList())
            {
                this.lstbx_FontFaces.Items.Add(fontface);
            }

            foreach (string fillOption in this._jobRequestParams.GetFillOptionList())
            {
                this.lstbx_FillOption.Items.Add(fillOption);
            }

            // Only sets captions, to the same localized strings InitializeLocalization already
            // assigned. Any entry matching neither the Belronix-set nor the I-will-set text falls
            // to the else branch and sets the all-metal caption.
            foreach (string stoneSetting in this._jobRequestParams.GetStoneSettingList())
            {
                if (stoneSetting == RGLocalization.Localize.sBelronix_to_set)
                {
                    this.cb_BelronixSet.Text = RGLocalization.Localize.sBelronix_to_set;
                }
                else if (stoneSetting == RGLocalization.Localize.sI_will_set)
                {
                    this.cb_IWillSet.Text = RGLocalization.Localize.sI_will_set;
                }
                else
                {
                    this.cb_AllMetalLook.Text = RGLocalization.Localize.sAll_metal_design;
                }
            }

            // Works the same way as the stone setting loop: any entry other than the book or
            // digital-images text falls to the else branch and sets the NO caption.
            foreach (string moreThanRing in this._jobRequestParams.GetMoreThanARingList())
            {
                if (moreThanRing == RGLocalization.Localize.sBook_and_Images)
                {
                    this.rbBookAndImages.Text = RGLocalization.Localize.sBook_and_Images;
                }
                else if (moreThanRing == RGLocalization.Localize.sDigital_Images_Only)
                {
                    this.rbDigitalImages.Text = RGLocalization.Localize.sDigital_Images_Only;
                }
                else
                {
                    this.rbMoreNo.Text = RGLocalization.Localize.sNO;
                }
            }
        }

        #endregion

    }
}
