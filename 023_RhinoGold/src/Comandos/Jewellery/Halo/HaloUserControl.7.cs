/*
 * Builds the panel for creating or editing a halo of gems around a main gem in the active Rhino
 * document. The constructor finds the halo to edit, either by id or in the current selection,
 * rebuilds a Halo geometry object from its stored parameters and hides the old halo, gems and
 * prongs. The Load handler hooks the display pipeline, then either reads preselected gems or
 * pushes the existing halo's parameters into the controls and restores its materials. Presets,
 * control edits and the advanced preview each rebuild the parameters, recompute _halo and sync the
 * others. _halo, _rail, _advancedPreview and _id are the state these paths share.
 */
namespace RhinoGold.Comandos.Jewellery.Halo
{
    using EvroTra;
    using EvroTra.Geometry;
    using EvroTra.Geometry.Halo;
    using EvroTra.Materials;
    using EvroTra.Presets;
    using EvroTra.Objects;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using RhinoGold.Comandos.Jewellery.Halo.Advanced;
    using RhinoGold.UI.Controls;
    using Rhino.Geometry;

    /// <summary>
    /// User interface for Halo
    /// </summary>
    public partial class HaloUserControl : RhinoGoldPresetsUserControl
    {
        #region Attributes
        /// <summary>
        /// Unique Id of this user interface
        /// </summary>
        private readonly Guid _id;

        /// <summary>
        /// Flag to block the triggering of the of the SelectGemsPreSelectionEnded event
        /// </summary>
        private bool _blockSelectGemsPreSelectionEnded;

        /// <summary>
        /// Selected material index
        /// </summary>
        private int _selectedMaterialIndex;

        /// <summary>
        /// Halo instance 
        /// </summary>
        private EvroTra.Geometry.Halo.Halo _halo;

        /// <summary>
        /// Metal material
        /// </summary>
        private RhinoGoldMaterial _materialMetal;

        /// <summary>
        /// Geometry for the Halo core
        /// </summary>
        private Curve _rail;

        /// <summary>
        /// Preview for advanced tab
        /// </summary>
        private HaloAdvancedPreview _advancedPreview;

        /// <summary>
        /// Gem preview
        /// </summary>
        private IGem _previewgem = null;

        // Preview gem object
        private GemObject _previewgemObject;

        //Fake mother, used to show the gems when no mother object is provided
        private GemObject _fakeMother;

        // Keeps taking the gems from the document selection when a preset is loaded
        private bool _selectionFromPreset = false;
        #endregion

