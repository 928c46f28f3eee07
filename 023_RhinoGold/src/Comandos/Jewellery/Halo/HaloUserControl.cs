/*
 * Hosts the panel for building a halo around a gem in Rhino, editing an existing halo, loading and
 * saving halo presets, and undoing or redoing parameter changes. The constructor takes the first
 * selected halo object, hides its parts and rebuilds a Halo from its parameters around the rail of
 * its mother gem. Tab and preset handlers then reconfigure the HaloPreview and lock or unlock that
 * gem. The methods share halo, RailCurve, channelCurve, PreviewMesh, haloObjectId and
 * PreviewDisplayControl, and the preview is always given parameters and curves before
 * InitializeParameters and LoadFromChannel run. Every parameter set that is loaded or replayed
 * goes through ParameterHistory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RhinoGold.IXVANOR.Controls;
using EvroTra.Tools;
using EvroTra;
using RGLocalization;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.UI.Dialogs;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Geometry.Halo;
using EvroTra.Objects;
using EvroTra.Presets;
using Icons;

namespace RhinoGold.Comandos.Jewellery.Halo
{
    public partial class HaloUserControl : RhinoGoldPresetsUserControl
    {


        #region All stuff dedicate to HaloUserControl

        /// <summary>
        /// Id of the halo object picked up in the constructor. Because it is readonly, it can be
        /// set only there.
        /// </summary>
        private readonly Guid HaloObjectId;
        private EvroTra.Geometry.Halo.Halo halo;
        private Curve channelCurve;
        private bool isSyncing;
        /// <summary>
        /// Id of the mother gem the halo is built around. It is set from the selected halo's
        /// mother, or by AddGemToDocument when a new gem is created. The tab handlers lock and
        /// unlock this object.
        /// </summary>
        private Guid haloObjectId;
        private Curve RailCurve;
        private GemObject SourceGem;
        private GemObject PreviewMesh;
        private IGem mainGem;

     
        /// <summary>
        /// Set to true by PresetClick once it has loaded the pre-selected geometry. While it stays
        /// true, later preset clicks load that geometry again even if the selector already has
        /// objects.
        /// </summary>
        private bool isUpdatingSelection;
        #endregion

        #region All stuff dedicate to PresetTabControl

  
        /// <summary>
        /// Snapshots of halo parameters walked by undo and redo, with Index pointing at the current
        /// entry.
        /// </summary>
        private readonly UndooRedoStack<HaloParametersChannel> ParameterHistory;
      
        #endregion

        #region All stuff dedicate to IElementsPanel
        private RhinoGoldMaterial GemMaterial;
        /// <summary>
        /// Rhino material index of the default gem material, resolved once in the constructor and
        /// applied to gems added by AddGemToDocument.
        /// </summary>
        private readonly int defaultGemMaterialIndex;
        private HaloPreview PreviewDisplayControl;
        #endregion

        #region Controls
        private PanelEx mainPanel;
        private DevComponents.DotNetBar.TabControl advancedTabControl;
        private TabControlPanel tabPanel;
        private NumericUpDownNoWheel TipOverlap;
        private PictureBox externalWidthPicture;
        private PictureBox floorHeightPicture;
        private PictureBox offsetHeightPicture;
        private PictureBox angleIcon;
        private PictureBox heightIcon;
        private PictureBox inclinationPicture;
        private PictureBox depthIcon;
        private NumericUpDownNoWheel ChannelWallThickness;
        private NumericUpDownNoWheel ChannelDepth;
        private NumericUpDownNoWheel ChannelAngle;
        private NumericUpDownNoWheel ChannelSpacing;
        private NumericUpDownNoWheel ChannelWidth;
        private NumericUpDownNoWheel ChannelOffset;
        private NumericUpDownNoWheel ChannelOpening;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry ChannelProfileSelector;
        private TabItem advancedTab;
        private TabControlPanel advancedTabPanel;
        private GroupPanel ChannelPanel;
        private PictureBox gemSizePicture;
        private PictureBox gemZMovePicture;
        private PictureBox gemDistancePicture;
        private NumericUpDownNoWheel ChannelThickness;
        private NumericUpDownNoWheel GemSize;
        private NumericUpDownNoWheel ChannelBase;
        private GroupPanel ProngPanel;
        private SwitchButton ProngsEnabledSwitch;
        private GroupPanel GemPanel;
        private NumericUpDownNoWheel InnerProngGemInset;
        private PictureBox gemInsidePicture;
        private NumericUpDownNoWheel InnerProngDiameter;
        private NumericUpDownNoWheel InnerProngTableHeight;
        private NumericUpDownNoWheel InnerProngCapHeight;
        private PictureBox prongsHeightInPicture;
        private PictureBox offsetIcon;
        private PictureBox prongsCapHeightInPicture;
        private GroupPanel OuterPanel;
        private PictureBox gemInsideSecondPicture;
        private NumericUpDownNoWheel OuterGemInset;
        private PictureBox prongsCapHeightOutPicture;
        private PictureBox prongsWidthOutPicture;
        private PictureBox prongsHeightOutPicture;
        private NumericUpDownNoWheel OuterProngCapHeight;
        private NumericUpDownNoWheel OuterProngTableHeight;
        private NumericUpDownNoWheel OuterProngDiameter;
        private ButtonX lockObjectsButton;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry ProngShapeSelector;
        private TabItem elementsTab;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry GemTemplateSelector;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry materialSelect;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry geometrySelector;
        private TableLayoutPanel gemLayout;
        private TableLayoutPanel prongLayout;
        private System.Windows.Forms.Panel gemPanel;
        private TableLayoutPanel sizeLayout;
        private TableLayoutPanel spacingLayout;
        private TableLayoutPanel railLayout;
        private TableLayoutPanel offsetLayout;
        private TableLayoutPanel angleLayout;
        private TableLayoutPanel tiltLayout;
        private TableLayoutPanel heightLayout;
        private TableLayoutPanel widthLayout;
        private TableLayoutPanel depthLayout;
        private TableLayoutPanel countLayout;
        private TableLayoutPanel segmentLayout;
        private TableLayoutPanel twistLayout;
        private TableLayoutPanel uniformLayout;
        private TableLayoutPanel thicknessLayout;
        private TableLayoutPanel lengthLayout;
        private System.Windows.Forms.Panel innerPanel;
        private TableLayoutPanel optionsLayout;
        private TableLayoutPanel detailsLayout;
        private PictureBox detailsIcon;
        private TableLayoutPanel infoLayout;
        private PictureBox enableProngsPicture;
        private TableLayoutPanel nameLayout;
        private TableLayoutPanel buttonLayout;
        private PictureBox brandIcon;
        private System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.Label NoteLabel;
        private PictureBox logoIcon;
        private System.Windows.Forms.Panel footerPanel;
        private System.Windows.Forms.Panel headerPanel;
        private IContainer components = null;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public HaloUserControl()
            : base(Common.comHalo)
        {
            isUpdatingSelection = false;
            // The history is readonly, so it has to be created in the constructor.
            ParameterHistory = new UndooRedoStack<HaloParametersChannel>();

            InitializeComponent();
            // Document-wide selection events let the panel react when the user picks geometry in a
            // viewport.
            RhinoDoc.SelectObjects += OnSelectObjects;
            defaultGemMaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(RhinoGoldSettings.Settings.DefaultGemMaterial, true);
            ApplyLocalization();
            ApplyPanelStyles();

            //Get All halo that we have selected and get them 
            var objects = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
            // Only the first HaloObject among the selected objects is loaded, because the loop
            // ends with a break.
            foreach (var rhObj in objects)
            {
                if (!(rhObj is HaloObject))
                    continue;

           

                // HaloObjectId keeps the halo object's own id, while haloObjectId below keeps the
                // id of the gem it was built on.
                HaloObjectId = rhObj.Id;
                var haloObj = rhObj as HaloObject;
                geometrySelector.SetObjectsIDs(new List<Guid> { haloObj.GetMotherID() });
                var newParameters = new HaloParametersChannel(haloObj.Parameters);

                haloObjectId = haloObj.GetMotherID();

                if (haloObjectId != Guid.Empty)
                {

                    // The rail and normal come from the mother gem when it can be found. Otherwise
                    // the rail stored in the halo's parameters is used.
                    var gemObj = FindGem(haloObjectId);

                    if (gemObj != null)
                    {
                        PreviewMesh = gemObj;
                        newParameters.Rail = PreviewMesh.GetCurve();
                        newParameters.Rail.Reverse();
                        
                        // Falls back to the gem plane's normal when the stored normal is invalid
                        // or has zero length.
                        if (!newParameters.Normal.IsValid ||newParameters.Normal.SquareLength<=0)
                            newParameters.Normal = PreviewMesh.Gem.GetPlane().Normal;
                    }

                    if (PreviewMesh != null)
                    {
                        RailCurve = PreviewMesh.GetCurve();

                        // The rail is made counter-clockwise with respect to the gem plane, so
                        // every halo is built with the same rail direction whichever way the gem
                        // curve runs.
                        if (RailCurve.ClosedCurveOrientation(PreviewMesh.GetPlane()) ==
                            CurveOrientation.Clockwise)
                        {
                            RailCurve.Reverse();
                        }

                        newParameters.Rail = RailCurve;
                    }
                    else
                        RailCurve = newParameters.Rail;
                }



                // The halo is computed before the preview is set up, so the preview has geometry
                // to show.
                halo = new EvroTra.Geometry.Halo.Halo(newParameters);
                halo.Compute();

                // The existing halo, its gems and its prongs are hidden so that only the preview
                // is seen while editing.
                RhinoDoc.ActiveDoc.Objects.Hide(haloObj.Id, true);
                foreach (var Gem in haloObj.GemIds)
                {
                    RhinoDoc.ActiveDoc.Objects.Hide(Gem, true);

                }
                foreach (var prong in haloObj.ProngIds)
                {
                    RhinoDoc.ActiveDoc.Objects.Hide(prong, true);
                }


                // construct element
                if (PreviewDisplayControl == null)
                {
                    PreviewDisplayControl = new HaloPreview();
                    PreviewDisplayControl.OnArrowKeyPress += OnPreviewParametersChanged;
                }
          

                PreviewDisplayControl.Parameters = newParameters;
        
                // channelCurve must be refreshed before SetCurves, which gives it to the preview
                // together with the rail.
                UpdateChannelCurve();
                PreviewDisplayControl.SetCurves(RailCurve, channelCurve);

                // make sure that no one is using it (false is for first obj adding)
                PreviewDisplayControl.InitializeParameters(false);

                // Fills the panel controls from the loaded parameters.
                LoadFromChannel(newParameters);

                // Records the loaded state as the first undo entry.
                ParameterHistory.Add(halo.Parameters.Duplicate());

                break;
            }


        }

        /// <summary>
        /// Responds only to selections, not deselections, and only when at least one of the newly
        /// selected objects passes IsSelectedObject. It then reruns the geometry selection handler
        /// with null arguments.
        /// </summary>
        private void OnSelectObjects(object sender, Rhino.DocObjects.RhinoObjectSelectionEventArgs e)
        {
            if (e.Selected)
            {
                if (!e.RhinoObjects.Any(IsSelectedObject))
                    return;

                HandleGeometrySelection(null, null);
            }
        }

        #region IElementsPanel Events

        protected override void AdvancedTabClick()
        {
            if (PreviewDisplayControl != null)
            {
                // Passes true, while the elements and preset tabs pass false.
                PreviewDisplayControl.InitializeParameters(true);

                // The mother gem must still exist in the document. It is deselected and locked so
                // it cannot be picked while the advanced options are edited.
                if (haloObjectId != Guid.Empty && RhinoDoc.ActiveDoc.Objects.Find(haloObjectId) != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Select(haloObjectId, false);
                    RhinoDoc.ActiveDoc.Objects.Lock(haloObjectId, true);
                    UpdateGemSummary();
                }

                RhinoDoc.ActiveDoc.Views.Redraw();
            }

            // to this at the end
            base.AdvancedTabClick();
        }

        protected override void ElementsTabClick()
        {
            if (PreviewDisplayControl != null)
            {
                PreviewDisplayControl.InitializeParameters(false);

                if (haloObjectId != Guid.Empty)
                {
                    // Unlocks the mother gem that the advanced tab locked, so it can be selected
                    // again.
                    RhinoDoc.ActiveDoc.Objects.Unlock(haloObjectId, true);
                }

                RhinoDoc.ActiveDoc.Views.Redraw();
            }


            // to this at the end
            base.ElementsTabClick();

        }

        #endregion

        #region OpenPreset
        protected override void PresetClick()
        {
            // A missing preset file leaves the current halo untouched.
            if (!System.IO.File.Exists(PresetPath))
                return;

            HaloPreset haloPreset = null;
            var preset = new PresetMultiple(PresetPath);

            HaloParametersChannel parameters;
            List<GeometryBase> objects;

            // A multi-preset file may hold several kinds of preset, and the first HaloPreset among
            // them is used.
            if (preset.Presets.Any())
            {
                foreach (var pre in preset.Presets)
                {
                    if (pre is HaloPreset)
                    {
                        haloPreset = pre as HaloPreset;
                        break;
                    }
                }
            }

            if (haloPreset == null)
            {
                // When no HaloPreset is found in the multi-preset, the file is read as a single
                // HaloPreset.
                haloPreset = new HaloPreset(PresetPath);
            }
            if (haloPreset.Parameters == null)
                return;


            parameters = haloPreset.Parameters;

            // When nothing is selected yet, or a selection load already happened, geometry that
            // was pre-selected in Rhino is loaded into the selector.
            if (!geometrySelector.Objects.Any() || isUpdatingSelection)
            {
                isUpdatingSelection = true;
                geometrySelector.LoadRhinoPreSelectedGeometry(null, true);
            }

            objects = geometrySelector.Objects;

            // With no geometry to build on, a gem is created from the preset's main gem template,
            // or from the default template if the preset has no main gem or its template name is
            // not in the library. The halo is then built around that gem.
            if (!objects.Any())
            {


                GemTemplate gemTemplate;
                if (haloPreset.MainGem != null)
                {
                    if (!LibraryGemTemplates.FindByName(haloPreset.MainGem.GemTempName, out gemTemplate))
                        gemTemplate = LibraryGemTemplates.GetDefaultTemplate();
                }
                else
                    gemTemplate = LibraryGemTemplates.GetDefaultTemplate();


                var gem = new Gem(gemTemplate);
                // The new gem gets a unified size of 5.
                gem.SetUnifiedSize(5);

                // The gem created by an earlier preset is removed so that only one preview gem
                // stays in the document.
                if (PreviewMesh != null)
                    RhinoDoc.ActiveDoc.Objects.Delete(PreviewMesh.Id, true);

                PreviewMesh = new GemObject(gem);
                // Adding the gem also makes it the mother object, because AddGemToDocument stores
                // its id in haloObjectId.
                AddGemToDocument(PreviewMesh);

                RailCurve = PreviewMesh.GetCurve();


                // The rail is made counter-clockwise with respect to the gem plane, the same way
                // as in the constructor.
                if (RailCurve.ClosedCurveOrientation(PreviewMesh.GetPlane()) == CurveOrientation.Clockwise)
                {
                    RailCurve.Reverse();
                }

                parameters.Rail = RailCurve;

                Plane planeCurve;

                // The halo normal is taken from the plane of the rail curve.
                parameters.Rail.TryGetPlane(out planeCurve);

                parameters.Normal = planeCurve.Normal;

                halo = new EvroTra.Geometry.Halo.Halo(parameters);

                geometrySelector.SetObjectsIDs(new List<Guid> { PreviewMesh.Id });
            }
            else
            {
                // With existing geometry, the current halo is kept and only its parameters are
                // swapped for the preset's.
                if (halo == null)
                    halo = new EvroTra.Geometry.Halo.Halo(parameters);
                else
                    halo.Parameters = parameters;
            }

            halo.Compute();

            // construct element

            ReplaceGemPreview();


            if (PreviewDisplayControl == null)
            {
                PreviewDisplayControl = new HaloPreview();
                PreviewDisplayControl.OnArrowKeyPress += OnPreviewParametersChanged;
            }

            PreviewDisplayControl.Parameters = parameters;

            UpdateChannelCurve();
            PreviewDisplayControl.SetCurves(RailCurve, channelCurve);


            // make sure that no one is using it (false is for first obj adding)
            PreviewDisplayControl.InitializeParameters(false);
            LoadFromChannel(parameters);

            RhinoDoc.ActiveDoc.Views.Redraw();

            // Loading a preset starts a new undo history whose only entry is the preset state.
            ParameterHistory.Reset();
            PushParameters(halo.Parameters.Duplicate());

        }
        #endregion
        #region OpenPreset



        /// <summary>
        /// Same steps as the elements tab: the preview is reset and the mother gem is unlocked.
        /// </summary>
        protected override void PresetTabClick()
        {
            if (PreviewDisplayControl != null)
            {
                PreviewDisplayControl.InitializeParameters(false);

                if (haloObjectId != Guid.Empty)
                {
                    RhinoDoc.ActiveDoc.Objects.Unlock(haloObjectId, true);
                }

                RhinoDoc.ActiveDoc.Views.Redraw();
            }


            // to this at the end
            base.PresetTabClick();
        }
        #endregion

        #region Mother
        /// <summary>
        /// Add the GemObj to the Document when it is not there yet
        /// </summary>
        private void AddGemToDocument(GemObject gemObject)
        {
            // Only gems whose id is still empty are added, so calling this for a gem already in
            // the document does nothing.
            if (gemObject.GetId() == Guid.Empty)
            {

                var objAttr = new ObjectAttributes();
                objAttr.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                objAttr.MaterialIndex = defaultGemMaterialIndex;
                objAttr.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

                // The attributes are applied after adding because the id needed by
                // ModifyAttributes exists only once the object is in the table. They give the gem
                // its own default gem material and place it on the current layer.
                RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                haloObjectId = gemObject.GetId();
                //This will add it to the current Layer
                RhinoDoc.ActiveDoc.Objects.ModifyAttributes(haloObjectId, objAttr, true);

            }
        }


        #endregion

        #region IElementPanel Override

        internal override void RefreshClick()
        {
            // The name box is pre-filled with the localized halo name. Clearing it cancels the
            // save.
            string fileName = Localize.comHalo;

            InputBox.InputBoxTool(Localize.sSave, Localize.sSelect_a_Name, ref fileName);

            if (string.IsNullOrEmpty(fileName))
                return;

            // The parameters are read from the panel controls. A null result means there is
            // nothing valid to save.
            var newParameters = ReadParameters();

            if (newParameters == null)
                return;


            // Presets are stored as <name>.rhinoPreset in the halo presets folder. An existing
            // file is replaced only after the user confirms.
            var fileNamePreset = fileName + ".rhinoPreset";
           
            var path = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsHalo, fileNamePreset);

            if (System.IO.File.Exists(path))
            {
                var resultw = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_a_ring_preset, MessageBoxButtons.YesNo);
                if (resultw == DialogResult.No)
                    return;
            }

        
            var icon = BuildPreviewImage();

            MainGemInformation mainGemInformation = null;

            // Information about the main gem is saved only when mainGem is a GemObject. Otherwise
            // the preset carries null for it.
            if (mainGem is GemObject)
            {
                var gemObj = (GemObject) mainGem;
                mainGemInformation = new MainGemInformation(gemObj);
            }


            // After saving, the preset list is reloaded so the new entry appears.
            var haloPreset = new HaloPreset(fileName, RhinoGoldSettings.Settings.FolderPresetsHalo, icon, newParameters, mainGemInformation);
            haloPreset.Save();

            // reload form
            LoadPresets();
        }

        #endregion

        #region Overrides
        protected override void OnHelpClick()
        {
            // Opens the help topic for the halo tool by its key.
            EvroTra.Tools.Help.RunHelp("Jewelry_Tools_Create_a_Halo_Ring");
        }
        #endregion

        #region UndooRedoStack
        protected override void OnRedoClick()
        {
            // Nothing to redo when Index already points at the last entry. For example, with Count
            // 3 and Index 2 it returns. With Index 1 it moves to 2 and disables redo, because 2 <
            // 2 is false.
            if (ParameterHistory.Index >= ParameterHistory.Count - 1)
                return;

            ParameterHistory.MoveNext();

            redoButton.Enabled = ParameterHistory.Index < ParameterHistory.Count - 1;
            undoButton.Enabled = true;

            // A duplicate of the history entry is applied, rather than the entry object itself.
            ApplyParameters(ParameterHistory.Current.Duplicate());
            RhinoDoc.ActiveDoc.Views.Redraw();

        }

        protected override void OnUndoClick()
        {


            // Undo does nothing when Index is below zero.
            if (ParameterHistory.Index < 0)
                return;


            ParameterHistory.MovePrevious();

            // For example, from Index 1 it moves to 0, disables undo because 0 > 0 is false, keeps
            // redo enabled and applies entry 0.
            undoButton.Enabled = ParameterHistory.Index > 0;
            redoButton.Enabled = true;

            ApplyParameters(ParameterHistory.Current.Duplicate());
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion
    }




}
