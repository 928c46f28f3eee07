/*
 * Edits a ring shank: the panel's controls fill a parameter set, the builder rebuilds the shank
 * from it, and a preview conduit plus Rhino display pipeline handlers draw the result. On load the
 * parameters come from the first selected shank object in the active document, or from defaults.
 * They are pushed into the controls while isUpdating is true, built once, and then handed to a new
 * preview conduit. Switching tabs sets what is active: the shank tab turns the conduit on, the
 * prongs tab sets up a prong node and its UI manager, and leaving that tab writes the prong
 * parameters back and rebuilds. Loading a preset replaces the parameters and clears the undo
 * history.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.Comandos.Jewellery.ProngsInLine;
using RhinoGold.IXVANOR.Controls.GemsGrid;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Prongs;
using EvroTra.Geometry.Shank;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using Line = DevComponents.DotNetBar.Controls.Line;
using TabControl = DevComponents.DotNetBar.TabControl;

namespace RhinoGold.Comandos.Jewellery.Shank
{
    public partial class ShankUserControl : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// History of parameter snapshots; created in HandleControlLoad and reset whenever a preset
        /// is applied.
        /// </summary>
        UndooRedoStack<ShankParameters2> undoRedoStack;
        /// <summary>
        /// Current parameters; replaced on load and by presets, and ReleaseProngsUI copies the
        /// edited prong settings back into its ProngsInline member.
        /// </summary>
        ShankParameters2 shankParameters;
        RhinoGoldMaterial metalMaterial;
        /// <summary>
        /// Set to true only around bulk loading of parameters into the controls, in
        /// HandleControlLoad and PresetClick, and cleared right after.
        /// </summary>
        bool isUpdating;
        bool isAdvancedTabActive;
        /// <summary>
        /// Null until HandleControlLoad runs, which is why the tab-click handlers check it before
        /// use.
        /// </summary>
        PreviewConduit previewConduit;
        /// <summary>
        /// Builder whose Gems, Parameters, ShankBrep and Material are read after GenerateShank, for
        /// the conduit, the gem preview and the prongs setup.
        /// </summary>
        ShankBuilder frameModel;
        ShankCutter shankCutter;
        ShankObject shankObject;
        readonly Rhino.Geometry.Curve profileFloor;
        /// <summary>
        /// This node and the manager below exist only while the prongs tab is selected;
        /// ReleaseProngsUI sets both back to null.
        /// </summary>
        ProngsInLineNodeGem prongsNode;
        ProngsInLineGemsUIManager prongsUiManager;
        Brep shankBrep;
        const double HalfPi = Math.PI / 2;

        PanelEx mainPanel;
        TableLayoutPanel rootLayout;
        UserControlRingSelector ringSelector;
        LabelX headerLabel;
        LabelX labelMidProfile;
        LabelX depthLabel;
        Slider angleSlider2;
        PictureBox gemPreviewPicture;
        PictureBox iconWidthSide;
        PictureBox bandPreviewPicture;
        PictureBox iconHeightTop;
        SelectGeometry profileSelector;
        NumericUpDown widthNumeric;
        NumericUpDown heightNumeric;
        NumericUpDown depthNumeric;
        NumericUpDown angleNumeric;
        SelectGeometry pathSelector;
        PictureBox iconHeightSide;
        SelectGeometry selectExternalCurve;
        NumericUpDown heightTopInput;
        SelectGeometry cutterSelector;
        NumericUpDown thicknessNumeric;
        PictureBox headPreviewPicture;
        TableLayoutPanel tableLayoutPanel1;
        TableLayoutPanel tableLayoutPanel2;
        Line topLine;
        Line bottomLine;
        PictureBox iconComfort;
        PictureBox iconShankAngle;
        Panel contentPanel;
        TableLayoutPanel shapeLayout;
        TableLayoutPanel materialLayout;
        TableLayoutPanel Table;
        TableLayoutPanel profilesLayout;
        GroupPanel regionPanel;
        TableLayoutPanel profileLayout;
        TableLayoutPanel cutterLayout;
        TableLayoutPanel prongLayout;
        TableLayoutPanel pathLayout;
        TableLayoutPanel sizeLayout;
        TableLayoutPanel offsetLayout;
        Line upperLine;
        Line lowerLine;
        TabControl mainTabControl;
        TabControlPanel presetTabPanel;
        TabItem gemsTab;
        TabControlPanel advancedTabPanel2;
        TabItem shankTab;
        TabControlPanel elementsTabPanel;
        TabItem cutterTab;
        GemsGrid gemsGrid;
        TabItem gemsTab2;
        TabControlPanel advancedTabPanel;
        TabItem prongsTab;
        TableLayoutPanel spacingLayout;
        NumericUpDown channelDistanceLateral;
        NumericUpDown channelDepth;
        PictureBox iconCutterSideMargin;
        PictureBox heightIconPicture;
        PictureBox angleIconPicture;
        NumericUpDown channelDistanceInitial;
        SwitchButton channelCutterSwitch;
        NumericUpDown channelDistanceFinal;
        TableLayoutPanel clearanceLayout;
        TableLayoutPanel tiltLayout;
        TableLayoutPanel pitchLayout;
        internal NumericUpDown GemDistanceBetween;
        TableLayoutPanel scaleLayout;
        SwitchButton gemsSwitch;
        TableLayoutPanel lipLayout;
        internal NumericUpDown GemDistance;
        TableLayoutPanel angleLayout;
        TableLayoutPanel depthLayout;
        PictureBox iconProngsDistance;
        SwitchButton pitchSwitch;
        TableLayoutPanel widthLayout;
        PictureBox iconCapHeight;
        PictureBox countIconPicture;
        NumericUpDown capHeightInput;
        NumericUpDown columnNumeric;
        PictureBox iconProngDepth;
        NumericUpDown depthInput;
        NumericUpDown prongDiameter;
        PictureBox iconProngHeight;
        SelectGeometry baseCurveSelector;
        TableLayoutPanel sideLayout;
        SwitchButton prongsSwitch;
        Slider angleSlider;
        PictureBox iconEnableCutter;
        PictureBox bottomIconPicture;
        internal NumericUpDown GemMoveInNormalDistance;
        PictureBox frontIconPicture;
        PictureBox backIconPicture;
        PictureBox iconEnableGems;
        PictureBox iconGemsInitialDistance;
        PictureBox iconProngMergeTolerance;
        PictureBox downIconPicture;
        PictureBox iconGemCutter;
        SwitchButton channelGemCuttersSwitch;
        TableLayoutPanel heightLayout;
        Slider adaptationSlider;
        PictureBox curveIconPicture;
        NumericUpDown comfortInput;
        IContainer components = null;

        public ShankUserControl() : base(Common.comShank)
        {
            InitializeComponent();

            selectExternalCurve.BackgroundImageLayout = ImageLayout.Center;

            // Starts true; AdvancedTabClick sets it again and ResetPreview clears it.
            isAdvancedTabActive = true;

            SetTooltips();
            ThemeColors.SetForegroundColor(regionPanel);
            SetElementsFolder(StringTable2.ReadString(40382));

            // Open three-segment polyline in the XY plane shaped like a U opening toward +Y, 2
            // units wide along X and 1 unit tall.
            profileFloor = new PolylineCurve(new []
                {
                    new Point3d(-1, 1, 0),
                    new Point3d(-1, 0, 0),
                    new Point3d(1, 0, 0),
                    new Point3d(1, 1, 0)
                });

            // Subscribed after InitializeComponent so the tab control and switch already exist.
            mainTabControl.SelectedTabChanged += OnTabSelectedChanged;
            channelGemCuttersSwitch.ValueChanged += OnChannelCutterChanged;
        }

        private void OnTabSelectedChanged(object sender, TabStripTabChangedEventArgs args)
        {

            // Only a DotNetBar TabControl sender is handled; any other sender leaves the state
            // unchanged.
            if (!(sender is TabControl control)) return;

            // Leaving for any tab other than prongs releases the prong tools, which does nothing
            // when none are active; selecting prongs turns the preview off and builds prong
            // editing from the builder's gems and the stored depth.
            if (control.Tabs[control.SelectedTabIndex].Name != prongsTab.Name) ReleaseProngsUI();
            else
            {
                previewConduit.Enable = false;
                CreateProngs();
                // Null-conditional calls let CreateProngs leave the manager unset without this
                // branch failing.
                prongsUiManager?.SetUp(prongsNode, frameModel.Gems);
                prongsUiManager?.SetDepth(shankParameters.ProngsInline.Depth);
                prongsUiManager?.Enable(true);
            }

            // Evaluated after the prongs branch, so on the prongs tab the conduit stays disabled
            // and only the shank tab shows it.
            if (control.Tabs[control.SelectedTabIndex].Name == shankTab.Name)
                previewConduit.Enable = true;
            else previewConduit.Enable = false;
        }

        private void ReleaseProngsUI()
        {
            // Returns at once when no manager exists, so repeated calls after the first do
            // nothing.
            if (prongsUiManager == null) return;
            prongsUiManager.Enable(false);
            prongsUiManager.Dispose();
            prongsUiManager.OnDepthChanging -= OnDepthChanged;
            prongsUiManager.OnDepthChanged -= OnResetRequested;
            prongsUiManager.OnHeightChanging -= OnHeightChanged;
            prongsUiManager.OnHeightChanged -= OnProngsInlineUpdated;
            prongsUiManager.OnPositionChanging -= OnGumballMoved;
            prongsUiManager.OnPositionChanged -= OnProngsUpdated;
            // Expects prongsNode to be set whenever the manager is; its parameters are copied
            // before the rebuild so the shank picks up the edited prongs.
            shankParameters.ProngsInline = prongsNode.Parameters;
            // Rebuilds with Apply before the references are cleared below.
            GenerateShank(ShankBuilder.ShankBuilderArgs.Apply);
            prongsUiManager = null;
            prongsNode = null;
        }

        protected override void PresetClick()
        {
            ShankPreset2 shankPreset;
            ShankParameters2 newParams;

            try
            {

                // For presets with gems but no GemSizes list, the list is rebuilt from Sizes: for
                // sizes 1.0 and 1.5 the template library is queried twice, and each gem found adds
                // its GemSizes in the same order, while misses are skipped.
                shankPreset = BasePreset.LoadPresetV2(PresetPath) as ShankPreset2;

                if (shankPreset?.Parameters?.Gems != null && shankPreset.Parameters.Gems.GemSizes == null)
                {
                    shankPreset.Parameters.Gems.GemSizes = new List<GemSize>();

                    if (shankPreset.Parameters.Gems.Sizes !=null && shankPreset.Parameters.Gems.Sizes.Any())
                    {
                        foreach (var size in shankPreset.Parameters.Gems.Sizes)
                        {
                            var gem = LibraryGemTemplates.GetGem(shankPreset.Parameters.Gems.GemTemplateName, size);
                            if (gem != null) shankPreset.Parameters.Gems.GemSizes.Add(gem.GemSizes);
                        }
                    }
                }

            }
            catch (Exception)
            {
                // Any failure while loading or converting falls back to a preset built from the
                // same path.
                shankPreset = new ShankPreset2(PresetPath);
            }

            base.PresetClick();
            
            newParams = shankPreset?.Parameters;

            if (newParams == null) return;
            // The preset's radius is replaced with the ring selector's radius so the chosen ring
            // size is kept.
            if (newParams.Shank != null) newParams.Shank.Radius = ringSelector.GetRadius();


            newParams.LoadPresetCurvesFromLibraries();

            // Flag wraps the load into the controls, the same as in HandleControlLoad.
            isUpdating = true;
            LoadParameters(newParams);
            isUpdating = false;

            // The history is cleared before the new parameters become current and the Push build
            // runs.
            undoRedoStack.Reset();
            shankParameters = newParams;

            GenerateShank(ShankBuilder.ShankBuilderArgs.Push);
            

            // Disabled after the build so the preset's state cannot be undone past.
            undoButton.Enabled = false;
        }
      
        protected override void AdvancedTabClick()
        {
            // Skipped before HandleControlLoad has created the conduit; otherwise it refreshes the
            // gem preview from the builder's current parameters, brep and material.
            if (previewConduit != null)
            {
                isAdvancedTabActive = true;
                previewConduit.Enable = true;
                previewConduit.PreviewGems(frameModel.Parameters, frameModel.ShankBrep, frameModel.Material);
                RhinoDoc.ActiveDoc.Views.Redraw();
            }

            base.AdvancedTabClick();
        }

        protected override void ElementsTabClick()
        {
            if (previewConduit != null)
            {
                // Hides the preview and releases the prong tools before the elements tab is shown.
                ResetPreview();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }

            base.ElementsTabClick();
        }

        protected override void PresetTabClick()
        {
            // Needs no null check here because ResetPreview checks the conduit itself.
            ResetPreview();
            base.PresetTabClick();
        }

        void ResetPreview()
        {
            if (previewConduit != null)
            {
                isAdvancedTabActive = false;
                previewConduit.Enable = false;
                // Releasing prongs here also writes their parameters back and rebuilds the shank.
                ReleaseProngsUI();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        void HandleControlLoad(object sender, EventArgs e)
        {
            undoRedoStack = new UndooRedoStack<ShankParameters2>();
            isUpdating = true;

            // Four static display pipeline events are attached, for bounding boxes, zoom extents,
            // drawing the shank and the curve overlay.
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += CalculateCurveBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += CalculateBoundingBox;
            Rhino.Display.DisplayPipeline.PostDrawObjects += DrawShank;
            Rhino.Display.DisplayPipeline.DrawOverlay += DrawCurvePreview;

            // Keeps a material that is already set and uses the default metal only when none is.
            if (metalMaterial == null) metalMaterial = RhinoGoldSettings.Settings.DefaultMetalMaterial;

            var obj = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();

            // Only the first ShankObject among the selected objects is taken; other selected
            // objects are ignored.
            shankObject = obj.OfType<ShankObject>().Select(o => o).FirstOrDefault();

            if (shankObject != null)
            {
                LoadFromObject();
            }
            else
            {
                shankParameters = ShankParameters2.Default;
            }

            LoadParameters(shankParameters);
            // Built before the conduit is created because the conduit takes the builder's
            // ShankBrep and Material.
            GenerateShank(ShankBuilder.ShankBuilderArgs.Push);
          
            previewConduit = new PreviewConduit(shankParameters, frameModel.ShankBrep, frameModel.Material);
            previewConduit.OnPreviewGems += OnPresetApplied;

            // The preview starts visible only when an existing shank object is being edited.
            previewConduit.Enable = shankObject != null;

            // Disabled so the initial state cannot be undone.
            undoButton.Enabled = false;
            isUpdating = false;
        }
    }
}
