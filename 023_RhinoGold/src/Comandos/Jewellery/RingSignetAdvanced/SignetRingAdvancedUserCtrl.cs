/*
 * Hosts the advanced signet ring panel inside Rhino. On construction it looks in the current
 * selection for an existing SignetRingAdvancedObject, loads its parameters, plane and material
 * into the controls, and hides it; otherwise it starts from the control defaults on WorldXY.
 * CreateParameters turns the control values into parameters, the SignetRingBuilder in Model
 * evaluates them, the views are redrawn, and build errors switch the row layout through
 * SetRowHeight. A PresetControlBase wraps the same builder and plane, reports edits through
 * ParametersChanged, and asks CanSelectTab to bring the matching tab forward. Parameter sets are
 * duplicated onto an undo stack whose first entry is the starting state, and the preview is drawn
 * through Rhino display pipeline events hooked at the end of construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using RhinoGold.IXVANOR.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using RGLocalization;
using EvroTra;
using EvroTra.Geometry;
using static EvroTra.Kernel;
using EvroTra.Objects;
using EvroTra.Tools;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.RingSelector;
using EvroTra.Geometry.SignetRingAdvanced;

namespace RhinoGold.Comandos.Jewellery.RingSignetAdvanced
{
    public partial class SignetRingAdvancedUserCtrl : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// The unique instance
        /// </summary>
        public static SignetRingAdvancedUserCtrl Instance;
        /// <summary>
        /// To occur when user control is fully initialized.
        /// </summary>
        public static event EventHandler OnInitialized;
        private const int DefaultRingSize = 25;
        private const string ToolCode = "RG004";
        /// <summary>
        /// The original display material for the Object.
        /// </summary>
        private readonly DisplayMaterial previewMaterial;
        /// <summary>
        /// The unique Id of the RhinoGold custom object.
        /// </summary>
        private readonly Guid sourceObjectId;
        /// <summary>
        /// The transform that maps WorldXY to the origin plane of the ring.
        /// </summary>
        private readonly Rhino.Geometry.Transform originTransform;
        /// <summary>
        /// The ring builder.
        /// </summary>
        internal readonly SignetRingBuilder Model;
        /// <summary>
        /// Built in the constructor around Model and the same ring plane. It receives the current
        /// tab options, the symmetry and mirror states, and CanSelectTab as its tab selector, and
        /// its ParametersChanged event is routed to OnParametersChanged.
        /// </summary>
        internal readonly PresetControlBase Generator;
        /// <summary>
        /// The undo stack.
        /// </summary>
        private readonly UndooRedoStack<SignetRingAdvancedParameters> parameterHistory;
        private bool isApplyingParameters;
        /// <summary>
        /// GetCurrentTab and CanSelectTab map the sub-tabs this way: superTabItemTop is Top,
        /// superTabItemMid is Middle, superTabItem1 is Bottom and extraTabItem is Extra;
        /// superTabItemBottom has no option of its own and reads as Other.
        /// </summary>
        private SuperTabControl mainTabControl;
        private SuperTabControlPanel midTabPanel;
        public SuperTabItem superTabItemMid;
        private SuperTabControlPanel bottomTabPanel;
        public SuperTabItem superTabItemBottom;
        private SuperTabControlPanel topTabPanel;
        public SuperTabItem superTabItemTop;
        private SuperTabControlPanel firstTabPanel;
        public SuperTabItem superTabItem1;
        private TableLayoutPanel layoutPanel;
        private GroupPanel sizeGroup;
        private UserControlRingSelector ringSelector;
        private TableLayoutPanel bandLayout;
        private TableLayoutPanel stoneLayout;
        private NumericUpDownCustom numericTopRotation;
        private NumericUpDownCustom numericTopDistanceToFinger;
        private NumericUpDownCustom numericTopHeight;
        private NumericUpDownCustom numericTopWidth;
        private NumericUpDownCustom numericTopOffsetY;
        private NumericUpDownCustom numericTopOffsetX;
        private TableLayoutPanel engravingLayout;
        private NumericUpDownCustom numericPullPushTopOffset;
        private NumericUpDownCustom numericPullPushTopDepth;
        private NumericUpDownCustom numericSideBottomAngleLeft;
        private SelectGeometry selectGeometrySideBottomLeft;
        private NumericUpDownCustom numericSideBottomHeightLeft;
        private NumericUpDownCustom numericSideBottomWidthLeft;
        private NumericUpDownCustom numericBottomProfileHeight;
        private NumericUpDownCustom numericBottomProfileWidth;
        private SelectGeometry selectGeometryBottomProfile;
        private Panel previewPanel;
        private SelectGeometry selectGeometrySideBottomRight;
        private NumericUpDownCustom numericSideBottomAngleRight;
        private SelectGeometry selectGeometrySideMidLeft;
        private NumericUpDownCustom numericSideMidAngleRight;
        private NumericUpDownCustom numericSideMidAngleLeft;
        private NumericUpDownCustom numericSideMidHeightRight;
        private NumericUpDownCustom numericSideMidWidthRight;
        private NumericUpDownCustom numericSideMidHeightLeft;
        private NumericUpDownCustom numericSideMidWidthLeft;
        private NumericUpDownCustom numericSideBottomHeightRight;
        private NumericUpDownCustom numericSideBottomWidthRight;
        private ButtonX resetButton;
        private NumericUpDownCustom numericPullPushCustomHeight;
        private NumericUpDownCustom numericPullPushCustomOffset;
        private NumericUpDownCustom numericPullPushCustomZPosition;
        private NumericUpDownCustom numericPullPushCustomDepth;
        private NumericUpDownCustom numericPullPushSideWidth;
        private SelectGeometry selectPullPushSide;
        private NumericUpDownCustom numericTopCurvatureHeight;
        private SwitchButton switchPullPushTop;
        private SwitchButton switchPullPushSide;
        private Panel engravingPanel;
        private SelectGeometry selectGeometrySideMidRight;
        private NumericUpDownCustom numericSideMidAngleLocalLeft;
        private NumericUpDownCustom numericSideMidAngleLocalRight;
        private DistancePointsControl distancePointsPanel;
        private DistancePointGrid gridVerticalLeft;
        private DistancePointGrid gridVerticalRear;
        private DistancePointGrid gridVerticalFront;
        private DistancePointGrid gridVerticalRight;
        private SuperTabControlPanel extraTabPanel;
        private SuperTabItem extraTabItem;
        private TableLayoutPanel extraLayout;
        private TableLayoutPanel extraHeaderLayout;
        private ButtonX symmetryButton;
        private TableLayoutPanel previewLayout;
        private TableCustomLayout previewGrid;
        private TableLayoutPanel iconLayout;
        private Label captionLabel1;
        private PictureBox iconBox1;
        private PictureBox iconBox2;
        private PictureBox iconBox3;
        private PictureBox iconBox4;
        private PictureBox iconBox5;
        private PictureBox iconBox6;
        private PictureBox iconBox7;
        private PictureBox iconBox8;
        private PictureBox iconBox9;
        private PictureBox iconBox10;
        private PictureBox iconBox11;
        private PictureBox iconBox12;
        private PictureBox iconBox13;
        private PictureBox iconBox14;
        private TableLayoutPanel leftIconLayout;
        private TableLayoutPanel rightIconLayout;
        private Label captionLabel2;
        private TableLayoutPanel middleLayout;
        private PictureBox middleIconBox1;
        private PictureBox middleIconBox2;
        private PictureBox middleIconBox3;
        private PictureBox middleIconBox4;
        private PictureBox middleIconBox5;
        private PictureBox middleIconBox6;
        private TableLayoutPanel lowerLayout;
        private TableLayoutPanel lowerInnerLayout;
        private PictureBox lowerIconBox1;
        private PictureBox lowerIconBox2;
        private PictureBox lowerIconBox3;
        private TableLayoutPanel sideLayout;
        private TableLayoutPanel sideInnerLayout;
        private PictureBox sideIconBox1;
        private PictureBox sideIconBox2;
        private TableLayoutPanel footerLayout;
        private TableLayoutPanel footerInnerLayout;
        private PictureBox footerIconBox1;
        private PictureBox footerIconBox2;
        private PictureBox footerIconBox3;
        private ButtonX mirrorButton;
        private TableLayoutPanel buttonLayout;
        private TableLayoutPanel buttonInnerLayout;
        private Panel headerPanel;
        private Label captionLabel3;
        private Label captionLabel4;
        private Label captionLabel5;
        private Label captionLabel6;
        private Label captionLabel7;
        private Label captionLabel8;
        private Label captionLabel9;
        private Label infoLabel7;
        private TableLayoutPanel summaryLayout;
        private ButtonX applyButton;
        public SelectGeometry selectGeometryTopProfile;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="SignetRingAdvancedUserCtrl" /> class.
        /// </summary>
        public SignetRingAdvancedUserCtrl()
            : base(Common.comSignetRing2)
        {
            // Set before InitializeComponent, so the static Instance already points at this
            // control while the designer code and the rest of the constructor run.
            Instance = this;
            parameterHistory = new UndooRedoStack<SignetRingAdvancedParameters>();
            // Stays identity unless a selected ring supplies its own origin plane below, so a new
            // ring is built on WorldXY.
            originTransform = Rhino.Geometry.Transform.Identity;
            InitializeComponent();

            // Undo starts disabled because the history holds only the initial state;
            // AddParametersToHistory enables it after a parameter set is recorded.
            undoButton.Visible = true;
            undoButton.Enabled = false;

            // The layout starts in the no-error state; RecomputeRing later passes true whenever
            // the build returns an error.
            SetRowHeight(false);

            // To force the change of options.
            mainTabControl.SelectedTab = superTabItemMid;
            // Each tab is selected in turn so its selection logic runs once; the sequence ends on
            // superTabItemTop, the sub-tab reported as Top afterwards.
            mainTabControl.SelectedTab = superTabItemBottom;
            mainTabControl.SelectedTab = superTabItem1;
            mainTabControl.SelectedTab = superTabItemTop;
            // Gives the five side and bottom profile selectors the same library profile before any
            // selected ring's parameters are applied.
            ApplyDefaultProfile();

            // Gets the ring object from selection if it exists.
            List<RhinoObject> selection = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
            // Assigned only after the loop, when it becomes WorldXY moved by originTransform.
            Plane subdPlane;

            foreach (RhinoObject aRhinoOb in selection)
            {
                // Objects that are not advanced signet rings are skipped; the pattern variable
                // gives typed access to the ring's parameters, region, size and origin plane.
                if (!(aRhinoOb is SignetRingAdvancedObject signetRingObject))
                    continue;

                {
                    // We take the current ring in order to edit it.
                    sourceObjectId = signetRingObject.Id;
                    // Keeps the edited ring's material for the preview; when no ring is found this
                    // stays null and the settings default is used later.
                    previewMaterial = new DisplayMaterial(aRhinoOb.GetMaterial(true));
                    // Recorded so the rebuilt ring sits where the selected one does; after the
                    // loop this transform is applied to WorldXY to make the builder's plane.
                    originTransform = Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldXY, signetRingObject.GetOriginPlane());

                    // Sets the parameters.
                    ApplyParameters(signetRingObject.Parameters);
                    // Region, size and radius go to the ring selector separately from
                    // ApplyParameters; the radius call passes false as its second argument.
                    ringSelector.SetRingRegion(LibraryRingRegions.GetRingRegionByName(signetRingObject.GetRegion()));
                    ringSelector.SetRingSize(signetRingObject.GetSize());
                    ringSelector.SetRadius(signetRingObject.Parameters.Radius, false);

                    // We hide the current ring.
                    RhinoDoc.ActiveDoc.Objects.Hide(sourceObjectId, true);
                    // Only the first matching ring in the selection is edited; any later ones are
                    // left visible and untouched.
                    break;
                }
            }

            // We transform the world XY plane to the origin plane of the ring.
            subdPlane = Plane.WorldXY;
            // With no ring selected, originTransform is identity and the plane stays WorldXY; with
            // a ring, it becomes that ring's origin plane.
            subdPlane.Transform(originTransform);

            // Covers the case where no ring was selected, so the preview always has a material.
            if (previewMaterial == null)
                previewMaterial = RhinoGoldSettings.Settings.DisplayMaterialRenderedMetal;
            // Parameters are read from the controls, so an edited ring starts from the values
            // ApplyParameters loaded into them.
            Model = new SignetRingBuilder(subdPlane)
            {
                Parameters = CreateParameters() // Set the initial values.
            };

            // RecomputeRing reads the controls again and evaluates the ring before the first
            // history entry is stored, so undo can return to this starting state.
            RecomputeRing();
            parameterHistory.Add(Model.Parameters.Duplicate());

            // Shares the builder and plane with Model; GetSelectedOptions, the two toggle buttons
            // and CanSelectTab give it the panel's current state and a way to switch tabs.
            Generator = new PresetControlBase(Model, subdPlane)
            {
                SelectedOptions = GetSelectedOptions(),
                Symmetry = symmetryButton.Checked,
                Mirror = mirrorButton.Checked,
                TabSelector = CanSelectTab
            };

            Generator.ParametersChanged += OnParametersChanged;

            // Tells the generator which part is being edited, using GetCurrentTab's mapping of the
            // visible tabs.
            Generator.SelectTab(GetCurrentTab());

            // Preview the ring.
            DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            // Both bounding box events use the same handler, so the preview counts for ordinary
            // redraw bounds and for zoom extents; the ring itself is drawn after document objects
            // in OnDraw.
            DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBox;
            DisplayPipeline.PostDrawObjects += OnDraw;

            // The elements folder name comes from a localized string table entry.
            SetElementsFolder(StringTable2.ReadString(236829));
            // Raised last, with null event arguments, once the model, generator and display hooks
            // are in place.
            OnInitialized?.Invoke(this, null);
        }

        private void ApplyDefaultProfile()
        {
            // The default profile is looked up by a localized name; if the library has no such
            // profile, the selectors keep their current profiles.
            RGCurve profile = LibraryProfiles.FindByName(StringTable2.ReadString(229440));
            if (profile == null)
                return;
            selectGeometrySideBottomRight.Profile = profile;
            selectGeometryBottomProfile.Profile = profile;
            selectGeometrySideBottomLeft.Profile = profile;
            selectGeometrySideMidLeft.Profile = profile;
            selectGeometrySideMidRight.Profile = profile;
        }

        private void AddParametersToHistory(SignetRingAdvancedParameters currentParameters)
        {
            // A null parameter set is ignored and leaves the undo and redo buttons unchanged.
            if (currentParameters == null)
                return;
            // Stores the result of Duplicate rather than the caller's instance.
            parameterHistory.Add(currentParameters.Duplicate());
            undoButton.Enabled = true;
            // After a new entry only undo is offered; redo stays disabled until other code enables
            // it.
            redoButton.Enabled = false;
        }

        private bool CanSelectTab(PresetControlBase.SignetRingOptions item)
        {
            // Despite its name, hasChanged ends true only when nothing had to be switched, that
            // is, when the advanced tab and the requested sub-tab were both already selected.
            bool hasChanged = tabControl.SelectedTab == tabItemAdvanced;
            if (tabControl.SelectedTab != tabItemAdvanced)
                tabControl.SelectedTab = tabItemAdvanced;
            // Example: item is Top, the advanced tab is showing but superTabItemMid is selected;
            // hasChanged becomes false, superTabItemTop is selected and the method returns false.
            switch (item)
            {
                case PresetControlBase.SignetRingOptions.Top:
                    hasChanged = hasChanged && mainTabControl.SelectedTab == superTabItemTop;
                    if (mainTabControl.SelectedTab != superTabItemTop)
                        mainTabControl.SelectedTab = superTabItemTop;
                    break;
                case PresetControlBase.SignetRingOptions.Middle:
                    hasChanged = hasChanged && mainTabControl.SelectedTab == superTabItemMid;
                    if (mainTabControl.SelectedTab != superTabItemMid)
                        mainTabControl.SelectedTab = superTabItemMid;
                    break;
                case PresetControlBase.SignetRingOptions.Bottom:
                    hasChanged = hasChanged && mainTabControl.SelectedTab == superTabItem1;
                    if (mainTabControl.SelectedTab != superTabItem1)
                        mainTabControl.SelectedTab = superTabItem1;
                    break;
                // Options other than Top, Middle and Bottom return false, even though the advanced
                // tab has already been brought forward above.
                default:
                    return false;
            }
            return hasChanged;
        }

        /// <summary>
        /// Evaluates the ring with the current parameters and applies the resulting <see cref="ComputeError" />
        /// </summary>
        private void RecomputeRing()
        {
            // We evaluate the ring.
            Model.Parameters = CreateParameters();
            // Compute is called with false; any result other than ComputeError.None switches the
            // rows to the error layout.
            ComputeError signetRingAdvancedError = Model.Compute(false);
            SetRowHeight(signetRingAdvancedError != ComputeError.None);
            // Redraws the views of the active document so the display pipeline handlers can draw
            // the new preview.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Enables or disables the engraving position inputs.
        /// </summary>
        /// <param name="visible">true to enable</param>
        private void SetEngravingEnabled(bool visible)
        {
            // Only the top pull-push offset and depth follow this flag; the switch button and the
            // other pull-push inputs are not touched here.
            numericPullPushTopOffset.Enabled = visible;
            numericPullPushTopDepth.Enabled = visible;
        }

        private PresetControlBase.SignetRingOptions GetCurrentTab()
        {
            // When the advanced tab is not in front, no sub-tab counts and None is returned.
            if (tabControl.SelectedTab != tabItemAdvanced)
                return PresetControlBase.SignetRingOptions.None;
            if (mainTabControl.SelectedTab == superTabItemTop)
                return PresetControlBase.SignetRingOptions.Top;
            if (mainTabControl.SelectedTab == superTabItemMid)
                return PresetControlBase.SignetRingOptions.Middle;
            if (mainTabControl.SelectedTab == superTabItem1)
                return PresetControlBase.SignetRingOptions.Bottom;
            if (mainTabControl.SelectedTab == extraTabItem)
                return PresetControlBase.SignetRingOptions.Extra;
            // Any other sub-tab, including superTabItemBottom, falls through to Other.
            return PresetControlBase.SignetRingOptions.Other;
        }
    }
}
