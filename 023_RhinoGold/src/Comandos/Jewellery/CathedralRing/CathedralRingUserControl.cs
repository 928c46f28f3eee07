/*
 * Drives the Rhino panel that builds a cathedral ring setting, or a split-shank setting when
 * constructed with splitShank true. The constructor fixes the mode, and the mode selects the
 * command name, the preset folder, the default preset name and the help topic. LoadFromSelection
 * starts a fresh editing session. It copies the first selected CathedralObject's parameters and
 * materials into the controls, hides that object and its mother, and then hooks the display
 * pipeline events. The gem buttons behave as a single-choice group that writes the gem size and
 * template into the shared cathedral parameters and rebuilds the geometry. RefreshClick saves
 * those same parameters, with a rendered preview, as a preset file.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.CathedralRing;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using IxsaRex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DialogResult = System.Windows.Forms.DialogResult;
using Help = EvroTra.Tools.Help;
using MessageBox = System.Windows.Forms.MessageBox;
#region Using directives
#endregion
namespace RhinoGold.Comandos.Jewellery.CathedralRing
{
    public sealed partial class CathedralRingUserControl : RhinoGoldPresetsUserControl
    {
        #region · Fields ·
        /// <summary>
        /// Assigned only in the constructor, from the mode, and opened by OnHelpClick.
        /// </summary>
        private readonly string helpTopic;
        /// <summary>
        /// Mode switch read by the constructor, RefreshClick and LoadFromSelection; IsCathedral
        /// exposes its negation.
        /// </summary>
        private readonly bool isSplitShank;
        /// <summary>
        /// Id of the CathedralObject being edited; LoadFromSelection hides it while the panel works
        /// on a new model.
        /// </summary>
        private Guid cathedralId;
        private Guid hiddenGemId;
        /// <summary>
        /// Raised by LoadFromSelection while a loaded object's gem size and parameters are pushed
        /// into the controls, and lowered again before the geometry rebuild.
        /// </summary>
        private bool isGemSelectionLocked;
        /// <summary>
        /// Metal material: starts as the settings default and is replaced by the edited object's
        /// own material when one is found.
        /// </summary>
        private RhinoGoldMaterial brepMaterial;
        /// <summary>
        /// Gem material: starts as the settings default and is replaced by the material of the
        /// edited object's mother, if that mother still exists in the document.
        /// </summary>
        private RhinoGoldMaterial gemMaterial;
        /// <summary>
        /// Current model shared by every handler; RefreshClick reads its Parameters, ShankGeometry
        /// and BranchesGeometry, and LoadFromSelection replaces it with a new instance.
        /// </summary>
        private Cathedral cathedral;
        /// <summary>
        /// Replaced with an empty stack on every LoadFromSelection, so history never carries over
        /// between sessions.
        /// </summary>
        private UndooRedoStack<CathedralParameters> undoRedoStack;
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Created in the constructor with room for ten breps before the list has to grow.
        /// </summary>
        private List<Brep> branchBreps;
        private System.Windows.Forms.TableLayoutPanel mainLayout;
        private System.Windows.Forms.TableLayoutPanel sideLayout;
        private System.Windows.Forms.Panel mainPanel;
        private DevComponents.DotNetBar.SuperTabItem advancedSuperTab;
        private DevComponents.DotNetBar.SuperTabItem presetsSuperTab;
        private DevComponents.DotNetBar.PanelEx settingsPanelEx;
        private System.Windows.Forms.TableLayoutPanel bezelLayout;
        private System.Windows.Forms.TableLayoutPanel bezelDetailLayout;
        private System.Windows.Forms.NumericUpDown bezelWidthInput;
        private System.Windows.Forms.NumericUpDown bezelHeightInput;
        private System.Windows.Forms.TableLayoutPanel bezelPreviewLayout;
        private System.Windows.Forms.PictureBox bezelPreviewBox;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry bezelGeometrySelector;
        private DevComponents.DotNetBar.Controls.SwitchButton bezelEnableSwitch;
        private DevComponents.DotNetBar.SuperTabItem sizeSuperTab;
        private DevComponents.DotNetBar.SuperTabItem stoneSuperTab;
        private DevComponents.DotNetBar.Controls.GroupPanel ringGroup;
        private RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector ringSelector;
        private System.Windows.Forms.TableLayoutPanel ringLayout;
        private DevComponents.DotNetBar.Controls.GroupPanel shankGroup;
        private System.Windows.Forms.TableLayoutPanel shankLayout;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry shankGeometrySelector;
        private System.Windows.Forms.TableLayoutPanel shankDetailLayout;
        private System.Windows.Forms.NumericUpDown shankWidthInput;
        private System.Windows.Forms.NumericUpDown shankHeightInput;
        private System.Windows.Forms.PictureBox shankPreviewBox;
        private System.Windows.Forms.PictureBox shankProfileBox;
        private DevComponents.DotNetBar.Controls.GroupPanel prongGroup;
        private System.Windows.Forms.TableLayoutPanel prongLayout;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry prongGeometrySelector;
        private System.Windows.Forms.TableLayoutPanel prongDetailLayout;
        private System.Windows.Forms.NumericUpDown prongWidthInput;
        private System.Windows.Forms.NumericUpDown prongHeightInput;
        private System.Windows.Forms.PictureBox prongPreviewBox;
        private System.Windows.Forms.PictureBox prongProfileBox;
        private DevComponents.DotNetBar.Controls.GroupPanel stoneGroup;
        private System.Windows.Forms.TableLayoutPanel stoneLayout;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry stoneGeometrySelector;
        private System.Windows.Forms.TableLayoutPanel stoneDetailLayout;
        private System.Windows.Forms.NumericUpDown stoneSizeInput;
        private System.Windows.Forms.NumericUpDown stoneCountInput;
        private System.Windows.Forms.PictureBox stonePreviewBox;
        private System.Windows.Forms.PictureBox stoneProfileBox;
        private DevComponents.DotNetBar.Controls.GroupPanel gemGroup;
        private System.Windows.Forms.TableLayoutPanel gemLayout;
        private System.Windows.Forms.TableLayoutPanel gemDetailLayout;
        private DevComponents.DotNetBar.Controls.GroupPanel gemTypeGroup;
        private System.Windows.Forms.TableLayoutPanel gemTypeLayout;
        private DevComponents.DotNetBar.ButtonX roundGemButton;
        private DevComponents.DotNetBar.ButtonX ovalGemButton;
        private DevComponents.DotNetBar.ButtonX princessGemButton;
        private DevComponents.DotNetBar.ButtonX emeraldGemButton;
        private DevComponents.DotNetBar.ButtonX marquiseGemButton;
        private DevComponents.DotNetBar.ButtonX pearGemButton;
        private DevComponents.DotNetBar.ButtonX heartGemButton;
        private DevComponents.DotNetBar.ButtonX cushionGemButton;
        private System.Windows.Forms.TableLayoutPanel buttonLayout;
        internal System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.TableLayoutPanel leftLayout;
        internal System.Windows.Forms.NumericUpDown leftValueInput;
        internal System.Windows.Forms.Label leftValueLabel;
        private System.Windows.Forms.PictureBox leftPreviewBox;
        internal System.Windows.Forms.Panel rightPanel;
        private System.Windows.Forms.TableLayoutPanel rightLayout;
        private System.Windows.Forms.PictureBox rightPreviewBox;
        internal System.Windows.Forms.NumericUpDown rightValueInput;
        internal System.Windows.Forms.Label rightValueLabel;
        internal System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.TableLayoutPanel topLayout;
        private System.Windows.Forms.PictureBox topPreviewBox;
        internal System.Windows.Forms.NumericUpDown topValueInput;
        internal System.Windows.Forms.Label topValueLabel;
        internal System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.TableLayoutPanel bottomLayout;
        internal System.Windows.Forms.NumericUpDown bottomValueInput;
        internal System.Windows.Forms.Label bottomValueLabel;
        private System.Windows.Forms.PictureBox bottomPreviewBox;
        internal System.Windows.Forms.Panel crownPanel;
        private System.Windows.Forms.TableLayoutPanel crownLayout;
        internal System.Windows.Forms.NumericUpDown crownValueInput;
        internal System.Windows.Forms.Label crownValueLabel;
        private System.Windows.Forms.PictureBox crownPreviewBox;
        private System.Windows.Forms.PictureBox girdlePreviewBox;
        private System.Windows.Forms.NumericUpDown girdleWidthInput;
        private DevComponents.DotNetBar.LabelX girdleWidthLabel;
        private DevComponents.DotNetBar.LabelX girdleHeightLabel;
        private System.Windows.Forms.NumericUpDown girdleHeightInput;
        private System.Windows.Forms.PictureBox girdlePictureBox;
        private System.Windows.Forms.NumericUpDown shankTaperInput;
        private System.Windows.Forms.NumericUpDown shankThicknessInput;
        private System.Windows.Forms.PictureBox shankAnglePreviewBox;
        private System.Windows.Forms.PictureBox shankAngleBox;
        private System.Windows.Forms.NumericUpDown shankAngleInput;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry;
        private System.Windows.Forms.NumericUpDown branchWidthInput;
        private System.Windows.Forms.PictureBox branchPreviewBox;
        private System.Windows.Forms.PictureBox branchProfileBox;
        private System.Windows.Forms.PictureBox branchPictureBox;
        private System.Windows.Forms.NumericUpDown branchHeightInput;
        private System.Windows.Forms.NumericUpDown branchDepthInput;
        private DevComponents.DotNetBar.LabelX branchLabel;
        private System.Windows.Forms.NumericUpDown arcWidthInput;
        private System.Windows.Forms.NumericUpDown arcHeightInput;
        private System.Windows.Forms.NumericUpDown arcDepthInput;
        private System.Windows.Forms.NumericUpDown arcRadiusInput;
        private DevComponents.DotNetBar.Controls.SwitchButton arcEnableSwitch;
        private System.Windows.Forms.NumericUpDown arcOffsetInput;
        private System.Windows.Forms.TableLayoutPanel arcLayout;
        private System.Windows.Forms.TableLayoutPanel arcDetailLayout;
        private System.Windows.Forms.TableLayoutPanel arcSelectionLayout;
        private DevComponents.DotNetBar.Controls.GroupPanel arcGroup;
        private System.Windows.Forms.PictureBox arcPreviewBox;
        private System.Windows.Forms.PictureBox arcProfileBox;
        private System.Windows.Forms.PictureBox arcAnglePreviewBox;
        private System.Windows.Forms.PictureBox arcAngleBox;
        private System.Windows.Forms.PictureBox arcAngleInput;
        private System.Windows.Forms.TableLayoutPanel advancedLayout;
        private DevComponents.DotNetBar.Controls.GroupPanel advancedGroup;
        private System.Windows.Forms.TableLayoutPanel advancedDetailLayout;
        private System.Windows.Forms.PictureBox advancedPreviewBox;
        private System.Windows.Forms.PictureBox advancedProfileBox;
        private System.Windows.Forms.PictureBox advancedPictureBox;
        private System.Windows.Forms.TableLayoutPanel presetsLayout;
        private DevComponents.DotNetBar.TabControl settingsTabControl;
        private DevComponents.DotNetBar.TabControlPanel settingsTabPanel;
        private DevComponents.DotNetBar.TabItem settingsTabItem;
        private DevComponents.DotNetBar.TabControlPanel presetsTabPanel;
        private DevComponents.DotNetBar.TabItem presetsTabItem;
        private DevComponents.DotNetBar.TabControlPanel advancedTabPanel;
        private DevComponents.DotNetBar.TabItem advancedTabItem;
        private DevComponents.DotNetBar.TabControlPanel helpTabPanel;
        private DevComponents.DotNetBar.TabItem helpTabItem;
        private System.Windows.Forms.TableLayoutPanel progressLayout;
        private System.Windows.Forms.PictureBox progressPictureBox;
        private DevComponents.DotNetBar.Controls.SwitchButton hasParentSwitch;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region · Properties ·
        /// <summary>
        /// True in cathedral mode and false in split-shank mode.
        /// </summary>
        public bool IsCathedral
        {
            get { return !isSplitShank; }
        }
        #endregion
        #region · Constructors ·
        /// <summary>
        /// The base receives the command name for the chosen mode, and the default argument gives
        /// cathedral mode.
        /// </summary>
        public CathedralRingUserControl(bool splitShank = false)
            : base(splitShank ? Common.comSplitShank : Common.comCathedralRing)
        {
            isSplitShank = splitShank;
            branchBreps = new List<Brep>(10);
            // Runs before the styling and text calls and the presetsTabItem assignment, all of
            // which use the designer controls.
            InitializeComponent();
            StyleTabControls();
            ApplyLocalizedTexts();
            // The presets tab item is shown only in split-shank mode.
            presetsTabItem.Visible = splitShank;
            helpTopic = splitShank ? OnlineHelpUrls.SplitShankOnlineHelpURL : OnlineHelpUrls.CathedralRingOnlineHelpURL;
            SetTopic(splitShank ? Localize.sSplit_Shank : Localize.sCathedralRing);
        }
        #endregion
        #region · Functions ·
        /// <summary>
        /// Saves the current parameters as a named preset with a preview image, and does nothing
        /// until a shank has been built.
        /// </summary>
        internal override void RefreshClick()
        {
            if (cathedral != null && cathedral.ShankGeometry != null)
            {
                // Default name offered in the input box; the user may edit it, and Cancel abandons
                // the save.
                var cathedralName = isSplitShank ? "Preset Bezel" : "Preset Cathedral";
                if (InputBox.InputBoxTool(Localize.sSave_Bezel_Preset, Localize.sSelect_a_Name, ref cathedralName) == DialogResult.Cancel)
                    return;
                var parameters = cathedral.Parameters;
                // Each mode keeps its presets in its own folder from the settings.
                var path = isSplitShank ? EvroTra.RhinoGoldSettings.Settings.FolderPresetsSplitShank : EvroTra.RhinoGoldSettings.Settings.FolderPresetsCathedral;
                // Starts from the shank's quick, non-tight box and unions in every branch box, so
                // the preview frames the whole setting; with no branches it frames the shank
                // alone.
                BoundingBox bb = cathedral.ShankGeometry.GetBoundingBox(false);
                if (cathedral.BranchesGeometry != null)
                    foreach (Brep brep in cathedral.BranchesGeometry)
                        bb.Union(brep.GetBoundingBox(false));
                // The conduit preview is cast to Bitmap, and the cast yields null if the returned
                // image is some other type.
                Bitmap preview = Graphical.GetConduitObjectsPreview(bb, true) as Bitmap;
                var cathedralPreset = new CathedralPreset(cathedralName, path, preview, parameters, null);
                // FilePath comes from the preset's name and folder, so reusing a name in the same
                // folder targets an existing file, and answering No keeps that file untouched.
                if (System.IO.File.Exists(cathedralPreset.FilePath))
                {
                    DialogResult dr = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override,
                                                       Localize.sOverride_Preset_Title, MessageBoxButtons.YesNo);
                    if (dr == DialogResult.No)
                        return;
                }
                cathedralPreset.Save();
                // Reloads the preset list so the file just written shows up at once.
                LoadPresets();
            }
        }
        protected override void OnHelpClick()
        {
            Help.RunHelp(helpTopic);
        }
        /// <summary>
        /// Shared Click handler for the eight gem-shape buttons.
        /// </summary>
        private void OnGemButtonClick(object sender, EventArgs e)
        {
            var button = sender as ButtonX;
            // All eight buttons are cleared before the sender is checked, so at most one stays
            // checked; a sender that is not a ButtonX leaves all of them unchecked.
            pearGemButton.Checked = false;
            emeraldGemButton.Checked = false;
            marquiseGemButton.Checked = false;
            ovalGemButton.Checked = false;
            roundGemButton.Checked = false;
            princessGemButton.Checked = false;
            cushionGemButton.Checked = false;
            heartGemButton.Checked = false;
            if (button != null)
            {
                button.Checked = true;
            }
            // CreateGemFromSelection reads the checked shape, and its size and template are copied
            // into the live parameters before the rebuild.
            if (cathedral.Parameters != null)
            {
                var gem = CreateGemFromSelection();
                cathedral.Parameters.GemSize = gem.GemSizes;
                cathedral.Parameters.GemTemplate = gem.GemTemplate;
            }
            UpdateGeometry(true);
            // Replays the right-value handler with null event args so that value is processed
            // again against the new gem.
            OnNumericValueChanged(rightValueInput, null);
        }
        /// <summary>
        /// Starts an editing session: it resets the tabs and the state, then loads the first
        /// selected cathedral object, if there is one.
        /// </summary>
        private void LoadFromSelection(object sender, EventArgs e)
        {
            // Visits each outer tab and each inner panel and tab in turn, ending with the settings
            // tab selected in the inner control and the presets tab in the outer one.
            tabControl.SelectedTab = tabItemAdvanced;
            settingsTabControl.SelectedPanel = helpTabPanel;
            settingsTabControl.SelectedPanel = advancedTabPanel;
            settingsTabControl.SelectedPanel = settingsTabPanel;
            settingsTabControl.SelectedTab = advancedTabItem;
            settingsTabControl.SelectedTab = presetsTabItem;
            settingsTabControl.SelectedTab = helpTabItem;
            settingsTabControl.SelectedTab = settingsTabItem;
            tabControl.SelectedTab = tabItemPresets;
            // The elements folder key depends on the mode: the branch definition for split shank,
            // the cathedral setting form otherwise.
            SetElementsFolder(isSplitShank ? BelronixWindowEventFormNames.FormDefinitionId__CathedralBranch : BelronixWindowEventFormNames.SettingRingCathedralForm);
            if (isSplitShank)
                ResetDefaultValues();
            // Snapshot of the current selection, with lights and grips excluded.
            List<RhinoObject> listCutter = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
            undoRedoStack = new UndooRedoStack<CathedralParameters>();

            // A fresh model and default materials mean nothing from an earlier session survives
            // when no cathedral object is selected.
            cathedral = new Cathedral();
            brepMaterial = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial;
            gemMaterial = EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial;
            foreach (RhinoObject rhinoObject in listCutter)
            {
                // Objects that are not CathedralObject are skipped, and the break after the first
                // match means only one cathedral is ever loaded.
                if (rhinoObject is CathedralObject)
                {
                    cathedralId = rhinoObject.Id;
                    CathedralObject cathedra = (rhinoObject as CathedralObject);
                    // Hides both the mother object and the cathedral itself, so only the panel's
                    // preview of the edited copy is drawn.
                    RhinoDoc.ActiveDoc.Objects.Hide(cathedra.GetMotherID(), true);
                    RhinoDoc.ActiveDoc.Objects.Hide(cathedralId, true);
                    RhinoObject mother = RhinoDoc.ActiveDoc.Objects.Find(cathedra.GetMotherID());
                    // The switch reflects whether the mother id still resolves to an object in the
                    // document.
                    hasParentSwitch.Value = mother != null;
                    if (mother != null)
                        gemMaterial = GetObjectMaterial(mother, EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial);
                    brepMaterial = GetObjectMaterial(cathedra, EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial);
                    // Stays raised while the gem size and parameters are pushed into the controls,
                    // and is lowered before UpdateGeometry runs.
                    isGemSelectionLocked = true;
                    // Shares the stored object's Parameters with the new model, so edits act on
                    // that instance.
                    cathedral.Parameters = cathedra.Parameters;
                    tabControl.SelectedPanel = tabControlPanelAdvanced;
                    settingsTabControl.SelectedTab = advancedTabItem;
                    settingsTabControl.SelectedTab = presetsTabItem;
                    settingsTabControl.SelectedTab = helpTabItem;
                    settingsTabControl.SelectedTab = settingsTabItem;
                    // The gem size is applied before LoadParametersToControls fills in the
                    // remaining inputs.
                    UpdateFromGemSize(cathedral.Parameters.GemSize);
                    LoadParametersToControls();
                    // The region is looked up by the name stored on the object; when no match is
                    // found, neither region nor size is applied, and the radius below is still
                    // set.
                    RingRegion ringRegion = EvroTra.Kernel.LibraryRingRegions.GetRingRegionByName(cathedra.GetRegion());
                    if (ringRegion != null)
                    {
                        ringSelector.SetRingRegion(ringRegion);
                        ringSelector.SetRingSize(cathedra.GetSize());
                    }
                    ringSelector.SetRadius(cathedra.Parameters.Radius, false);
                    isGemSelectionLocked = false;
                    UpdateGeometry(true);
                    break;
                }
            }
            // These handlers are subscribed on every call, whether or not a cathedral object was
            // found, so the preview joins bounding-box and zoom-extents calculations and is drawn
            // after the objects.
            DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += OnDrawCathedral;
        }
        /// <summary>
        /// Resolves a RhinoGold material in two steps, from the object's Rhino material index to a
        /// stored id string and from that id to the material, and falls back to the given default
        /// if either step fails.
        /// </summary>
        private RhinoGoldMaterial GetObjectMaterial(RhinoObject rhinoObject, RhinoGoldMaterial defaultMaterial)
        {
            string materialId;

            if (EvroTra.Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(
                rhinoObject.Attributes.MaterialIndex, out materialId))
            {
                RhinoGoldMaterial rhinoGoldMaterial;
                // new Guid throws FormatException if the stored id string is not in a Guid format.
                if (EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(new Guid(materialId),
                    out rhinoGoldMaterial))
                    return rhinoGoldMaterial;
            }

            // Reached when the index has no mapped id or that id has no material in the library.
            return defaultMaterial;
        }
        #endregion
    }
}