        #region Designer fields
        /// <summary>
        /// Controls created by InitializeComponent; the numbered names carry no meaning, so find
        /// each one's role through the handlers wired to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelExMain;
        private DevComponents.DotNetBar.TabControl tabControlHalo;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelShape;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown2;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown3;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown4;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown5;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown6;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown7;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown8;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry1;
        private DevComponents.DotNetBar.TabItem tabItemShape;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelGems;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown9;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown10;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown11;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton1;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown12;
        private System.Windows.Forms.PictureBox pictureBox11;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown13;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown14;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown15;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox14;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private System.Windows.Forms.PictureBox pictureBox15;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown16;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.PictureBox pictureBox18;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown17;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown18;
        private RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel numericUpDown19;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry2;
        private DevComponents.DotNetBar.TabItem tabItemGems;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry3;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry materialMainGem;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry haloSelectionControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.PictureBox pictureBox20;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id"></param>
        public HaloUserControl(Guid id)
        {
            // Must run before the rest of the constructor, because haloSelectionControl is used
            // further down when an existing halo is found by id.
            InitializeComponent();

            // Observer: Check if we need to assign the gem to the buttons
            Rhino.RhinoDoc.SelectObjects += RhinoDoc_SelectObjects;

            // Material index for newly added gems, taken from the default gem material;
            // SetDefaultObjectAttributes applies it to the temporary gem that PresetClick creates.
            _selectedMaterialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(RhinoGoldSettings.Settings.DefaultGemMaterial, true);

            this.AssignPictureBoxImages();
            this.AssignPictureBoxImagesAdvanced();

            // Stays null when no halo is found; _halo then stays null as well, and
            // HaloUserControl_Load takes the preselection path instead of the edit path.
            HaloObject halo = null;

            // If the id is empty check all the objects in the active documento to see is an hallow 
            if (id == Guid.Empty)
            {
                // Scans the selected objects for a halo; the loop never breaks, so if several
                // halos are selected the last one in the list sets _id and halo.
                List<Rhino.DocObjects.RhinoObject> selectedObject = Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
                foreach (Rhino.DocObjects.RhinoObject Obj in selectedObject)
                {
                    if (Obj is HaloObject)
                    {
                        _id = Obj.Id;
                        halo = Obj as HaloObject;
                    }
                }
            }
            else // Other wise, set the halo/rail curev for interface
            {
                // If the id does not resolve to a HaloObject, _id stays Guid.Empty and halo stays
                // null, so the control opens as if creating a new halo.
                Rhino.DocObjects.RhinoObject hallowObject = Rhino.RhinoDoc.ActiveDoc.Objects.Find(id);
                if (hallowObject is HaloObject)
                {
                    _id = hallowObject.Id;
                    halo = hallowObject as HaloObject;
                    // Puts the halo's mother gem into the selection control; only the id path does
                    // this, not the selection scan above.
                    this.haloSelectionControl.SetObjectsIDs(new Guid[] { halo.GetMotherID() });
                }
            }

            // If we have a hallow object try to get the rail curve an hide the previous element.
            if (halo != null)
            {
                if (_id != Guid.Empty)
                {
                    // Works on a new channel built from the stored parameters, so a missing normal
                    // can be filled in before the Halo object is constructed.
                    HaloParametersChannel param = new HaloParametersChannel(halo.Parameters);

                    Guid motherId = halo.GetMotherID();

                    // A normal counts as missing when it is invalid or has zero or negative
                    // squared length; if the mother gem's direction is also invalid, the normal is
                    // left unchanged.
                    if (!param.Normal.IsValid || param.Normal.SquareLength <= 0)
                    {
                        // Halo does not have a normal but probably has a mother gem to calculate the normal from the mother gem
                        if (motherId != Guid.Empty)
                        {
                            Vector3d initialNormal = GetGemDirection(motherId);
                            if (initialNormal.IsValid)
                            {
                                param.Normal = initialNormal;
                            }
                        }
                    }

                    // _rail keeps its own duplicate of the rail curve, which PresetClick and the
                    // advanced preview use later.
                    _halo = new EvroTra.Geometry.Halo.Halo(param);
                    _rail = _halo.Parameters.Rail.DuplicateCurve();

                    // Hides the halo object, each of its gems and each of its prongs, so only the
                    // live preview is visible while editing; the returned flags are ignored.
                    var aux = Rhino.RhinoDoc.ActiveDoc.Objects.Hide(halo.Id, true); // Hidden the previous object

                    foreach (var gemId in halo.GemIds)
                    {
                        var aux2 = Rhino.RhinoDoc.ActiveDoc.Objects.Hide(gemId, true); // Hidden the previous object
                    }

                    foreach (var prongId in halo.ProngIds)
                    {
                        var aux3 = Rhino.RhinoDoc.ActiveDoc.Objects.Hide(prongId, true); // Hidden the previous object
                    }
                }
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public HaloUserControl() : this(Guid.Empty) { }

        /// <summary>
        /// Triggered when selection of object changes on the Rhino document.
        /// If any objects are select the preselection window is closed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RhinoDoc_SelectObjects(object sender, Rhino.DocObjects.RhinoObjectSelectionEventArgs e)
        {
            // Only selections count, not deselections; if any newly selected object passes
            // IsSelectionRelevant, the leave handler runs with null arguments.
            if (e.Selected)
            {
                if (e.RhinoObjects.Any(IsSelectionRelevant))
                {
                    HaloUserControl_Leave(null, null);
                }
            }
        }
        #endregion Constructors

        #region PresetMethods

        /// <summary>
        /// Event when the advanced tab item is clicked
        /// </summary>
        protected override void AdvancedTabClick()
        {
            // enables ouputs visibility
            if (this._advancedPreview != null)
            {
                // Only the Advanced tab shows the mother in the preview; the Elements and Preset
                // handlers hide it. Each handler redraws so the change appears at once, then calls
                // the base handler.
                this._advancedPreview.SetMotherVisibility(true);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }

            base.AdvancedTabClick();
        }

        /// <summary>
        /// Event when the elements tab item is clicked
        /// </summary>
        protected override void ElementsTabClick()
        {
            // hides ouproduts chanels visibility
            if (this._advancedPreview != null)
            {
                // Hides the mother while the Elements tab is active, the reverse of
                // AdvancedTabClick.
                this._advancedPreview.SetMotherVisibility(false);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }

            base.ElementsTabClick();
        }

        /// <summary>
        /// Event when the preset tab item is clicked
        /// </summary>
        protected override void PresetTabClick()
        {
            // hides ouproduts chanels visibility
            if (this._advancedPreview != null)
            {
                // Hides the mother for the Preset tab as well, the same as ElementsTabClick.
                this._advancedPreview.SetMotherVisibility(false);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }

            base.PresetTabClick();
        }

        /// <summary>
        /// Load saved preset file parameters to the UI
        /// </summary>
        protected override void PresetClick()
        {
            // A missing preset file ends the click silently, with no changes to the controls or
            // the halo.
            if (!File.Exists(base._presetPath)) return;

            // get halo parameters
            HaloPreset haloPreset = null;
            // A preset file can hold several presets, and the first HaloPreset among them is used;
            // if there is none, the file is read as a single HaloPreset. Null parameters abort the
            // load.
            PresetMultiple presetMultiple = new PresetMultiple(base._presetPath);
            if (presetMultiple.Presets.Any()) foreach (BasePreset p in presetMultiple.Presets) if (p is HaloPreset) { haloPreset = (HaloPreset)p; break; }
            if (haloPreset == null) haloPreset = new HaloPreset(base._presetPath); // no multiple , only one preset
            if (haloPreset.Parameters == null) return;
            HaloParametersChannel param = haloPreset.Parameters;

            // Gems come from the document selection when none are picked yet. Once this has
            // happened, _selectionFromPreset stays true, so each later preset click reads the
            // selection again and replaces the picked objects. Only IGem objects are taken.
            if (!this.haloSelectionControl.Objects.Any() || _selectionFromPreset)
            {
                _selectionFromPreset = true;

                List<Guid> idList = new List<Guid>();
                foreach (Rhino.DocObjects.RhinoObject obj in Rhino.RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList())
                    if (obj is IGem) idList.Add(obj.Id);

                this.haloSelectionControl.SetObjectsIDs(idList);
            }

            // With no gems at all, a gem is built from the template named by the preset's main
            // gem, or from the default template if that name is missing or not found, and given
            // unified size 5; the result r is not checked.
            if (!this.haloSelectionControl.Objects.Any())
            {
                GemTemplate template = haloPreset.MainGem != null && EvroTra.Kernel.LibraryGemTemplates.FindByName(haloPreset.MainGem.GemTempName, out template) ? template : EvroTra.Kernel.LibraryGemTemplates.GetDefaultTemplate();

                Gem gem = new Gem(template);
                bool r = gem.SetUnifiedSize(5);

                // Deletes the gem object created by an earlier preset click first, so repeated
                // clicks keep only one.
                if (_fakeMother != null) Rhino.RhinoDoc.ActiveDoc.Objects.Delete(_fakeMother.Id, true);
                _fakeMother = new GemObject(gem);
                // Adds the new gem to the document with the selected gem material on the current
                // layer, which gives it the id used below.
                this.SetDefaultObjectAttributes(_fakeMother);

                // The temporary gem's curve becomes the rail, and the normal comes from the plane
                // of that curve; the TryGetPlane result is not checked.
                _rail = _fakeMother.GetCurve();

                param.Rail = _rail;

                Plane plane;
                param.Rail.TryGetPlane(out plane);
                param.Normal = plane.Normal;

                _halo = new EvroTra.Geometry.Halo.Halo(param);
                this.haloSelectionControl.SetObjectsIDs(new List<Guid>() { _fakeMother.Id });
            }
            else
            {
                // When gems are already picked, the existing _halo is reused with the preset
                // parameters, and _rail keeps its previous value for the preview below.
                if (_halo == null) _halo = new EvroTra.Geometry.Halo.Halo(param);
                else _halo.Parameters = param;
            }

            // Computes before the preview and the controls are updated, so they show the new
            // geometry.
            _halo.Compute();

            // The preview is created only once, and PreviewChanged is subscribed only at creation,
            // so the handler is not attached twice on repeated preset clicks.
            if (this._advancedPreview == null)
            {
                this._advancedPreview = new HaloAdvancedPreview();
                this._advancedPreview.PreviewChanged += _advancedPreview_PreviewChanged;
            }
            this._advancedPreview.Parameters = param;
            this._advancedPreview.SetRail(_rail);
            // Hides the mother in the preview, matching the hidden state the Preset and Elements
            // tab handlers set.
            this._advancedPreview.SetMotherVisibility(false);

            this.ParametersToControls(param);

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Event when advanced preview changes parameters
        /// </summary>
        private void _advancedPreview_PreviewChanged(object sender, EventArgs e)
        {
            // The controls are updated from the preview before any null check, so they follow the
            // preview even when no halo exists yet.
            this.ParametersToControls(this._advancedPreview.Parameters);

            if (this._halo == null) return;
            if (this._advancedPreview.Parameters == null) return;

            // The halo gets a new channel built from the preview parameters, then recomputes and
            // redraws.
            this._halo.Parameters = new HaloParametersChannel(this._advancedPreview.Parameters);
            this._halo.Compute();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion PresetMethods

        #region Methods
        /// <summary>
        /// Set the gem material on the gem create by the Halo Object
        /// </summary>
        /// <param name="gemObject">The Gem.</param>
        private void SetDefaultObjectAttributes(GemObject gemObject)
        {
            // Adds the gem only when it has no id, that is, when it is not yet in the document;
            // ModifyAttributes has to follow AddRhinoObject because it needs the id that adding
            // assigns.
            if (gemObject.GetId() == System.Guid.Empty)
            {
                // Material is taken from the object with _selectedMaterialIndex, on the document's
                // current layer.
                Rhino.DocObjects.ObjectAttributes gemattributes = new Rhino.DocObjects.ObjectAttributes { MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject, MaterialIndex = _selectedMaterialIndex, LayerIndex = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex };

                Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);
                Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject.GetId(), gemattributes, true);
            }
        }

        /// <summary>
        /// Initializes the interface, the display events and the materials of an edited halo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HaloUserControl_Load(object sender, EventArgs e)
        {
            // Selects the Presets, Advanced and Elements panels in turn, so each has been shown
            // once and the Elements panel ends selected.
            tabControlMain.SelectedPanel = tabControlPanelPresets;
            tabControlMain.SelectedPanel = tabControlPanelAdvanced;
            tabControlMain.SelectedPanel = tabControlPanelElements;

            // Filters the preset list with a localized string, then reloads the presets.
            this.InitialFilter(Localization.GetString(251914));
            this.ReloadPresets();

            // Metal defaults to the settings' metal material, or to the first metal material in
            // the library when that setting is null.
            this._materialMetal = RhinoGoldSettings.Settings.DefaultMetalMaterial ?? EvroTra.Kernel.LibraryMaterial.GetFirstMetalMaterial();

            // Registers the gem drawing and bounding-box handlers with the display pipeline, so
            // the preview is drawn and included in zoom extents.
            Rhino.Display.DisplayPipeline.PostDrawObjects += DrawGems;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += HaloonCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += HaloOnCalculateBoundingBoxZoomExtents;

            // do not remove, forces the update of the material preview gems
            this.tabControlHalo.SelectedTab = this.tabItemGems;
            this.tabControlHalo.SelectedTab = this.tabItemShape;

            // For a new halo, the selection control takes the gems already selected in the
            // document. For an existing halo, the halo object is hidden again and its parameters
            // drive the controls, the computation and a new advanced preview.
            if (this._halo == null)
            {
                this.haloSelectionControl.LoadRhinoPreSelectedGeometry(null, true);
            }
            else
            {
                //hide the mother halo object
                var aux = Rhino.RhinoDoc.ActiveDoc.Objects.Hide(_id, true);

                this.ParametersToControls(this._halo.Parameters);
                this._halo.Compute();

                this._advancedPreview = new HaloAdvancedPreview() { Parameters = this._halo.Parameters };
                this._advancedPreview.SetRail(this._halo.Parameters.Rail);
                // The mother is shown only if the Advanced panel is selected; at this point the
                // Elements panel, set above, is the selected one.
                this._advancedPreview.SetMotherVisibility(this.tabControlMain.SelectedPanel == this.tabControlPanelAdvanced);

                // Subscribed only after the preview's parameters and rail are set.
                this._advancedPreview.PreviewChanged += _advancedPreview_PreviewChanged;

                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
            }

            // For an edited halo, its metal and gem materials are read back into the UI, and the
            // Advanced tab is opened.
            if (this._id != System.Guid.Empty)
            {
                HaloObject halo = Rhino.RhinoDoc.ActiveDoc.Objects.Find(this._id) as HaloObject;
                if (halo != null)
                {
                    int haloMatIndex = halo.Attributes.MaterialIndex;
                    // The halo's material index must lie within the document's material table
                    // before it is mapped to a library material id.
                    if (haloMatIndex > -1 && haloMatIndex < Rhino.RhinoDoc.ActiveDoc.Materials.Count)
                    {
                        string gemMaterialId;
                        //Update the UI metal material
                        if (EvroTra.Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(haloMatIndex, out gemMaterialId))
                        {
                            // The out argument writes straight into _materialMetal; the returned
                            // flag is ignored.
                            var aux = EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(new Guid(gemMaterialId), out _materialMetal);
                        }
                    }

                    //Update the UI gem material
                    if (halo.GemIds != null)
                    {
                        // The gem material shown is read from the first gem of the halo only.
                        if (halo.GemIds.Any())
                        {
                            var gem = Rhino.RhinoDoc.ActiveDoc.Objects.Find(halo.GemIds.First());
                            if (gem != null)
                            {
                                string gemMaterialId;
                                if (Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(gem.Attributes.MaterialIndex, out gemMaterialId))
                                {
                                    // new Guid throws FormatException if the library returns a
                                    // string that is not in Guid format.
                                    Guid id = new Guid(gemMaterialId);
                                    RhinoGoldMaterial gemMaterial;
                                    if (EvroTra.Kernel.LibraryMaterial.GetMaterialFromId(id, out gemMaterial))
                                    {
                                        materialMainGem.Material = gemMaterial;
                                    }
                                }
                            }
                        }
                    }
                }

                this.tabControlMain.SelectedTab = tabItemAdvanced;
            }
        }

        /// <summary>
        /// Event call when the user change the section position value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void positionSection_ValueChanged(object sender, EventArgs e)
        {
            // Ignored while the block flag is set or before a halo exists; a null result from
            // ControlsToParameters also stops the update.
            if (this._blockSelectGemsPreSelectionEnded || this._halo == null) return;

            var param = this.ControlsToParameters();
            if (param == null) return;

            // The halo gets a new channel built from param, while the preview gets param itself,
            // and the preview refreshes only when its Parameters differ from param.
            this._halo.Parameters = new HaloParametersChannel(param);
            this._halo.Compute();

            // Advanced Preview
            if (_advancedPreview != null)
            {
                if (_advancedPreview.Parameters != param)
                {
                    _advancedPreview.Parameters = param;
                    _advancedPreview.RefreshPreview();
                }
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Event call when the user change the gem position value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void positionGem_ValueChanged(object sender, EventArgs e)
        {
            // Same guards as the section handler; the difference is that DoParameterChangedActions
            // runs after the halo is recomputed and before the preview is synced.
            if (this._blockSelectGemsPreSelectionEnded || this._halo == null) return;

            HaloParametersChannel param = this.ControlsToParameters();
            if (param == null) return;

            this._halo.Parameters = new HaloParametersChannel(param);
            this._halo.Compute();

            // Runs after Compute, so it sees the halo built from the new parameters.
            DoParameterChangedActions();

            // Advanced Preview
            if (_advancedPreview != null)
            {
                // Refreshes the preview only when its parameters differ from the ones just read
                // from the controls; the views are redrawn either way.
                if (_advancedPreview.Parameters != param)
                {
                    _advancedPreview.Parameters = param;
                    _advancedPreview.RefreshPreview();
                }
            }

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        #endregion
    }
}
