/*
 * Edits a ring preview in the Rhino viewport and commits it as a RingWizardObject when the control
 * closes. The ring selector, the numeric fields, the comfort combo and the profile selector each
 * change profile or ring parameters. Those changes go through RingPreviewChanged, which rebuilds
 * the ring Brep with RingWizard.CreateRing and records an undo step. The display pipeline handlers
 * then draw that Brep moved from WorldZX to _originPlane. Load must run before the handlers do
 * real work, because it creates _profileSelector. The _updating flag stops the ValueChanged
 * handlers from reacting while code writes to the fields. Ring presets are saved as XML files and
 * applied again by PresetClick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.IXVANOR.Controls.RingSelector;
using EvroTra.Geometry;
using EvroTra.Objects.DynamicProfile;
using EvroTra.Objects;
using EvroTra.Materials;
using EvroTra.Presets;
using EvroTra.UI.Geometry.Profile;

using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.DocObjects;

using RGLocalization;

using EvroTra.UI.Dialogs;
using EvroTra.Tools;
using static EvroTra.Kernel;

namespace RhinoGold.Comandos.Jewellery.RingWizard
{
    public partial class UserControlRingWizard : RhinoGold.UI.Controls.RhinoGoldPresetsUserControl
    {
        #region attributes

        /// <summary>
        /// Id of the RingWizardObject being edited, or Guid.Empty for a new ring. UpdateView hides
        /// that object while it is edited. KillControl replaces it instead of adding a new one, and
        /// shows it again on both the commit and the cancel paths.
        /// </summary>
        private Guid ringWizardObjectID;
        /// <summary>
        /// Set while code writes values into the fields or the combo, so their ValueChanged
        /// handlers return at once. Without it, LoadParams would push each value back into the
        /// profile selector and start a rebuild for every field it sets.
        /// </summary>
        private bool _updating = false;
        /// <summary>
        /// Created in Load, not in the constructor. This is why most handlers return early when it
        /// is still null.
        /// </summary>
        private RingWizardProfileSelector _profileSelector;
        /// <summary>
        /// History of ring parameters, each stored with the indices of the profiles enabled at that
        /// time. RingPreviewChanged adds an entry, and the Undo and Redo buttons move through the
        /// history.
        /// </summary>
        private RingRingUndo _undoRings;
        /// <summary>
        /// Ring Brep built by CreateRing in WorldZX coordinates. It stays null until the first
        /// preview or the first parameter load. Drawing applies the WorldZX-to-_originPlane
        /// transform on each frame, and KillControl applies it to the Brep itself when it commits.
        /// </summary>
        private Rhino.Geometry.Brep _profile;
        /// <summary>
        /// Plane passed into every RingWizardParameters that is built. It is reset to WorldZX in
        /// UpdateView and taken from the stored parameters in the LoadParams overload for ring
        /// parameters.
        /// </summary>
        private Plane _plane;
        /// <summary>
        /// Target plane of the WorldZX-to-plane transform used for drawing and committing. It is
        /// WorldZX for a new ring, or the edited object's GetOriginPlane().
        /// </summary>
        private Plane _originPlane;
        /// <summary>
        /// Snapshot of each ProfileUI's Enabled flag, taken by SetUpControls when the Advanced tab
        /// is left. SetAdvancedValues restores it on return, but only if the count still matches
        /// ProfilesUI.
        /// </summary>
        private List<bool> _profilesEnabled;
        /// <summary>
        /// Selected flags captured at the same moment and in the same order as _profilesEnabled.
        /// </summary>
        private List<bool> _profilesSelected;
        /// <summary>
        /// Comfort amount already taken off the stored profile heights, so the height field shows
        /// the stored height plus this value. For example, a typed height of 2.0 with comfort 0.3
        /// stores 1.7 and keeps 0.3 here.
        /// </summary>
        private double _auxthickness = 0.0;
        /// <summary>
        /// Scratch value used only in the comfort handler. It holds the shown height plus the
        /// previous comfort, and the handler compares it with the new comfort.
        /// </summary>
        private decimal _auxHeight;
        /// <summary>
        /// Set whenever RingPreviewChanged records a comfort value in _auxthickness. LoadParams
        /// adds _auxthickness back onto the shown height only while this is set.
        /// </summary>
        private bool _auxChange = false;
        /// <summary>
        /// True after the user edits the height field directly, and cleared by a comfort change.
        /// While it is true, RingPreviewChanged subtracts the comfort from any profile whose height
        /// equals the field.
        /// </summary>
        private bool _auxHeightChange = false;
        
        /// <summary>
        /// Used as the lower limit of 0.01 for the height and width fields, so neither field can
        /// reach zero.
        /// </summary>
        private Double _pos_height_increment = 0.01;
        #endregion

        #region constructor        

        /// <summary>
        /// The undo history is created before InitializeComponent. InitializeControlValues must run
        /// after InitializeComponent because it changes the controls built there.
        /// </summary>
        public UserControlRingWizard()
        {
            _undoRings = new RingRingUndo();
            InitializeComponent();
            // Replaces the designer's upper limits with decimal.MaxValue and raises the height and
            // width minimums to 0.01. Lower limits the designer set, such as -180 for rotation and
            // -100 for position, are kept.
            InitializeControlValues();
            // The 36 only sets the initial capacity, and both lists start empty. SetAdvancedValues
            // treats an empty list as having no snapshot.
            _profilesEnabled = new List<bool>(36);
            _profilesSelected = new List<bool>(36);
            _auxthickness = 0;
            global::Icons.ThemeColors.SetForegroundColor(groupRegion);
            global::Icons.ThemeColors.SetForegroundColor(groupProfiles);
        }

        #endregion

        #region private methods
        /// <summary>
        /// Applies a full set of ring parameters, as Undo and Redo do. It rebuilds _profile at
        /// once, then for each profile loads its values into the fields and pushes those field
        /// values into the profile selector. A profile with zero height or width leaves the fields
        /// unchanged, so the values pushed for it are those of the previous profile.
        /// </summary>
        private void LoadParams(RingWizardParameters parameters)
        {
            _profile = EvroTra.Geometry.RingWizard.CreateRing(parameters);

            foreach (var key in parameters.Profiles.Keys)
            {
                LoadParams(parameters.Profiles[key]);
                _profileSelector.UpdatePositionH(Convert.ToDouble(_ringWizardNumericPositionH.Value));
                _profileSelector.UpdateHeight(Convert.ToDouble(_ringWizardNumericHeight.Value));
                _profileSelector.UpdateWidth(Convert.ToDouble(_ringWizardNumericWidth.Value));
                _profileSelector.UpdateVRotation(Convert.ToDouble(_ringWizardNumericRotationVertical.Value));
                _profileSelector.UpdateHRotation(Convert.ToDouble(_ringWizardNumericRotationHorizontal.Value));
                _profileSelector.UpdateThickness(Convert.ToDouble(_ringWizardNumericThickness.Value), true);
            }            

            _plane = parameters.Plane;
            // The true argument is passed to the ring selector and the profile selector here,
            // while UpdateView passes false for the same calls.
            _ringWizardRingSelector.SetRadius(parameters.Radius, true);

            _profileSelector.SetRadius(parameters.Radius, parameters.Comfort, true);
            // The comfort is matched by exact equality with the three settings. A value that
            // matches none of them, zero included, leaves the combo at its current index.
            // _updating is not set here, so a change of index runs the comfort handler.
            if (EvroTra.RhinoGoldSettings.Settings.ComfortScooped == parameters.Comfort)
            {
                _ringWizardComboComfort.SelectedIndex = 1;
            }

            if (EvroTra.RhinoGoldSettings.Settings.ComfortRegular == parameters.Comfort)
            {
                _ringWizardComboComfort.SelectedIndex = 2;
            }

            if (EvroTra.RhinoGoldSettings.Settings.ComfortHeavy == parameters.Comfort)
            {
                _ringWizardComboComfort.SelectedIndex = 3;
            }
        }

        /// <summary>
        /// Maps the combo index to a comfort value: 1 for scooped, 2 for regular, 3 for heavy, each
        /// read from the settings. Index 0 (None) and -1 (no selection) both give 0.0. Every place
        /// that reads the comfort goes through this method.
        /// </summary>
        private double GetSliderComfortValue()
        {
            if (_ringWizardComboComfort.SelectedIndex == 1)
            {
                return EvroTra.RhinoGoldSettings.Settings.ComfortScooped;
            }

            if (_ringWizardComboComfort.SelectedIndex == 2)
            {
                return EvroTra.RhinoGoldSettings.Settings.ComfortRegular;
            }

            if (_ringWizardComboComfort.SelectedIndex == 3)
            {
                return EvroTra.RhinoGoldSettings.Settings.ComfortHeavy;
            }

            return 0.0;
        }


        /// <summary>
        /// Sets the localized group titles, lifts the numeric limits and attaches tooltips to the
        /// icon picture boxes.
        /// </summary>
        private void InitializeControlValues()
        {
            groupRegion.Text = RGLocalization.Localize.sRegion;
            groupProfiles.Text = RGLocalization.Localize.sProfiles;

            _ringWizardNumericHeight.Maximum = decimal.MaxValue;
            _ringWizardNumericHeight.Minimum = Convert.ToDecimal(_pos_height_increment);

            _ringWizardNumericWidth.Maximum = decimal.MaxValue;
            _ringWizardNumericWidth.Minimum = Convert.ToDecimal(_pos_height_increment);

            _ringWizardNumericRotationHorizontal.Maximum = decimal.MaxValue;

            _ringWizardNumericRotationVertical.Maximum = decimal.MaxValue;
            
            _ringWizardNumericThickness.Maximum = decimal.MaxValue;

            _ringWizardNumericPositionH.Maximum = decimal.MaxValue;

            _ringWizardNumericPositionV.Maximum = decimal.MaxValue;

            // Passes the localized title to the base class through SetTopic.
            SetTopic(Localize.sRingWizard);

            // Create the ToolTip and associate with the Form container.
            var ring = new ToolTip();
            // Set up the delays for the ToolTip.
            ring.AutoPopDelay = 5000;
            // Times are in milliseconds: the tooltip appears after half a second and disappears
            // after five seconds.
            ring.InitialDelay = 500;
            ring.ReshowDelay = 500;
            ring.ShowAlways = true;
            ring.SetToolTip(pictureBoxHeight, Localize.sHeight);
            ring.SetToolTip(pictureBoxWidth, Localize.sWidth); //Width
            ring.SetToolTip(pictureBoxRotationHorizontal, Localize.sRotationHorizontal);// Rotation H
            // In the layout, pictureBoxPositionH sits beside _ringWizardNumericPositionV, and
            // pictureBoxPositionV sits beside _ringWizardNumericPositionH.
            ring.SetToolTip(pictureBoxPositionH, Localize.sPositionY);// Position y
            ring.SetToolTip(pictureBoxRotationVertical, Localize.sRotationVertical);
            ring.SetToolTip(pictureBoxThickness, Localize.sThickness);// Thickness
            ring.SetToolTip(pictureBoxPositionV, Localize.sPositionX);// Position X
            ring.SetToolTip(pictureBoxIncremental, Localize.sINCREMENTAL);
            ring.SetToolTip(pictureBox3, Localize.sConfort);
        }
        #endregion

        #region events

        /// <summary>
        /// Subscribes or unsubscribes the viewport preview handlers.
        /// </summary>
        /// <param name="value">True to show the preview, false to remove it.</param>
        private void SetDisplayPipelineDelegates(bool value)
        {
            if (value)
            {
                DisplayPipeline.CalculateBoundingBoxZoomExtents += RingWizardCalculateBoundingBoxZoomExtents;
                // One handler serves both the plain bounding-box event and the zoom-extents event,
                // so the preview is included in view clipping as well as in zoom extents. These
                // are static pipeline events, so KillControl must call this method with false
                // before the control goes away.
                DisplayPipeline.CalculateBoundingBox += RingWizardCalculateBoundingBoxZoomExtents;
                DisplayPipeline.PostDrawObjects += RingWizardPostDrawObjects;
            }
            else
            {
                DisplayPipeline.CalculateBoundingBoxZoomExtents -= RingWizardCalculateBoundingBoxZoomExtents;
                DisplayPipeline.CalculateBoundingBox -= RingWizardCalculateBoundingBoxZoomExtents;
                DisplayPipeline.PostDrawObjects -= RingWizardPostDrawObjects;
            }
        }

        /// <summary>
        /// Takes a snapshot of the current field values and comfort as new profile parameters. A
        /// profile that has just been enabled starts from these values instead of blank ones.
        /// </summary>
        private ProfileParametersNew GetProfileParametersFromFirstPageValues()
        {
            return new ProfileParametersNew
            {
                Height = Convert.ToDouble(_ringWizardNumericHeight.Value),
                Width = Convert.ToDouble(_ringWizardNumericWidth.Value),
                Thickness = Convert.ToDouble(_ringWizardNumericThickness.Value),
                RotationH = Convert.ToDouble(_ringWizardNumericRotationHorizontal.Value),
                RotationV = Convert.ToDouble(_ringWizardNumericRotationVertical.Value),
                PositionV = Convert.ToDouble(_ringWizardNumericPositionV.Value),
                PositionH = Convert.ToDouble(_ringWizardNumericPositionH.Value),
                ProfileTemplateCurve = _ringWizardSelectGeometrySignet.Profile,
                Comfort = GetSliderComfortValue()
            };
        }

        /// <summary>
        /// Writes one profile's parameters into the fields under _updating. Zero or negative height
        /// or width leaves every field unchanged. With no comfort, the height shown is Height plus
        /// _auxthickness, for example 1.7 + 0.3 = 2.0. With comfort, the height is rewritten only
        /// when a comfort swap is pending and the user has not typed a height.
        /// </summary>
        private void LoadParams(ProfileParametersNew parameters)
        {
            _updating = true;

            if (parameters.Height < double.Epsilon || parameters.Width < double.Epsilon)
            {
                _updating = false;
                return;
            }

            double sliderValue = GetSliderComfortValue();

            if (sliderValue == 0)
            {
                if (_auxthickness > 0)
                {
                    _ringWizardNumericHeight.Value = Convert.ToDecimal(parameters.Height + _auxthickness);
                }
                else 
                { 
                    _ringWizardNumericHeight.Value = Convert.ToDecimal(parameters.Height);
                }

            }
            else if (sliderValue > 0 && _auxthickness > 0 && _auxChange && !_auxHeightChange)
            {
                _ringWizardNumericHeight.Value = Convert.ToDecimal(parameters.Height + _auxthickness);
            }

            // NumericUpDown throws when Value is set outside Minimum and Maximum. Each parameter
            // must therefore fit its field's range, for example rotation at least -180 and
            // position at least -100.
            _ringWizardNumericWidth.Value = Convert.ToDecimal(parameters.Width);
            _ringWizardNumericRotationHorizontal.Value = Convert.ToDecimal(parameters.RotationH);
            _ringWizardNumericRotationVertical.Value = Convert.ToDecimal(parameters.RotationV);
            _ringWizardNumericThickness.Value = Convert.ToDecimal(parameters.Thickness);
            _ringWizardNumericPositionH.Value = Convert.ToDecimal(parameters.PositionH);
            _ringWizardNumericPositionV.Value = Convert.ToDecimal(parameters.PositionV);

            _ringWizardSelectGeometrySignet.Profile = parameters.ProfileTemplateCurve;            

            _updating = false;
        }        

        /// <summary>
        /// Central rebuild. It loads the selected profile into the fields and applies the comfort
        /// adjustment to the profile heights. It then builds new ring parameters, records an undo
        /// entry and regenerates _profile. It does nothing until both selectors exist.
        /// </summary>
        private void RingPreviewChanged()
        {
            if (_ringWizardRingSelector == null || _profileSelector == null)
                return;
                                    
            var r = _ringWizardRingSelector.GetRadius();

            Dictionary<int, ProfileParametersNew> profileParametersNewList = new Dictionary<int, ProfileParametersNew>();
            profileParametersNewList = _profileSelector.GetProfileParameters();

            // Get the real profile index.
            int cProfileIndex = 0;
            // Keeps the last profile whose Selected flag is set. If no profile is selected, index
            // 0 is used.
            for (int iCounter = 0; iCounter < _profileSelector.ProfilesUI.Count; iCounter++)
            {
                if (_profileSelector.ProfilesUI[iCounter].Selected == true)
                {
                    cProfileIndex = iCounter;
                }
            }

            
            ProfileParametersNew cPPNew;
            if(profileParametersNewList.TryGetValue(cProfileIndex, out cPPNew))
            {
                LoadParams(cPPNew);
            }

            // A radius of zero or less is replaced by 1 before the parameters are built, so
            // CreateRing always gets a positive radius.
            if (r <= 0)
                r = 1;

            double cComfort = GetSliderComfortValue();


            // Changes the parameter objects in the dictionary in place, matching each height to
            // the height field by exact equality. Profiles that match neither branch keep their
            // height.
            if (cComfort > 0.0)
            {
                using (var it = profileParametersNewList.GetEnumerator())
                {
                    while (it.MoveNext())
                    {
                        KeyValuePair<int, ProfileParametersNew> current = it.Current;                        
                        // First branch: comfort 0.3 and a typed height of 2.0 turn a profile
                        // height of 2.0 into 1.7.
                        if ((_auxHeightChange || _auxthickness <= 0) && current.Value.Height == Convert.ToDouble(_ringWizardNumericHeight.Value))
                        {
                            current.Value.Height = current.Value.Height - Convert.ToDouble(cComfort);
                            _auxthickness = cComfort;
                            _auxChange = true;
                        }
                        else if ((current.Value.Height + _auxthickness) == Convert.ToDouble(_ringWizardNumericHeight.Value))
                        {
                            current.Value.Height = current.Value.Height + _auxthickness;
                            current.Value.Height = current.Value.Height - Convert.ToDouble(cComfort);
                            _auxthickness = cComfort;
                            _auxChange = true;
                        }
                                               
                    }
                }
                
            }
            else
            {
                // Without comfort, _auxthickness drops to 0, so the next LoadParams shows the
                // stored heights as they are.
                _auxthickness = cComfort;
                _auxChange = true;
            }
           
            var prof = new RingWizardParameters(_plane, r, GetSliderComfortValue(), profileParametersNewList);

            // Every rebuild adds an undo entry, together with the indices of the enabled profiles.
            _undoRings.AddUndo(prof, GetRingProfilesEnabled());

            _profile = EvroTra.Geometry.RingWizard.CreateRing(prof);

            // Undo becomes available once the history holds more than its first entry. Any new
            // change clears Redo.
            if (!_undoRings.IsFirstUndoValue())
            {
                buttonUndo.Enabled = true;
            }

            buttonXRedo.Enabled = false;
        }

        /// <summary>
        /// Gets the current enabled profiles.
        /// </summary>
        /// <returns>The list of indices of the profiles that are enabled.</returns>
        private List<int> GetRingProfilesEnabled()
        {
            // Indices follow the order of ProfilesUI. Undo and Redo use them to re-enable the same
            // slots.
            List<int> enabledProfiles = new List<int>();
            for (int iCounter = 0; iCounter < _profileSelector.ProfilesUI.Count; iCounter++)
            {
                if (_profileSelector.ProfilesUI[iCounter].Enabled == true)
                {
                    enabledProfiles.Add(iCounter);
                }
            }
            return enabledProfiles;
        }

        /// <summary>
        /// Renders a thumbnail of _profile for a preset, so _profile must not be null. Before the
        /// capture it disables every profile UI and the selector, after recording their flags.
        /// </summary>
        private Image GetRingProfile()
        {
            var profilesEnabled = new List<bool>();
            var profileSelected = new List<bool>();
            foreach (var profileUi 
                in _profileSelector.ProfilesUI)
            {
                profilesEnabled.Add(profileUi.Enabled);
                profileSelected.Add(profileUi.Selected);
                if (profileUi.Enabled)
                {
                    profileUi.Enabled = false;
                }                
            }
            _profileSelector.Enabled = false;
            var image = EvroTra.Tools.Graphical.GetPreview(_profile.GetBoundingBox(false));
            // Outside the Advanced panel the profiles stay disabled, which matches the state
            // SetAdvancedValues(false) leaves them in. On the Advanced panel the recorded Enabled
            // and Selected flags are restored.
            if (tabControlPanelAdvanced != tabControlMain.SelectedPanel)
                return image;
            _profileSelector.Enabled = true;
            for (int i = 0; i < _profileSelector.ProfilesUI.Count; i++)
            {
                var profileUi = _profileSelector.ProfilesUI[i];
                if (!profilesEnabled[i])
                    continue;
                profileUi.Enabled = true;
                if (profileSelected[i])
                    profileUi.Selected = true;
            }
            return image;
        }

        /// <summary>
        /// Removes the pipeline handlers first, so nothing draws _profile while it is transformed
        /// and handed to the document. When addToDoc is set and a preview exists, the commit runs
        /// inside a single document undo record.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            SetDisplayPipelineDelegates(false);

            if (addToDoc)
            {
                if (_profile != null)
                {
                    var undo = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sRingWizard);
                    // Ring parameters are read again from the selectors here, not from the undo
                    // history.
                    var profileParameters = _profileSelector.GetProfileParameters();
                    var r = _ringWizardRingSelector.GetRadius();
                    var prof = new RingWizardParameters(_plane, r, GetSliderComfortValue(), profileParameters);
                    var region = _ringWizardRingSelector.GetRegion();
                    string size = _ringWizardRingSelector.GetSize();
                    // Moves _profile itself into document coordinates. The draw handlers are
                    // already detached, so the transform cannot be applied twice on screen.
                    _profile.Transform(Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldZX, _originPlane));
                    var wizard = new RingWizardObject(prof, region, size, _profile);
                    // When editing, the hidden original is shown again and then replaced, which
                    // keeps its id. Otherwise the ring is added as a new object.
                    if (ringWizardObjectID != Guid.Empty)
                    {
                        RhinoDoc.ActiveDoc.Objects.Show(ringWizardObjectID, true);
                        RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(ringWizardObjectID), wizard);
                    }
                    else
                    {
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(wizard);
                    }
                    // The object takes its material from the metal selector, mapped to a Rhino
                    // material index, and is placed on the current layer.
                    var attributes = new ObjectAttributes
                    {
                        MaterialSource = ObjectMaterialSource.MaterialFromObject,
                        MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(_ringWizardSelectGeometryMetal.Material, true),
                        LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
                    };
                    RhinoDoc.ActiveDoc.Objects.ModifyAttributes(wizard, attributes, true);
                    RhinoDoc.ActiveDoc.EndUndoRecord(undo);
                }
            }
            // The selector's events are detached before it is disposed, so it holds no references
            // back to this control.
            if (_profileSelector != null)
            {
                _profileSelector.OnProfileChanged -= ProfileSelector_OnProfileChanged;
                _profileSelector.OnProfileSelected -= ProfileSelector_OnProfileSelected;
                _profileSelector.OnProfileEnabled -= ProfileSelectorOnProfileEnabled;
                _profileSelector.OnProfileDisabled -= ProfileSelectorOnProfileDisabled;

                //Cleans the resources
                _profileSelector.Dispose();
            }

            // Also runs when addToDoc is false, so an object hidden for editing reappears after a
            // cancel.
            if (ringWizardObjectID != Guid.Empty)
            {
                RhinoDoc.ActiveDoc.Objects.Show(ringWizardObjectID, true);
            }

            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Creates the profile selector and sets the default metal. It edits the first selected
        /// object if that object is a RingWizardObject, and otherwise starts a new ring. Pipeline
        /// and selector handlers are attached only after UpdateView has set up the state.
        /// </summary>
        private void UserControlRingWizard_Load(object sender, EventArgs e)
        {
            _profileSelector = new RingWizardProfileSelector();
            _ringWizardSelectGeometryMetal.Material = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial;
            var objs = new List<RhinoObject>(RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));
            if (objs == null || objs.Count == 0 || !(objs[0] is RingWizardObject))
            {
                UpdateView(null);
            }
            else
            {
                UpdateView(objs[0] as RingWizardObject);
            }

            SetDisplayPipelineDelegates(true);
            SetProfileSelectorDelegates(true);
        }

        /// <summary>
        /// Sets up either a new ring or an edit of an existing object. Both planes start at
        /// WorldZX, and _originPlane is replaced when an object is being edited.
        /// </summary>
        private void UpdateView(RingWizardObject wizard)
        {
            _plane = _originPlane = Plane.WorldZX;
            if (wizard == null)
            {
                // For a new ring, the combo is set to None under _updating so the comfort handler
                // does not run. The profile selector stays disabled until the Advanced tab turns
                // it on.
                _profileSelector.SetRadius(_ringWizardRingSelector.GetRadius(), Plane.WorldZX, GetSliderComfortValue(), false);
                _updating = true;
                _ringWizardComboComfort.SelectedIndex = 0;
                _updating = false;
                _profileSelector.Enabled = false;
            }
            else
            {
                ringWizardObjectID = wizard.Id;
                _ringWizardRingSelector.SetRingRegion(wizard.RingRegion);
                _ringWizardRingSelector.SetRingSize(wizard.RingSize);
                _ringWizardRingSelector.SetRadius(wizard.RingParameters.Radius, false);
                _originPlane = wizard.GetOriginPlane();
                _profileSelector.SetRadius(wizard.RingParameters.Radius, wizard.RingParameters.Plane, wizard.RingParameters.Comfort, false);
                _profileSelector.UpdateProfiles(wizard.RingParameters.Profiles, true);

                // Uses thresholds checked in order (heavy, regular, exactly zero, otherwise
                // scooped) instead of exact matches. A stored value between the settings still
                // selects an entry. _updating is not set, so a change of index runs the comfort
                // handler.
                if (wizard.RingParameters.Comfort >= EvroTra.RhinoGoldSettings.Settings.ComfortHeavy)
                {
                    _ringWizardComboComfort.SelectedIndex = 3;
                }
                else if (wizard.RingParameters.Comfort >= EvroTra.RhinoGoldSettings.Settings.ComfortRegular)
                {
                    _ringWizardComboComfort.SelectedIndex = 2;
                }
                else if (wizard.RingParameters.Comfort == 0.0000)
                {
                    _ringWizardComboComfort.SelectedIndex = 0;
                }
                else
                {
                    _ringWizardComboComfort.SelectedIndex = 1;
                }

                // Records the comfort as already taken off the stored heights, so LoadParams shows
                // each height plus that comfort.
                _auxthickness = GetSliderComfortValue();
                _auxChange = true;

                // A material index is accepted only if it lies between 0 and Materials.Count - 1
                // and resolves to a library material through its id. If any step fails, the
                // default metal is kept.
                var materialIndex = wizard.Attributes.MaterialIndex;
                if (materialIndex > -1)
                {
                    if (materialIndex < RhinoDoc.ActiveDoc.Materials.Count)
                    {
                        string materialId;
                        if (LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(materialIndex, out materialId))
                        {
                            RhinoGoldMaterial material;
                            if (LibraryMaterial.GetMaterialFromId(new Guid(materialId), out material))
                            {
                                _ringWizardSelectGeometryMetal.Material = material;
                            }
                        }
                    }
                }

                _profileSelector.Enabled = true;
                // Hides the original object so only the preview is visible. KillControl shows it
                // again.
                RhinoDoc.ActiveDoc.Objects.Hide(ringWizardObjectID, true);
                // Builds the first preview. The loop after it loads the selected profile's values
                // into the fields.
                RingPreviewChanged();            

                foreach (ProfileUI t in _profileSelector.ProfilesUI)
                {
                    if (!t.Selected)
                        continue;
                    LoadParams((ProfileParametersNew)t.ProfileParameters.ProfileParameters);
                }
                // Selects tab index 2, the same tab the designer selects.
                tabControlMain.SelectedTabIndex = 2;
            }

            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Attaches the four selector events when value is true and detaches them when it is false.
        /// It does nothing if the selector has not been created yet.
        /// </summary>
        private void SetProfileSelectorDelegates(bool value)
        {
            if (_profileSelector == null)
                return;
            if (value)
            {
                _profileSelector.OnProfileChanged += ProfileSelector_OnProfileChanged;
                _profileSelector.OnProfileSelected += ProfileSelector_OnProfileSelected;
                _profileSelector.OnProfileEnabled += ProfileSelectorOnProfileEnabled;
                _profileSelector.OnProfileDisabled += ProfileSelectorOnProfileDisabled;
            }
            else
            {
                _profileSelector.OnProfileChanged -= ProfileSelector_OnProfileChanged;
                _profileSelector.OnProfileSelected -= ProfileSelector_OnProfileSelected;
                _profileSelector.OnProfileEnabled -= ProfileSelectorOnProfileEnabled;
                _profileSelector.OnProfileDisabled -= ProfileSelectorOnProfileDisabled;
            }
        }

        /// <summary>
        /// Steps back one entry. It restores the enabled flags from the stored indices, reloads the
        /// ring and the fields, and pushes the stored profiles into the selector. It does not call
        /// RingPreviewChanged directly.
        /// </summary>
        private void ButtonUndo_Click(object sender, EventArgs e)
        {
            List<int> enabledProfiles;
            var prr = _undoRings.Undo(out enabledProfiles);
            for (int iCounter = 0; iCounter < _profileSelector.ProfilesUI.Count; iCounter++)
            {
                _profileSelector.ProfilesUI[iCounter].Enabled = enabledProfiles.Contains(iCounter);
            }
            LoadParams(prr);
            _profileSelector.UpdateProfiles(prr.Profiles, false);
            buttonXRedo.Enabled = true;
            buttonUndo.Enabled = !_undoRings.IsFirstUndoValue();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Same as Undo, in the other direction. Redo is turned off once the last entry is reached.
        /// </summary>
        private void ButtonRedo_Click(object sender, EventArgs e)
        {
            List<int> enabledProfiles;
            var prr = _undoRings.Redo(out enabledProfiles);
            for (int iCounter = 0; iCounter < _profileSelector.ProfilesUI.Count; iCounter++)
            {
                _profileSelector.ProfilesUI[iCounter].Enabled = enabledProfiles.Contains(iCounter);
            }
            LoadParams(prr);
            _profileSelector.UpdateProfiles(prr.Profiles, false);
            buttonUndo.Enabled = true;
            buttonXRedo.Enabled = !_undoRings.IsLastRedoValue();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The ring selector reports a diameter, and half of it is passed on as the radius before
        /// the rebuild.
        /// </summary>
        private void _ringWizardRingSelector_OnChanged(object sender, UserControlRingSelectorEventArgs e)
        {
            if (_profileSelector == null)
                return;
            _profileSelector.SetRadius(e.Diameter / 2, GetSliderComfortValue(), true);
            RingPreviewChanged();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Sends the newly picked profile template curve to the selector, then rebuilds the
        /// preview.
        /// </summary>
        private void _ringWizardSelectGeometrySignet_SelectedGeometry(object sender, GeometryArgs e)
        {
            if (_profileSelector == null)
                return;
            _profileSelector.UpdateProfileTemplateCurve(_ringWizardSelectGeometrySignet.Profile);
            RingPreviewChanged();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Only a redraw is needed, because the draw handler reads the metal material on every
        /// frame.
        /// </summary>
        private void _ringWizardSelectGeometryMetal_SelectedGeometry(object sender, GeometryArgs e)
        {
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Passes the incremental flag to the selector and does not rebuild, since the geometry is
        /// unchanged.
        /// </summary>
        private void _ringWizardSwitchIncremental_ValueChanged(object sender, EventArgs e)
        {
            if (_profileSelector != null)
            {
                _profileSelector.Incremental = _ringWizardSwitchIncremental.Value;
            }
        }

        /// <summary>
        /// Attached to _ringWizardNumericPositionV in the designer, and it pushes that field's
        /// value.
        /// </summary>
        private void _ringWizardNumericPositionLateral_ValueChanged(object sender, EventArgs e)
        {
            if (_updating)
                return;
            if (_profileSelector == null)
                return;
            _profileSelector.UpdatePositionV(Convert.ToDouble(_ringWizardNumericPositionV.Value));
            RingPreviewChanged();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _ringWizardNumericPositionH_ValueChanged(object sender, EventArgs e)
        {
            if (_updating)
                return;
            if (_profileSelector == null)
                return;
            _profileSelector.UpdatePositionH(Convert.ToDouble(_ringWizardNumericPositionH.Value));
            RingPreviewChanged();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Flags a typed height, so the next rebuild subtracts the comfort from the profiles whose
        /// height equals the new field value.
        /// </summary>
        private void _ringWizardNumericHeight_ValueChanged(object sender, EventArgs e)
        {
            if (_updating)
                return;
            if (_profileSelector == null)
                return;
            _profileSelector.UpdateHeight(Convert.ToDouble(_ringWizardNumericHeight.Value));
            _auxHeightChange = true;
            RingPreviewChanged();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _ringWizardNumericWidth_ValueChanged(object sender, EventArgs e)
        {
            if (_updating)
                return;
            if (_profileSelector == null)
                return;
            _profileSelector.UpdateWidth(Convert.ToDouble(_ringWizardNumericWidth.Value));
            RingPreviewChanged();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _ringWizardNumericRotationVertical_ValueChanged(object sender, EventArgs e)
        {
            if (_updating)
                return;
            if (_profileSelector == null)
                return;
            _profileSelector.UpdateVRotation(Convert.ToDouble(_ringWizardNumericRotationVertical.Value));
            RingPreviewChanged();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _ringWizardNumericRotationHorizontal_ValueChanged(object sender, EventArgs e)
        {
            if (_updating)
                return;
            if (_profileSelector == null)
                return;
            _profileSelector.UpdateHRotation(Convert.ToDouble(_ringWizardNumericRotationHorizontal.Value));
            RingPreviewChanged();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _ringWizardNumericThickness_ValueChanged(object sender, EventArgs e)
        {
            if (_updating)
                return;
            if (_profileSelector == null)
                return;

            // A negative value is reset to zero and the handler returns. That write is not made
            // under _updating, so it runs this handler again, which then applies 0.
            if (_ringWizardNumericThickness.Value < 0m)
            {
                _ringWizardNumericThickness.Value = 0m;
                return;
            }

            // Thickness is capped just under half the width, with a margin of five model
            // tolerances. For example, a width of 2.50 and a tolerance of 0.001 gives a cap of
            // 1.245. The clamped value is written under _updating, so the write does not call this
            // handler again; it is applied below.
            var maxThickness = Convert.ToDouble(_ringWizardNumericWidth.Value / 2) - RhinoDoc.ActiveDoc.ModelAbsoluteTolerance * 5;
            if (Convert.ToDouble(_ringWizardNumericThickness.Value) > maxThickness)
            {
                _updating = true;
                _ringWizardNumericThickness.Value = Convert.ToDecimal(maxThickness);
                _updating = false;
            }

            _profileSelector.UpdateThickness(Convert.ToDouble(_ringWizardNumericThickness.Value), true);
            RingPreviewChanged();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Pressing Enter re-runs the matching ValueChanged handler, which ignores its arguments,
        /// so the typed value is applied even when the value itself did not change. Each run adds
        /// an undo entry. The other KeyUp handlers below follow the same pattern.
        /// </summary>
        private void _ringWizardNumericHeight_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                _ringWizardNumericHeight_ValueChanged(sender, null);
        }

        private void _ringWizardNumericWidth_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                _ringWizardNumericWidth_ValueChanged(sender, null);
        }

        private void _ringWizardNumericRotationHorizontal_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                _ringWizardNumericRotationHorizontal_ValueChanged(sender, null);
        }

        private void _ringWizardNumericRotationVertical_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                _ringWizardNumericRotationVertical_ValueChanged(sender, null);
        }

        private void _ringWizardNumericPositionLateral_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                _ringWizardNumericPositionLateral_ValueChanged(sender, null);
        }

        private void _ringWizardNumericPositionH_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                _ringWizardNumericPositionH_ValueChanged(sender, null);
        }

        private void _ringWizardNumericThickness_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                _ringWizardNumericThickness_ValueChanged(sender, null);
        }

        /// <summary>
        /// Saves the current ring as a preset. It needs a built _profile because the thumbnail
        /// comes from it. A cancelled or empty name stops the save.
        /// </summary>
        private void _ringWizardButtonSave_Click(object sender, EventArgs e)
        {
            if (_profile == null)
                return;
            var presetName = Localize.sRing;
            if (InputBox.InputBoxTool(Localize.sSaveRingPreset, Localize.sSaveRingPreset, ref presetName) !=
                DialogResult.OK)
                return;
            if (string.IsNullOrEmpty(presetName))
                return;
            // The preset is stored as name.xml in the ring presets folder. An existing file must
            // be confirmed before it is overwritten.
            var path = Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderPresetsRings, presetName + ".xml");
            if (System.IO.File.Exists(path))
            {
                if (MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override,
                    Localize.sOverride_a_ring_preset,
                    MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }

            // One pair per profile UI in slot order, holding its parameters and its Enabled flag.
            // PresetClick reads the pairs back by the same index.
            var configuration = new RingPresetParameters
            {
                ProfileParameters =
                    _profileSelector.ProfilesUI.Select(
                        profileUi =>
                            new KeyValuePair<ProfileParametersNew, bool>(
                                (ProfileParametersNew)profileUi.ProfileParameters.ProfileParameters,
                                profileUi.Enabled)).ToList(),
                Comfort = GetSliderComfortValue()                
            };
            // The active view is redrawn before and after the thumbnail is taken, since
            // GetRingProfile changes the profile UI state around the capture.
            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
            Image image = GetRingProfile();
            RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
            RingWizardPreset constructibleJewelPreset = new RingWizardPreset(presetName, EvroTra.RhinoGoldSettings.Settings.FolderPresetsRings, image, configuration);
            // The preset works out its own FilePath, and a second confirmation is asked if that
            // file exists.
            if (System.IO.File.Exists(constructibleJewelPreset.FilePath))
            {
                if (System.Windows.Forms.MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override,
                    Localize.sOverride_Preset_Title,
                    System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                    return;
            }
            // The presets list is reloaded only if the save succeeds.
            if (constructibleJewelPreset.Save())
                LoadPresets();
        }

        /// <summary>
        /// Disabling a profile changes the ring, so the preview is rebuilt and redrawn.
        /// </summary>
        private void ProfileSelectorOnProfileDisabled(object sender, EventArgs e)
        {
            RingPreviewChanged();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The new profile is seeded from the current field values and refreshed before the
        /// rebuild.
        /// </summary>
        private void ProfileSelectorOnProfileEnabled(object sender, EventArgs e)
        {
            var c = sender as ProfileUI;
            if (c == null)
                return;
            c.ProfileParameters.ProfileParameters = GetProfileParametersFromFirstPageValues();
            c.Update();
            RingPreviewChanged();       
        }

        /// <summary>
        /// Selecting a profile only shows its values in the fields. The geometry does not change,
        /// so there is no rebuild.
        /// </summary>
        private void ProfileSelector_OnProfileSelected(object sender, RingWizardProfileSelectorSelectedEventArgs e)
        {
            LoadParams(e.Parameters);
        }

        /// <summary>
        /// A changed profile is loaded into the fields, then the ring is rebuilt and redrawn.
        /// </summary>
        private void ProfileSelector_OnProfileChanged(object sender, RingWizardProfileSelectorChangeEventArgs e)
        {
            LoadParams(e.Parameters);
            RingPreviewChanged();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        private void _ringWizardTabItemHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("#RingWizard_Overview.htm");
        }
        #region draw preview
        /// <summary>
        /// Extends the viewport bounding box with the preview.
        /// </summary>
        private void RingWizardCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            // Uses the same WorldZX-to-_originPlane transform as the drawing, so zoom extents
            // covers the preview where it actually appears.
            global::Icons.GeometryDrawer.CalculateBoundingBox(new List<Brep>
            {
                _profile
            }, new List<Rhino.Geometry.Transform>
            {
                Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldZX, _originPlane)
            }, e);
        }

        /// <summary>
        /// The preview is drawn only while a metal material is set, using that material's display
        /// material and the same plane transform.
        /// </summary>
        private void RingWizardPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_ringWizardSelectGeometryMetal.Material != null)
            {
                global::Icons.GeometryDrawer.DrawObjects(_profile, e, _ringWizardSelectGeometryMetal.Material.GetDisplayMaterial(), Rhino.Geometry.Transform.PlaneToPlane(Plane.WorldZX, _originPlane));
            }            
        }

        #endregion

        /// <summary>
        /// Applies the preset at _presetPath. Entry j goes onto profile UI j, keeping each UI's own
        /// plane, and copying stops at the shorter of the two lists. All profiles end up
        /// deselected.
        /// </summary>
        protected override void PresetClick()
        {
            var par = new RingWizardPreset(_presetPath);
            if (par != null)
            {

                int j = 0;
                foreach (var profileUi in _profileSelector.ProfilesUI)
                {
                    if (j >= par.Parameters.ProfileParameters.Count)
                        break;
                    var prp = new EvroTra.UI.Geometry.Profile.ProfileParametersUI(
                        par.Parameters.ProfileParameters[j].Key, profileUi.ProfileParameters.ProfilePlane);
                    profileUi.Update(prp, Double.NaN);
                    profileUi.Enabled = par.Parameters.ProfileParameters[j].Value;
                    profileUi.Selected = false;
                    j++;
                }
                // Comfort is mapped with the same ordered thresholds as UpdateView, except that
                // any value of zero or less picks None. Without _updating, a change of index also
                // runs the comfort handler.
                if (par.Parameters.Comfort >= (EvroTra.RhinoGoldSettings.Settings.ComfortHeavy))
                {
                    _ringWizardComboComfort.SelectedIndex = 3;
                }
                else if (par.Parameters.Comfort >= EvroTra.RhinoGoldSettings.Settings.ComfortRegular)
                {
                    _ringWizardComboComfort.SelectedIndex = 2;
                }
                else if (par.Parameters.Comfort <= 0)
                {
                    _ringWizardComboComfort.SelectedIndex = 0;
                }
                else
                {
                    _ringWizardComboComfort.SelectedIndex = 1;
                }
                RingPreviewChanged();
                // Takes a snapshot of the preset's enabled and selected flags and disables the
                // UIs. The next visit to the Advanced tab restores the preset's profiles.
                SetUpControls();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }            
        }

        /// <summary>
        /// Called by the base class when the Advanced tab is clicked.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            SetAdvancedValues(true);
        }

        /// <summary>
        /// The Presets and Elements tabs both leave advanced mode.
        /// </summary>
        protected override void PresetTabClick()
        {
            SetAdvancedValues(false);
        }

        protected override void ElementsTabClick() 
        {
            SetAdvancedValues(false);
        }

        /// <summary>
        /// Undo and Redo are visible only in advanced mode. Leaving takes a snapshot and disables
        /// the profiles. Entering with no ring yet enables and selects the first profile and builds
        /// the first preview.
        /// </summary>
        private void SetAdvancedValues(bool value)
        {
            buttonXRedo.Visible = value;
            buttonUndo.Visible = value;

            if (_profileSelector != null)
            {
                _profileSelector.Enabled = value;

                if (value == false)
                {
                    SetUpControls();
                }
                else if (_profile == null)
                {
                    _profileSelector.ProfilesUI[0].Enabled = true;
                    _profileSelector.ProfilesUI[0].Selected = true;
                    RingPreviewChanged();
                }
                else if (_profilesEnabled != null)
                {
                    // A snapshot of matching size is restored, and the first enabled profile in
                    // order is loaded into the fields. If the sizes differ and the snapshot is not
                    // empty, nothing is restored.
                    if (_profilesEnabled.Count == _profileSelector.ProfilesUI.Count)
                    {
                        _profileSelector.Enabled = true;
                        int i = 0;
                        bool changeProfile = false;
                        foreach (var profileUi in _profileSelector.ProfilesUI)
                        {
                            if(_profilesEnabled[i] == true && !changeProfile)
                            {
                                changeProfile = true;
                                LoadParams((ProfileParametersNew)profileUi.ProfileParameters.ProfileParameters);
                            }

                            profileUi.Enabled = _profilesEnabled[i];
                            profileUi.Selected = _profilesSelected[i];
                            i++;
                        }
                    }
                    else if (_profilesEnabled.Count == 0)
                    {
                        if (_profileSelector.ProfilesUI.Count > 0)
                        {
                            _profileSelector.ProfilesUI[0].Enabled = true;
                            _profileSelector.ProfilesUI[0].Selected = true;
                        }
                    }
                }

                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Records each profile's Enabled and Selected flags, then disables it. The lists are
        /// cleared first, so the snapshot always matches the current ProfilesUI.
        /// </summary>
        private void SetUpControls()
        {
            _profilesEnabled.Clear();
            _profilesSelected.Clear();
            foreach (var profileUi in _profileSelector.ProfilesUI)
            {
                _profilesEnabled.Add(profileUi.Enabled);
                _profilesSelected.Add(profileUi.Selected);
                profileUi.Enabled = false;
            }            
        }

        /// <summary>
        /// Applies a new comfort choice. _auxHeight is the shown height plus the previous comfort.
        /// A positive comfort is applied only if _auxHeight is larger: a field of 2.0 with new
        /// comfort 0.3 goes ahead, while 0.2 against 0.3 stops before any rebuild.
        /// </summary>
        private void _ringWizardComfortSlider_ValueChanged(object sender, EventArgs e)
        {
            if (_updating)
                return;
            if (_profileSelector == null)
                return;
            
            bool foundOut = true;
            _auxHeight = _ringWizardNumericHeight.Value;

            if(_auxthickness > 0)
            {
                _auxHeight = _auxHeight + Convert.ToDecimal(_auxthickness);
            }

            double _sliderProportionTest = GetSliderComfortValue();

            // A negative comfort is used as a thickness. The field write is not made under
            // _updating, so it also runs the thickness handler.
            if (_sliderProportionTest < 0)
            {
                _ringWizardNumericThickness.Value = (decimal)Math.Abs(_sliderProportionTest);
                _profileSelector.UpdateThickness(Math.Abs(_sliderProportionTest), false);
            }
            else if (_sliderProportionTest > 0)
            {
                if (_auxHeight > Convert.ToDecimal(_sliderProportionTest))
                {
                    _auxHeight = _auxHeight - Convert.ToDecimal(_sliderProportionTest);
                    _profileSelector.UpdateThickness(0, false);
                }
                else { foundOut = false; }
            }

            if (foundOut == true)
            {
                // None zeroes the thickness under _updating, so the thickness handler does not
                // run.
                if (_ringWizardComboComfort.SelectedIndex == 0)
                {
                    _updating = true;
                    _profileSelector.UpdateThickness(0, false);
                    _ringWizardNumericThickness.Value = (decimal)0;
                    _updating = false;
                }

                // Clearing the flag makes the next rebuild swap the old comfort for the new one
                // instead of subtracting it again from a typed height.
                _auxHeightChange = false;
                // The thickness field can be edited only while the comfort is None.
                _ringWizardNumericThickness.Enabled = _ringWizardComboComfort.SelectedIndex == 0;
                // The preview is rebuilt from the combo value, and only afterwards is the selector
                // told the new comfort.
                RingPreviewChanged();
                _profileSelector.UpdateComfort(_sliderProportionTest);
            }
            

            // The view is redrawn even when the comfort was refused.
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Owner-draws the comfort combo with centred text. Index -1 draws only the background, and
        /// the selected item uses the system highlight-text brush. Each item's text comes from its
        /// ToString().
        /// </summary>
        private void _ringWizardComboComfort_DrawItem(object sender, DrawItemEventArgs e)
        {
            var comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                e.DrawBackground();
                if (e.Index >= 0)
                {
                    var sf = new StringFormat();
                    sf.LineAlignment = StringAlignment.Center;
                    sf.Alignment = StringAlignment.Center;

                    Brush brush = new SolidBrush(comboBox.ForeColor);

                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                    {
                        brush = SystemBrushes.HighlightText;
                    }

                    e.Graphics.DrawString(comboBox.Items[e.Index].ToString(), comboBox.Font, brush, e.Bounds, sf);
                }
            }
        }
        #endregion
    }
}
