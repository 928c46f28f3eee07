/*
 * Runs an interactive editor for a jewellery bail. It builds a live bail from a set of bail
 * parameters, which come from defaults, from an existing RGBail being edited, or from a preset,
 * and draws it through display pipeline events without adding it to the document. The user changes
 * it through form fields, profile and curve selectors, and viewport gumballs. Most change handlers
 * write into the shared `_oBailDynamic.Parameters`, rebuild with Compute or ComputeRoundBailBrep,
 * resync the other widgets and redraw. InitializeControl has to run before any handler, because
 * the handlers use the geometry and gumballs it creates. KillControl either commits the result,
 * replacing an edited object, or shows the hidden original again; in both cases it then disposes
 * the gumballs and unhooks the pipeline.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using EvroTra;
using EvroTra.Geometry.Bail;
using EvroTra.Gumballs;
using EvroTra.Kernel;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using EvroTra.UI.Geometry.Profile;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using RGLocalization;
using LocalizeUtility = RGLocalization.Localize;

namespace RhinoGold.Comandos.Jewellery.Bail
{
    public partial class UserControlBail : RhinoGoldPresetsUserControl
    {

        #region Declaration


        #region Fields


        /// <summary>
        /// The RGBail being edited, looked up by id in the Guid constructor. It is null when a new
        /// bail is created, and every edit-versus-create branch below tests it.
        /// </summary>
        private readonly RGBail _oEditObject;

        /// <summary>
        /// Shading used for the preview meshes in PostDrawObjects. It stays null if the edited
        /// object's material index is outside the document's material table.
        /// </summary>
        private DisplayMaterial _oMaterial;

        /// <summary>
        /// The live bail geometry. Its Parameters object is the shared state that handlers,
        /// presets, saving and the final commit all read and write.
        /// </summary>
        private EvroTra.Geometry.Bail.Bail _oBailDynamic;

        /// <summary>
        /// Profile editor for the top profile. It is placed on the geometry's Right plane, and its
        /// Enabled value also decides whether the bail curve lines are drawn.
        /// </summary>
        private ProfileUI _oProfileTopUI;

        /// <summary>
        /// Plane gumball that positions the round bail. It is enabled only while the round bail
        /// switch is on.
        /// </summary>
        private GumballOnPlane _oGumballOnPlane;
        /// <summary>
        /// One-arrow gumball centred between the Top and Bottom curve points. Its Distance mirrors
        /// Parameters.Height.
        /// </summary>
        private Gumball1D _oGumball1DHeight;
        /// <summary>
        /// One-arrow gumball centred between the Left and Right curve points. Its Distance mirrors
        /// Parameters.Width.
        /// </summary>
        private Gumball1D _oGumball1DWidth;
        /// <summary>
        /// Profile editor for the bottom profile, placed on the geometry's Left plane.
        /// </summary>
        private ProfileUI _oProfileBottomUI;

        /// <summary>
        /// True while the constructor runs, and set again by InitializeControl, which never clears
        /// it. PresetClick and AdvancedTabClick test it, so InitializeControl runs at most once per
        /// instance.
        /// </summary>
        private bool _bInitializingCompute;

        /// <summary>
        /// True only while PresetClick builds geometry for the first time. PostDrawObjects checks
        /// it and skips drawing the half-built state.
        /// </summary>
        private bool _bPresetComputing;

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the form and loads presets, but creates no geometry. InitializeControl does that
        /// later, from the Guid constructor or from the first preset or Advanced tab click.
        /// </summary>
        public UserControlBail()
        {
            // Raised so that any PresetClick or AdvancedTabClick fired while the form and presets
            // load does not call InitializeControl yet.
            _bInitializingCompute = true;
            InitializeComponent();

            LoadTranslations();
            LoadToolTips();
            ApplyPanelStyles();

            InitializePresets("PRESETS_KEY");

            // Lowered so that the first later PresetClick or AdvancedTabClick builds the geometry.
            _bInitializingCompute = false;
        }

        /// <summary>
        /// Edit constructor. It runs the parameterless constructor first, then builds the geometry
        /// right away.
        /// </summary>
        public UserControlBail(Guid id)
            : this()
        {
            // The `as` cast gives null when the id is not found or the object is not an RGBail.
            // The control then behaves as if a new bail were being created.
            _oEditObject = RhinoDoc.ActiveDoc.Objects.Find(id) as RGBail;
            InitializeControl();
        }

        private void ApplyPanelStyles()
        {
            PanelStyler.ApplyStyle(groupPanelProfiles);
            PanelStyler.ApplyStyle(groupPanelCenterEngagement);
            PanelStyler.ApplyStyle(groupPanelBail);
            PanelStyler.ApplyStyle(groupPanelMetal);
        }

        private void LoadToolTips()
        {
            // Delays are in milliseconds: a tip appears after 500 ms and stays for 5000 ms, even
            // when the control is not focused.
            var toolTip = new ToolTip
                          {
                              AutoPopDelay = 5000,
                              InitialDelay = 500,
                              ReshowDelay = 500,
                              ShowAlways = true
                          };

            toolTip.SetToolTip(pictureBoxWidthProfile, LocalizeUtility.sWidth);
            toolTip.SetToolTip(pictureBoxHeightProfile, LocalizeUtility.sHeight);

            toolTip.SetToolTip(pictureBoxMainCurve, LocalizeUtility.sMain_Curve);
            toolTip.SetToolTip(pictureBoxBottomProfile, LocalizeUtility.sTop_Profile);
            toolTip.SetToolTip(pictureBoxTopProfile, LocalizeUtility.sBottom_Profile);
            
            toolTip.SetToolTip(pictureBoxActive, RGLocalization.Localize.Enable);
            toolTip.SetToolTip(pictureBoxThickness, RGLocalization.Localize.sRadius);
            toolTip.SetToolTip(pictureBoxInternalRadius, RGLocalization.Localize.sThickness);
        }

        /// <summary>
        /// In edit mode the edited object's document material is reused when its index is valid (-1
        /// means none). Otherwise the default metal from the settings is used.
        /// </summary>
        private void InitializeDefaultMaterial()
        {
            if (_oEditObject != null)
            {
                int index = _oEditObject.Attributes.MaterialIndex;

                if (index > -1 && index < RhinoDoc.ActiveDoc.Materials.Count)
                {
                    _oMaterial = new DisplayMaterial(RhinoDoc.ActiveDoc.Materials[index]);
                }
            }
            else
            {
                _oMaterial = EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial();
            }
        }

        private void LoadTranslations()
        {
            SetTopic(Localize.sBail); 

            groupPanelProfiles.Text = Localize.sProfiles;
            groupPanelCenterEngagement.Text = Localize.sInternalSize;
            groupPanelBail.Text = Localize.sTorus;
            groupPanelMetal.Text = Localize.sMetal;
        }

        /// <summary>
        /// The order matters. Parameters are chosen, the widgets are filled, the geometry is built,
        /// gumballs are placed from that geometry's points, the material is picked, and only then
        /// is drawing hooked up.
        /// </summary>
        private void InitializeControl()
        {
            _bInitializingCompute = true;

            BailParameters defaultValues = new BailParameters();

            // In edit mode the original bail and its separate round-bail object are hidden, so
            // only the preview shows. KillControl shows them again, or AddResultToRhinoDoc deletes
            // them.
            if (_oEditObject != null)
            {
                defaultValues = new BailParameters(_oEditObject.Parameters);

                RhinoDoc.ActiveDoc.Objects.Hide(defaultValues.RoundBailId, true);
                RhinoDoc.ActiveDoc.Objects.Hide(_oEditObject, true);
                tabControlMain.SelectedTab = tabItemAdvanced;
            }

            SetDefaultValues(defaultValues);

            _oBailDynamic = new EvroTra.Geometry.Bail.Bail(defaultValues);
            
            InitializeGumball();
            InitializeDefaultMaterial();

            // DisplayPipeline events are static. These handlers keep firing until KillControl
            // removes them, even after the control is gone.
            DisplayPipeline.PostDrawObjects += DisplayPipelineOnPostDrawObjects;
            DisplayPipeline.CalculateBoundingBox += DisplayPipelineOnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipelineCalculateBoundingBoxZoomExtents;
        }

        /// <summary>
        /// Copies parameter values into the widgets. Handlers are detached during the copy so that
        /// setting a value does not recompute the geometry. NumericUpDown.Value throws
        /// ArgumentOutOfRangeException for values outside the Minimum and Maximum set in the
        /// designer.
        /// </summary>
        private void SetDefaultValues(BailParameters defaultValues)
        {
            // Removing a handler that was never added is a no-op in C#, so this also works on the
            // first call from InitializeControl.
            CheckEvents(false);
            //  Set the different curves and profiles in the geometry selector.....................

            selectGeometryTopProfile.BailCurve = defaultValues.TopProfile.ProfileTemplateCurve;
            selectGeometryBottomProfile.Profile = defaultValues.BottomProfile.ProfileTemplateCurve;
            selectGeometryMainCurve.BailCurve = defaultValues.BailCurve.Duplicate();

            //  Set width and height ..............................................................   
            numericUpDownWidth.Value = Convert.ToDecimal(defaultValues.Width);
            numericUpDownHeigth.Value = Convert.ToDecimal(defaultValues.Height);
            
            //  Active round bail .................................................................
            switchButtonRoundBail.Value = defaultValues.RoundBailActive;

            //  Set the diameter of the torus .....................................................
            numericUpDownInternalRadius.Value = Convert.ToDecimal(defaultValues.RoundBail.internalRadius);

            //  Set the thickness of the torus ....................................................
            numericUpDownThickness.Value = Convert.ToDecimal(defaultValues.RoundBail.thickness);

            // Reattaches the handlers. Every caller leaves the widgets in sync with the parameters
            // at this point.
            CheckEvents(true);
        }

        #endregion

        #region Display Pipeline

        /// <summary>
        /// Passing addToDoc as true commits the preview; false cancels and shows the hidden
        /// originals again. Each step tolerates InitializeControl never having run: the commit
        /// returns early, disposal checks for null, and removing a handler that was not added does
        /// nothing.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            if (addToDoc)
            {
                AddResultToRhinoDoc();
            }
            else
            {
                if (_oEditObject != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Show(_oEditObject.Parameters.RoundBailId, true);
                    RhinoDoc.ActiveDoc.Objects.Show(_oEditObject, true);
                }
            }

            // Destroy all Profile instances...........................................
            DestroyProfiles();

            DisplayPipeline.PostDrawObjects -= DisplayPipelineOnPostDrawObjects;
            DisplayPipeline.CalculateBoundingBox -= DisplayPipelineOnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineCalculateBoundingBoxZoomExtents;
            
            // The base call comes last, after the pipeline handlers are removed.
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Does nothing when there is no main brep. A new bail gets the metal selector's material
        /// on the current layer. An edited bail instead takes a duplicate of the original's
        /// attributes, forced visible because the original was hidden, and the original and its
        /// round bail are deleted.
        /// </summary>
        private void AddResultToRhinoDoc()
        {
            if (_oBailDynamic == null || _oBailDynamic.MainBrep == null)
                return;

            var attributes = new ObjectAttributes
            {
                MaterialSource = ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(selectGeometryMetal.Material, true),
                LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
            };


            if (_oEditObject != null)
            {
                attributes = _oEditObject.Attributes.Duplicate();
                attributes.Visible = true;

                RhinoDoc.ActiveDoc.Objects.Show(_oEditObject.Parameters.RoundBailId, true);
                RhinoDoc.ActiveDoc.Objects.Delete(_oEditObject.Parameters.RoundBailId, true);
                RhinoDoc.ActiveDoc.Objects.Show(_oEditObject, true);
                RhinoDoc.ActiveDoc.Objects.Delete(_oEditObject, true);
            }
            
            // The round bail is added first, as a separate brep. Its new id is stored in the
            // parameters before the RGBail is built, so a later edit can find, hide and delete it.
            if (_oBailDynamic.RoundBailBrep != null)
                _oBailDynamic.Parameters.RoundBailId = RhinoDoc.ActiveDoc.Objects.AddBrep(_oBailDynamic.RoundBailBrep, attributes);

            var brepRhinoCommonObject = new RGBail(_oBailDynamic.Parameters, _oBailDynamic.MainBrep);
            RhinoDoc.ActiveDoc.Objects.AddRhinoObject(brepRhinoCommonObject);
            // Attributes are applied after AddRhinoObject, which receives only the object.
            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(brepRhinoCommonObject, attributes, true);
        }

        /// <summary>
        /// Enlarges the zoom-extents box so that the preview geometry, which is not in the
        /// document, is included. The curve is counted only when a main brep exists, matching what
        /// PostDrawObjects draws.
        /// </summary>
        private void DisplayPipelineCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_oBailDynamic != null)
            {
                if (_oBailDynamic.MainBrep != null)
                {
                    GraphicUtilities.BoundingBoxUnion(_oBailDynamic.CurveToDraw, e);
                    GraphicUtilities.BoundingBoxUnion(_oBailDynamic.MainBrep, e);
                }
                if (_oBailDynamic.RoundBailBrep != null)
                    GraphicUtilities.BoundingBoxUnion(_oBailDynamic.RoundBailBrep, e);
            }
        }

        /// <summary>
        /// Same union as the zoom-extents handler. It stops the viewport from clipping the preview
        /// geometry.
        /// </summary>
        private void DisplayPipelineOnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (_oBailDynamic != null)
            {
                if (_oBailDynamic.MainBrep != null)
                {
                    GraphicUtilities.BoundingBoxUnion(_oBailDynamic.CurveToDraw, e);
                    GraphicUtilities.BoundingBoxUnion(_oBailDynamic.MainBrep, e);
                }
                if (_oBailDynamic.RoundBailBrep != null)
                    GraphicUtilities.BoundingBoxUnion(_oBailDynamic.RoundBailBrep, e);
            }
        }

        /// <summary>
        /// Draws the preview each frame. Bail curve lines appear only while the top profile editor
        /// is enabled, that is on the Advanced tab. `_oProfileTopUI` is not null-checked, because
        /// InitializeGumball creates it before InitializeControl hooks this handler.
        /// </summary>
        private void DisplayPipelineOnPostDrawObjects(object sender, DrawEventArgs e)
        {
            if (_bPresetComputing) return;

            if (_oBailDynamic != null)
            {
                if (_oBailDynamic.MainBrep != null)
                {
                    if (_oProfileTopUI.Enabled)
                        GraphicUtilities.DrawLines(_oBailDynamic.CurveToDraw, e);

                    GraphicUtilities.DrawMesh(_oBailDynamic.MainBrep, e, _oMaterial);
                }

                if (_oBailDynamic.RoundBailBrep != null)
                    GraphicUtilities.DrawMesh(_oBailDynamic.RoundBailBrep, e, _oMaterial);
            }
        }

        #endregion

        #region Gumball

        /// <summary>
        /// Each gizmo is created only if its field is null, so a repeated call keeps the existing
        /// instances and their event subscriptions.
        /// </summary>
        private void InitializeGumball()
        {
            if (_oGumball1DHeight == null)
            {
                Point3d p1 = _oBailDynamic.GetCurvePoint(PointPosition.Top);
                Point3d p2 = _oBailDynamic.GetCurvePoint(PointPosition.Bottom);

                // Example: Top (0,10,0) and Bottom (0,0,0) give a vector of (0,10,0), unitized to
                // (0,1,0), with the arrow starting at midpoint (0,5,0) and Distance equal to
                // Height.
                Vector3d vector = p1 - p2;
                vector.Unitize();

                var middlePoint = new Point3d((p1.X + p2.X)/2, (p1.Y + p2.Y)/2, (p1.Z + p2.Z)/2);
                _oGumball1DHeight = new Gumball1D(middlePoint, vector, Gumball1D.Gumball1DMode.OneArrow)
                                    {
                                        Distance = _oBailDynamic.Parameters.Height,
                                        Enabled = true,
                                        ColorMode = Gumball1D.GumballColorMode.ActivePlane
                                    };
                _oGumball1DHeight.OnChange += Gumball1DOnChange;
            }

            if (_oGumball1DWidth == null)
            {
                Point3d p1 = _oBailDynamic.GetCurvePoint(PointPosition.Left);
                Point3d p2 = _oBailDynamic.GetCurvePoint(PointPosition.Right);

                Vector3d vector = p2 - p1;
                vector.Unitize();

                var middlePoint = new Point3d((p1.X + p2.X)/2, (p1.Y + p2.Y)/2, (p1.Z + p2.Z)/2);
                _oGumball1DWidth = new Gumball1D(middlePoint, vector, Gumball1D.Gumball1DMode.OneArrow)
                                    {
                                        Distance = _oBailDynamic.Parameters.Width,
                                        Enabled = true,
                                        ColorMode = Gumball1D.GumballColorMode.ActivePlane
                                    };
                _oGumball1DWidth.OnChange += Gumball1DOnChange2;
            }

            if (_oProfileTopUI == null)
            {
                // The top profile goes on the Right plane and the bottom profile on the Left
                // plane. UpdateProfiles uses the same pairing.
                ProfileParametersUI pp1 = new ProfileParametersUI(_oBailDynamic.Parameters.TopProfile, _oBailDynamic.GetPlane(PlanePosition.Right));
                _oProfileTopUI = new ProfileUI(pp1, 0, false, true);
                _oProfileTopUI.EnableGumballs(true);
                _oProfileTopUI.OnGumballChanged += Profile_OnGumballChanged;
            }

            if (_oProfileBottomUI == null)
            {
                ProfileParametersUI pp2 = new ProfileParametersUI(_oBailDynamic.Parameters.BottomProfile, _oBailDynamic.GetPlane(PlanePosition.Left));
                _oProfileBottomUI = new ProfileUI(pp2, 0, false, true);
                _oProfileBottomUI.EnableGumballs(true);
                _oProfileBottomUI.OnGumballChanged += Profile_OnGumballChanged2;
            }

            if (_oGumballOnPlane == null)
            {
                // With the round bail off, the gumball is created disabled. Its plane is the bail
                // plane turned 90 degrees about its own X axis.
                if (_oBailDynamic.Parameters.RoundBailActive)
                {
                    _oGumballOnPlane = new GumballOnPlane(_oBailDynamic.Parameters.RoundBail.Plane);
                    _oGumballOnPlane.Enabled = true;
                }
                else
                {
                    Plane plane = new Plane(_oBailDynamic.Parameters.Plane);
                    plane.Rotate(RhinoMath.ToRadians(90), plane.XAxis);
                    _oGumballOnPlane = new GumballOnPlane(plane);
                    _oGumballOnPlane.Enabled = false;
                }

                _oGumballOnPlane.OnDragging += _oGumballOnPlane_OnDragging;
                _oGumballOnPlane.OnChange += _oGumballOnPlane_OnChange;
            }
        }

        /// <summary>
        /// Width arrow released: stores the distance as Width, rebuilds, and pushes the new values
        /// into the fields and profile editors. The gumballs themselves are not repositioned here.
        /// </summary>
        void Gumball1DOnChange2(object sender, EventArgs args)
        {
            _oBailDynamic.Parameters.Width = _oGumball1DWidth.Distance;
            _oBailDynamic.Compute();
            SetDefaultValues(_oBailDynamic.Parameters);
            UpdateProfiles();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Height arrow counterpart of Gumball1DOnChange2. It writes Height instead of Width.
        /// </summary>
        void Gumball1DOnChange(object sender, EventArgs args)
        {
            _oBailDynamic.Parameters.Height = _oGumball1DHeight.Distance;
            _oBailDynamic.Compute();
            SetDefaultValues(_oBailDynamic.Parameters);
            UpdateProfiles();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Re-centres both arrows on the current curve points and resets their lengths from the
        /// parameters. The arrow directions stay as they were set in InitializeGumball.
        /// </summary>
        private void UpdateGumballs()
        {
            if (_oGumball1DHeight != null)
            {
                Point3d p1 = _oBailDynamic.GetCurvePoint(PointPosition.Top);
                Point3d p2 = _oBailDynamic.GetCurvePoint(PointPosition.Bottom);

                var middlePoint = new Point3d((p1.X + p2.X)/2, (p1.Y + p2.Y)/2, (p1.Z + p2.Z)/2);
                _oGumball1DHeight.Origin = new Point3d(middlePoint);
                _oGumball1DHeight.Distance = _oBailDynamic.Parameters.Height;
            }

            if (_oGumball1DWidth != null)
            {
                Point3d p1 = _oBailDynamic.GetCurvePoint(PointPosition.Left);
                Point3d p2 = _oBailDynamic.GetCurvePoint(PointPosition.Right);

                var middlePoint = new Point3d((p1.X + p2.X)/2, (p1.Y + p2.Y)/2, (p1.Z + p2.Z)/2);
                _oGumball1DWidth.Origin = new Point3d(middlePoint);
                _oGumball1DWidth.Distance = _oBailDynamic.Parameters.Width;
            }
        }

        /// <summary>
        /// Bottom profile dragged: copies the edited profile back into the parameters, rebuilds,
        /// and moves the profile editors and arrows to the new geometry.
        /// </summary>
        private void Profile_OnGumballChanged2(object sender, ProfileUIEventArgs e)
        {
            _oBailDynamic.Parameters.BottomProfile = _oProfileBottomUI.ProfileParameters.ProfileParameters;
            _oBailDynamic.Compute();
            UpdateProfiles();
            UpdateGumballs();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Top profile counterpart of Profile_OnGumballChanged2.
        /// </summary>
        private void Profile_OnGumballChanged(object sender, ProfileUIEventArgs e)
        {
            _oBailDynamic.Parameters.TopProfile = _oProfileTopUI.ProfileParameters.ProfileParameters;
            _oBailDynamic.Compute();
            UpdateProfiles();
            UpdateGumballs();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Moves each profile editor to its current plane, then loads its current profile. Both
        /// editors must exist, so InitializeGumball must have run.
        /// </summary>
        private void UpdateProfiles()
        {
            Plane bottomPlane = _oBailDynamic.GetPlane(PlanePosition.Left);
            Plane topPlane = _oBailDynamic.GetPlane(PlanePosition.Right);

            _oProfileBottomUI.Update(bottomPlane);
            _oProfileTopUI.Update(topPlane);

            _oProfileBottomUI.Update(_oBailDynamic.Parameters.BottomProfile);
            _oProfileTopUI.Update(_oBailDynamic.Parameters.TopProfile);
        }

        /// <summary>
        /// Moves the plane gumball to the round bail plane held in the parameters. PresetClick
        /// calls it after replacing the geometry.
        /// </summary>
        private void UpdateGumBallOnPlane()
        {
            _oGumballOnPlane.CurrentPlane = new Plane(_oBailDynamic.Parameters.RoundBail.Plane);
        }
       
        /// <summary>
        /// Disposes all five gizmos. The fields keep their references afterwards.
        /// </summary>
        private void DestroyProfiles()
        {
            if (_oProfileTopUI != null) _oProfileTopUI.Dispose();
            if (_oProfileBottomUI != null) _oProfileBottomUI.Dispose();
            if (_oGumball1DHeight != null) _oGumball1DHeight.Dispose();
            if (_oGumball1DWidth != null) _oGumball1DWidth.Dispose();
            if (_oGumballOnPlane != null) _oGumballOnPlane.Dispose();
        }

        #endregion

        /// <summary>
        /// Called with true when the Advanced tab opens, and with false for the other tabs, while a
        /// preset loads, and while a preview image is rendered.
        /// </summary>
        private void LeftTabChange(bool isLocked)
        {
            LockBail(isLocked);
            LockRoundBail(isLocked);
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// The argument is passed straight to Enabled. True shows and activates the profile editors
        /// and both arrows.
        /// </summary>
        private void LockBail(bool isLocked)
        {
            if (_oProfileTopUI != null)
            {
                _oProfileTopUI.Enabled = isLocked;
                _oProfileTopUI.EnableGumballs(isLocked);
            }
            
            if (_oProfileBottomUI != null)
            {
                _oProfileBottomUI.Enabled = isLocked;
                _oProfileBottomUI.EnableGumballs(isLocked);
            }

            if (_oGumball1DHeight != null)
                _oGumball1DHeight.Enabled = isLocked;

            if (_oGumball1DWidth != null)
                _oGumball1DWidth.Enabled = isLocked;
        }

        /// <summary>
        /// Affects the plane gumball only while the round bail switch is on. When the switch is
        /// off, the gumball stays disabled as the switch handler left it.
        /// </summary>
        private void LockRoundBail(bool isLocked)
        {
            if (_oGumballOnPlane != null)
            {
                if (switchButtonRoundBail.Value)
                {
                    _oGumballOnPlane.Enabled = isLocked;
                }
            }
        }
        
        /// <summary>
        /// Top profile picked in the selector: replaces the template curve, rebuilds, and refreshes
        /// the profile editors. The arrows are not moved.
        /// </summary>
        private void OnBailCurveSelectedGeometry(object sender, GeometryArgs e)
        {
            _oBailDynamic.Parameters.TopProfile.ProfileTemplateCurve = selectGeometryTopProfile.Profile;
           
            _oBailDynamic.Compute();
            UpdateProfiles();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Bottom profile counterpart of OnBailCurveSelectedGeometry.
        /// </summary>
        private void OnProfileBottomSelectedGeometry(object sender, GeometryArgs e)
        {
            _oBailDynamic.Parameters.BottomProfile.ProfileTemplateCurve = selectGeometryBottomProfile.Profile;
            
            _oBailDynamic.Compute();
            UpdateProfiles();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Main bail curve picked: replaces the whole curve in the parameters and rebuilds.
        /// </summary>
        private void OnBailCurveSelectedGeometry2(object sender, GeometryArgs e)
        {
            _oBailDynamic.Parameters.BailCurve = selectGeometryMainCurve.BailCurve;
            
            _oBailDynamic.Compute();
            UpdateProfiles();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Builds the geometry first if that has not happened yet, suppressing drawing meanwhile.
        /// It then loads the preset at `_presetPath`.
        /// </summary>
        protected override void PresetClick()
        {
            // Computed before InitializeControl raises `_bInitializingCompute`. It is true only
            // when this call does the first build.
            _bPresetComputing = !_bInitializingCompute;

            if (!_bInitializingCompute)
                InitializeControl();

            var preset = new BailPreset(_presetPath);
            if (_oBailDynamic != null)
            {
                if (preset.Parameters != null)
                {
                    // Placement is carried over from the current bail: its plane, the round bail
                    // switch, and the round bail plane. A preset therefore changes the shape but
                    // not the position.
                    preset.Parameters.Plane = new Plane(_oBailDynamic.Parameters.Plane);
                    preset.Parameters.RoundBailActive = _oBailDynamic.Parameters.RoundBailActive;
                    preset.Parameters.RoundBail.Plane = _oBailDynamic.Parameters.RoundBail.Plane;
                    // Replaces the live bail. Every gizmo and field is then resynced from it, and
                    // the editing widgets are hidden as on the Presets tab. A preset with no
                    // parameters leaves everything unchanged.
                    _oBailDynamic = new EvroTra.Geometry.Bail.Bail(preset.Parameters);

                    UpdateGumballs();
                    UpdateProfiles();
                    UpdateGumBallOnPlane();
                    SetDefaultValues(_oBailDynamic.Parameters);
                    RhinoDoc.ActiveDoc.Views.Redraw();

                    LeftTabChange(false);
                }
            }

            _bPresetComputing = false;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Builds the geometry if needed, then enables the viewport editing widgets.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            if (!_bInitializingCompute)
                InitializeControl();

            LeftTabChange(true);
        }
        protected override void ElementsTabClick()
        {
            LeftTabChange(false);
        }
        protected override void PresetTabClick()
        {
            LeftTabChange(false);
        }
        
        private void OnHeightChanged(object sender, EventArgs e)
        {
            
        }

        private void OnInternalDiameterChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Adds or removes the whole set of widget handlers together. Calls must be paired, because
        /// each added handler fires once per change.
        /// </summary>
        private void CheckEvents(bool enable)
        {
            if (enable)
            {
                selectGeometryMainCurve.SelectedGeometry += OnBailCurveSelectedGeometry2;
                selectGeometryTopProfile.SelectedGeometry += OnBailCurveSelectedGeometry;
                selectGeometryBottomProfile.SelectedGeometry += OnProfileBottomSelectedGeometry;
                numericUpDownWidth.ValueChanged += OnHeightChanged;
                numericUpDownHeigth.ValueChanged += OnInternalDiameterChanged;
                switchButtonRoundBail.ValueChanged += switchButtonRoundBail_ValueChanged;
                numericUpDownInternalRadius.ValueChanged += numericUpDownInternalRadius_ValueChanged;
                numericUpDownThickness.ValueChanged += numericUpDownThickness_ValueChanged;
            }
            else
            {
                selectGeometryMainCurve.SelectedGeometry -= OnBailCurveSelectedGeometry2;
                selectGeometryTopProfile.SelectedGeometry -= OnBailCurveSelectedGeometry;
                selectGeometryBottomProfile.SelectedGeometry -= OnProfileBottomSelectedGeometry;
                numericUpDownWidth.ValueChanged -= OnHeightChanged;
                numericUpDownHeigth.ValueChanged -= OnInternalDiameterChanged;
                switchButtonRoundBail.ValueChanged -= switchButtonRoundBail_ValueChanged;
                numericUpDownInternalRadius.ValueChanged -= numericUpDownInternalRadius_ValueChanged;
                numericUpDownThickness.ValueChanged -= numericUpDownThickness_ValueChanged;
            }
        }
        
        /// <summary>
        /// Acts only while the round bail is active. It rebuilds just the round bail brep and
        /// leaves the main brep as it is.
        /// </summary>
        void numericUpDownThickness_ValueChanged(object sender, EventArgs e)
        {
            if (_oBailDynamic.Parameters.RoundBailActive)
            {
                _oBailDynamic.Parameters.RoundBail.thickness = Convert.ToDouble(numericUpDownThickness.Value);
                
                _oBailDynamic.ComputeRoundBailBrep();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }
        
        /// <summary>
        /// Same pattern as the thickness handler, but for the internal radius.
        /// </summary>
        void numericUpDownInternalRadius_ValueChanged(object sender, EventArgs e)
        {
            if (_oBailDynamic.Parameters.RoundBailActive)
            {
                _oBailDynamic.Parameters.RoundBail.internalRadius = Convert.ToDouble(numericUpDownInternalRadius.Value);

                _oBailDynamic.ComputeRoundBailBrep();
                RhinoDoc.ActiveDoc.Views.Redraw();
            }
        }

        /// <summary>
        /// Gumball released: copies its plane into the parameters and rebuilds the round bail.
        /// </summary>
        private void _oGumballOnPlane_OnChange(object sender, EventArgs e)
        {
            _oBailDynamic.Parameters.RoundBail.Plane = new Plane(_oGumballOnPlane.CurrentPlane);

            _oBailDynamic.ComputeRoundBailBrep();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Runs for every drag step, so the round bail follows the gumball live.
        /// </summary>
        void _oGumballOnPlane_OnDragging(object sender, EventArgs e)
        {
            _oBailDynamic.Parameters.RoundBail.Plane = new Plane(_oGumballOnPlane.CurrentPlane);
            _oBailDynamic.ComputeRoundBailBrep();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Turning the switch on builds new round bail parameters from the fields, keeping the
        /// previous plane, and enables the plane gumball there. Turning it off disables the gumball
        /// and clears the flag, but keeps the old round bail parameters.
        /// </summary>
        void switchButtonRoundBail_ValueChanged(object sender, EventArgs e)
        {
            if (switchButtonRoundBail.Value)
            {
                RoundBailParameters roundBailParameters = new RoundBailParameters()
                {
                    internalRadius = Convert.ToDouble(numericUpDownInternalRadius.Value),
                    thickness = Convert.ToDouble(numericUpDownThickness.Value),
                    Plane = new Plane(_oBailDynamic.Parameters.RoundBail.Plane),
                };

                _oBailDynamic.Parameters.RoundBail = roundBailParameters;
                _oBailDynamic.Parameters.RoundBailActive = true;

                _oGumballOnPlane.CurrentPlane = new Plane(_oBailDynamic.Parameters.RoundBail.Plane);
                _oGumballOnPlane.Enabled = true;
                
                // Re-fills the fields with the handlers detached, so the values just written are
                // not processed again.
                SetDefaultValues(_oBailDynamic.Parameters);
            }
            else
            {
                _oGumballOnPlane.Enabled = false;
                _oBailDynamic.Parameters.RoundBailActive = false;
            }

            _oBailDynamic.ComputeRoundBailBrep();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Needs a main brep. The parameters are captured before the dialog opens. Cancel or an
        /// empty name aborts. An existing contents.js in that preset folder asks before
        /// overwriting.
        /// </summary>
        void ButtonSaveClick(object sender, EventArgs e)
        {
            if (_oBailDynamic == null || _oBailDynamic.MainBrep == null) return;

            BailParameters model = new BailParameters(_oBailDynamic.Parameters);

            string name = LocalizeUtility.sBail;
            DialogResult result = InputBox.InputBoxTool(LocalizeUtility.sSave_Bail_Preset, LocalizeUtility.sSave_Bail_Preset, ref name);

            if (result != DialogResult.OK) return;
            if (String.IsNullOrEmpty(name)) return;

            if (File.Exists(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderPresetsBail, name, "contents.js")))
            {
                DialogResult resultMessage = MessageBox.Show(LocalizeUtility.msgThere_are_a_file_with_the_same_name_override, LocalizeUtility.sOverride_Preset_1, MessageBoxButtons.YesNo);

                if (resultMessage == DialogResult.No) return;
            }

            // The current widget state is saved, the widgets are hidden so the preview image shows
            // only the bail, and the state is restored afterwards.
            bool profileTopEnabled = _oProfileTopUI.Enabled;
            LeftTabChange(false);
            
            // The false argument asks for a fast estimate rather than a tight box. The round bail
            // is added to the box when present.
            BoundingBox boundingBox = _oBailDynamic.MainBrep.GetBoundingBox(false);
            if (_oBailDynamic.RoundBailBrep != null)
            {
                boundingBox.Union(_oBailDynamic.RoundBailBrep.GetBoundingBox(false));
            }

            Image oImage = EvroTra.Tools.Graphical.GetPreview(boundingBox);

            LeftTabChange(profileTopEnabled);

            bool b = new BailPreset(name, EvroTra.RhinoGoldSettings.Settings.FolderPresetsBail, oImage, model).Save();

            // Reloads the preset list so that the new preset appears.
            LoadPresets();
            
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void buttonXHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("Wiki-Ingles/Jewellery-Bail");
        }

        #region Dispose

        /// <summary>
        /// Disposes the designer container. The gizmos are released separately, by KillControl.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
