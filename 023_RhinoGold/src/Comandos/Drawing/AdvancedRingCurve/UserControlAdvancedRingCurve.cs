/*
 * Lets the user draw curves in a flat design control and wraps them onto a half-cylinder sized
 * from the ring selector's radius. Each change rebuilds the 3D curves, which Rhino's display
 * conduit previews in red, optionally with a capped cylinder. Undo and redo work through a list of
 * preset snapshots and a cursor into it. Load hides any edited object, restores its preset, builds
 * the geometry and only then hooks the change events. KillControl unhooks them, shows the object
 * again and, on OK, writes the curves to the document inside one undo record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Belronix.Web.API;
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.UI.Controls;
using RhinoGold.UI.SelectorDialogs;
using EvroTra;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.DocObjects;
using Panel = System.Windows.Forms.Panel;
using ButtonItem = DevComponents.DotNetBar.ButtonItem;
using Line = Rhino.Geometry.Line;
using RGLocalization;
using EvroTra.Objects;
using Icons;
namespace RhinoGold.Comandos.Drawing.AdvancedRingCurve
{
    using Transform = Rhino.Geometry.Transform;
    #region Class
    public sealed partial class UserControlAdvancedRingCurve : MainRhinoGoldUserControl
    {
        #region atributos
        /// <summary>
        /// Guid.Empty means a new curve is being created; a non-empty id, set only by the second
        /// constructor, puts the control in edit mode for that document object.
        /// </summary>
        private readonly Guid _referenceObjectid = Guid.Empty;
        /// <summary>
        /// Capped cylinder built by CreateCylinder. It is drawn and bounded only while
        /// showTubeModel is on, and added to the document on OK only in that case.
        /// </summary>
        private Brep _tube;
        private DisplayMaterial _material;
        /// <summary>
        /// True only while ApplyPreset pushes stored values into the child controls. AddAPreset
        /// returns at once while it is set, so a handler reached during that push records no
        /// history entry.
        /// </summary>
        private bool _forUndo;
        /// <summary>
        /// The default Plane has zero axes, which marks an unset plane: it fails IsValid and equals
        /// new Plane(). Load replaces it with the edited object's plane, and finished geometry is
        /// then mapped from WorldZX onto it.
        /// </summary>
        private Plane _originPlane = new Plane();
        /// <summary>
        /// Closing curve from CreateTube's last projection. It is replaced only when a projection
        /// yields a curve, so an earlier value can remain.
        /// </summary>
        private Curve _curve;
        /// <summary>
        /// Final joined and rebuilt curves. They are drawn in red, bounded by the conduit, and each
        /// becomes one document object on OK.
        /// </summary>
        private Curve[] _curves;
        /// <summary>
        /// Index into _savedPresets of the state currently shown. Undo moves it down and redo moves
        /// it up.
        /// </summary>
        private int _actualPresetPosition;
        private List<AdvancedRingCurvePreset> _savedPresets;
        #endregion

        /// <summary>
        /// Delegates used with Invoke so calls made from BackgroundWorker threads run on the UI
        /// thread.
        /// </summary>
        private delegate void SetEnabledDelegate(bool val);
        private delegate void ApplyPresetDelegate(AdvancedRingCurvePreset val);

        #region ctors
        public UserControlAdvancedRingCurve() : base(Common.comAdvancedRingCurve)
        {
            // Tooltips and localized texts are set after InitializeComponent because they need the
            // designer's controls to exist.
            InitializeComponent();
            SetTopicAndTooltips();
            AssignCulture();
            this._material = new DisplayMaterial(Color.Purple);
            this._savedPresets = new List<AdvancedRingCurvePreset>();
        }
        /// <summary>
        /// if an id is passed, the object curve is a modification mode
        /// </summary>
        /// <param name="id"></param>
        public UserControlAdvancedRingCurve(Guid id) : this()
        {
            // Chains to the parameterless constructor, so the UI is already built when the id is
            // stored.
            _referenceObjectid = id;
        }

        #endregion

        #region metodos
        /// <summary>
        /// Creation of the cylinder for the curve surface, according the head diameter
        /// </summary>
        private void CreateCylinder()
        {
            // Example: r = 8.5 gives a circle of radius 8.5 in WorldZX, whose normal is +Y,
            // centred at y = -10. The height of 20 then spans y -10 to 10, so the cylinder is
            // centred on the origin along Y. Both ends are capped.
            double r = ringControl.GetRadius();
            var plane = new Circle(Plane.WorldZX, new Point3d(0, -10, 0), r);
            var cylinder = new Cylinder(plane, 20);
            this._tube = cylinder.ToBrep(true, true);
            if (this._originPlane.IsValid)
                this._tube.Transform(Transform.PlaneToPlane(Plane.WorldZX, this._originPlane));
        }
        /// <summary>
        /// OK keeps the default addToDoc = true; Cancel passes false, so nothing is written.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) => KillControl();
        private void btnCancel_Click(object sender, EventArgs e) => KillControl(false);

        /// <summary>
        /// if the sender is one of the edit buttons, then the corresponding grid style active btn
        /// state is activate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonClick(object sender, EventArgs e)
        {
            // All three mode buttons are cleared and only the sender is checked, which makes them
            // behave as a radio group.
            btnEdit.Checked = false;
            btnIntersection.Checked = false;
            btnAdd.Checked = false;
            var btn = sender as ButtonX;
            if (btn == null) return;
            btn.Checked = true;
            // Matches on the designer Names, so a renamed button silently leaves SnapLevel
            // unchanged. Edit, add and intersection map to 0, 1 and 2.
            switch (btn.Name)
            {
                case "btnEdit":
                    designControl.SnapLevel = 0;
                    break;
                case "btnAdd":
                    designControl.SnapLevel = 1;
                    break;
                case "btnIntersection":
                    designControl.SnapLevel = 2;
                    break;
            }
        }

        private void AssignCulture()
        {
            uiGroupPanelRegion.Text = Localize.sRegion;
            ThemeColors.SetForegroundColor(uiGroupPanelEdit);
            ThemeColors.SetForegroundColor(uiGroupPanelRegion);
        }
        /// <summary>
        /// All widgets get a tooltip and we assign the topic text for this page
        /// </summary>
        private void SetTopicAndTooltips()
        {
            SetTopic(Localize.sAdvanced_Ring_Curve);
            //--------------------------------------
            // Tooltips
            //--------------------------------------
            var tooltip = new System.Windows.Forms.ToolTip
            {
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                ShowAlways = true
            };

            // Delays are in milliseconds. ShowAlways shows tips even when the control's form is
            // not active.
            tooltip.SetToolTip(_OK, Localize.sOK);
            tooltip.SetToolTip(uiBtnHelp, Localize.sHelp);
            tooltip.SetToolTip(uiBtnCancel, Localize.sCancel);
            tooltip.SetToolTip(uiBtnRedo, Localize.sRedo);
            tooltip.SetToolTip(uiBtnUndo, Localize.sUndo);


            // buttonItemSave is a menu item rather than a Control, so it gets localized text
            // instead of a ToolTip.
            buttonItemSave.Text = Localize.sSave_Presets;
            tooltip.SetToolTip(uiBtnAddPreset, Localize.sAdd_Preset);
            tooltip.SetToolTip(pictureBox1, Localize.sMirror);
            tooltip.SetToolTip(pictureBox2, Localize.sCylinder);
        }
        /// <summary>
        /// Rhino clips views to the bounding boxes reported here. Conduit geometry left out, such
        /// as a hidden tube, is not considered when clipping.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            GeometryDrawer.CalculateBoundingBox((IEnumerable<GeometryBase>)this._curves, e);
            if (showTubeModel.Value) GeometryDrawer.CalculateBoundingBox(this._tube, e);
        }
        /// <summary>
        /// Method that draw in real time to display the object
        /// </summary>
        private void DisplayPipelineOnDrawOverlay(object sender, DrawEventArgs e)
        {
            // The tube is drawn first so the red curves lie over it.
            if (showTubeModel.Value) GeometryDrawer.DrawObjects(this._tube, e, this._material);
            GeometryDrawer.DrawObjects((IEnumerable<Curve>)this._curves, e, Color.Red);
        }
        /// <summary>
        /// When the kill control event was called, the object is added to the doc with the curve and all the parameters
        /// </summary>
        /// <param name="addToDoc"></param>
        public override void KillControl(bool addToDoc = true)
        {
            // Events are detached before any document change, so the changes made below do not
            // trigger rebuilds or history. The reference object hidden in Load is shown again on
            // cancel as well as on OK.
            HandleEvents(false);
            RhinoDoc.ActiveDoc.Objects.Show(_referenceObjectid, true);
            if (addToDoc)
            {
                // Every add, replace and delete until EndUndoRecord forms a single undo step in
                // Rhino.
                uint sn = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sAdvanced_Ring_Curve);

                var r = new RingRegionParameters
                {
                    Region = ringControl.GetRegion(),
                    Size = ringControl.GetSize(),
                    Length = ringControl.GetLength(),
                    Diameter = ringControl.GetRadius()*2
                };
                var plane = Plane.WorldZX;
                // Falls back to WorldZX when no origin plane was set.
                if(this._originPlane != new Plane()) plane = this._originPlane;
                // The outer lists are new copies of the design control's lists. The inner index
                // lists of Curves are the same instances.
                var param = new AdvancedRingCurvePreset
                {
                    Mirror = _mirrored.Value,
                    Points = new List<PointF>(designControl.Points),
                    Curves = new List<List<int>>(designControl.Curves),
                    RingRegionParams = r.Duplicate(),
                    Plane = plane
                };
                var originalObject = RhinoDoc.ActiveDoc.Objects.Find(_referenceObjectid);
                // Every curve gets its own object carrying the same preset. A single curve
                // replaces the edited object in place when it still exists; otherwise each curve
                // is added as a new object.
                foreach (var cur in this._curves ?? new Curve[0])
                {
                    var curObj = new AdvancedRingCurveObject(param, cur);
                    if (this._curves.Count() == 1)
                    {
                        if (_referenceObjectid != Guid.Empty && originalObject != null)
                        {
                            RhinoDoc.ActiveDoc.Objects.Show(originalObject, true);
                            RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(originalObject), curObj);
                        }
                        else RhinoDoc.ActiveDoc.Objects.AddRhinoObject(curObj, cur);
                    }
                    else
                    {
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(curObj, cur);
                    }
                }
                // With several curves, the original was not replaced, so it is deleted here.
                if (originalObject != null && this._curves?.Length > 1)
                {
                    RhinoDoc.ActiveDoc.Objects.Delete(_referenceObjectid, true);
                }
                // The tube goes in as a plain brep, not as a parametric object.
                if (showTubeModel.Value && this._tube != null)
                {
                    RhinoDoc.ActiveDoc.Objects.Add(this._tube);
                }
                RhinoDoc.ActiveDoc.EndUndoRecord(sn);
            }
            base.KillControl(addToDoc);
        }
        /// <summary>
        /// Calculate the parameter for the tube, and then create a new object in function of those parameters
        /// </summary>
        private void CreateTube()
        {
            // A null selector or a radius below model tolerance exits early, leaving the previous
            // _curves untouched.
            var radius = ringControl?.GetRadius() ?? 0;
            if (radius < RhinoDoc.ActiveDoc.ModelAbsoluteTolerance) return;

            var listCurves = new List<Curve>();
            var curves = designControl?.GetDesignedCurves();
            if (curves == null || curves.Count<1) return;
            // resize
            double factor = (radius) / (designControl.Width / 2);
            var scale = Transform.Scale(Plane.WorldXY, factor, factor, factor);
            foreach (Curve c in curves)
                c.Transform(scale);

            // Rotating the ZX circle by -90° about Y puts its x axis on -X and its y axis on +Z.
            // The 180° arc therefore runs from (-r,0,0) over (0,0,r) to (r,0,0).
            var plane = new Circle(Plane.WorldZX, radius);
            Transform xForm = Transform.Rotation(RhinoMath.ToRadians(-90), Vector3d.YAxis, plane.BoundingBox.Center);
            if (!xForm.IsValid) return;
            plane.Transform(xForm);
            var rail = new Arc(plane, RhinoMath.ToRadians(180));

            // The profile is a line of length 2r along Y. Sweeping it along the arc gives a
            // half-cylinder surface.
            Line path = new Line(Point3d.Origin, Vector3d.YAxis, radius*2);
            if (!path.IsValid) return;
            
            SweepOneRail sweep = new SweepOneRail();
            var breps = sweep.PerformSweep(path.ToNurbsCurve(), rail.ToNurbsCurve());
            if (breps == null) return;
            if (breps.Length > 0)
            {
                var bbox = breps[0].GetBoundingBox(true);
                // Half the surface's Y extent, about r. The shift centres the surface on y = 0;
                // for r = 9 it moves from 0..18 to -9..9.
                double val = (bbox.Max.Y - bbox.Min.Y)/2;
                var transform = Transform.Translation(0, -val, 0);
                breps[0].Transform(transform);
                foreach (Curve c in curves)
                {
                    // Each scaled design curve is projected straight down Z onto the surface.
                    // Curves that miss it produce nothing and are skipped.
                    var TempC = Curve.ProjectToBrep(c, breps, Vector3d.ZAxis, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
                    if (TempC.Length == 0) continue;
                    foreach (Curve c1 in TempC)
                    {
                        listCurves.Add(c1);
                    }
                }
                // After projection the surface is mirrored across WorldXY (z becomes -z). The
                // closing curve below is projected onto this lower half, which passes through
                // (0,0,-r).
                foreach (Brep b in breps)
                {
                    var mirror = Transform.Mirror(Plane.WorldXY);
                    b.Transform(mirror);
                }
            }

            // Only the originals captured in countCurves are duplicated. The two mirrors together
            // rotate a curve 180° about Z: (3,2,5) becomes (-3,-2,5).
            if (_mirrored.Value)
            {
                var countCurves = listCurves.Count;
                for (var i = 0; i < countCurves; i++)
                {
                    var newCurve = listCurves[i].DuplicateCurve();
                    var transform = Transform.Mirror(Plane.WorldYZ);
                    newCurve.Transform(transform);
                    transform = Transform.Mirror(Plane.WorldZX);
                    newCurve.Transform(transform);
                    listCurves.Add(newCurve);
                }
            }

            // ptEnd becomes the curve endpoint with the largest X. If no endpoint has X above 0 it
            // stays at (radius, 0, 0). Nothing is rebuilt if no design curve projected, because
            // listCurves is then empty.
            if (listCurves.Count == 0) return;
            // Starts at the end of the first projected curve and crosses the lowest point of the
            // mirrored surface.
            var ptStart = listCurves[0].PointAtEnd;
            var ptEnd = new Point3d(radius, 0, 0);
            double dist = 0;
            foreach (var cur in listCurves)
            {
                if (cur.PointAtStart.X > dist)
                {
                    ptEnd = cur.PointAtStart;
                    dist = cur.PointAtStart.X;
                }
                if (cur.PointAtEnd.X <= dist) continue;
                ptEnd = cur.PointAtEnd;
                dist = cur.PointAtEnd.X;
            }
            // The three points span from ptStart through (0,0,-radius) to ptEnd. The curve is
            // projected down Z onto the mirrored surface.
            var crv = Curve.CreateControlPointCurve(new[] { ptStart, new Point3d(0, 0, -radius), ptEnd });
            var c1s = Curve.ProjectToBrep(crv, breps, Vector3d.ZAxis, RhinoDoc.ActiveDoc.ModelAbsoluteTolerance);
            if(c1s.Length != 0) this._curve = c1s[0];
            var listCur = new List<Curve>();
            listCur.AddRange(listCurves);
            // With no closing curve ever found, the old _curves stay in place.
            if (this._curve == null) return;
            listCur.Add(this._curve.ToNurbsCurve());
            // Projected pieces and the closing curve merge wherever their ends touch. Pieces that
            // do not touch stay separate results.
            var curvesJoined = Curve.JoinCurves(listCur);
            var listCurvesIn = new List<Curve>();
            foreach (var cv in curvesJoined)
            {
                var nurbsCrv = cv.ToNurbsCurve();
                // Each joined curve is rebuilt as degree 3 with its current control point count,
                // keeping end tangents, then mapped from WorldZX onto the origin plane when one is
                // set.
                var auxTube = nurbsCrv.Rebuild(nurbsCrv.Points.Count, 3, true);
                if (_originPlane != new Plane())
                    auxTube.Transform(Transform.PlaneToPlane(Plane.WorldZX, this._originPlane));
                listCurvesIn.Add(auxTube);
            }
            // The array is replaced whole, then views are redrawn so the conduit shows it.
            this._curves = listCurvesIn.ToArray();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Enables or disables redo. Invoke blocks the worker thread until the UI thread has
        /// applied the change.
        /// </summary>
        private void EnableControl(bool val)
        {
            if (InvokeRequired)
            {
                var d = new SetEnabledDelegate(EnableControl);
                Invoke(d, val);
            }
            else uiBtnRedo.Enabled = val;
        }
        /// <summary>
        /// The same marshalling as EnableControl, applied to the undo button.
        /// </summary>
        private void EnableUndo(bool val)
        {
            if (InvokeRequired)
            {
                var d = new SetEnabledDelegate(EnableUndo);
                Invoke(d, val);
            }
            else uiBtnUndo.Enabled = val;
        }

        /// <summary>
        /// Runs on the UI thread. The cylinder is rebuilt after the preset, because the preset may
        /// change the radius.
        /// </summary>
        private void AddAReview(AdvancedRingCurvePreset val)
        {
            if (InvokeRequired)
            {
                var d = new ApplyPresetDelegate(AddAReview);
                Invoke(d, val);
            }
            else
            {
                ApplyPreset(val);
                CreateTube();
                CreateCylinder();
            }
        }
        /// <summary>
        /// When a change is done, a new preset is added to list and this preset can be used later with undo or redo
        /// </summary>
        private void AddAPreset()
        {
            // Skipped while ApplyPreset is running, so restoring a state never records a new one.
            if (_forUndo) return;
            var r = new RingRegionParameters
            {
                Region = ringControl.GetRegion(),
                Size = ringControl.GetSize(),
                Length = ringControl.GetLength(),
                Diameter = ringControl.GetRadius()*2
            };
            var param = new AdvancedRingCurvePreset
            {
                Mirror = _mirrored.Value,
                Points = new List<PointF>(designControl.Points),
                Curves = new List<List<int>>(designControl.Curves),
                RingRegionParams = r.Duplicate()
            };
            // A snapshot equal to the last entry, as the preset type's Equals judges it, is not
            // stored again.
            if (this._savedPresets.Any())
            {
                if (this._savedPresets[this._savedPresets.Count - 1].Equals(param)) return;
            }

            // After undo the cursor is behind the end, so later entries are dropped and redo is
            // disabled. Example: 5 entries at position 2 keep entries 0 to 2, then the new one
            // becomes entry 3.
            if (this._savedPresets.Any() && this._actualPresetPosition != this._savedPresets.Count - 1)
            {
                var list = new List<AdvancedRingCurvePreset>();
                var v = this._actualPresetPosition;
                // For a new curve the list starts empty with position 0. After the first entry,
                // the position is 1 with only one entry, and this clamp brings it back to 0.
                if (v > this._savedPresets.Count - 1) v = this._savedPresets.Count - 1;
                for (var i = 0; i <= v; i++) list.Add(this._savedPresets[i]);
                this._actualPresetPosition = list.Count - 1;
                this._savedPresets = list;
                EnableControl(false);
            }
            this._savedPresets.Add(param);
            this._actualPresetPosition++;
            // Undo becomes available once at least one earlier state exists.
            if (this._actualPresetPosition > 0) EnableUndo(true);
        }

        private void ApplyPreset(AdvancedRingCurvePreset preset)
        {
            // True when the stored Diameter differs from the value GetRadius returns. That decides
            // whether the design control gets a new radius at the end.
            var restart = Math.Abs(preset.RingRegionParams.Diameter - ringControl.GetRadius()) > double.Epsilon;
            this._forUndo = true;
            designControl.CreateFromExternalParameters(preset);
            _mirrored.Value = preset.Mirror;
            // Missing values (null, or not above 0) leave the selector's current settings in
            // place.
            if (preset.RingRegionParams.Region != null)
                ringControl.SetRingRegion(preset.RingRegionParams.Region);
            if (preset.RingRegionParams.Diameter > 0)
                ringControl.SetDiameter(preset.RingRegionParams.Diameter);
            if (preset.RingRegionParams.Length > 0)
                ringControl.SetLength(preset.RingRegionParams.Length);
            if (preset.RingRegionParams.Size != null)
                ringControl.SetRingSize(preset.RingRegionParams.Size);

            // Cleared before SetRadius, so a change raised from there can record history again.
            this._forUndo = false;
            if (restart)
            {
                var radius = preset.RingRegionParams.Diameter/2;
                designControl.SetRadius(radius);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("ring_-_advanced_ring_curve");
        }
        /// <summary>
        /// undo action
        /// </summary>
        private void Btn_undo_Click(object sender, EventArgs e)
        {
            // Needs at least two entries and a position above 0. Example: 3 entries at position 2
            // apply entry 1 and move to position 1.
            if (this._savedPresets.Count > 1 && this._actualPresetPosition > 0)
            {
                if (this._actualPresetPosition - 1 < this._savedPresets.Count)
                {
                    var preset = this._savedPresets[this._actualPresetPosition - 1];
                    var bw = new BackgroundWorker();
                    // The worker only marshals back to the UI thread through AddAReview. The
                    // position below changes right away, possibly before the preset is applied.
                    bw.DoWork += (x, d) => AddAReview(preset);
                    bw.RunWorkerAsync();
                    this._actualPresetPosition--;
                    EnableControl(true);
                }
            }
            if (this._actualPresetPosition == 0) EnableUndo(false);
        }
        /// <summary>
        /// redo action
        /// </summary>
        private void Btn_redo_Click(object sender, EventArgs e)
        {

            // Moves forward only while a later entry exists. Redo is disabled once the cursor
            // reaches the last one.
            if (this._savedPresets.Count > 1 && this._actualPresetPosition + 1 < this._savedPresets.Count)
            {
                var preset = this._savedPresets[this._actualPresetPosition + 1];
                var bw = new BackgroundWorker();
                bw.DoWork += (x, d) => AddAReview(preset);
                bw.RunWorkerAsync();
                this._actualPresetPosition++;
                EnableUndo(true);
            }
            if (this._actualPresetPosition == this._savedPresets.Count - 1) EnableControl(false);
        }
        /// <summary>
        /// action triggered when the designed curves change
        /// </summary>
        private void Item_Changed(object sender, EventArgs e)
        {
            // Rebuilds on every edit. History is recorded only when the design control raises
            // OnFinish.
            CreateTube();
        }
        /// <summary>
        /// the cylinder is created if needed when its display is switched
        /// </summary>
        private void ShowTubeModel_ValueChanged(object sender, EventArgs e)
        {
            // Wired in the designer rather than in HandleEvents. It builds the cylinder lazily and
            // redraws, since the conduit reads the switch on each draw.
            if (this._tube == null) CreateCylinder();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }
        /// <summary>
        /// The action made it when the curve were finished
        /// </summary>
        private void DesignControl_OnFinish(object sender, EventArgs e) => AddAPreset();
        /// <summary>
        /// the action triggered when the radius of diameter for the object got changed
        /// </summary>
        private void EarringCurve_OnChanged(object sender, UserControlRingSelectorEventArgs e)
        {
            // Order matters here: the design control takes the new radius before the cylinder and
            // curves are rebuilt, and only then is the state recorded.
            designControl.SetRadius(ringControl.GetRadius());
            CreateCylinder();
            CreateTube();
            AddAPreset();
        }
        /// <summary>
        /// Load from preset
        /// </summary>
        private void BtnPreset_Click(object sender, EventArgs e)
        {
            var preset = new AdvancedRingCurvePresetSelector();
            preset.ShowDialog();
            var aux = preset.Selected;
            // A null selection means the dialog closed without a choice.
            if (aux == null) return;
            // The chosen preset's ring values are overwritten with the current ones, so loading a
            // shape keeps the present size and region.
            aux.RingRegionParams = new RingRegionParameters
            {
                Diameter = ringControl.GetRadius() * 2,
                Length = ringControl.GetLength(),
                Region = ringControl.GetRegion(),
                Size = ringControl.GetSize()
            };
            ApplyPreset(aux);
            CreateTube();
            CreateCylinder();
        }
        /// <summary>
        /// Save the actual setup in the presets folder for future use
        /// </summary>
        private void BtnAddPreset_Click(object sender, EventArgs e)
        {
            string text = Localize.sAdvancedRingCurvePreset;
            InputBox.InputBoxTool(Localize.sSavingAdvancedRingCurvePreset, Localize.sSelect_a_Name, ref text);
            // A cancelled or empty name aborts without saving.
            if (string.IsNullOrEmpty(text)) return;

            var r = new RingRegionParameters
            {
                Region = ringControl.GetRegion(),
                Size = ringControl.GetSize(),
                Length = ringControl.GetLength(),
                Diameter = ringControl.GetRadius()*2
            };
            // Bounds the tube and curves for the preview image. A null tube or null curves
            // contribute nothing.
            var objXYZ = new BoundingBox();
            if (this._tube!=null)objXYZ.Union(this._tube.GetBoundingBox(false));
            if (this._curves != null)
            {
                for (var i = 0; i < this._curves.Length; i++) objXYZ.Union(this._curves[i].GetBoundingBox(false));
            }
            var image = EvroTra.Tools.Graphical.GetConduitObjectsPreview(objXYZ, true);
            var export = new AdvancedRingCurvePresetExporter(text, designControl.Points, designControl.Curves,
                _mirrored.Value, r, image, this._originPlane.IsValid?this._originPlane:Plane.WorldZX);
            // The file name is the typed name plus the exporter's extension, in the preset folder
            // from settings.
            var fName = $"{text}{AdvancedRingCurvePresetExporter.FileExtension}";
            var fullPath = System.IO.Path.Combine(RhinoGoldSettings.Settings.FolderPresetsAdvancedRingCurve, fName);
            if (System.IO.File.Exists(fullPath))
            {
                DialogResult dr = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override,
                    Localize.sOverride_Preset_Title, MessageBoxButtons.YesNo);
                // Answering No keeps the existing file. Yes lets Save write over it.
                if (dr == DialogResult.No) return;
            }
            export.Save();
        }
        /// <summary>
        /// When the control is loaded, the edited object's preset is restored and we activate all the events we need
        /// </summary>
        private void UserControlAdvancedRingCurve_Load(object sender, EventArgs e)
        {
            // The design control gets the selector's radius before any preset may change it.
            var radius = ringControl.GetRadius();
            designControl.SetRadius(radius);
            if (_referenceObjectid != Guid.Empty)
            {
                // The edited object is hidden while its preview is shown. KillControl shows it
                // again.
                RhinoDoc.ActiveDoc.Objects.Hide(_referenceObjectid, true);
                var obj = RhinoDoc.ActiveDoc.Objects.Find(_referenceObjectid);
                var curveObject = obj as AdvancedRingCurveObject;
                if (curveObject != null)
                {
                    var preset = curveObject.Param;
                    if (preset != null)
                    {
                        ApplyPreset(preset);
                        this._originPlane = curveObject.GetOriginPlane();
                        // The restored preset becomes history entry 0, matching the position reset
                        // below.
                        if (this._savedPresets.Any()) this._savedPresets[0] = preset;
                        else this._savedPresets.Add(preset);
                    }
                }
            }
            CreateTube();
            CreateCylinder();
            this._actualPresetPosition = 0;
            EnableUndo(false);
            // Hooked last, so the setup above fires no change handlers and records no history.
            HandleEvents(true);
        }

        /// <summary>
        /// Subscribes or unsubscribes the same six handlers. The DisplayPipeline events are static,
        /// so they keep the control alive and drawing until they are detached.
        /// </summary>
        private void HandleEvents(bool action)
        {
            if (action)
            {
                ringControl.OnChanged += EarringCurve_OnChanged;
                designControl.OnChange += Item_Changed;
                designControl.OnFinish += DesignControl_OnFinish;
                DisplayPipeline.DrawOverlay += DisplayPipelineOnDrawOverlay;
                DisplayPipeline.CalculateBoundingBox += DisplayPipeline_CalculateBoundingBox;
                _mirrored.ValueChanged += MirroredOnValueChanged;
            }
            else
            {
                ringControl.OnChanged -= EarringCurve_OnChanged;
                designControl.OnChange -= Item_Changed;
                designControl.OnFinish -= DesignControl_OnFinish;
                DisplayPipeline.DrawOverlay -= DisplayPipelineOnDrawOverlay;
                DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
                _mirrored.ValueChanged -= MirroredOnValueChanged;
            }
        }
        private void MirroredOnValueChanged(object sender, EventArgs eventArgs)
        {
            // The switch already holds its new value, so the snapshot records the new mirror state
            // before the curves are rebuilt.
            AddAPreset();
            CreateTube();
        }
        #endregion

    }
    #endregion
}
