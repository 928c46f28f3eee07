/*
 * Hosts the bail editor panel. It builds a Bail from BailParameters, previews it through Rhino
 * display pipeline events, and lets the user change it with either the panel controls or on-screen
 * gumballs. Each edit follows the same pattern: write a value into bailGeometry.Parameters, call
 * Compute (or ComputeRoundBail for the round bail alone), move the gumballs with SetGumballsState,
 * then redraw. UpdateControlParameters copies the parameters back into the controls with their
 * handlers detached, so the two sides stay in step without triggering each other. LoadParameters
 * runs from the Guid constructor, or lazily on the first Advanced-tab or preset click, and
 * subscribes the display events that KillControl removes after committing or restoring the bail.
 */
using Icons;
using RGLocalization;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Bail;
using EvroTra.Gumballs;
using static EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using EvroTra.UI.Geometry.Profile;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace RhinoGold.Comandos.Jewellery.Bail
{
  public partial class UserControlBail : RhinoGoldPresetsUserControl
    {
        /// <summary>
        /// Bail object being edited, or null when a new bail is created; also null when the Guid
        /// found does not belong to a BailBrepObject.
        /// </summary>
        private readonly BailBrepObject existingBail;

        /// <summary>
        /// Working geometry and parameters shared by every handler; drawing, gumballs and saving
        /// all read it, and PresetClick replaces it wholesale.
        /// </summary>
        private EvroTra.Geometry.Bail.Bail bailGeometry;

        /// <summary>
        /// Gumball-driven editor for the bottom profile, placed on the bail's bottom plane by
        /// SetGumballsState.
        /// </summary>
        private ProfileUI bottomProfileUI;

        /// <summary>
        /// Material used to shade the preview breps; set by MaterialDisplay and passed to
        /// GeometryDrawer in OnPostDrawObjects.
        /// </summary>
        private Rhino.Display.DisplayMaterial displayMaterial;

        /// <summary>
        /// When true, OnPostDrawObjects draws nothing; PresetClick sets it while a first-time load
        /// and preset swap are in progress.
        /// </summary>
        private bool suspendDraw;

        /// <summary>
        /// Symmetric 1D handle centred between the curve's top and bottom points whose distance is
        /// the bail height.
        /// </summary>
        private Gumball1D heightGumball;
       
        private Gumball1D widthGumball;

        /// <summary>
        /// Handle for moving the round bail; enabled only while the round switch is on.
        /// </summary>
        private GumballOnPlane roundBailGumball;

        /// <summary>
        /// Handle whose origin, when dragged, becomes the bail plane's origin (see
        /// OnGumballChanged).
        /// </summary>
        private GumballOnPlane positionGumball;

        /// <summary>
        /// True once LoadParameters has run; AdvancedTabClick and PresetClick test it so that
        /// loading happens only once.
        /// </summary>
        private bool parametersLoaded;

        /// <summary>
        /// Gumball-driven editor for the top profile; its Enabled flag also decides whether the
        /// bail curve is drawn.
        /// </summary>
        private ProfileUI topProfileUI;


        /// <summary>
        /// Builds the panel without loading geometry; the flag ends false so that the first
        /// Advanced-tab or preset click calls LoadParameters.
        /// </summary>
        public UserControlBail()
            : base(Common.sBail)
        {
            parametersLoaded = true;
            InitializeComponent();

            InputAndTooltips();
            HandlersEvent();
            SetElementsFolder(StringTable2.ReadString(40412));
            parametersLoaded = false;
        }


        /// <summary>
        /// Opens the panel on an existing document object and loads its parameters at once, so the
        /// tab handlers' lazy load is skipped.
        /// </summary>
        public UserControlBail(Guid id)
            : this()
        {
            // The as-cast yields null for objects of another type, and editing then proceeds as
            // for a new bail.
            existingBail = Rhino.RhinoDoc.ActiveDoc.Objects.Find(id) as BailBrepObject;

            LoadParameters();
        }
     
        /// <summary>
        /// Applies theme foreground colours to four of the five group panels.
        /// </summary>
        private void HandlersEvent()
        {
            ThemeColors.SetForegroundColor(groupPanelProfiles);
            ThemeColors.SetForegroundColor(groupPanelInternalSize);
            ThemeColors.SetForegroundColor(groupPanelTorus);
            ThemeColors.SetForegroundColor(groupPanelMetall);
        }

        /// <summary>
        /// Takes the preview material from an existing bail's material index when that index is
        /// within the document's material table; otherwise, for an existing bail, displayMaterial
        /// is left as it was. New bails use the default metal from the settings.
        /// </summary>
        private void MaterialDisplay()
        {
            if (existingBail != null)
            {
                int metalIndex = existingBail.Attributes.MaterialIndex;
                if (metalIndex > -1 && metalIndex < Rhino.RhinoDoc.ActiveDoc.Materials.Count)
                    displayMaterial = new Rhino.Display.DisplayMaterial(Rhino.RhinoDoc.ActiveDoc.Materials[metalIndex]);
            }
            else
            {
                displayMaterial = RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial();
            }
        }

        /// <summary>
        /// Pushes parameter values into the panel controls; a null argument changes nothing.
        /// </summary>
        private void UpdateControlParameters(BailParameters parameters)
        {
            if (parameters == null)
                return;
            // Detaches the control handlers first so that setting values here does not call back
            // into Compute or toggle the round bail.
            SetElementStateEvents(false);

            selectTopProfile.BailCurve = parameters.TopProfile?.ProfileTemplateCurve;
            selectBottomProfile.Profile = parameters.BottomProfile?.ProfileTemplateCurve;
            // Duplicate gives the control its own curve, so later changes to the control's curve
            // do not alter the parameter's curve.
            selectBailCurve.BailCurve = parameters.BailCurve?.Duplicate();

            Extension_Library.Controls.EnsureValue(numericUpDownWidth, Convert.ToDecimal(parameters.Width));
            Extension_Library.Controls.EnsureValue(numericUpDownHeight, Convert.ToDecimal(parameters.Height));

            // Switch and spin-box values are written while detached, so OnRoundSwitchChanged does
            // not rebuild the round bail from them.
            switchRound.Value = parameters.RoundBailActive;
            Extension_Library.Controls.EnsureValue(numericUpDownrRadius, Convert.ToDecimal(parameters.RoundBail.internalRadius));
            Extension_Library.Controls.EnsureValue(numericUpDownThickness, Convert.ToDecimal(parameters.RoundBail.thickness));

            // Reattaches the same handlers, leaving them in the state they had before the call.
            SetElementStateEvents(true);
        }

        

        /// <summary>
        /// Localises the group titles and attaches hover tooltips to the icon pictures and view
        /// buttons.
        /// </summary>
        private void InputAndTooltips()
        {
            SetTopic(Localize.sBail);
            groupPanelProfiles.Text = Localize.sProfiles;
            groupPanelInternalSize.Text = Localize.sInternalSize;
            groupPanelTorus.Text = Localize.sTorus;
            groupPanelMetall.Text = Localize.sMetal;

            ToolTip toolTip1 = new ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };
            toolTip1.SetToolTip(pictureWidth, Localize.sWidth);
            toolTip1.SetToolTip(pitureHeight, Localize.sHeight);
            toolTip1.SetToolTip(pictureBottomProfile, Localize.sBottom_Profile);
            toolTip1.SetToolTip(pictureEnable, Localize.Enable);
            toolTip1.SetToolTip(pictureRadius, Localize.sRadius);
            toolTip1.SetToolTip(pictureThickness, Localize.sThickness);
            toolTip1.SetToolTip(pictureBailCurve, Localize.sMain_Curve);
            toolTip1.SetToolTip(pictureTopProfile, Localize.sTop_Profile);
            toolTip1.SetToolTip(buttonTopView, Localize.sView_Top);
            toolTip1.SetToolTip(buttonFrontView, Localize.sView_front);
            toolTip1.SetToolTip(buttonSideView, Localize.sView_Side);
        }

        /// <summary>
        /// Creates bailGeometry and the gumballs, then hooks the display pipeline; it must run
        /// before any handler that reads bailGeometry or the gumballs.
        /// </summary>
        private void LoadParameters()
        {
            parametersLoaded = true;
            // Defaults are used for a new bail; an existing bail's parameters are copied into a
            // fresh BailParameters.
            BailParameters parameters = new BailParameters();

            if (existingBail != null)
            {
                parameters = new BailParameters(existingBail.Parameters);
                // Both the round bail and the main bail are hidden so that only the live preview
                // is seen; KillControl or DrawObject shows them again.
                Rhino.RhinoDoc.ActiveDoc.Objects.Hide(parameters.RoundBailId, true);
                Rhino.RhinoDoc.ActiveDoc.Objects.Hide(existingBail, true);
                tabControlMain.SelectedTab = tabItemAdvanced;
            }

            UpdateControlParameters(parameters);

            // The geometry must exist before Fill_Guballs, which reads its curve points, planes
            // and parameters.
            bailGeometry = new EvroTra.Geometry.Bail.Bail(parameters);

            Fill_Guballs();
            MaterialDisplay();

            // A new bail starts in the top view; SetGumballsNewPlane needs the gumballs created
            // just above.
            if (existingBail == null)
                ViewButton_Click(buttonTopView, null);

            // Subscribed last, so every draw and bounding-box handler finds bailGeometry and
            // topProfileUI already set.
            Rhino.Display.DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipelineCalculateBBioxZoomExtents;
        }
        /// <summary>
        /// With addToDoc the bail is written to the document; otherwise the hidden original, if
        /// any, is shown again unchanged. Unsubscribing a handler that was never added is a no-op
        /// in C#, so this is safe to reach even if LoadParameters never ran.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            if (addToDoc)
                DrawObject();
            else
            {
                if (existingBail != null)
                {
                    Rhino.RhinoDoc.ActiveDoc.Objects.Show(existingBail.Parameters.RoundBailId, true);
                    Rhino.RhinoDoc.ActiveDoc.Objects.Show(existingBail, true);
                }
            }
            AllDispose();

            Rhino.Display.DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipelineCalculateBBioxZoomExtents;

            base.KillControl(addToDoc);
        }
        /// <summary>
        /// Commits the preview to the document; does nothing when there is no main brep.
        /// </summary>
        private void DrawObject()
        {
            if (bailGeometry == null || bailGeometry.MainBrep == null)
                return;

            // Default attributes for a new bail: the selected metal and the current layer.
            Rhino.DocObjects.ObjectAttributes Att = new Rhino.DocObjects.ObjectAttributes
            {
                MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
                MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(selectMetal.Material, true),
                LayerIndex = Rhino.RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
            };
            // For an existing bail its attributes are reused instead, so its material and layer
            // carry over, and the old round bail and main bail are shown and then deleted before
            // the new ones are added.
            if (existingBail != null)
            {
                Att = existingBail.Attributes.Duplicate();
                Att.Visible = true;
                Rhino.RhinoDoc.ActiveDoc.Objects.Show(existingBail.Parameters.RoundBailId, true);
                Rhino.RhinoDoc.ActiveDoc.Objects.Delete(existingBail.Parameters.RoundBailId, true);

                Rhino.RhinoDoc.ActiveDoc.Objects.Show(existingBail, true);
                Rhino.RhinoDoc.ActiveDoc.Objects.Delete(existingBail, true);
            }
            if (bailGeometry.RoundBailBrep != null)
            {
                // The new round bail's id is stored in the parameters before they are attached to
                // the bail object, so a later edit can find it and hide it.
                bailGeometry.Parameters.RoundBailId = Rhino.RhinoDoc.ActiveDoc.Objects.AddBrep(bailGeometry.RoundBailBrep, Att);
            }
            BailBrepObject bail = new BailBrepObject(bailGeometry.Parameters, bailGeometry.MainBrep);

            Rhino.RhinoDoc.ActiveDoc.Objects.AddRhinoObject(bail);

            // Attributes are applied after the add so the custom object takes the chosen material
            // and layer.
            Rhino.RhinoDoc.ActiveDoc.Objects.ModifyAttributes(bail, Att, true);
        }
        /// <summary>
        /// Adds the preview geometry to the viewport bounding box so Rhino's clipping does not cut
        /// off conduit-drawn objects.
        /// </summary>
        private void OnCalculateBoundingBox(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (bailGeometry != null)
            {
                if (bailGeometry.MainBrep != null)
                {
                    GeometryDrawer.CalculateBoundingBox(bailGeometry.CurveToDraw, e);
                    GeometryDrawer.CalculateBoundingBox(bailGeometry.MainBrep, e);
                }
                if (bailGeometry.RoundBailBrep != null)
                    GeometryDrawer.CalculateBoundingBox(bailGeometry.RoundBailBrep, e);
            }
        }
        /// <summary>
        /// Same extents as OnCalculateBoundingBox, so zoom-extents frames the preview.
        /// </summary>
        private void DisplayPipelineCalculateBBioxZoomExtents(object sender, Rhino.Display.CalculateBoundingBoxEventArgs e)
        {
            if (bailGeometry != null)
            {
                if (bailGeometry.MainBrep != null)
                {
                    GeometryDrawer.CalculateBoundingBox(bailGeometry.CurveToDraw, e);
                    GeometryDrawer.CalculateBoundingBox(bailGeometry.MainBrep, e);
                }
                if (bailGeometry.RoundBailBrep != null) GeometryDrawer.CalculateBoundingBox(bailGeometry.RoundBailBrep, e);
            }
        }
        /// <summary>
        /// Draws the preview bail with the display material, and draws the bail curve only while
        /// the top profile editor is enabled.
        /// </summary>
        private void OnPostDrawObjects(object sender, Rhino.Display.DrawEventArgs e)
        {
            if (suspendDraw)
                return;
            if (bailGeometry != null)
            {
                if (bailGeometry.MainBrep != null)
                {
                    if (topProfileUI.Enabled) GeometryDrawer.DrawObjects(bailGeometry.CurveToDraw, e);
                    GeometryDrawer.DrawObjects(bailGeometry.MainBrep, e, displayMaterial);
                }
                if (bailGeometry.RoundBailBrep != null) GeometryDrawer.DrawObjects(bailGeometry.RoundBailBrep, e, displayMaterial);
                
            }
        }

        // Gumball events
        //======================================================================
        private void OnGumballChanged(object gumball, EventArgs e)
        {
            // Only the origin moves; the plane's axes stay as chosen by the view buttons.
            bailGeometry.Parameters.Plane.Origin = positionGumball.CurrentPlane.Origin;
            bailGeometry.Compute();
            SetGumballsState();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Height gumball drag: stores the new distance, rebuilds, and mirrors the value into the
        /// height spin box with events detached.
        /// </summary>
        private void OnHeightChanged(object gumball, EventArgs e)
        {
            bailGeometry.Parameters.Height = heightGumball.Distance;
            bailGeometry.Compute();
            UpdateControlParameters(bailGeometry.Parameters);
            SetGumballsState();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Width counterpart of OnHeightChanged.
        /// </summary>
        private void OnWidthChanged(object gumball, EventArgs e)
        {
            bailGeometry.Parameters.Width = widthGumball.Distance;
            bailGeometry.Compute();
            UpdateControlParameters(bailGeometry.Parameters);
            SetGumballsState();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Takes the profile edited on screen as the new top profile, rebuilds, then re-centres
        /// every handle on the new geometry.
        /// </summary>
        private void OnTopProfileGumballChanged(object sender, ProfileUIEventArgs e)
        {
            bailGeometry.Parameters.TopProfile = topProfileUI.ProfileParameters.ProfileParameters;
            bailGeometry.Compute();
            //Gumball position
            SetGumballsState();
            // Re-centres the height and width gumballs on the recomputed curve points.
            UpdateHeightandWidthGumballs();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        private void OnBottomProfileGumballChanged(object sender, ProfileUIEventArgs e)
        {
            bailGeometry.Parameters.BottomProfile = bottomProfileUI.ProfileParameters.ProfileParameters;
            bailGeometry.Compute();
            //Gumball position
            SetGumballsState();
            UpdateHeightandWidthGumballs();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Releases the profile editors and gumballs; the null checks cover a panel closed before
        /// LoadParameters created them.
        /// </summary>
        private void AllDispose()
        {
            topProfileUI?.Dispose();
            bottomProfileUI?.Dispose();
            heightGumball?.Dispose();
            widthGumball?.Dispose();
            roundBailGumball?.Dispose();
            positionGumball?.Dispose();
        }
        /// <summary>
        /// Toggles every handle and profile editor, then redraws so the bail curve appears or
        /// disappears with them.
        /// </summary>
        private void AllGumballsEnabled(bool enabled)
        {
            MainGumballsEnabled(enabled);
            RoundGumballsEnabled(enabled);
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        private void MainGumballsEnabled(bool enabled)
        {
            if (topProfileUI != null)
            {
                topProfileUI.Enabled = enabled;
                topProfileUI.EnableGumballs(enabled);
            }
            if (bottomProfileUI != null)
            {
                bottomProfileUI.Enabled = enabled;
                bottomProfileUI.EnableGumballs(enabled);
            }
            if (heightGumball != null)
                heightGumball.Enabled = enabled;
            if (widthGumball != null)
                widthGumball.Enabled = enabled;
            if (positionGumball != null)
                positionGumball.Enabled = enabled;
        }
        /// <summary>
        /// The round bail handle is changed only while the round switch is on; when the switch is
        /// off the handle stays disabled.
        /// </summary>
        private void RoundGumballsEnabled(bool enabled)
        {
            if (roundBailGumball != null)
            {
                if (switchRound.Value)
                    roundBailGumball.Enabled = enabled;
            }
        }
        /// <summary>
        /// Returns the unit vector from the curve's bottom point to its top point and, through
        /// origin, their midpoint. Example: top (0,4,0) and bottom (0,-2,0) give direction (0,1,0)
        /// and origin (0,1,0).
        /// </summary>
        private Vector3d DirectionHeight(out Point3d origin)
        {
            Point3d _a = bailGeometry.GetCurvePoint(PointPosition.Top);
            Point3d _b = bailGeometry.GetCurvePoint(PointPosition.Bottom);

            Vector3d _dir = _a - _b;
            _dir.Unitize();
            origin = new Point3d((_a.X + _b.X) / 2.0, (_a.Y + _b.Y) / 2.0, (_a.Z + _b.Z) / 2.0);
            return _dir;
        }
        /// <summary>
        /// Like DirectionHeight but from the left point to the right point, giving the width
        /// gumball's axis and centre.
        /// </summary>
        private Vector3d DirectionWidth(out Point3d origin)
        {
            Point3d _a = bailGeometry.GetCurvePoint(PointPosition.Left);
            Point3d _b = bailGeometry.GetCurvePoint(PointPosition.Right);

            Vector3d _dir = _b - _a;
            _dir.Unitize();
            origin = new Point3d((_a.X + _b.X) / 2.0, (_a.Y + _b.Y) / 2.0, (_a.Z + _b.Z) / 2.0);
            return _dir;
        }
        /// <summary>
        /// Creates each handle and profile editor once; already-existing ones are kept.
        /// </summary>
        private void Fill_Guballs()
        {
            if (heightGumball == null)
            {
                Vector3d _dir = DirectionHeight(out Point3d _origin);

                // Symmetric mode places the handle about the midpoint, and its distance starts at
                // the stored height.
                heightGumball = new Gumball1D(_origin, _dir, Gumball1D.Gumball1DMode.Symmetric)
                {
                    Distance = bailGeometry.Parameters.Height,
                    Enabled = true,
                    ColorMode = Gumball1D.GumballColorMode.MainAxis
                };
                heightGumball.OnChange += OnHeightChanged;
            }
            if (widthGumball == null)
            {
                Vector3d _dir = DirectionWidth(out Point3d _origin);

                widthGumball = new Gumball1D(_origin, _dir, Gumball1D.Gumball1DMode.Symmetric)
                {
                    Distance = bailGeometry.Parameters.Width,
                    Enabled = true,
                    ColorMode = Gumball1D.GumballColorMode.MainAxis
                };
                widthGumball.OnChange += OnWidthChanged;
            }
            if (topProfileUI == null)
            {
                ProfileParametersUI ppui = new ProfileParametersUI(bailGeometry.Parameters.TopProfile, bailGeometry.GetPlane(PlanePosition.Top));
                // The profile editor wraps the profile parameters on the bail's top plane.
                topProfileUI = new ProfileUI(ppui, 0, false, true);
                topProfileUI.EnableGumballs(true);
                topProfileUI.OnGumballChanged += OnTopProfileGumballChanged;
            }
            if (bottomProfileUI == null)
            {
                ProfileParametersUI ppui = new ProfileParametersUI(bailGeometry.Parameters.BottomProfile, bailGeometry.GetPlane(PlanePosition.Bottom));
                bottomProfileUI = new ProfileUI(ppui, 0, false, true);
                bottomProfileUI.EnableGumballs(true);
                bottomProfileUI.OnGumballChanged += OnBottomProfileGumballChanged;
            }

            if (roundBailGumball == null)
            {
                // An active round bail gets a handle on its stored plane, enabled; otherwise the
                // handle sits on the bail plane turned a quarter turn about its X axis and starts
                // disabled.
                if (bailGeometry.Parameters.RoundBailActive)
                {
                    roundBailGumball = new GumballOnPlane(bailGeometry.Parameters.RoundBail.Plane)
                    {
                        Enabled = true
                    };
                }
                else
                {
                    Rhino.Geometry.Plane _p = new Rhino.Geometry.Plane(bailGeometry.Parameters.Plane);
                    _p.Rotate(Math.PI / 2.0, _p.XAxis);
                    roundBailGumball = new GumballOnPlane(_p)
                    {
                        Enabled = false
                    };
                }

                // Both drag and release rebuild the round bail, so it follows the handle while
                // dragging.
                roundBailGumball.OnDragging += OnRoundBailGumballDragging;
                roundBailGumball.OnChange += OnRoundBailGumballChanged;
            }
            // The position handle starts on the round bail handle's plane, so roundBailGumball
            // must be created first.
            if (positionGumball == null)
            {
                positionGumball = new GumballOnPlane(roundBailGumball.CurrentPlane)
                {
                    Enabled = true
                };
            }
            positionGumball.OnChange += OnGumballChanged;
        }
        /// <summary>
        /// Re-orients the bail to a view plane, then places the round bail and position handles
        /// relative to the recomputed profiles.
        /// </summary>
        private void SetGumballsNewPlane(Rhino.Geometry.Plane newPlane)
        {
            bailGeometry.Parameters.Plane = new Rhino.Geometry.Plane(newPlane);
            bailGeometry.Compute();
            SetGumballsState();

            // The round bail plane uses the bottom profile origin with the new plane's X and Z
            // axes and is shifted along its X axis by half the bottom profile height; for example,
            // a height of 2 moves it 1 unit.
            Rhino.Geometry.Plane _bottomPlane = new Rhino.Geometry.Plane(bottomProfileUI.ProfileParameters.ProfilePlane.Origin, newPlane.XAxis, newPlane.ZAxis);
            _bottomPlane.Translate(_bottomPlane.XAxis * bailGeometry.Parameters.BottomProfile.Height / 2.0);
            bailGeometry.Parameters.RoundBail.Plane = _bottomPlane;
            roundBailGumball.CurrentPlane = bailGeometry.Parameters.RoundBail.Plane;

            // The position handle goes to the midpoint between the two profile origins.
            Rhino.Geometry.Point3d _origin = (bottomProfileUI.ProfileParameters.ProfilePlane.Origin + topProfileUI.ProfileParameters.ProfilePlane.Origin) / 2.0;
            Rhino.Geometry.Plane _widthHeightPlane = new Rhino.Geometry.Plane(_origin, newPlane.XAxis, newPlane.ZAxis);
            positionGumball.CurrentPlane = _widthHeightPlane;
            // When the round bail is on it is rebuilt again so that it follows the plane set just
            // above.
            if (switchRound.Value)
            {
                bailGeometry.Compute();
            }
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Moves the height and width handles to the current curve midpoints and resets their
        /// distances without changing their axes.
        /// </summary>
        private void UpdateHeightandWidthGumballs()
        {
            if (heightGumball != null)
            {
                Point3d _a = bailGeometry.GetCurvePoint(PointPosition.Top);
                Point3d _b = bailGeometry.GetCurvePoint(PointPosition.Bottom);

                Point3d _origin = new Point3d((_a.X + _b.X) / 2.0, (_a.Y + _b.Y) / 2.0, (_a.Z + _b.Z) / 2.0);
                heightGumball.Origin = new Point3d(_origin);
                heightGumball.Distance = bailGeometry.Parameters.Height;
            }

            if (widthGumball != null)
            {
                Point3d _a = bailGeometry.GetCurvePoint(PointPosition.Left);
                Point3d _b = bailGeometry.GetCurvePoint(PointPosition.Right);

                Point3d _origin = new Point3d((_a.X + _b.X) / 2.0, (_a.Y + _b.Y) / 2.0, (_a.Z + _b.Z) / 2.0);
                widthGumball.Origin = new Point3d(_origin);
                widthGumball.Distance = bailGeometry.Parameters.Width;
            }
        }
        /// <summary>
        /// Puts the profile editors on the current top and bottom planes and realigns the height
        /// and width handles to the curve; call it after each Compute.
        /// </summary>
        private void SetGumballsState()
        {
            Rhino.Geometry.Plane _bottomPlane = bailGeometry.GetPlane(PlanePosition.Bottom);
            Rhino.Geometry.Plane _topPlane = bailGeometry.GetPlane(PlanePosition.Top);

            // Planes are applied before profile parameters, so each editor has its new position
            // before its shape is updated.
            bottomProfileUI.Update(_bottomPlane);
            topProfileUI.Update(_topPlane);
            bottomProfileUI.Update(bailGeometry.Parameters.BottomProfile);
            topProfileUI.Update(bailGeometry.Parameters.TopProfile);

            Point3d _origin;
            Vector3d _dir = DirectionHeight(out _origin);

            // The plane is built from a point and a normal, so the height direction becomes the
            // handle's Z axis.
            heightGumball.SetPlane(new Rhino.Geometry.Plane(_origin, _dir));
            heightGumball.Distance = bailGeometry.Parameters.Height;

            _dir = DirectionWidth(out _origin);
            widthGumball.SetPlane(new Rhino.Geometry.Plane(_origin, _dir));
            widthGumball.Distance = bailGeometry.Parameters.Width;
        }
        /// <summary>
        /// Copies the round bail plane into its handle, so the handle matches parameters that were
        /// replaced.
        /// </summary>
        private void SetRoundBailPlane()
        {
            roundBailGumball.CurrentPlane = new Rhino.Geometry.Plane(bailGeometry.Parameters.RoundBail.Plane);
        }

        /// <summary>
        /// The curve picked in the selector becomes the bail's main curve, and every dependent
        /// handle is rebuilt.
        /// </summary>
        private void OnBailCurveSelected(object sender, GeometryArgs e)
        {
            bailGeometry.Parameters.BailCurve = selectBailCurve.BailCurve;
            bailGeometry.Compute();
            SetGumballsState();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Replaces only the bottom profile's template curve and keeps its other profile settings.
        /// </summary>
        private void OnBottomProfileSelected(object sender, GeometryArgs e)
        {
            bailGeometry.Parameters.BottomProfile.ProfileTemplateCurve = selectBottomProfile.Profile;
            bailGeometry.Compute();
            SetGumballsState();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Top-profile counterpart of OnBottomProfileSelected.
        /// </summary>
        private void OnTopProfileSelected(object sender, GeometryArgs e)
        {
            bailGeometry.Parameters.TopProfile.ProfileTemplateCurve = selectTopProfile.Profile;
            bailGeometry.Compute();
            SetGumballsState();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Saves the current bail as a named preset with a preview image; it returns without saving
        /// if there is no main brep, the dialog is cancelled, the name is empty, or an overwrite is
        /// refused.
        /// </summary>
        internal override void RefreshClick()
        {
            if (bailGeometry == null || bailGeometry.MainBrep == null)
                return;
            // The parameters are copied before the dialog, so the preset holds the state as it was
            // when the button was pressed.
            BailParameters _parameters = new BailParameters(bailGeometry.Parameters);

            string name = Localize.sBail;
            if (InputBox.InputBoxTool(Localize.sSave_Bail_Preset, Localize.sSave_Bail_Preset, ref name) != DialogResult.OK)
                return;
            if (string.IsNullOrEmpty(name))
                return;
            // Each preset is a folder named after the entry, holding a fixed file name inside the
            // bail presets folder.
            string filePath = Path.Combine(RhinoGoldSettings.Settings.FolderPresetsBail, name, StringTable2.ReadString(40753));
            if (System.IO.File.Exists(filePath))
            {
                if (MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_Preset_1, MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
            }
            // The top profile editor's enabled flag stands for the state of all the handles, so it
            // can be put back after the image is taken.
            bool enabled = topProfileUI.Enabled;
            // Handles are disabled so they do not appear in the preview image.
            AllGumballsEnabled(false);

            Rhino.Geometry.BoundingBox _bb = bailGeometry.MainBrep.GetBoundingBox(false);
            if (bailGeometry.RoundBailBrep != null)
                _bb.Union(bailGeometry.RoundBailBrep.GetBoundingBox(false));
            // The image frames the union of the main and round bail boxes.
            Image image = Graphical.GetConduitObjectsPreview(_bb, true);
            AllGumballsEnabled(enabled);

            BailPreset preset = new BailPreset(name, RhinoGoldSettings.Settings.FolderPresetsBail, image, _parameters);

            preset.Save();

            // Reloads the preset list so the new entry shows at once.
            LoadPresets();
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Loads the geometry on first entry, then turns on the on-screen editing handles.
        /// </summary>
        protected override void AdvancedTabClick()
        {
            if (!parametersLoaded)
                LoadParameters();
            AllGumballsEnabled(true);
        }
        /// <summary>
        /// Handles are hidden outside the Advanced tab.
        /// </summary>
        protected override void ElementsTabClick()
        {
            AllGumballsEnabled(false);
        }
        protected override void OnHelpClick()
        {
            EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(187666));
        }

        /// <summary>
        /// Applies the selected preset while keeping the current orientation and round bail
        /// placement.
        /// </summary>
        protected override void PresetClick()
        {
            // Drawing is suspended only during a first-time load, so the preview does not flash
            // the default bail before the preset's.
            suspendDraw = !parametersLoaded;
            if (!parametersLoaded)
                LoadParameters();

            BailPreset preset = new BailPreset(PresetPath);
            if (bailGeometry != null && preset.Parameters != null)
            {
                // The plane, round bail flag and round bail plane come from the current geometry,
                // so applying a preset changes shape but not placement.
                preset.Parameters.Plane = new Rhino.Geometry.Plane(bailGeometry.Parameters.Plane);
                preset.Parameters.RoundBailActive = bailGeometry.Parameters.RoundBailActive;
                preset.Parameters.RoundBail.Plane = bailGeometry.Parameters.RoundBail.Plane;

                // A new Bail replaces the old one; the handles then follow it, since they still
                // hold the old geometry's positions.
                bailGeometry = new EvroTra.Geometry.Bail.Bail(preset.Parameters);
                UpdateHeightandWidthGumballs();
                SetGumballsState();
                SetRoundBailPlane();
                UpdateControlParameters(bailGeometry.Parameters);
                Rhino.RhinoDoc.ActiveDoc.Views.Redraw();

                // The handles end disabled because this runs from the presets view.
                AllGumballsEnabled(false);
            }

            // Drawing is resumed on every path, including when the preset has no parameters.
            suspendDraw = false;
            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        protected override void PresetTabClick()
        {
            AllGumballsEnabled(false);
        }
        /// <summary>
        /// Copies the handle's plane into the round bail parameters and rebuilds only the round
        /// bail, leaving the main bail untouched.
        /// </summary>
        private void OnRoundBailGumballChanged(object sender, EventArgs e)
        {
            bailGeometry.Parameters.RoundBail.Plane = new Rhino.Geometry.Plane(roundBailGumball.CurrentPlane);
            bailGeometry.ComputeRoundBail();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Same update as OnRoundBailGumballChanged, run on each drag step for live feedback.
        /// </summary>
        private void OnRoundBailGumballDragging(object sender, EventArgs e)
        {
            bailGeometry.Parameters.RoundBail.Plane = new Rhino.Geometry.Plane(roundBailGumball.CurrentPlane);
            bailGeometry.ComputeRoundBail();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Checks exactly the clicked button and re-orients the bail to that view. A sender that is
        /// none of the three unchecks them all and changes nothing.
        /// </summary>
        private void ViewButton_Click(object sender, EventArgs e)
        {
            buttonFrontView.Checked = sender == buttonFrontView;
            buttonSideView.Checked = sender == buttonSideView;
            buttonTopView.Checked = sender == buttonTopView;

            // Each view passes a plane made from the world origin and two axes: top uses -Y and Z,
            // front uses -Z and Y, side uses -Z and X.
            if (buttonTopView.Checked)
                SetGumballsNewPlane(new Rhino.Geometry.Plane(Rhino.Geometry.Point3d.Origin, -Rhino.Geometry.Vector3d.YAxis, Rhino.Geometry.Vector3d.ZAxis));

            if (buttonFrontView.Checked)
                SetGumballsNewPlane(new Rhino.Geometry.Plane(Rhino.Geometry.Point3d.Origin, -Rhino.Geometry.Vector3d.ZAxis, Rhino.Geometry.Vector3d.YAxis));

            if (buttonSideView.Checked)
                SetGumballsNewPlane(new Rhino.Geometry.Plane(Rhino.Geometry.Point3d.Origin, -Rhino.Geometry.Vector3d.ZAxis, Rhino.Geometry.Vector3d.XAxis));
        }

        /// <summary>
        /// Turning the switch on builds round bail parameters from the radius and thickness boxes
        /// on the existing round bail plane; turning it off keeps those parameters and clears the
        /// active flag.
        /// </summary>
        private void OnRoundSwitchChanged(object sender, EventArgs e)
        {
            if (switchRound.Value)
            {
                Rhino.Geometry.Plane _newPlane = new Rhino.Geometry.Plane(bailGeometry.Parameters.Plane);
                _newPlane.Rotate(Math.PI / 2.0, _newPlane.XAxis);
                _newPlane.Origin = topProfileUI.ProfileParameters.ProfilePlane.Origin;
                // Radius and thickness are read from the spin boxes, so values typed while the
                // switch was off take effect here.
                RoundBailParameters rb = new RoundBailParameters()
                {
                    internalRadius = Convert.ToDouble(numericUpDownrRadius.Value),
                    thickness = Convert.ToDouble(numericUpDownThickness.Value),
                    Plane = new Rhino.Geometry.Plane(bailGeometry.Parameters.RoundBail.Plane)
                };
                bailGeometry.Parameters.RoundBail = rb;
                bailGeometry.Parameters.RoundBailActive = true;
                // The handle is moved to the stored plane before it is enabled, so it appears
                // where the round bail is.
                roundBailGumball.CurrentPlane = new Rhino.Geometry.Plane(bailGeometry.Parameters.RoundBail.Plane);
                
                roundBailGumball.Enabled = true;

                // Writes the new parameters back to the controls with events detached.
                UpdateControlParameters(bailGeometry.Parameters);
            }
            else
            {
                roundBailGumball.Enabled = false;
                bailGeometry.Parameters.RoundBailActive = false;
            }
            // Rebuilt in both branches, so turning the switch off also updates the round bail
            // preview.
            bailGeometry.ComputeRoundBail();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Attaches or detaches, as one set, every handler that turns a control change into a
        /// geometry change; UpdateControlParameters calls it in pairs around its writes.
        /// </summary>
        private void SetElementStateEvents(bool enable)
        {
            if (enable)
            {
                selectBailCurve.SelectedGeometry += OnBailCurveSelected;
                selectTopProfile.SelectedGeometry += OnTopProfileSelected;
                selectBottomProfile.SelectedGeometry += OnBottomProfileSelected;
                numericUpDownWidth.ValueChanged += OnWidthValueChanged;
                numericUpDownHeight.ValueChanged += OnHeightValueChanged;
                switchRound.ValueChanged += OnRoundSwitchChanged;
                numericUpDownrRadius.ValueChanged += OnRadiusValueChanged;
                numericUpDownThickness.ValueChanged += OnThicknessValueChanged;
            }
            else
            {
                selectBailCurve.SelectedGeometry -= OnBailCurveSelected;
                selectTopProfile.SelectedGeometry -= OnTopProfileSelected;
                selectBottomProfile.SelectedGeometry -= OnBottomProfileSelected;
                numericUpDownWidth.ValueChanged -= OnWidthValueChanged;
                numericUpDownHeight.ValueChanged -= OnHeightValueChanged;
                switchRound.ValueChanged -= OnRoundSwitchChanged;
                numericUpDownrRadius.ValueChanged -= OnRadiusValueChanged;
                numericUpDownThickness.ValueChanged -= OnThicknessValueChanged;
            }
        }
        /// <summary>
        /// Converts the spin box's decimal value into the parameters, rebuilds, and realigns the
        /// handles.
        /// </summary>
        private void OnHeightValueChanged(object sender, EventArgs e)
        {
            bailGeometry.Parameters.Height = Convert.ToDouble(numericUpDownHeight.Value);
            bailGeometry.Compute();
            SetGumballsState();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Changing the radius while the round bail is off first turns the switch on, which, if its
        /// handler is attached, builds the round bail from both spin boxes; the radius is then
        /// written and only the round bail is rebuilt.
        /// </summary>
        private void OnRadiusValueChanged(object sender, EventArgs e)
        {
            if (!bailGeometry.Parameters.RoundBailActive)
                switchRound.Value = true;
            bailGeometry.Parameters.RoundBail.internalRadius = Convert.ToDouble(numericUpDownrRadius.Value);
            bailGeometry.ComputeRoundBail();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Thickness counterpart of OnRadiusValueChanged, with the same switch-on step.
        /// </summary>
        private void OnThicknessValueChanged(object sender, EventArgs e)
        {
            if (!bailGeometry.Parameters.RoundBailActive)
                switchRound.Value = true;
            bailGeometry.Parameters.RoundBail.thickness = Convert.ToDouble(numericUpDownThickness.Value);
            bailGeometry.ComputeRoundBail();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// Width counterpart of OnHeightValueChanged.
        /// </summary>
        private void OnWidthValueChanged(object sender, EventArgs e)
        {
            bailGeometry.Parameters.Width = Convert.ToDouble(numericUpDownWidth.Value);
            bailGeometry.Compute();
            SetGumballsState();

            Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Wired to the switch in the designer but does nothing; the switch's behaviour is in
        /// OnRoundSwitchChanged, attached through SetElementStateEvents.
        /// </summary>
        private void SwitchRound_ValueChanged(object sender, EventArgs e)
        {
        }
    }
}
