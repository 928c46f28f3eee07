/*
 * Builds live prong previews around the gems chosen in Rhino and, when the control closes, adds
 * them to the document as one grouped, undoable set of objects. The first Advanced-tab visit
 * creates the element list and hooks the display pipeline and the static GemProngs.ProngsModified
 * event. Gem selection creates one GemProngs per gem, and the numeric inputs, cap-shape selector
 * and gumball edits push new parameters either to every element or only to the one at
 * _elementIndex, depending on swMasterChanges. The _loadColor and _loadInfo flags are raised while
 * code assigns input values, so the value-changed handlers fired by those assignments return early
 * instead of rebuilding geometry. Snapshots of the whole parameter set go into _presetsStates, and
 * _presetStateIndex moves through them to give undo, redo and preset recall. KillControl unhooks
 * the events, adds the geometry, disposes the elements and stores the three diameters for the next
 * session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors;
using Rhino;
using Rhino.ApplicationSettings;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Prongs;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using RGLocalization;

namespace RhinoGold.Comandos.Jewellery.ProngStudio
{
    /// <summary>
    /// Owns the per-gem prong previews in _elements and the state that ties the inputs together:
    /// baseline diameters used for linked resizing, the index of the element being edited, and the
    /// snapshot history used by undo and redo.
    /// </summary>
    public class ProngStudioCtrlElements : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// The top diameter setting.
        /// </summary>
        private const string TopDiameterSetting = "ProngStudio_Parameters_TopDiameter";

        /// <summary>
        /// The middle diameter setting.
        /// </summary>
        private const string MiddleDiameterSetting = "ProngStudio_Parameters_MiddleDiameter";

        /// <summary>
        /// The bottom diameter setting.
        /// </summary>
        private const string BottomDiameterSetting = "ProngStudio_Parameters_BottomDiameter";

        #region Variables

        /// <summary>
        /// List of presets states.
        /// </summary>
        private readonly List<ProngPresetParameters> _presetsStates;

        /// <summary>
        /// List of elements list
        /// </summary>
        private List<GemProngs> _elements;

        /// <summary>
        /// The lock.
        /// </summary>
        private bool _lock;

        /// <summary>
        /// The load color.
        /// </summary>
        private bool _loadColor;

        /// <summary>
        /// The load info.
        /// </summary>
        private bool _loadInfo;

        /// <summary>
        /// The diameter.
        /// </summary>
        private double _diameter;

        /// <summary>
        /// The middle diameter.
        /// </summary>
        private double _middleDiameter;

        /// <summary>
        /// The bottom diameter.
        /// </summary>
        private double _bottomDiameter;

        /// <summary>
        /// The difference.
        /// </summary>
        private double _difference;

        /// <summary>
        /// The element index.
        /// </summary>
        private int _elementIndex;

        /// <summary>
        /// Index of the preset state.
        /// </summary>
        private int _presetStateIndex = -1;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ProngStudioCtrlElements"/> class.
        /// </summary>
        public ProngStudioCtrlElements()
        {
            // Makes sure the refresh method is not called before this
            // constructor. This is important in this situation because the
            // variables are not yet declared.
            _lock = true;

            // This task inits the visual controls of the GUI. 
            InitializeComponent();

            // Sets the background image above the control
            groupPanel1.SetTextureImage();

            // _presetsStates
            _presetsStates = new List<ProngPresetParameters>();

            /*
            Adding code to control from parameters list               
             */
            numGemInside.Validated += CtrlParametersValueChanged;
            numSegments.Validated += CtrlParametersValueChanged;
            numHeight.Validated += CtrlParametersValueChanged;
            numCapDepth.Validated += CtrlParametersValueChanged;
            numTopDiameter.Validated += CtrlParametersValueChanged;
            numMidDiameter.Validated += CtrlParametersValueChanged;
            numBottomDiameter.Validated += CtrlParametersValueChanged;
            numCapHeight.Validated += CtrlParametersValueChanged;
            swCapSmooth.ValueChanged += CtrlParametersValueChanged;
            // A snapshot is also taken when ProngUI raises StartModificationGumballs, so gumball
            // edits share the same history as typed values.
            ProngUI.StartModificationGumballs += CtrlParametersValueChanged;

            // Initializes the presets of the control.
            LoadPresetsType("ProngStudio");

            // Makes sure the refresh method starts to work beyond here!
            _lock = false;
        }

        /// <summary>
        /// It is called when the control is closed.
        /// </summary>
        /// <param name="addToDoc"> </param>
        public override void KillControl(bool addToDoc = true)
        {
            // Unlocks the selected objects.
            selectGeometrySuperior.UnlockObjects();

            // Refreshing UI.
            if (addToDoc && _elements != null)
            {
                // Get all Brepobjects to document.
                List<ProngObject> brepobjects = new List<ProngObject>();
                // Every prong object of every element is collected before the undo record opens,
                // so the record only covers the document additions.
                foreach (GemProngs elem in _elements)
                {
                    brepobjects.AddRange(elem.GetProngObjects());
                }

                // Everything added up to EndUndoRecord falls under this one record, so a single
                // Rhino undo removes the whole set of prongs.
                uint urh = RhinoDoc.ActiveDoc.BeginUndoRecord(@"Added gem object to document");

                // A fresh Guid makes the group name unique, so running the command again never
                // reuses an existing group.
                string name = @"RhinoGoldProngGroup" + Guid.NewGuid();

                // Groups.Add returns the group's index, which AddToGroup needs for each object
                // below.
                int index = RhinoDoc.ActiveDoc.Groups.Add(name);

                foreach (ProngObject item in brepobjects)
                {
                    // Each object takes its material from itself, using the document material
                    // index of the chosen metal, and goes onto the current layer.
                    var at = new ObjectAttributes
                             {
                                 MaterialSource = ObjectMaterialSource.MaterialFromObject,
                                 MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(selectGeometryTargetMetal.Material, true),
                                 LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                             };

                    // The object is added first; ModifyAttributes and AddToGroup look it up by Id,
                    // so they only work on an object that is already in the document.
                    RhinoDoc.ActiveDoc.Objects.AddRhinoObject(item, item.BrepGeometry);

                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(item.Id, at, true);

                    RhinoDoc.ActiveDoc.Groups.AddToGroup(index, item.Id);
                }

                // Closes the record opened above; every addition in the loop sits between these
                // two calls.
                RhinoDoc.ActiveDoc.EndUndoRecord(urh);
            }

            // Remove events
            DisplayPipeline.PostDrawObjects -= DisplayPipelinePostDrawObjects;
            // These are static events, so the handlers must be removed here; otherwise the
            // pipeline would keep calling into this control after it closes.
            DisplayPipeline.CalculateBoundingBox -= DisplayPipelineCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineCalculateBoundingBox;
            GemProngs.ProngsModified -= TheObjectsProngsModified;

            // Dispose these objects.
            if (_elements != null)
            {
                // Elements are disposed only after their objects were handed to the document
                // above, because GetProngObjects is read from the live elements.
                foreach (GemProngs item in _elements)
                {
                    item.Dispose();
                }

                // Setting the list to null makes the conduit handlers return early and stops a
                // second KillControl from disposing the elements again.
                _elements = null;
            }

            // UI parameters save.
            UISaveInWindow();

            // Make sure objects don't linger in memory
            selectGeometrySuperior.Dispose();
            // The three selectors are disposed after every use of their Material and BaseCurve
            // above.
            selectGeometryTargetMetal.Dispose();
            selectGeomRelease.Dispose();

            // Rhino command finalized.
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Advanceds the tab click.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            // AdvancedTabClickActions sets _lock to true and nothing in this class clears it
            // again, so the setup runs on the first visit only and later visits just re-enable
            // gumballs.
            if (!_lock)
            {
                // Executes the main algorithm for this command.
                AdvancedTabClickActions();
            }
            else
            {
                // On later visits the elements already exist; only the gumballs turned off by
                // PresetTabClick need to come back.
                EnableGumballs(true);
            }

            base.AdvancedTabClick();
        }

        /// <summary>
        /// Presets the tab click.
        /// </summary>
        protected override void PresetTabClick()
        {
            // Gumballs are hidden while the presets list is shown and come back through
            // AdvancedTabClick.
            EnableGumballs(false);
            base.PresetTabClick();
        }

        /// <summary>
        /// Elements the tab click.
        /// </summary>
        protected override void ElementsTabClick()
        {
            // Runs the base elements-tab handling and then the base preset-tab handling. The
            // override above is not called, so gumballs keep their current state here.
            base.ElementsTabClick();
            base.PresetTabClick();
        }

        /// <summary>
        /// Presets the click.
        /// </summary>
        protected override void PresetClick()
        {
            // _presetPath comes from the base control and points at the preset picked in the list.
            var ssPreset = new ProngPreset(_presetPath);
            if (ssPreset == null)
            {
                return;
            }

            // Needs to kil al created elements
            if (ssPreset.Parameters != null)
            {
                // The current state is stored before the preset is applied, so undo can go back to
                // it.
                CtrlParametersValueChanged(null, null);
                RefreshParameters(ssPreset.Parameters);
            }
        }

        /// <summary>
        /// Executed when some control parameter has change its value
        /// </summary>
        /// <param name="sender">Control that changed its value</param>
        /// <param name="e">Event args</param>
        private void CtrlParametersValueChanged(object sender, EventArgs e)
        {
            // Returns null while no element exists, so no snapshot is taken before gems are
            // selected.
            ProngPresetParameters presetParameters = GetCurrentProngParameters();
            if (presetParameters == null)
            {
                return;
            }

            // GetCurrentProngParameters builds a new instance on every call, so Contains finds a
            // match only if ProngPresetParameters compares contents in Equals; otherwise each call
            // adds a snapshot.
            if (!_presetsStates.Contains(presetParameters))
            {
                // Check if need to remove preset states.
                if (_presetStateIndex + 1 < _presetsStates.Count)
                {
                    // Adding after an undo drops the redo tail first. Example: five states with
                    // index 2 removes entries 3 and 4, and the new state then becomes entry 3.
                    int i = _presetStateIndex + 1;
                    while (i < _presetsStates.Count)
                    {
                        _presetsStates.RemoveAt(i);
                    }
                }

                // Add a new preset.
                _presetsStates.Add(presetParameters);
                // The index points at the entry just added, which is the last one in the list.
                _presetStateIndex++;
            }
        }

        /// <summary>
        /// Undo command executed.
        /// </summary>
        /// <returns>State of the action.</returns>
        private bool UndoPreset()
        {
            // Example: states A, B, C with index 2 apply B here; the index itself is moved only by
            // ControlButtonUndoClick, and only when this returns true.
            return ChangeViewPreset(_presetStateIndex - 1);
        }

        /// <summary>
        /// Redo command executed.
        /// </summary>
        /// <returns>State of the action.</returns>
        private bool RedoPreset()
        {
            return ChangeViewPreset(_presetStateIndex + 1);
        }

        /// <summary>
        /// Change the Camera view to a preset state.
        /// </summary>
        /// <param name="newPresetCameraPositionIndex">Index of the preset state.</param>
        /// <returns>State of the action.</returns>
        private bool ChangeViewPreset(int newPresetCameraPositionIndex)
        {
            // Out-of-range targets do nothing and report false, so undo at index 0 and redo at the
            // last entry leave the state and the index unchanged.
            if (newPresetCameraPositionIndex < 0 || newPresetCameraPositionIndex >= _presetsStates.Count)
            {
                return false;
            }

            // The snapshot is pushed into the inputs and elements through RefreshParameters; this
            // method does not touch _presetStateIndex.
            RefreshParameters(_presetsStates[newPresetCameraPositionIndex]);
            return true;
        }

        /// <summary>
        /// Refreshes the display text.
        /// </summary>
        private void RefreshDisplayText()
        {
            // The panel title and every tooltip below are reset from the localized strings each
            // time this runs.
            groupPanel1.Text = Localize.sParameters;

            // A new ToolTip is created on each call. Delays are in milliseconds: the hint appears
            // after 0.5 s and stays for 5 s.
            var toolTip = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true,
            };

            toolTip.SetToolTip(pictureBox1, Localize.sBottomDiameter);
            toolTip.SetToolTip(pictTopDiameter, Localize.sTop_diameter);
            toolTip.SetToolTip(pictCapSmooth, Localize.sCap_Height);
            toolTip.SetToolTip(pictCapHeight, Localize.sGem_Inside);
            toolTip.SetToolTip(pictSecondDiameter, Localize.sSmooth_Cap);
            toolTip.SetToolTip(pictBottomDiameter, Localize.sProngs_number);
            toolTip.SetToolTip(pictProungsNumber, Localize.sTotal_Height);
            toolTip.SetToolTip(pictDepthBellowGem, Localize.sDepth_bellow_gem);
            toolTip.SetToolTip(pictMidDiameter, Localize.sMidDiameter);
            // SetTopic sets the localized heading in the base control.
            lblAll.Text = Localize.sAll;

            // Localizes the descriptions of the text.
            SetTopic(Localize.sProngStudio);
        }

        /// <summary>
        /// Advanced tab clicked event.
        /// </summary>
        private void AdvancedTabClickActions()
        {
            // Raised first, so every later AdvancedTabClick skips this setup.
            _lock = true;

            RefreshDisplayText();

            // The empty list exists before the conduit handlers are hooked, so they see no
            // elements rather than null until gems are selected.
            _elements = new List<GemProngs>();

            // The handlers that draw the previews and widen the view bounds are hooked here and
            // removed in KillControl.
            DisplayPipeline.PostDrawObjects += DisplayPipelinePostDrawObjects;
            DisplayPipeline.CalculateBoundingBox += DisplayPipelineCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipelineCalculateBoundingBox;

            // Each gumball edit on any element reaches TheObjectsProngsModified through this
            // static event.
            GemProngs.ProngsModified += TheObjectsProngsModified;

            // Loads the saved UI parameters.
            RefreshUi();

            // Loads gems already selected in Rhino into the selector. Elements are created only in
            // SelectBailChanged, which handles this selector's SelectedGeometry event.
            selectGeometrySuperior.LoadRhinoPreSelectedGeometry(null, true);

            // Stores the current parameters state.
            CtrlParametersValueChanged(null, null);
        }

        /// <summary>
        /// Refresh user interface parameters.
        /// </summary>
        private void RefreshUi()
        {
            // The values are read back as strings written by UISaveInWindow in invariant culture.
            string inner = Register.LoadOnCu(TopDiameterSetting);
            string mid = Register.LoadOnCu(MiddleDiameterSetting);
            string bot = Register.LoadOnCu(BottomDiameterSetting);

            double value;

            // While this flag is set, the diameter handlers fired by the assignments below return
            // early, so no linked resizing happens during loading.
            _loadColor = true;
            // A missing or unparsable value leaves the input at its current value and the baseline
            // field unchanged.
            if (double.TryParse(inner, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                numTopDiameter.Value = value;
                _diameter = value;
            }

            if (double.TryParse(mid, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                numMidDiameter.Value = value;
                _middleDiameter = value;
            }

            if (double.TryParse(bot, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                numBottomDiameter.Value = value;
                _bottomDiameter = value;
            }

            // These three calls run while _loadColor is still true, so each one returns at its
            // first check.
            SwMidAndInnerDiameter_ValueChanged(null, null);
            SwMidAndBottomDiameter_ValueChanged(null, null);
            SwInnerAndBottomDiameter_ValueChanged(null, null);
            _loadColor = false;
        }

        /// <summary>
        /// UI parameters save.
        /// </summary>
        private void UISaveInWindow()
        {

            // Invariant culture keeps the decimal point fixed, so RefreshUi's invariant parse
            // reads the value back under any regional setting.
            string parameterName = TopDiameterSetting; double numberOfSegments = numTopDiameter.Value; Register.SaveOnCu(parameterName, numberOfSegments.ToString(CultureInfo.InvariantCulture));

            string parameterName1 = MiddleDiameterSetting; numberOfSegments = numMidDiameter.Value; Register.SaveOnCu(parameterName1, numberOfSegments.ToString(CultureInfo.InvariantCulture));

            string parameterName2 = BottomDiameterSetting; numberOfSegments = numBottomDiameter.Value; Register.SaveOnCu(parameterName2, numberOfSegments.ToString(CultureInfo.InvariantCulture));

        }

        /// <summary>
        /// Event that happens when a gumball is modified.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Prong parameter.</param>
        private void TheObjectsProngsModified(object sender, ProngParametersArgs e)
        {
            // With master changes on, the edit made on one element's gumball is copied to every
            // other element. A single element has nothing to copy to, so it is the edited one.
            if (swMasterChanges.Value)
            {
                if (_elements.Count == 1)
                {
                    _elementIndex = 0;
                }

                // En caso contrario, se le cambian los parámetros a todos los demás.
                for (int index = 0; index < _elements.Count; index++)
                {
                    // The element whose OnGumball is set is the one being dragged. It already has
                    // the edit, so only the others receive SetNewParams(e).
                    GemProngs gemProng = _elements[index];
                    if (gemProng.OnGumball)
                    {
                        _elementIndex = index;
                    }
                    else
                    {
                        // The other elements take the same prong parameters carried by the event
                        // arguments.
                        gemProng.SetNewParams(e);
                    }
                }

                // Se refrescan las vistas.
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
            else
            {
                // Without master changes no parameters are copied; the loop only tracks which
                // element the gumball belongs to, so the inputs below show its values.
                for (int index = 0; index < _elements.Count; index++)
                {
                    if (_elements[index].OnGumball)
                    {
                        _elementIndex = index;
                    }
                }
            }

            // The range check protects against a stale index, for example after the element list
            // was rebuilt with fewer gems.
            if (_elementIndex >= 0 && _elementIndex < _elements.Count)
            {
                int gumballNumber;
                // Besides the parameters, GetLastParameters reports a gumball count through the
                // out argument, and that count is shown as the prong number.
                ProngParameters parameters = _elements[_elementIndex].GetLastParameters(out gumballNumber);

                // Con base en los parámetros, hay que refrescar las herramientas que le pertenecen a cada uno.
                UpdateUiWithParameters(parameters, gumballNumber);
            }
        }

        /// <summary>
        /// Updates the user interface with the prong parameters.
        /// </summary>
        /// <param name="parameters">Prong parameters.</param>
        /// <param name="gumballNumber">The gumball number.</param>
        private void UpdateUiWithParameters(ProngParameters parameters, int gumballNumber)
        {
            // Both flags are raised, so the handlers fired by these assignments do not send the
            // values back to the elements they came from.
            _loadColor = true;
            _loadInfo = true;
            numSegments.Value = gumballNumber;
            numGemInside.Value = (int)parameters.GemInside;
            // The elements store radii and the inputs show diameters. Example: RadiusTop 0.3 is
            // shown as 0.6.
            numTopDiameter.Value = parameters.RadiusTop * 2;
            numMidDiameter.Value = parameters.RadiusMid * 2;
            numBottomDiameter.Value = parameters.RadiusBottom * 2;
            // Total height is table plus pavilion, the reverse of the split done in ValueChanged.
            numHeight.Value = parameters.TableHeight + parameters.PavillionHeight;
            numCapDepth.Value = parameters.PavillionHeight;
            _loadInfo = false;
            _loadColor = false;
            // The baselines are set after the flags are cleared, so the next user edit of a
            // diameter measures its change from these values.
            _middleDiameter = numMidDiameter.Value;
            _diameter = numTopDiameter.Value;
            _bottomDiameter = numBottomDiameter.Value;
        }

        /// <summary>
        /// Displays the pipeline calculate bounding box.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event parameter.</param>
        private void DisplayPipelineCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_elements == null)
            {
                return;
            }

            if (_elements.Count <= 0)
            {
                return;
            }

            // Calculates the bounding box for every single gem object.
            foreach (GemProngs item in _elements)
            {
                // Each element adds its own extents, so the view and zoom-extents bounds include
                // the previews even though they are not document objects yet.
                item.CalculateBoundingBox(e);
            }
        }

        /// <summary>
        /// Displays the pipeline post draw objects.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event parameter.</param>
        private void DisplayPipelinePostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_elements == null)
            {
                return;
            }

            if (_elements.Count <= 0)
            {
                return;
            }

            // Draws the mesh in the viewport.
            foreach (GemProngs item in _elements)
            {
                // Every preview is drawn with the display material of the metal chosen in
                // selectGeometryTargetMetal.
                item.DrawConduit(e, selectGeometryTargetMetal.Material.GetDisplayMaterial());
            }
        }

        /// <summary>
        /// Changes the gem type selection.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void SelectBailChanged(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            // The elements are rebuilt from scratch on every selection. If some already existed,
            // the full parameters of the current element are kept and reused for the new gems.
            ProngParametersArgs presetParameters = null;

            if (_elements != null)
            {
                if (_elements.Count > 0)
                {
                    // The parameters are captured only when _elementIndex is within the old list;
                    // otherwise the new gems get sizes from the first gem.
                    if (_elements.Count > _elementIndex)
                    {
                        presetParameters = _elements[_elementIndex].GetAllProngParameters();
                    }

                    foreach (GemProngs elem in _elements)
                    {
                        elem.Dispose();
                    }

                    _elements.Clear();
                    // The index is reset because the old indices no longer match the rebuilt list.
                    _elementIndex = 0;
                }
            }

            // On the first time the seleciton is done.
            if (selectGeometrySuperior.RhinoObjects != null)
            {
                if (selectGeometrySuperior.RhinoObjects.Count > 0)
                {
                    List<RhinoObject> objects = selectGeometrySuperior.RhinoObjects;

                    // First build: the sizes come from the gem rather than from earlier elements.
                    if (presetParameters == null)
                    {
                        if (objects.Count < 1)
                        {
                            return;
                        }

                        // The first selected object must be a gem; if it is not, nothing is built,
                        // even when later objects are gems.
                        if (!(objects[0] is IGem))
                        {
                            return;
                        }

                        // CheckPreSize sizes the inputs from this first gem, and every gem in the
                        // loop then reads those same inputs.
                        IGem gem = objects[0] as IGem;

                        // Sets the initial sizes from the gem.
                        CheckPreSize(gem);

                        foreach (RhinoObject item in objects)
                        {
                            if (item is IGem)
                            {
                                var castedGem = item as IGem;

                                Curve curve = castedGem.GetProngsCurve();

                                // Height and depth are read inside the loop but give the same
                                // values for every gem, since nothing changes the inputs between
                                // passes.
                                double height = numHeight.Value;
                                double depth = numCapDepth.Value;

                                // With no cap shape chosen, the library default is used. If the
                                // library has none, an error is shown and building stops, so any
                                // gems already added keep their elements.
                                if (selectGeomRelease.BaseCurve == null)
                                {
                                    selectGeomRelease.BaseCurve = LibraryBaseCurves.GetDefault();
                                    if (selectGeomRelease.BaseCurve == null)
                                    {
                                        MessageBox.Show(Localize.sErrorOnParameters);
                                        return;
                                    }
                                }

                                // The table height is the total height minus the depth, and the
                                // radius is half the mid diameter. Example: gem X = 5 gives height
                                // 2.0 and depth 1.6, so table 0.4, with mid diameter 0.5 giving
                                // radius 0.25.
                                var prongs = new GemProngs(
                                    new ProngParameters(Plane.Unset, height - depth, depth, numMidDiameter.Value / 2, curve, numGemInside.Value, selectGeomRelease.BaseCurve)
                                    {
                                       SmoothCap = swCapSmooth.Value, CapHeight = numCapHeight.Value
                                    },
                                    numSegments.Value,
                                    castedGem);

                                // The list can be null here if selection fires before
                                // AdvancedTabClickActions or after KillControl.
                                if (_elements == null)
                                {
                                    _elements = new List<GemProngs>();
                                }

                                _elements.Add(prongs);
                            }
                        }
                    }
                    else
                    {
                        foreach (RhinoObject item in objects)
                        {
                            if (item is IGem)
                            {
                                // This branch runs only when old elements supplied
                                // presetParameters, so _elements is not null and every new gem
                                // copies the previous element's full prong setup.
                                var prongs = new GemProngs(item as IGem, presetParameters);
                                _elements.Add(prongs);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Changes the cap selection.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void SelectCapChanged(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
        {
            // Applies the newly chosen cap shape to every element or only to the current one; it
            // does nothing while no element exists.
            if (_elements != null)
            {
                if (_elements.Count > 0)
                {
                    var showWarning = false;

                    // Changes the shape over all the prongs.
                    if (swMasterChanges.Value)
                    {
                        foreach (GemProngs item in _elements)
                        {
                            try
                            {
                                // SetNewShape throws DynamicCapException when the cap does not
                                // fit; the loop goes on so the other elements still get the shape.
                                item.SetNewShape(selectGeomRelease.BaseCurve);
                            }
                            catch(DynamicCapException)
                            {
                                showWarning = true;
                            }
                        }
                    }
                    else
                    {
                        // Changes the shape over the prong chosen.
                        try
                        {
                            // Only the element at _elementIndex changes, so that index must be
                            // within the list.
                            _elements[_elementIndex].SetNewShape(selectGeomRelease.BaseCurve);
                        }
                        catch (DynamicCapException)
                        {
                            showWarning = true;
                        }
                    }

                    // Fallback: smoothing is switched off, and the shape is applied again to all
                    // elements with further failures ignored before the user is told.
                    if (showWarning)
                    {
                        // Switching off a switch that was on raises its ValueChanged handlers, so
                        // the elements get parameters with SmoothCap false before the shape is
                        // reapplied.
                        swCapSmooth.Value = false;

                        foreach (GemProngs item in _elements)
                        {
                            try
                            {
                                item.SetNewShape(selectGeomRelease.BaseCurve);
                            }
                            catch (DynamicCapException)
                            {
                                // do nothing
                            }
                        }


                        MessageBox.Show(DynamicCapException.ProngsMessage);
                    }
                }
            }
        }

        /// <summary>
        /// Changes the parameters values
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void ValueChanged(object sender, EventArgs e)
        {
            // Only _loadInfo blocks this handler; with just _loadColor raised, as in RefreshUi and
            // RefreshParameters, the elements are still updated.
            if (_loadInfo)
            {
                return;
            }

            if (_elements != null)
            {
                if (_elements.Count > 0)
                {
                    // Total height is split into table and pavilion. Example: total 2.0 and depth
                    // 1.6 give TableHeight 0.4 and PavillionHeight 1.6.
                    double tableHeight = numHeight.Value;
                    double tablePavillion = numCapDepth.Value;

                    // The diameters are halved into radii, the reverse of UpdateUiWithParameters.
                    // Example: 0.6 becomes 0.3.
                    var param = new ProngParameters
                                {
                                    GemInside = numGemInside.Value,
                                    TableHeight = tableHeight - tablePavillion,
                                    PavillionHeight = tablePavillion,
                                    RadiusTop = (double) numTopDiameter.Value / 2.0,
                                    RadiusMid = (double) numMidDiameter.Value / 2.0,
                                    RadiusBottom = (double) numBottomDiameter.Value / 2.0,
                                    SmoothCap = swCapSmooth.Value,
                                    CapHeight =  numCapHeight.Value

                                };

                    // This flag checks whether any prong cap was too big for the new parameters.
                    var alreadyChanged = false;

                    // Searches all the swMasterChanges activated prongs in order to update with the new parameters.
                    if (swMasterChanges.Value)
                    {
                        foreach (GemProngs item in _elements)
                        {
                            try
                            {
                                // Failures are collected rather than thrown, so every element
                                // still receives the new parameters.
                                item.SetNewParams(param, false);
                            }
                            catch (DynamicCapException)
                            {
                                alreadyChanged = true;
                            }
                        }
                    }
                    else
                    {
                        // Changes the parameters over the prong chosen.
                        try
                        {
                            // Without master changes only the element at _elementIndex receives
                            // the parameters.
                            _elements[_elementIndex].SetNewParams(param, false);
                        }
                        catch (DynamicCapException)
                        {
                            alreadyChanged = true;
                        }
                    }

                    // Same fallback as in SelectCapChanged: smoothing off, shape reapplied
                    // everywhere, then one message.
                    if (alreadyChanged)
                    {
                        swCapSmooth.Value = false;

                        foreach (GemProngs item in _elements)
                        {
                            try
                            {
                                item.SetNewShape(selectGeomRelease.BaseCurve);
                            }
                            catch (DynamicCapException)
                            {
                                // do nothing
                            }
                        }

                       MessageBox.Show(DynamicCapException.ProngsMessage);
                    }

                    // The previews are drawn by the conduit, so a redraw is needed to show the
                    // change.
                    RhinoDoc.ActiveDoc.Views.Redraw();
                }
            }
        }

        /// <summary>
        /// Changes the depth of the gem inside the prongs.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void GemInsideValueChanged(object sender, EventArgs e)
        {
            // Both flags are checked here, so this handler is silent during RefreshUi,
            // CheckPreSize and gumball updates.
            if (_loadInfo || _loadColor)
            {
                return;
            }

            if (_elements != null && _elements.Count > 0)
            {
                if (swMasterChanges.Value)
                {
                    foreach (GemProngs item in _elements)
                    {
                        // Only the gem depth changes; the other prong parameters are left as they
                        // are.
                        item.UpdateProngsCurve((double)numGemInside.Value);
                    }
                }
                else
                {
                    _elements[_elementIndex].UpdateProngsCurve((double)numGemInside.Value);
                }

                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Changes the number of segments.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void ValueNumberChanged(object sender, EventArgs e)
        {
            // Only _loadColor is checked; both UpdateUiWithParameters and CheckPreSize raise it,
            // so the prong count is not rebuilt from their assignments.
            if (_loadColor)
            {
                return;
            }

            if (_elements != null && _elements.Count > 0)
            {
                if (swMasterChanges.Value)
                {
                    foreach (GemProngs item in _elements)
                    {
                        item.SetNewProngNumber(numSegments.Value);
                    }
                }
                else
                {
                    _elements[_elementIndex].SetNewProngNumber(numSegments.Value);
                }

                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Change on Help button.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void ButtonXHelpClick(object sender, EventArgs e)
        {
            // Opens the command's help page through the shared Help tool.
            EvroTra.Tools.Help.RunHelp(@"https://support.example/solution/articles/prongstudio");
        }

        /// <summary>
        /// Check the gem inital size.
        /// </summary>
        /// <param name="gem">Target Gem.</param>
        private void CheckPreSize(IGem gem)
        {
            // Both flags are raised, so the assignments below only fill the inputs and do not
            // rebuild the elements.
            _loadInfo = true;
            _loadColor = true;

            // Every size is a fixed fraction of this value. Example: x = 5 gives diameters 0.5,
            // height 2.0 and cap depth 1.6.
            double x = gem.GetX();

            numTopDiameter.Value = x * 0.1;
            numMidDiameter.Value = x * 0.1;
            numBottomDiameter.Value = x * 0.1;
            numHeight.Value = x * 0.4;
            // The depth is 80 % of the height, read back from the input after assignment.
            numCapDepth.Value = numHeight.Value * 0.8;

            _loadColor = false;
            _loadInfo = false;

            // Difference between them.
            _middleDiameter = numMidDiameter.Value;
            // The baselines are reset, so the next linked resize starts from the gem-based sizes.
            _diameter = numTopDiameter.Value;
            _bottomDiameter = numBottomDiameter.Value;
        }

        /// <summary>
        /// Event when swicht mid and inner diamters have a new value.
        /// </summary>
        /// <param name="sender">
        /// Sender object.
        /// </param>
        /// <param name="e">
        /// Event parameters.
        /// </param>
        private void SwMidAndInnerDiameter_ValueChanged(object sender, EventArgs e)
        {
            // The flag is raised while this or a sibling handler adjusts the other two inputs,
            // which stops the handlers from calling each other.
            if (_loadColor)
            {
                return;
            }

            // The difference between them.
            _difference = numMidDiameter.Value - _middleDiameter;

            // With the link on, the mid-diameter change is added to the other two. Example: mid
            // goes from 0.6 to 0.8, so top and bottom each grow by 0.2.
            if (ckEnlarge.Checked)
            {
                // The flag keeps the bottom and top handlers, fired by these assignments, from
                // adding the difference again.
                _loadColor = true;
                numBottomDiameter.Value = numBottomDiameter.Value + _difference;
                _bottomDiameter = numBottomDiameter.Value;
                numTopDiameter.Value = numTopDiameter.Value + _difference;
                _diameter = numTopDiameter.Value;
                _loadColor = false;
            }

            // The baseline is updated here, so the next edit measures its change from the new mid
            // value.
            _middleDiameter = numMidDiameter.Value;

            // ValueChanged event.
            ValueChanged(null, null);
        }

        /// <summary>
        /// Event when swicht mid and bottom diamters have a new value.
        /// </summary>
        /// <param name="sender">
        /// Sender object.
        /// </param>
        /// <param name="e">
        /// Event parameters.
        /// </param>
        private void SwMidAndBottomDiameter_ValueChanged(object sender, EventArgs e)
        {
            // Handles the top-diameter input, even though the name mentions mid and bottom.
            if (_loadColor)
            {
                return;
            }

            // The difference between them.
            _difference = numTopDiameter.Value - _diameter;

            // With the link on, the top-diameter change is added to bottom and mid. Example: top
            // goes from 0.6 to 0.5, so both shrink by 0.1.
            if (ckEnlarge.Checked)
            {
                _loadColor = true;
                numBottomDiameter.Value = numBottomDiameter.Value + _difference;
                _bottomDiameter = numBottomDiameter.Value;
                numMidDiameter.Value = numMidDiameter.Value + _difference;
                _middleDiameter = numMidDiameter.Value;
                _loadColor = false;
            }

            // The top baseline is updated after the others, so the next top edit measures its
            // change from here.
            _diameter = numTopDiameter.Value;

            // ValueChanged event.
            ValueChanged(null, null);
        }

        /// <summary>
        /// Event when swicht top and bottom diamters have a new value.
        /// </summary>
        /// <param name="sender">
        /// Sender object.
        /// </param>
        /// <param name="e">
        /// Event parameters.
        /// </param>
        private void SwInnerAndBottomDiameter_ValueChanged(object sender, EventArgs e)
        {
            // Handles the bottom-diameter input.
            if (_loadColor)
            {
                return;
            }

            // The difference between them.
            _difference = (double)numBottomDiameter.Value - _bottomDiameter;

            // With the link on, the bottom-diameter change is added to top and mid. Example:
            // bottom goes from 0.6 to 0.9, so both grow by 0.3.
            if (ckEnlarge.Checked)
            {
                _loadColor = true;
                numTopDiameter.Value = numTopDiameter.Value + _difference;
                _diameter = numTopDiameter.Value;
                numMidDiameter.Value = numMidDiameter.Value + _difference;
                _middleDiameter = numMidDiameter.Value;
                _loadColor = false;
            }

            // The bottom baseline is updated after the linked changes.
            _bottomDiameter = numBottomDiameter.Value;

            // ValueChanged event.
            ValueChanged(null, null);
        }

        /// <summary>
        /// Keys the up.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Key event.</param>
        private void CapHeight_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Return applies all current inputs to the elements again; this handler
            // serves the cap height, cap depth, height and gem-inside inputs.
            if (e.KeyCode == Keys.Return)
            {
                ValueChanged(sender, null);
            }
        }

        /// <summary>
        /// Keys the up.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Key event.</param>
        private void NumberProungs_KeyUp(object sender, KeyEventArgs e)
        {
            // Return on the prong-count input rebuilds the prong number through
            // ValueNumberChanged.
            if (e.KeyCode == Keys.Return)
            {
                ValueNumberChanged(sender, null);
            }
        }

        /// <summary>
        /// Keys the up.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Key event.</param>
        private void ControlButtonXSave_KeyUp(object sender, KeyEventArgs e)
        {
            // This handler serves the mid-diameter input. Once its ValueChanged has run, the
            // baseline equals the value, so the difference is 0 and only ValueChanged does work.
            if (e.KeyCode == Keys.Return)
            {
                SwMidAndInnerDiameter_ValueChanged(sender, null);
            }
        }

        /// <summary>
        /// Keys the up.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Key event.</param>
        private void NumdepthToCap_KeyUp(object sender, KeyEventArgs e)
        {
            // This handler serves the bottom-diameter input and runs its linked-resize handler.
            if (e.KeyCode == Keys.Return)
            {
                SwInnerAndBottomDiameter_ValueChanged(sender, null);
            }
        }

        /// <summary>
        /// Keys the up.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Key event.</param>
        private void NumMidDiameter_KeyUp(object sender, KeyEventArgs e)
        {
            // This handler serves the top-diameter input and runs its linked-resize handler.
            if (e.KeyCode == Keys.Return)
            {
                SwMidAndBottomDiameter_ValueChanged(sender, null);
            }
        }

        /// <summary>
        /// Save control button clicked.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void ControlButtonXSaveClick(object sender, EventArgs e)
        {
            // Gets the path for the preset.
            var name = Localize.sProng;
            // The input box starts with a localized default name, and an empty result, such as a
            // cancel, stops the save.
            InputBox.InputBoxTool(Localize.sSaveProngPreset, Localize.sSelect_a_Name, ref name);

            if (string.IsNullOrEmpty(name))
            {
                return;
            }

            // No preset can be saved while no element exists.
            ProngPresetParameters parameters = GetCurrentProngParameters();
            if (parameters == null)
            {
                return;
            }

            // The preset file name is the typed name plus the serializer's preset extension.
            string namePreset = name + SettingsSerializer.PresetExtesion;

            // Preset with the same name.
            if (System.IO.File.Exists(Path.Combine(RhinoGoldSettings.Settings.FolderPresetsProngs, namePreset)))
            {
                // Answering No keeps the existing file and stops the save; Yes lets it be
                // replaced.
                var resultBoton = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_a_ring_preset, MessageBoxButtons.YesNo);
                if (resultBoton == DialogResult.No)
                {
                    return;
                }
            }

            // Save the preset.
            Image image = GetPreviewImage();
            // The preset stores the preview image next to the parameters in the prong presets
            // folder.
            var preset = new ProngPreset(name, RhinoGoldSettings.Settings.FolderPresetsProngs, image, parameters);

            // The preset list is reloaded only after a successful save, so the new entry appears
            // in it.
            if (preset.Save())
            {
                LoadPresets();
            }
        }

        /// <summary>
        /// Gets the current prong parameters.
        /// </summary>
        /// <returns>Parameters for the prong.</returns>
        private ProngPresetParameters GetCurrentProngParameters()
        {
            // Returns null with no elements; both CtrlParametersValueChanged and
            // ControlButtonXSaveClick rely on this null to stop.
            if (_elements == null || _elements.Count < 1)
            {
                return null;
            }

            var parameters = new ProngPresetParameters();

            var prongParamsTmp = new List<SingleProngPresetParameters>();

            // The per-prong positions and orientations come from the first element only, even when
            // several gems are set.
            var parametersAllSingleProgs = _elements[0].GetAllProngParameters();
            foreach (ProngParameters item in parametersAllSingleProgs.Parameters)
            {
                prongParamsTmp.Add(new SingleProngPresetParameters
                                      {
                                          PositionOnCurve = item.PositionOnCurve,
                                          Orientation = item.Orientation
                                      });
            }

            parameters.SingleProngParameters = prongParamsTmp;

            // The shape and the metal are stored by name, and only when set; RefreshParameters
            // looks them up by those names later.
            if (selectGeomRelease.BaseCurve != null)
            {
                parameters.ShapeName = selectGeomRelease.BaseCurve.Name;
            }

            if (selectGeometryTargetMetal.Material != null)
            {
                parameters.MetalMaterialName = selectGeometryTargetMetal.Material.Name;
            }

            // The remaining values are read from the inputs, not from the elements, so they show
            // the current input state.
            parameters.GemInside = numGemInside.Value;
            parameters.ProngsNumber = numSegments.Value;
            parameters.TotalHeight = numHeight.Value;
            parameters.DepthBellowGem = numCapDepth.Value;
            parameters.TopDiameter = numTopDiameter.Value;
            parameters.MidDiameter = numMidDiameter.Value;
            parameters.BottomDiameter = numBottomDiameter.Value;
            parameters.CapHeight = numCapHeight.Value;
            parameters.SmoothCap = swCapSmooth.Value;

            return parameters;
        }

        /// <summary>
        /// Refreshes the user interface with parameters.
        /// </summary>
        /// <param name="ssParameters">SS parameters.</param>
        private void RefreshParameters(ProngPresetParameters ssParameters)
        {
            // These four assignments happen with _loadColor off, so each one fires its own handler
            // and updates the elements with a mix of old and new values before the diameters are
            // set.
            numGemInside.Value = ssParameters.GemInside;
            numSegments.Value = ssParameters.ProngsNumber;
            numHeight.Value = ssParameters.TotalHeight;
            numCapDepth.Value = ssParameters.DepthBellowGem;
            // The diameters are set with the flag raised, so linked resizing does not shift the
            // stored values, and the baselines are set right after.
            _loadColor = true;
            numTopDiameter.Value = ssParameters.TopDiameter;
            numMidDiameter.Value = ssParameters.MidDiameter;
            numBottomDiameter.Value = ssParameters.BottomDiameter;
            _loadColor = false;
            _diameter = numTopDiameter.Value;
            _middleDiameter = numMidDiameter.Value;
            _bottomDiameter = numBottomDiameter.Value;
            // A single pass applies all three diameters together once they are in place.
            ValueChanged(null, null);
            // Assigning the cap height and the smoothing switch fires ValueChanged again; a
            // changed switch value also reaches CtrlParametersValueChanged.
            numCapHeight.Value = ssParameters.CapHeight;
            swCapSmooth.Value = ssParameters.SmoothCap;

            // The shape and the metal are found by the names stored in the preset.
            selectGeomRelease.BaseCurve = LibraryBaseCurves.FindByName(ssParameters.ShapeName);
            RhinoGoldMaterial material;
            LibraryMaterial.GetMaterialFromName(ssParameters.MetalMaterialName, out material);
            selectGeometryTargetMetal.Material = material;

            // The restored shape is applied through the same path as a user selection, including
            // the smoothing fallback.
            SelectCapChanged(null, null);

            // Positions are applied to the first element only, when there is one. This needs at
            // least ProngsNumber entries in SingleProngParameters.
            if (_elements != null && _elements.Count > 0)
            {
                for (int i = 0; i < ssParameters.ProngsNumber; i++)
                {
                    // Index i is the prong number on the first element's curve, and the saved
                    // position is restored for each one.
                    _elements[0].SetNewPositionOnCurve(i, ssParameters.SingleProngParameters[i].PositionOnCurve);
                }
            }

            // If any two stored diameters differ, the link is turned off so the next edit of one
            // diameter does not shift the others. Example: 0.6, 0.6, 0.8 unchecks it; when all
            // three are equal the checkbox is left unchanged.
            if (ssParameters.TopDiameter != ssParameters.MidDiameter || ssParameters.TopDiameter != ssParameters.BottomDiameter || ssParameters.BottomDiameter != ssParameters.MidDiameter)
            {
                ckEnlarge.Checked = false;
            }
        }

        /// <summary>
        /// Gets the preview image.
        /// </summary>
        /// <returns>Preview image.</returns>
        private Image GetPreviewImage()
        {
            // Prepares the scene for the preview.
            // Disables gumballs
            EnableGumballs(false);

            // Calculates the bounding box.
            var bb = new BoundingBox();
            // The preview frames the union of every element's bounding box.
            foreach (GemProngs item in _elements)
            {
                bb.Union(item.GetBoundingBox(false));
            }

            // Gets the preview.
            Image image = Graphical.GetPreview(bb);

            // Restores the scene after the preview.
            // Enables gumballs
            EnableGumballs(true);

            // Gumballs were hidden before the capture so they stay out of the image, and they are
            // back on by the time the image is returned.
            return image;
        }

        /// <summary>
        /// Enables the gumballs.
        /// </summary>
        /// <param name="enable">
        /// State of the gumball enable.
        /// </param>
        private void EnableGumballs(bool enable)
        {
            // This is a Rhino-wide setting, so the change lasts beyond this control.
            ModelAidSettings.AutoGumballEnabled = enable;
            if (_elements != null)
            {
                if (_elements.Any())
                {
                    // Only the first element's gumballs are switched.
                    _elements[0].EnableGumballs(enable);
                }
            }

            // The redraw makes the change in gumball visibility show at once.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Handles the Click event of the ControlButtonUndo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ControlButtonUndoClick(object sender, EventArgs e)
        {
            // The index moves only when a snapshot was applied, so undo at the oldest state does
            // nothing.
            if (UndoPreset())
            {
                // This keeps _presetStateIndex on the snapshot RefreshParameters just applied.
                _presetStateIndex--;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Handles the Click event of the ControlButtonRedo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void ControlButtonRedoClick(object sender, EventArgs e)
        {
            if (RedoPreset())
            {
                // Moves forward the same way; redo at the newest snapshot returns false and leaves
                // the index unchanged.
                _presetStateIndex++;
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }


        /// <summary>
        ///     Releases all resources used by this <see cref="T:System.Windows.Forms.UserControl" />
        ///     (overrides
        ///     <see cref="M:System.Windows.Forms.UserControl.Dispose" />).
        /// </summary>
        /// <param name="disposing">
        ///     true to release both managed and unmanaged
        ///     resources; false to release only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components starts as null and InitializeComponent never assigns it, so in practice
            // only base.Dispose does work here.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ProngStudioCtrlElements));
            tableLayoutPanelSuperior = new TableLayoutPanel();
            tableLayoutPanelUp = new TableLayoutPanel();
            selectGeometrySuperior = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            selectGeomRelease = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            selectGeometryTargetMetal = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();

            groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            tableLayoutPanelAll = new TableLayoutPanel();
            tableLayoutPanelCap = new TableLayoutPanel();
            pictCapSmooth = new PictureBox();
            pictSecondDiameter = new PictureBox();
            swCapSmooth = new DevComponents.DotNetBar.Controls.SwitchButton();
            numCapHeight = new DoubleInput();
            tableLayoutPanelUniversal = new TableLayoutPanel();
            pictDepthBellowGem = new PictureBox();
            pictProungsNumber = new PictureBox();
            pictBottomDiameter = new PictureBox();
            swMasterChanges = new DevComponents.DotNetBar.Controls.SwitchButton();
            lblAll = new DevComponents.DotNetBar.LabelX();
            pictCapHeight = new PictureBox();
            numCapDepth = new DoubleInput();
            numHeight = new DoubleInput();
            numSegments = new IntegerInput();
            numGemInside = new IntegerInput();
            panel1 = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            pictureBox1 = new PictureBox();
            pictMidDiameter = new PictureBox();
            pictTopDiameter = new PictureBox();
            numBottomDiameter = new DoubleInput();
            numMidDiameter = new DoubleInput();
            numTopDiameter = new DoubleInput();
            ckEnlarge = new DevComponents.DotNetBar.Controls.CheckBoxX();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tabControlMain)).BeginInit();
            tabControlMain.SuspendLayout();
            tabControlPanelElements.SuspendLayout();
            tabControlPanelAdvanced.SuspendLayout();
            tableLayoutPanelSuperior.SuspendLayout();
            tableLayoutPanelUp.SuspendLayout();
            groupPanel1.SuspendLayout();
            tableLayoutPanelAll.SuspendLayout();
            tableLayoutPanelCap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictCapSmooth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictSecondDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numCapHeight)).BeginInit();
            tableLayoutPanelUniversal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictDepthBellowGem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictProungsNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictBottomDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictCapHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numCapDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numSegments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numGemInside)).BeginInit();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictMidDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictTopDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numBottomDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numMidDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numTopDiameter)).BeginInit();
            SuspendLayout();
            // 
            // controlButtonUndo
            // 
            buttonUndo.Visible = true;
            buttonUndo.Click += ControlButtonUndoClick;
            // 
            // controlButtonXSave
            // 
            buttonXSave.Click += ControlButtonXSaveClick;
            // 
            // panel2
            // 
            panel2.Location = new System.Drawing.Point(0, 580);
            panel2.Size = new System.Drawing.Size(1125, 38);
            // 
            // controlButtonHelp
            // 
            buttonXHelp.Click += ButtonXHelpClick;
            // 
            // listViewElements
            // 
            listViewElements.Size = new System.Drawing.Size(1123, 518);
            // 
            // tabControlMain
            // 
            tabControlMain.SelectedTabIndex = 2;
            tabControlMain.Size = new System.Drawing.Size(1125, 561);
            tabControlMain.Controls.SetChildIndex(this.tabControlPanelPresets, 0);
            tabControlMain.Controls.SetChildIndex(this.tabControlPanelElements, 0);
            tabControlMain.Controls.SetChildIndex(this.tabControlPanelAdvanced, 0);
            // 
            // tabControlPanelElements
            // 
            tabControlPanelElements.Location = new System.Drawing.Point(0, 41);
            tabControlPanelElements.Size = new System.Drawing.Size(1125, 520);
            // 
            // 
            // 
            tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            tabControlPanelElements.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabControlPanelElements.Style.GradientAngle = 90;
            // 
            // tabControlPanelAdvanced
            // 
            tabControlPanelAdvanced.Controls.Add(this.tableLayoutPanelSuperior);
            tabControlPanelAdvanced.Size = new System.Drawing.Size(1125, 520);
            // 
            // 
            // 
            tabControlPanelAdvanced.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            tabControlPanelAdvanced.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            tabControlPanelAdvanced.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // 
            // 
            tabControlPanelPresets.Size = new System.Drawing.Size(1125, 520);
            // 
            // 
            // 
            tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            tabControlPanelPresets.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // controlButtonRedo
            // 
            buttonXRedo.Enabled = true;
            buttonXRedo.Click += ControlButtonRedoClick;
            // 
            // tableLayoutPanelSuperior
            // 
            tableLayoutPanelSuperior.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanelSuperior.ColumnCount = 1;
            tableLayoutPanelSuperior.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelSuperior.Controls.Add(tableLayoutPanelUp, 0, 0);
            tableLayoutPanelSuperior.Controls.Add(groupPanel1, 0, 1);
            tableLayoutPanelSuperior.Dock = DockStyle.Fill;
            tableLayoutPanelSuperior.Location = new System.Drawing.Point(1, 1);
            tableLayoutPanelSuperior.Name = "tableLayoutPanelSuperior";
            tableLayoutPanelSuperior.RowCount = 3;
            tableLayoutPanelSuperior.RowStyles.Add(new RowStyle(SizeType.Absolute, 89F));
            tableLayoutPanelSuperior.RowStyles.Add(new RowStyle(SizeType.Absolute, 421F));
            tableLayoutPanelSuperior.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
            tableLayoutPanelSuperior.Size = new System.Drawing.Size(1123, 518);
            tableLayoutPanelSuperior.TabIndex = 165;
            // 
            // tableLayoutPanelUp
            // 
            tableLayoutPanelUp.ColumnCount = 3;
            tableLayoutPanelUp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / 3F));
            tableLayoutPanelUp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / 3F));
            tableLayoutPanelUp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / 3F));
            tableLayoutPanelUp.Controls.Add(selectGeometrySuperior, 0, 0);
            tableLayoutPanelUp.Controls.Add(selectGeomRelease, 1, 0);
            tableLayoutPanelUp.Controls.Add(selectGeometryTargetMetal, 2, 0);
            tableLayoutPanelUp.Dock = DockStyle.Fill;
            tableLayoutPanelUp.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanelUp.Name = "tableLayoutPanelUp";
            tableLayoutPanelUp.RowCount = 1;
            tableLayoutPanelUp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelUp.RowStyles.Add(new RowStyle(SizeType.Absolute, 83F));
            tableLayoutPanelUp.Size = new System.Drawing.Size(1117, 83);
            tableLayoutPanelUp.TabIndex = 165;
            // 
            // selectGeometrySuperior
            // 
            selectGeometrySuperior.BackColor = System.Drawing.Color.Transparent;
            selectGeometrySuperior.BackgroundImage = (System.Drawing.Image)(componentResourceManager.GetObject("selectGeometrySuperior.BackgroundImage"));
            selectGeometrySuperior.BailCurve = null;
            selectGeometrySuperior.BaseCurve = null;
            selectGeometrySuperior.ChannelProfile = null;
            selectGeometrySuperior.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            selectGeometrySuperior.CustomDisplayText = null;
            selectGeometrySuperior.CustomToolTipBottomLeftText = null;
            selectGeometrySuperior.CustomToolTipBottomRightText = null;
            selectGeometrySuperior.CustomToolTipMainText = null;
            selectGeometrySuperior.CustomToolTipTopLeftText = null;
            selectGeometrySuperior.CustomToolTipTopRightText = null;
            selectGeometrySuperior.Dock = DockStyle.Fill;
            selectGeometrySuperior.Flash = true;
            selectGeometrySuperior.Flip = false;
            selectGeometrySuperior.GemTemplate = null;
            selectGeometrySuperior.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.GemAndCabochon;
            selectGeometrySuperior.HideElements = false;
            selectGeometrySuperior.HideMainButton = false;
            selectGeometrySuperior.ImagePath = null;
            selectGeometrySuperior.IsSelecting = false;
            selectGeometrySuperior.LoadDefaultElement = true;
            selectGeometrySuperior.Location = new System.Drawing.Point(4, 4);
            selectGeometrySuperior.LockElements = true;
            selectGeometrySuperior.Margin = new Padding(4);
            selectGeometrySuperior.Material = null;
            selectGeometrySuperior.Name = "selectGeometrySuperior";
            selectGeometrySuperior.Profile = null;
            selectGeometrySuperior.QuantityInterval = false;
            selectGeometrySuperior.QuantityToSelect = 0U;
            selectGeometrySuperior.Required = true;
            selectGeometrySuperior.RhinoMold = false;
            selectGeometrySuperior.SecondRing = null;
            selectGeometrySuperior.ShankCurve = null;
            selectGeometrySuperior.ShowFlipButton = false;
            selectGeometrySuperior.ShowTextInViewport = true;
            selectGeometrySuperior.SideCurve = null;
            selectGeometrySuperior.SignetTopCurve = null;
            selectGeometrySuperior.Size = new System.Drawing.Size(364, 75);
            selectGeometrySuperior.SubObjectSelection = false;
            selectGeometrySuperior.TabIndex = 0;
            selectGeometrySuperior.Texture = null;
            selectGeometrySuperior.WorkAsButton = false;
            selectGeometrySuperior.SelectedGeometry += SelectBailChanged;
            // 
            // selectGeomRelease
            // 
            selectGeomRelease.BackColor = System.Drawing.Color.Transparent;
            selectGeomRelease.BackgroundImage = (System.Drawing.Image)(componentResourceManager.GetObject("selectGeomRelease.BackgroundImage"));
            selectGeomRelease.BailCurve = null;
            selectGeomRelease.BaseCurve = null;
            selectGeomRelease.ChannelProfile = null;
            selectGeomRelease.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            selectGeomRelease.CustomDisplayText = null;
            selectGeomRelease.CustomToolTipBottomLeftText = null;
            selectGeomRelease.CustomToolTipBottomRightText = null;
            selectGeomRelease.CustomToolTipMainText = null;
            selectGeomRelease.CustomToolTipTopLeftText = null;
            selectGeomRelease.CustomToolTipTopRightText = null;
            selectGeomRelease.Dock = DockStyle.Fill;
            selectGeomRelease.Flash = true;
            selectGeomRelease.Flip = false;
            selectGeomRelease.GemTemplate = null;
            selectGeomRelease.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            selectGeomRelease.HideElements = false;
            selectGeomRelease.HideMainButton = false;
            selectGeomRelease.ImagePath = null;
            selectGeomRelease.IsSelecting = false;
            selectGeomRelease.LoadDefaultElement = true;
            selectGeomRelease.Location = new System.Drawing.Point(376, 4);
            selectGeomRelease.LockElements = true;
            selectGeomRelease.Margin = new Padding(4);
            selectGeomRelease.Material = null;
            selectGeomRelease.Name = "selectGeomRelease";
            selectGeomRelease.Profile = null;
            selectGeomRelease.QuantityInterval = false;
            selectGeomRelease.QuantityToSelect = 1U;
            selectGeomRelease.Required = true;
            selectGeomRelease.RhinoMold = false;
            selectGeomRelease.SecondRing = null;
            selectGeomRelease.ShankCurve = null;
            selectGeomRelease.ShowFlipButton = false;
            selectGeomRelease.ShowTextInViewport = true;
            selectGeomRelease.SideCurve = null;
            selectGeomRelease.SignetTopCurve = null;
            selectGeomRelease.Size = new System.Drawing.Size(364, 75);
            selectGeomRelease.SubObjectSelection = false;
            selectGeomRelease.TabIndex = 142;
            selectGeomRelease.Texture = null;
            selectGeomRelease.WorkAsButton = false;
            selectGeomRelease.SelectedGeometry += SelectCapChanged;
            // 
            // selectGeometryTargetMetal
            // 
            selectGeometryTargetMetal.BackColor = System.Drawing.Color.Transparent;
            selectGeometryTargetMetal.BackgroundImage = (System.Drawing.Image)(componentResourceManager.GetObject("selectGeometryTargetMetal.BackgroundImage"));
            selectGeometryTargetMetal.BailCurve = null;
            selectGeometryTargetMetal.BaseCurve = null;
            selectGeometryTargetMetal.ChannelProfile = null;
            selectGeometryTargetMetal.CurveType = IXVANOR.Controls.SelectGeometry.CurveType.Any;
            selectGeometryTargetMetal.CustomDisplayText = null;
            selectGeometryTargetMetal.CustomToolTipBottomLeftText = null;
            selectGeometryTargetMetal.CustomToolTipBottomRightText = null;
            selectGeometryTargetMetal.CustomToolTipMainText = null;
            selectGeometryTargetMetal.CustomToolTipTopLeftText = null;
            selectGeometryTargetMetal.CustomToolTipTopRightText = null;
            selectGeometryTargetMetal.Dock = DockStyle.Fill;
            selectGeometryTargetMetal.Flash = true;
            selectGeometryTargetMetal.Flip = false;
            selectGeometryTargetMetal.GemTemplate = null;
            selectGeometryTargetMetal.GeometryType = IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            selectGeometryTargetMetal.HideElements = false;
            selectGeometryTargetMetal.HideMainButton = false;
            selectGeometryTargetMetal.ImagePath = null;
            selectGeometryTargetMetal.IsSelecting = false;
            selectGeometryTargetMetal.LoadDefaultElement = true;
            selectGeometryTargetMetal.Location = new System.Drawing.Point(748, 4);
            selectGeometryTargetMetal.LockElements = true;
            selectGeometryTargetMetal.Margin = new Padding(4);
            selectGeometryTargetMetal.Material = null;
            selectGeometryTargetMetal.Name = "selectGeometryTargetMetal";
            selectGeometryTargetMetal.Profile = null;
            selectGeometryTargetMetal.QuantityInterval = false;
            selectGeometryTargetMetal.QuantityToSelect = 0U;
            selectGeometryTargetMetal.Required = true;
            selectGeometryTargetMetal.RhinoMold = false;
            selectGeometryTargetMetal.SecondRing = null;
            selectGeometryTargetMetal.ShankCurve = null;
            selectGeometryTargetMetal.ShowFlipButton = false;
            selectGeometryTargetMetal.ShowTextInViewport = true;
            selectGeometryTargetMetal.SideCurve = null;
            selectGeometryTargetMetal.SignetTopCurve = null;
            selectGeometryTargetMetal.Size = new System.Drawing.Size(365, 75);
            selectGeometryTargetMetal.SubObjectSelection = false;
            selectGeometryTargetMetal.TabIndex = 1;
            selectGeometryTargetMetal.Texture = null;
            selectGeometryTargetMetal.WorkAsButton = false;
            // 
            // groupPanelTable
            // 
            groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(this.tableLayoutPanelAll);
            groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            groupPanel1.Dock = DockStyle.Fill;
            groupPanel1.Location = new System.Drawing.Point(3, 92);

            groupPanel1.Name = "groupPanelTable";
            groupPanel1.Size = new System.Drawing.Size(1117, 415);
            // 
            // 
            // 
            groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            groupPanel1.TabIndex = 2;
            groupPanel1.Text = "Banana";
            // 
            // tableLayoutPanelAll
            // 
            tableLayoutPanelAll.BackColor = System.Drawing.Color.Transparent;
            tableLayoutPanelAll.ColumnCount = 1;
            tableLayoutPanelAll.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelAll.Controls.Add(tableLayoutPanelCap, 0, 2);
            tableLayoutPanelAll.Controls.Add(tableLayoutPanelUniversal, 0, 0);
            tableLayoutPanelAll.Controls.Add(panel1, 0, 1);
            tableLayoutPanelAll.Dock = DockStyle.Fill;
            tableLayoutPanelAll.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelAll.Name = "tableLayoutPanelAll";
            tableLayoutPanelAll.RowCount = 3;
            tableLayoutPanelAll.RowStyles.Add(new RowStyle(SizeType.Absolute, 183F));
            tableLayoutPanelAll.RowStyles.Add(new RowStyle(SizeType.Absolute, 127F));
            tableLayoutPanelAll.RowStyles.Add(new RowStyle(SizeType.Absolute, 14F));
            tableLayoutPanelAll.Size = new System.Drawing.Size(1111, 394);
            tableLayoutPanelAll.TabIndex = 147;
            // 
            // tableLayoutPanelCap
            // 
            tableLayoutPanelCap.ColumnCount = 2;
            tableLayoutPanelCap.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77F));
            tableLayoutPanelCap.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelCap.Controls.Add(pictCapSmooth, 0, 0);
            tableLayoutPanelCap.Controls.Add(pictSecondDiameter, 0, 1);
            tableLayoutPanelCap.Controls.Add(swCapSmooth, 1, 1);
            tableLayoutPanelCap.Controls.Add(numCapHeight, 1, 0);
            tableLayoutPanelCap.Dock = DockStyle.Fill;
            tableLayoutPanelCap.Location = new System.Drawing.Point(3, 313);
            tableLayoutPanelCap.Name = "tableLayoutPanelUp";
            tableLayoutPanelCap.RowCount = 3;
            tableLayoutPanelCap.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanelCap.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanelCap.RowStyles.Add(new RowStyle(SizeType.Absolute, 11F));
            tableLayoutPanelCap.Size = new System.Drawing.Size(1105, 78);
            tableLayoutPanelCap.TabIndex = 148;
            // 
            // pictCapSmooth
            // 
            pictCapSmooth.Dock = DockStyle.Right;
            pictCapSmooth.Image = (System.Drawing.Image)(componentResourceManager.GetObject("pictCapSmooth.Image"));
            pictCapSmooth.Location = new System.Drawing.Point(42, 3);
            pictCapSmooth.Name = "pictCapSmooth";
            pictCapSmooth.Size = new System.Drawing.Size(32, 32);
            pictCapSmooth.TabIndex = 173;
            pictCapSmooth.TabStop = false;
            // 
            // pictSecondDiameter
            // 
            pictSecondDiameter.Dock = DockStyle.Right;
            pictSecondDiameter.Image = (System.Drawing.Image)(componentResourceManager.GetObject("pictSecondDiameter.Image"));
            pictSecondDiameter.Location = new System.Drawing.Point(42, 41);
            pictSecondDiameter.Name = "pictSecondDiameter";
            pictSecondDiameter.Size = new System.Drawing.Size(32, 32);
            pictSecondDiameter.TabIndex = 172;
            pictSecondDiameter.TabStop = false;
            // 
            // swCapSmooth
            // 
            swCapSmooth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            swCapSmooth.Location = new System.Drawing.Point(80, 48);
            swCapSmooth.Margin = new Padding(3, 10, 3, 3);
            swCapSmooth.Name = "swCapSmooth";
            swCapSmooth.Size = new System.Drawing.Size(52, 18);
            swCapSmooth.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            swCapSmooth.TabIndex = 145;
            swCapSmooth.Value = true;
            swCapSmooth.ValueObject = "Y";
            swCapSmooth.ValueChanged += ValueChanged;
            // 
            // numCapHeight
            // 
            // 
            // 
            // 
            numCapHeight.BackgroundStyle.Class = "DateTimeInputBackground";
            numCapHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numCapHeight.ButtonFreeText.Checked = true;
            numCapHeight.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            numCapHeight.Dock = DockStyle.Fill;
            numCapHeight.FreeTextEntryMode = true;
            numCapHeight.Increment = 0.1D;
            numCapHeight.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            numCapHeight.Location = new System.Drawing.Point(80, 10);
            numCapHeight.Margin = new Padding(3, 10, 3, 3);
            numCapHeight.MinValue = 0.01D;
            numCapHeight.Name = "numCapHeight";
            numCapHeight.ShowUpDown = true;
            numCapHeight.Size = new System.Drawing.Size(1022, 20);
            numCapHeight.TabIndex = 38;
            numCapHeight.Value = 0.01D;
            numCapHeight.ValueChanged += ValueChanged;
            numCapHeight.KeyUp += CapHeight_KeyUp;
            // 
            // tableLayoutPanelUniversal
            // 
            tableLayoutPanelUniversal.ColumnCount = 2;
            tableLayoutPanelUniversal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 77F));
            tableLayoutPanelUniversal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelUniversal.Controls.Add(pictDepthBellowGem, 0, 4);
            tableLayoutPanelUniversal.Controls.Add(pictProungsNumber, 0, 3);
            tableLayoutPanelUniversal.Controls.Add(pictBottomDiameter, 0, 2);
            tableLayoutPanelUniversal.Controls.Add(swMasterChanges, 1, 0);
            tableLayoutPanelUniversal.Controls.Add(lblAll, 0, 0);
            tableLayoutPanelUniversal.Controls.Add(pictCapHeight, 0, 1);
            tableLayoutPanelUniversal.Controls.Add(numCapDepth, 1, 4);
            tableLayoutPanelUniversal.Controls.Add(numHeight, 1, 3);
            tableLayoutPanelUniversal.Controls.Add(numSegments, 1, 2);
            tableLayoutPanelUniversal.Controls.Add(numGemInside, 1, 1);
            tableLayoutPanelUniversal.Dock = DockStyle.Fill;
            tableLayoutPanelUniversal.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanelUniversal.Name = "tableLayoutPanelUniversal";
            tableLayoutPanelUniversal.RowCount = 6;
            tableLayoutPanelUniversal.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            tableLayoutPanelUniversal.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanelUniversal.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanelUniversal.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanelUniversal.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanelUniversal.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanelUniversal.Size = new System.Drawing.Size(1105, 177);
            tableLayoutPanelUniversal.TabIndex = 148;
            // 
            // pictDepthBellowGem
            // 
            pictDepthBellowGem.Dock = DockStyle.Right;
            pictDepthBellowGem.Image = (System.Drawing.Image)(componentResourceManager.GetObject("pictDepthBellowGem.Image"));
            pictDepthBellowGem.Location = new System.Drawing.Point(42, 141);
            pictDepthBellowGem.Name = "pictDepthBellowGem";
            pictDepthBellowGem.Size = new System.Drawing.Size(32, 32);
            pictDepthBellowGem.TabIndex = 168;
            pictDepthBellowGem.TabStop = false;
            // 
            // pictProungsNumber
            // 
            pictProungsNumber.Dock = DockStyle.Right;
            pictProungsNumber.Image = (System.Drawing.Image)(componentResourceManager.GetObject("pictProungsNumber.Image"));
            pictProungsNumber.Location = new System.Drawing.Point(42, 103);
            pictProungsNumber.Name = "pictProungsNumber";
            pictProungsNumber.Size = new System.Drawing.Size(32, 32);
            pictProungsNumber.TabIndex = 167;
            pictProungsNumber.TabStop = false;
            // 
            // pictBottomDiameter
            // 
            pictBottomDiameter.Dock = DockStyle.Right;
            pictBottomDiameter.Image = (System.Drawing.Image)(componentResourceManager.GetObject("pictBottomDiameter.Image"));
            pictBottomDiameter.Location = new System.Drawing.Point(42, 65);
            pictBottomDiameter.Name = "pictBottomDiameter";
            pictBottomDiameter.Size = new System.Drawing.Size(32, 32);
            pictBottomDiameter.TabIndex = 167;
            pictBottomDiameter.TabStop = false;
            // 
            // swMasterChanges
            // 
            swMasterChanges.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            swMasterChanges.Location = new System.Drawing.Point(80, 3);
            swMasterChanges.Name = "swMasterChanges";
            swMasterChanges.Size = new System.Drawing.Size(52, 18);
            swMasterChanges.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            swMasterChanges.TabIndex = 143;
            swMasterChanges.Value = true;
            swMasterChanges.ValueObject = "Y";
            swMasterChanges.ValueChanged += ValueChanged;
            // 
            // lblAll
            // 
            lblAll.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            lblAll.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            lblAll.Dock = DockStyle.Fill;
            lblAll.Location = new System.Drawing.Point(3, 3);
            lblAll.Name = "lblAll";
            lblAll.Size = new System.Drawing.Size(71, 18);
            lblAll.TabIndex = 144;
            lblAll.Text = "All :";
            lblAll.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // pictCapHeight
            // 
            pictCapHeight.Dock = DockStyle.Right;
            pictCapHeight.Image = (System.Drawing.Image)(componentResourceManager.GetObject("pictCapHeight.Image"));
            pictCapHeight.Location = new System.Drawing.Point(42, 27);
            pictCapHeight.Name = "pictCapHeight";
            pictCapHeight.Size = new System.Drawing.Size(32, 32);
            pictCapHeight.TabIndex = 166;
            pictCapHeight.TabStop = false;
            // 
            // numCapDepth
            // 
            // 
            // 
            // 
            numCapDepth.BackgroundStyle.Class = "DateTimeInputBackground";
            numCapDepth.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numCapDepth.ButtonFreeText.Checked = true;
            numCapDepth.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            numCapDepth.Dock = DockStyle.Fill;
            numCapDepth.FreeTextEntryMode = true;
            numCapDepth.Increment = 0.1D;
            numCapDepth.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            numCapDepth.Location = new System.Drawing.Point(80, 148);
            numCapDepth.Margin = new Padding(3, 10, 3, 3);
            numCapDepth.MinValue = 0.01D;
            numCapDepth.Name = "numCapDepth";
            numCapDepth.ShowUpDown = true;
            numCapDepth.Size = new System.Drawing.Size(1022, 20);
            numCapDepth.TabIndex = 32;
            numCapDepth.Value = 0.5D;
            numCapDepth.ValueChanged += ValueChanged;
            numCapDepth.KeyUp += CapHeight_KeyUp;
            // 
            // numHeight
            // 
            // 
            // 
            // 
            numHeight.BackgroundStyle.Class = "DateTimeInputBackground";
            numHeight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numHeight.ButtonFreeText.Checked = true;
            numHeight.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            numHeight.Dock = DockStyle.Fill;
            numHeight.FreeTextEntryMode = true;
            numHeight.Increment = 0.1D;
            numHeight.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            numHeight.Location = new System.Drawing.Point(80, 110);
            numHeight.Margin = new Padding(3, 10, 3, 3);
            numHeight.MinValue = 0.01D;
            numHeight.Name = "numHeight";
            numHeight.ShowUpDown = true;
            numHeight.Size = new System.Drawing.Size(1022, 20);
            numHeight.TabIndex = 31;
            numHeight.Value = 0.3D;
            numHeight.ValueChanged += ValueChanged;
            numHeight.KeyUp += CapHeight_KeyUp;
            // 
            // numSegments
            // 
            // 
            // 
            // 
            numSegments.BackgroundStyle.Class = "DateTimeInputBackground";
            numSegments.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numSegments.ButtonFreeText.Checked = true;
            numSegments.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            numSegments.Dock = DockStyle.Fill;
            numSegments.FreeTextEntryMode = true;
            numSegments.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            numSegments.Location = new System.Drawing.Point(80, 72);
            numSegments.Margin = new Padding(3, 10, 3, 3);
            numSegments.MinValue = 0;
            numSegments.Name = "numSegments";
            numSegments.ShowUpDown = true;
            numSegments.Size = new System.Drawing.Size(1022, 20);
            numSegments.TabIndex = 30;
            numSegments.Value = 4;
            numSegments.ValueChanged += ValueNumberChanged;
            numSegments.KeyUp += NumberProungs_KeyUp;
            // 
            // numGemInside
            // 
            // 
            // 
            // 
            numGemInside.BackgroundStyle.Class = "DateTimeInputBackground";
            numGemInside.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numGemInside.ButtonFreeText.Checked = true;
            numGemInside.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            numGemInside.Dock = DockStyle.Fill;
            numGemInside.FreeTextEntryMode = true;
            numGemInside.Increment = 5;
            numGemInside.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            numGemInside.Location = new System.Drawing.Point(80, 34);
            numGemInside.Margin = new Padding(3, 10, 3, 3);
            numGemInside.MaxValue = 100;
            numGemInside.MinValue = -100;
            numGemInside.Name = "numGemInside";
            numGemInside.ShowUpDown = true;
            numGemInside.Size = new System.Drawing.Size(1022, 20);
            numGemInside.TabIndex = 29;
            numGemInside.Value = 30;
            numGemInside.ValueChanged += GemInsideValueChanged;
            numGemInside.KeyUp += CapHeight_KeyUp;
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 186);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1105, 121);
            panel1.TabIndex = 44;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 1, 0);
            tableLayoutPanel1.Controls.Add(ckEnlarge, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1103, 119);
            tableLayoutPanel1.TabIndex = 164;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(pictureBox1, 0, 2);
            tableLayoutPanel2.Controls.Add(pictMidDiameter, 0, 1);
            tableLayoutPanel2.Controls.Add(pictTopDiameter, 0, 0);
            tableLayoutPanel2.Controls.Add(numBottomDiameter, 1, 2);
            tableLayoutPanel2.Controls.Add(numMidDiameter, 1, 1);
            tableLayoutPanel2.Controls.Add(numTopDiameter, 1, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(38, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(1062, 113);
            tableLayoutPanel2.TabIndex = 165;
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = DockStyle.Right;
            pictureBox1.Image = (System.Drawing.Image)(componentResourceManager.GetObject("pictureBox1.Image"));
            pictureBox1.Location = new System.Drawing.Point(3, 79);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(32, 32);
            pictureBox1.TabIndex = 171;
            pictureBox1.TabStop = false;
            // 
            // pictMidDiameter
            // 
            pictMidDiameter.Dock = DockStyle.Right;
            pictMidDiameter.Image = (System.Drawing.Image)(componentResourceManager.GetObject("pictMidDiameter.Image"));
            pictMidDiameter.Location = new System.Drawing.Point(3, 41);
            pictMidDiameter.Name = "pictMidDiameter";
            pictMidDiameter.Size = new System.Drawing.Size(32, 32);
            pictMidDiameter.TabIndex = 170;
            pictMidDiameter.TabStop = false;
            // 
            // pictTopDiameter
            // 
            pictTopDiameter.Dock = DockStyle.Right;
            pictTopDiameter.Image = (System.Drawing.Image)(componentResourceManager.GetObject("pictTopDiameter.Image"));
            pictTopDiameter.Location = new System.Drawing.Point(3, 3);
            pictTopDiameter.Name = "pictTopDiameter";
            pictTopDiameter.Size = new System.Drawing.Size(32, 32);
            pictTopDiameter.TabIndex = 169;
            pictTopDiameter.TabStop = false;
            // 
            // numBottomDiameter
            // 
            // 
            // 
            // 
            numBottomDiameter.BackgroundStyle.Class = "DateTimeInputBackground";
            numBottomDiameter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numBottomDiameter.ButtonFreeText.Checked = true;
            numBottomDiameter.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            numBottomDiameter.Dock = DockStyle.Fill;
            numBottomDiameter.FreeTextEntryMode = true;
            numBottomDiameter.Increment = 0.1D;
            numBottomDiameter.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            numBottomDiameter.Location = new System.Drawing.Point(41, 86);
            numBottomDiameter.Margin = new Padding(3, 10, 3, 3);
            numBottomDiameter.MinValue = 0.01D;
            numBottomDiameter.Name = "numBottomDiameter";
            numBottomDiameter.ShowUpDown = true;
            numBottomDiameter.Size = new System.Drawing.Size(1018, 20);
            numBottomDiameter.TabIndex = 42;
            numBottomDiameter.Value = 0.6D;
            numBottomDiameter.ValueChanged += SwInnerAndBottomDiameter_ValueChanged;
            numBottomDiameter.KeyUp += NumdepthToCap_KeyUp;
            // 
            // numMidDiameter
            // 
            // 
            // 
            // 
            numMidDiameter.BackgroundStyle.Class = "DateTimeInputBackground";
            numMidDiameter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numMidDiameter.ButtonFreeText.Checked = true;
            numMidDiameter.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            numMidDiameter.Dock = DockStyle.Fill;
            numMidDiameter.FreeTextEntryMode = true;
            numMidDiameter.Increment = 0.1D;
            numMidDiameter.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            numMidDiameter.Location = new System.Drawing.Point(41, 48);
            numMidDiameter.Margin = new Padding(3, 10, 3, 3);
            numMidDiameter.MinValue = 0.01D;
            numMidDiameter.Name = "numMidDiameter";
            numMidDiameter.ShowUpDown = true;
            numMidDiameter.Size = new System.Drawing.Size(1018, 20);
            numMidDiameter.TabIndex = 35;
            numMidDiameter.Value = 0.6D;
            numMidDiameter.ValueChanged += SwMidAndInnerDiameter_ValueChanged;
            numMidDiameter.KeyUp += ControlButtonXSave_KeyUp;
            // 
            // numTopDiameter
            // 
            // 
            // 
            // 
            numTopDiameter.BackgroundStyle.Class = "DateTimeInputBackground";
            numTopDiameter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            numTopDiameter.ButtonFreeText.Checked = true;
            numTopDiameter.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            numTopDiameter.Dock = DockStyle.Fill;
            numTopDiameter.FreeTextEntryMode = true;
            numTopDiameter.Increment = 0.1D;
            numTopDiameter.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Right;
            numTopDiameter.Location = new System.Drawing.Point(41, 10);
            numTopDiameter.Margin = new Padding(3, 10, 3, 3);
            numTopDiameter.MinValue = 0.01D;
            numTopDiameter.Name = "numTopDiameter";
            numTopDiameter.ShowUpDown = true;
            numTopDiameter.Size = new System.Drawing.Size(1018, 20);
            numTopDiameter.TabIndex = 40;
            numTopDiameter.Value = 0.6D;
            numTopDiameter.ValueChanged += SwMidAndBottomDiameter_ValueChanged;
            numTopDiameter.KeyUp += NumMidDiameter_KeyUp;
            // 
            // ckEnlarge
            // 
            ckEnlarge.BackColor = System.Drawing.Color.Transparent;
            ckEnlarge.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            ckEnlarge.CheckBoxImageChecked = (System.Drawing.Image)(componentResourceManager.GetObject("ckEnlarge.CheckBoxImageChecked"));
            ckEnlarge.CheckBoxImageUnChecked = (System.Drawing.Image)(componentResourceManager.GetObject("ckEnlarge.CheckBoxImageUnChecked"));
            ckEnlarge.Checked = true;
            ckEnlarge.CheckState = CheckState.Checked;
            ckEnlarge.CheckValue = "Y";

            ckEnlarge.Dock = DockStyle.Fill;
            ckEnlarge.Location = new System.Drawing.Point(3, 3);
            ckEnlarge.Name = "ckEnlarge";
            ckEnlarge.Size = new System.Drawing.Size(29, 113);
            ckEnlarge.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            ckEnlarge.TabIndex = 104;
            // 
            // ProngStudioCtrlElements
            // 
            AutoScaleMode = AutoScaleMode.None;
            Name = "ProngStudioCtrlElements";
            Size = new System.Drawing.Size(1125, 619);
            this.Controls.SetChildIndex(this.tabControlMain, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(tabControlMain)).EndInit();
            tabControlMain.ResumeLayout(false);
            tabControlPanelElements.ResumeLayout(false);
            tabControlPanelAdvanced.ResumeLayout(false);
            tableLayoutPanelSuperior.ResumeLayout(false);
            tableLayoutPanelUp.ResumeLayout(false);
            groupPanel1.ResumeLayout(false);
            tableLayoutPanelAll.ResumeLayout(false);
            tableLayoutPanelCap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictCapSmooth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictSecondDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numCapHeight)).EndInit();
            tableLayoutPanelUniversal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictDepthBellowGem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictProungsNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictBottomDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictCapHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numCapDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numSegments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numGemInside)).EndInit();
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictMidDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictTopDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numBottomDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numMidDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numTopDiameter)).EndInit();
            ResumeLayout(false);
        }
        #endregion

        #region Variable declarations

        /// <summary>
        ///     _container
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// table principal
        /// </summary>
        private TableLayoutPanel tableLayoutPanelSuperior;

        /// <summary>
        /// table de select geomtry main gem
        /// </summary>
        private TableLayoutPanel tableLayoutPanelUp;
        /// <summary>
        /// Table base parameters
        /// </summary>
        private TableLayoutPanel tableLayoutPanelAll;

        /// <summary>
        /// Select Geomtry of the main gem selections
        /// </summary>
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometrySuperior;

        /// <summary>
        /// Select Geomtry of the cap shape selection
        /// </summary>
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeomRelease;

        /// <summary>
        /// Select Geomtry of the metal material selection
        /// </summary>
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometryTargetMetal;

        /// <summary>
        /// groupPanelTable
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

        /// <summary>
        /// tableLayoutPanelCap
        /// </summary>
        private TableLayoutPanel tableLayoutPanelCap;

        /// <summary>
        /// swCapSmooth
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton swCapSmooth;

        /// <summary>
        /// numCapHeight
        /// </summary>
        private DevComponents.Editors.DoubleInput numCapHeight;

        /// <summary>
        /// tableLayoutPanelUniversal
        /// </summary>
        private TableLayoutPanel tableLayoutPanelUniversal;

        /// <summary>
        /// swMasterChanges
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton swMasterChanges;

        /// <summary>
        /// numTopDiameter
        /// </summary>
        private DevComponents.Editors.DoubleInput numTopDiameter;

        /// <summary>
        /// lblAll
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblAll;

        /// <summary>
        /// numCapDepth
        /// </summary>
        private DevComponents.Editors.DoubleInput numCapDepth;

        /// <summary>
        /// numHeight
        /// </summary>
        private DevComponents.Editors.DoubleInput numHeight;

        /// <summary>
        /// numSegments
        /// </summary>
        private DevComponents.Editors.IntegerInput numSegments;

        /// <summary>
        /// numGemInside
        /// </summary>
        private DevComponents.Editors.IntegerInput numGemInside;

        /// <summary>
        /// panel1
        /// </summary>
        private Panel panel1;

        /// <summary>
        /// tableLayoutPanel1
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// tableLayoutPanel2
        /// </summary>
        private TableLayoutPanel tableLayoutPanel2;

        /// <summary>
        /// numBottomDiameter
        /// </summary>
        private DevComponents.Editors.DoubleInput numBottomDiameter;

        /// <summary>
        /// numMidDiameter
        /// </summary>
        private DevComponents.Editors.DoubleInput numMidDiameter;

        /// <summary>
        /// ckEnlarge
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX ckEnlarge;

        /// <summary>
        ///     The PictureBox1
        /// </summary>
        private PictureBox pictureBox1;

        /// <summary>
        ///     The PictureBox2
        /// </summary>
        private PictureBox pictMidDiameter;

        /// <summary>
        ///     The PictureBox3
        /// </summary>
        private PictureBox pictTopDiameter;

        /// <summary>
        ///     The PictureBox4
        /// </summary>
        private PictureBox pictCapSmooth;

        /// <summary>
        ///     The PictureBox5
        /// </summary>
        private PictureBox pictSecondDiameter;

        /// <summary>
        ///     The PictureBox6
        /// </summary>
        private PictureBox pictDepthBellowGem;

        /// <summary>
        ///     The PictureBox7
        /// </summary>
        private PictureBox pictProungsNumber;

        /// <summary>
        ///     The PictureBox8
        /// </summary>
        private PictureBox pictBottomDiameter;

        /// <summary>
        ///     The pictCapHeight
        /// </summary>
        private PictureBox pictCapHeight;
        #endregion
    }
}
