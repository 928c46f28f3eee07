/*
 * Runs an interactive extrude on the selected faces of one or more subdivision objects, showing
 * the result as a live preview before it is committed. The constructor builds one Extrude per
 * object from its face selection, and the load handler hides the sources, hooks the display
 * pipeline and creates an on-screen gizmo. Sliders, check boxes and gizmo drags all write into the
 * shared Extrude instances and then rebuild the preview objects that the display hooks draw.
 * ClosePanel either swaps each source for its preview under one undo record or discards the
 * previews, and in both cases unhooks the display and restores the gizmos and hidden objects.
 */
namespace ClayTools
{
    using ClayKernel;
    using ClayKernel.Connectivity;
    using ClayKernel.Operations.Isolate;
    using LocalizationGlobal.Localization;
    using Rhino;
    using Rhino.Display;
    using Rhino.DocObjects;
    using Rhino.Geometry;
    using Rhino.Input;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Panel state is kept in parallel collections: sourceObjects, selectedFaces and the extrusions
    /// dictionary are all filled in the order of the input list, and previewObjects is refilled in
    /// the dictionary's enumeration order, so an index into one refers to the same object in the
    /// others.
    /// </summary>
    public class ExtrudeToolPanel : ClayDialogPanel
    {
        private readonly RhinoDoc doc;
        /// <summary>
        /// Total number of connected face groups across all objects; exactly one group is the only
        /// case that allows a curve path or a free-direction gumball.
        /// </summary>
        private int faceGroupCount;
        private int objectCount;
        private GizmoBase gumball;
        /// <summary>
        /// Only one of gumball and distanceGumball exists at a time; SetupGizmos removes both
        /// before it creates either one.
        /// </summary>
        private DistanceGumball distanceGumball;
        /// <summary>
        /// Set by ClosePanel so that a curve check box change during shutdown does not recreate
        /// gizmos.
        /// </summary>
        private bool closing;
        /// <summary>
        /// Extrude direction taken from the first object's face group; Unset until the constructor
        /// computes it.
        /// </summary>
        private Vector3d direction;
        private Vector3d offset;
        private double distance;
        private Point3d basePoint;
        /// <summary>
        /// When set, DistanceSlider_ValueChanged skips its work for one change and then clears the
        /// flag.
        /// </summary>
        private bool ignoreDistanceChange;
        private Point3d targetPoint;
        /// <summary>
        /// Holds only the groups of the first object, because it is assigned only while it is still
        /// null; every base point and normal below is therefore taken from that object.
        /// </summary>
        private List<List<int>> faceGroups;
        private List<List<int>> selectedFaces;
        private Dictionary<SubdivisionMeshObject, Extrude> extrusions;
        private List<SubdivisionMeshObject> previewObjects;
        private List<SubdivisionMeshObject> sourceObjects;
        /// <summary>
        /// Crease-angle option as it was when the panel loaded, used by ClosePanel to undo a change
        /// made while previewing.
        /// </summary>
        private EnabledState initialDisplayMode;
        private IContainer components;
        private DevComponents.DotNetBar.Controls.CheckBoxX flipCurveCheckBox;
        private DevComponents.DotNetBar.Controls.CheckBoxX useCurveCheckBox;
        private SliderNumericInput2 distanceSlider;
        private SliderNumericInput2 divisionsSlider;
        private DevComponents.DotNetBar.Controls.CheckBoxX singleCheckBox;
        private SliderNumericInput2 taperSlider;
        private Panel panel3;
        private Panel panel2;
        private DevComponents.DotNetBar.Controls.CheckBoxX byNormalCheckBox;
        /// <summary>
        /// Last crease-angle state seen while drawing, used to detect a toggle and rebuild the
        /// previews for it.
        /// </summary>
        private bool lastDrawEnabled = true;

        internal ExtrudeToolPanel(RhinoDoc doc, CreaseSettings settings, List<SubdivisionMeshObject> objects)
        {
            this.InitializeComponent();
            this.sourceObjects = new List<SubdivisionMeshObject>(objects);
            this.doc = doc;

            this.offset = new Vector3d();
            this.extrusions = new Dictionary<SubdivisionMeshObject, Extrude>();
            this.basePoint = new Point3d();
            this.targetPoint = new Point3d();
            this.direction = new Vector3d(Vector3d.Unset);
            this.previewObjects = new List<SubdivisionMeshObject>();
            this.selectedFaces = new List<List<int>>();
            this.objectCount = objects.Count;
            this.helpTopic = StringResolver.ReadString(6534);
            this.faceGroupCount = 0;
            for(int i = 0; i < objects.Count; i++)
            {
                Tuple<List<int>, BitArray> selection = objects[i].GetSelection();
				this.selectedFaces.Add(selection.Item1);
				List<List<int>> loops;
                // Marks the selected faces as visited before grouping, so the search can stay
                // within the selection.
                BitArray visited = new BitArray(objects[i].ClayGeometry.Faces.Length);
                List <List<int>> groups;
                // initialise visited face flags
                foreach(int face in selection.Item1)
                {
                    visited[face] = true;
                }
                groups = Connectivity.GetConnectedFaceGroups(objects[i].ClayGeometry, out loops, selection.Item1, visited, objects[i].ClayGeometry.GetTag());
                this.faceGroupCount += groups.Count;
                if (this.faceGroups == null)
                {
                    this.faceGroups = groups;
                }
                // The Extrude is built with the current Single and By normal flags;
                // ExtrudeMode_CheckedChanged rebuilds all of them when either flag changes.
                Extrude extrude = new Extrude(objects[i].ClayGeometry, this.selectedFaces[i], this.singleCheckBox.Checked, this.objectCount, this.byNormalCheckBox.Checked);
                // The direction is set once, from the first object's first face group, and all
                // objects share it.
                if (this.direction == Vector3d.Unset)
                {
                    this.direction = SelectionGeometry.GetAverageNormal(objects[0].ClayGeometry, groups[0], ClayKernel.SelectionMode.Face);
                }
                // Offset is the unit direction scaled by the slider; for example, direction
                // (0,0,2) and a slider value of 1 give unit (0,0,1) and offset (0,0,1).
                Vector3d unitDirection = new Vector3d(this.direction) { };
                unitDirection.Unitize();
                double value = this.distanceSlider.Value;
                this.offset = unitDirection * value;
                extrude.DoExtrude();

                this.distance = this.distanceSlider.Value;
                this.extrusions.Add(objects[i], extrude);
            }
            // A curve path is offered only in grouped mode with exactly one face group across all
            // objects.
            if (this.singleCheckBox.Checked == false && this.faceGroupCount == 1)
            {
                this.useCurveCheckBox.Enabled = true;
            }
            else
            {
                this.useCurveCheckBox.Enabled = false;
            }
            this.previewObjects = new List<SubdivisionMeshObject>();
            // The saved settings are applied after the extrusions are built, so the offset above
            // still uses the slider's designer value.
            this.distanceSlider.Value = settings.Distance;
            this.divisionsSlider.Value = settings.Divisions;
        }

        internal override List<Guid> GetObjectIds()
        {
            List<Guid> ids = new List<Guid>();
            // Returns the source object ids in the dictionary's enumeration order.
            foreach (KeyValuePair<SubdivisionMeshObject, Extrude> pair in this.extrusions)
            {
                ids.Add(pair.Key.Id);
            }
            return ids;
        }

        protected override void OnInitialize()
        {
            // Flip Curvature
            this.flipCurveCheckBox.Text = LocalizationGlobal.Localization.Localize.Flip_Curve;
            // Tapered Amount
            this.taperSlider.Text = LocalizationGlobal.Localization.Localize.Tapered;
            this.SetTitle(LocalizationGlobal.Localization.Localize.sClayoo_Extrude);
            this.distanceSlider.Caption = LocalizationGlobal.Localization.Localize.Distance;
            this.divisionsSlider.Caption = LocalizationGlobal.Localization.Localize.Divisions;
            this.useCurveCheckBox.Text = LocalizationGlobal.Localization.Localize.Use_a_curve;

            this.byNormalCheckBox.Text = LocalizationGlobal.Localization.Localize.sByNormal;
        }

        /// <summary>
        /// Subscribes or unsubscribes the three display handlers as a set, then redraws so the
        /// preview appears or disappears at once.
        /// </summary>
        private void SetDisplayHooks(bool enable)
        {
            if (enable)
            {
                DisplayPipeline.CalculateBoundingBox += this.OnCalculateBoundingBox;
                DisplayPipeline.PostDrawObjects += this.OnPostDrawObjects;
                DisplayPipeline.CalculateBoundingBoxZoomExtents += this.OnCalculateBoundingBoxZoomExtents;
            }
            else
            {
                DisplayPipeline.CalculateBoundingBox -= this.OnCalculateBoundingBox;
                DisplayPipeline.PostDrawObjects -= this.OnPostDrawObjects;
                DisplayPipeline.CalculateBoundingBoxZoomExtents -= this.OnCalculateBoundingBoxZoomExtents;
            }

            this.doc.Views.Redraw();
        }

        private void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
            // Iterates over a copy because UpdatePreview below clears and refills previewObjects,
            // which would otherwise change the list during enumeration.
            List<SubdivisionMeshObject> results = new List<SubdivisionMeshObject>(this.previewObjects);
            foreach (SubdivisionMeshObject preview in results)
            {
                // When the crease-angle option has flipped since the last draw, the previews are
                // rebuilt with the new setting; redraw is off because this already runs inside a
                // draw.
                if (ClayooPlugIn.Session.Options.CreaseAngle == EnabledState.Enabled)
                {
                    if (!this.lastDrawEnabled)
                    {
                        this.UpdatePreview(false);
                    }
                    this.lastDrawEnabled = true;
                    if (preview != null)
                    {
                        preview.DrawMesh(e, EnabledState.Enabled);
                    }
                }
                else
                {
                    if (this.lastDrawEnabled)
                    {
                        this.UpdatePreview(false);
                    }
                    this.lastDrawEnabled = false;
                    if (preview != null)
                    {
                        preview.DrawMesh(e, EnabledState.Disabled);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the preview bounds so that zoom extents frames the extruded result and not only the
        /// hidden sources.
        /// </summary>
        private void OnCalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
        {
            foreach (SubdivisionMeshObject preview in this.previewObjects)
            {
                if ((object)preview != null)
                {
                    e.IncludeBoundingBox(preview.MeshGeometry.GetBoundingBox(true));
                }
            }
        }


        private void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
            foreach (SubdivisionMeshObject preview in this.previewObjects)
            {
                if ((object)preview != null)
                {
                    e.IncludeBoundingBox(preview.MeshGeometry.GetBoundingBox(true));
                }
            }
        }

        private void ExtrudeToolPanel_Load(object sender, EventArgs e)
        {
            // Records the crease-angle option so ClosePanel can restore it if the user cancels.
            this.initialDisplayMode = ClayooPlugIn.Session.Options.CreaseAngle;
            // Turns off the shared gumball so it does not compete with this panel's own gizmo.
            GumballManager.GetInstance().SetEnabled(false);
            foreach (SubdivisionMeshObject source in this.sourceObjects)
            {
                RhinoDoc.ActiveDoc.Objects.Hide(source.Id, true);
            }
            int index = 0;
            // Only the first pair is used: the base point is the centroid of the first face of the
            // first group, and the target is that point moved by the constructor's offset.
            foreach (KeyValuePair<SubdivisionMeshObject, Extrude> pair in this.extrusions)
            {
                if (index == 0)
                {
                    this.basePoint = SelectionGeometry.GetCentroid(pair.Key.ClayGeometry, new List<int>() { this.faceGroups[0][0] }, ClayKernel.SelectionMode.Face);
                    this.targetPoint = new Point3d(this.basePoint);
                    this.targetPoint.Transform(Transform.Translation(this.offset));
                }
                index++;
            }
            if (this.singleCheckBox.Checked == false && this.faceGroupCount == 1)
            {
                this.useCurveCheckBox.Enabled = true;
            }
            else
            {
                this.useCurveCheckBox.Enabled = false;
            }
            // Resets the slider range to plus or minus 25, which the designer also sets.
            this.distanceSlider.Max = 25.0;
            this.distanceSlider.Min = -25.0;
            // Display hooks come before the gizmos and the first preview, so the preview built by
            // UpdatePreview is drawn by the first redraw.
            this.SetDisplayHooks(true);
            this.SetupGizmos(true);
            // Redraw_Viewports
            this.UpdatePreview(true);
        }

        /// <summary>
        /// Pushes the slider distance into every extrusion and moves whichever gizmo exists to base
        /// point plus unit direction times distance. For example, base (1,1,0), direction (0,0,1)
        /// and value -2 give the point (1,1,-2).
        /// </summary>
        private void DistanceSlider_ValueChanged(object sender, EventArgs e)
        {
            if (!this.ignoreDistanceChange)
            {
                foreach (KeyValuePair<SubdivisionMeshObject, Extrude> pair in this.extrusions)
                {
                    Vector3d unitDirection = new Vector3d(this.direction);
                    unitDirection.Unitize();
                    double value = this.distanceSlider.Value;
                    this.offset = unitDirection * value;
                    Point3d point = new Point3d(this.basePoint);
                    point.Transform(Transform.Translation(this.offset));

                    if (this.gumball != null)
                    {
                        // With the free gumball, the direction passed to the extrusion is read
                        // back from the gumball origin, so it is whatever the gumball settled on
                        // after the move.
                        this.gumball.MoveOrigin(point, false);
                        pair.Value.SetDistance(this.distanceSlider.Value);
                        this.targetPoint = this.gumball.GetPlane().Origin;
                        Vector3d movement = this.targetPoint - this.basePoint;
                        pair.Value.SetDirection(movement);
                    }
                    if (this.distanceGumball != null)
                    {
                        this.distanceGumball.SetOrigin(point);
                        // offset.Length is never negative, so the sign comes from the slider: a
                        // value of -2 gives length 2 and a gumball distance of -2.
                        if (this.distanceSlider.Value < 0.0)
                        {
                            this.distanceGumball.Distance = -this.offset.Length;
                        }
                        else
                        {
                            this.distanceGumball.Distance = this.offset.Length;
                        }
                        pair.Value.SetDistance(this.distanceGumball.Distance);
                    }
                    // The flag is cleared on both paths, so a skipped change affects only one
                    // call.
                    this.distance = this.distanceSlider.Value;
                }
                this.UpdatePreview(true);
            }
            this.ignoreDistanceChange = false;
        }

        /// <summary>
        /// Raised by both Single and By normal: it throws away every Extrude and rebuilds them from
        /// the sources with the new flags. The curve mode is unchecked first because the new
        /// extrusions have no curve.
        /// </summary>
        private void ExtrudeMode_CheckedChanged(object sender, EventArgs e)
        {
            this.useCurveCheckBox.Checked = false;
            this.extrusions = new Dictionary<SubdivisionMeshObject, Extrude>();
            for (int i = 0; i < this.sourceObjects.Count; i++)
            {
                Extrude extrude = new Extrude(this.sourceObjects[i].ClayGeometry, this.selectedFaces[i], this.singleCheckBox.Checked, this.objectCount, this.byNormalCheckBox.Checked);
                extrude.DoExtrude();
                // Each new extrusion gets the current distance right away, because the gizmo set
                // up below reads the slider before the full refresh.
                this.distance = this.distanceSlider.Value;
                extrude.SetDistance(this.distance);
                this.extrusions.Add(this.sourceObjects[i], extrude);
            }
            this.previewObjects = new List<SubdivisionMeshObject>();

            // Taper is the slider percentage scaled to a conic factor: a slider value of 50 gives
            // 0.5 and then SetConic(1.5), so the slider range of ±100 maps to ±3.
            double taper = this.taperSlider.Value / 100.0;
            foreach (KeyValuePair<SubdivisionMeshObject, Extrude> pair in this.extrusions)
            {
                pair.Value.SetDivisions((int)this.divisionsSlider.Value);
                pair.Value.SetConic(taper * 3.0);
            }
            this.SetupGizmos(true);
            if (this.singleCheckBox.Checked == false && this.faceGroupCount == 1)
            {
                this.useCurveCheckBox.Enabled = true;
            }
            else
            {
                this.useCurveCheckBox.Enabled = false;
            }
            // Calls the distance handler directly so that the new extrusions and the new gizmo get
            // direction and distance before the final preview.
            this.DistanceSlider_ValueChanged(sender, e);
            // Redraw_Viewports
            this.UpdatePreview(true);
        }

        private void DivisionsSlider_ValueChanged(object sender, EventArgs e)
        {
            foreach (KeyValuePair<SubdivisionMeshObject, Extrude> pair in this.extrusions)
            {
                // The slider range is 1 to 25 and its value is cast to int.
                pair.Value.SetDivisions((int)this.divisionsSlider.Value);
            }
            this.UpdatePreview(true);
        }

        private void UseCurveCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.useCurveCheckBox.Checked)
            {
                // Gizmos are removed and focus goes to the main window so that the next click
                // picks a curve instead of dragging a gizmo.
                this.SetupGizmos(false);
                RhinoApp.ReleaseMouseCapture();
                RhinoApp.SetFocusToMainWindow();
                // Select a Curve_
                Rhino.DocObjects.ObjRef curveRef;
                RhinoGet.GetOneObject(LocalizationGlobal.Localization.Localize.sSelect_a_Curve, false, ObjectType.Curve, out curveRef);
                // The curve is applied only in grouped mode. A cancelled pick returns a null
                // reference, which unchecks the box and re-enters this handler through its
                // unchecked path.
                if (!this.singleCheckBox.Checked)
                {
                    if (curveRef == null)
                    {
                        this.useCurveCheckBox.Checked = false;
                        return;
                    }
                    Rhino.Geometry.Curve curve = curveRef.Curve();
                    foreach (KeyValuePair<SubdivisionMeshObject, Extrude> pair in this.extrusions)
                    {
                        pair.Value.SetByCurve(true, curve);
                    }
                    // The curve now sets the path, so manual distance is locked and flipping
                    // becomes available.
                    this.distanceSlider.Enabled = false;
                    this.flipCurveCheckBox.Enabled = true;
                }
            }
            else
            {
                // During ClosePanel the gizmos are being torn down, so none are recreated here.
                if (this.closing)
                {
                    return;
                }
                this.SetupGizmos(true);
                // Moves the slider by a tiny amount so that its value-changed path can resync the
                // new gizmo and the extrusions after curve mode.
                this.distanceSlider.Value = this.distanceSlider.Value - 1e-05;
                foreach (KeyValuePair<SubdivisionMeshObject, Extrude> pair in this.extrusions)
                {
                    pair.Value.SetByCurve(false, null);
                }
                this.distanceSlider.Enabled = true;
                this.flipCurveCheckBox.Enabled = false;
                // Ends a curve pick that is still waiting for input, so the panel does not leave a
                // pending get running.
                if (Rhino.Input.RhinoGet.InGet(RhinoDoc.ActiveDoc))
                {
                    Rhino.RhinoApp.SendKeystrokes("Enter", true);
                }
            }
            this.UpdatePreview(true);
        }

        private void TaperSlider_ValueChanged(object sender, EventArgs e)
        {
            // Uses the same percent-to-conic mapping as ExtrudeMode_CheckedChanged: a value of
            // -100 gives -1 and then SetConic(-3).
            double taper = this.taperSlider.Value / 100.0;
            foreach (KeyValuePair<SubdivisionMeshObject, Extrude> pair in this.extrusions)
            {
                pair.Value.SetConic(taper * 3.0);
            }
            this.UpdatePreview(true);
        }

        public override void ClosePanel(bool apply)
        {
            // Ends any curve pick still in progress before the panel tears down its state.
            if (Rhino.Input.RhinoGet.InGet(RhinoDoc.ActiveDoc))
            {
                Rhino.RhinoApp.SendKeystrokes("Enter", true);
            }
            // Set before anything can uncheck the curve box, so its handler returns early.
            this.closing = true;
            foreach (SubdivisionMeshObject source in this.sourceObjects)
            {
                RhinoDoc.ActiveDoc.Objects.Show(source.Id, true);
            }
            this.doc.Views.Redraw();
            this.SetDisplayHooks(false);
            int index = 0;
            if (apply)
            {
                // All replacements share one undo record, so a single undo restores every source
                // object.
                uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(LocalizationGlobal.Localization.Localize._ClayExtrude);
                foreach (KeyValuePair<SubdivisionMeshObject, Extrude> pair in this.extrusions)
                {
                    // Each source is paired with its preview by index. The index order matches
                    // because previewObjects was filled by enumerating this same dictionary, and
                    // the extrusions were added in sourceObjects order, the same order as
                    // selectedFaces.
                    bool replaced = RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(pair.Key.Id), this.previewObjects[index]);
                    // The original face selection is carried over to the replacement object so
                    // that the faces remain selected after the extrude.
                    this.previewObjects[index].SetSelection(this.selectedFaces[index], false);
                    this.doc.Objects.Select(this.previewObjects[index].Id, true);
                    index++;
                }
                this.doc.Views.Redraw();
                RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
                // Stores the final distance as the default for the next use of the tool.
                ExtrudeDefaults.DefaultDistance = this.distanceSlider.Value;
            }
            else if (ClayooPlugIn.Session.Options.CreaseAngle != this.initialDisplayMode)
            {
                // On cancel, the crease-angle option is flipped if it changed during the panel's
                // life, so it returns to its setting at load time.
                if (ClayooPlugIn.Session.Options.CreaseAngle == EnabledState.Enabled)
                {
                    ClayooPlugIn.Session.Options.CreaseAngle = EnabledState.Disabled;
                }
                else
                {
                    ClayooPlugIn.Session.Options.CreaseAngle = EnabledState.Enabled;
                }
            }
            this.SetupGizmos(false);
            GumballManager.GetInstance().SetEnabled(true);
            // Redraw_Viewports
            this.doc.Views.Redraw();
            // Passes false because the apply work, if requested, is already done above.
            base.ClosePanel(false);
        }
        
        /// <summary>
        /// Replaces every preview object with a fresh conversion of its extrusion's current result.
        /// It uses the current crease-angle option, the user's smooth level and the source's
        /// symmetry, and copies the source's attributes so the preview draws like the original.
        /// </summary>
        private void UpdatePreview(bool redraw = true)
        {
            this.previewObjects.Clear();

            foreach (KeyValuePair<SubdivisionMeshObject, Extrude> pair in this.extrusions)
            {
                SubdivisionMeshObject preview = ClayConverter.CreateClayObject(pair.Value.Result, ClayooPlugIn.Session.Options.CreaseAngle, ClayooPlugIn.Session.UserSettings.SmoothLevel, pair.Key.GetSymmetry(), true);
                preview.Attributes = pair.Key.Attributes.Duplicate();
                this.previewObjects.Add(preview);
            }


            if (redraw)
            {
                // Redraw Viewports
                this.doc.Views.Redraw();
            }
        }

        /// <summary>
        /// Always removes the existing gizmos and their handlers first, so that repeated calls
        /// never stack subscriptions. With create true it builds a free-move gumball only for a
        /// single face group in grouped mode without By normal; every other case gets a distance
        /// gumball along one normal.
        /// </summary>
        private void SetupGizmos(bool create)
        {
            // Remove existing Arrow Gizmos and Events
            if (this.gumball != null)
            {
                this.gumball.Changed -= new EventHandler(this.Gumball_Changed);
                this.gumball.Deactivate();
                this.gumball = null;
            }
            if (this.distanceGumball != null)
            {
                this.distanceGumball.PointPicked -= new EventHandler(this.DistanceGumball_Changed);
                this.distanceGumball.Deactivate();
                this.distanceGumball = null;
            }
            if (create)
            {
                if (this.faceGroupCount == 1)
                {
                    if (this.singleCheckBox.Checked == false)
                    {
                        if (this.byNormalCheckBox.Checked == false)
                        {
                            // Direction and base point come from the whole face group, and the
                            // gumball starts at the centroid moved along the unit normal by the
                            // slider value. For example, centroid (0,0,0), normal (0,0,3) and
                            // value 2 put it at (0,0,2).
                            this.direction = SelectionGeometry.GetAverageNormal(this.extrusions.Keys.First().ClayGeometry, this.faceGroups[0], ClayKernel.SelectionMode.Face);
                            this.basePoint = SelectionGeometry.GetCentroid(this.extrusions.Keys.First().ClayGeometry, this.faceGroups[0], ClayKernel.SelectionMode.Face);
                            Vector3d unitDirection = new Vector3d(this.direction);
                            unitDirection.Unitize();
                            Point3d origin = new Point3d(this.basePoint);
                            origin.Transform(Transform.Translation(unitDirection * this.distanceSlider.Value));

                            Plane plane = new Plane(Plane.WorldXY) { Origin = origin };
                            this.gumball = new GumballTool(plane, true);
                            ((GumballTool)this.gumball).SetDirection(this.direction);
                            this.gumball.Changed += this.Gumball_Changed;
                            // Calls the change handler once so the extrusions and the slider match
                            // the new gumball before any drag.
                            this.Gumball_Changed(this, null);
                            return;
                        }
                    }
                }
                Vector3d normal;
                if (this.byNormalCheckBox.Checked)
                {
                    // By normal: the arrow uses the normal of the first selected face of the first
                    // object and leaves the stored direction as it is.
                    this.basePoint = SelectionGeometry.GetCentroid(this.extrusions.Keys.First().ClayGeometry, new List<int>() { this.faceGroups[0][0] }, ClayKernel.SelectionMode.Face);
                    normal = new Vector3d(this.extrusions.Keys.First().ClayGeometry.GetFaceNormal(this.extrusions.Keys.First().GetSelection().Item1[0], this.extrusions.Keys.First().ClayGeometry.GetTag(), false));
                }
                else
                {
                    this.basePoint = SelectionGeometry.GetCentroid(this.extrusions.Keys.First().ClayGeometry, new List<int>() { this.faceGroups[0][0] }, ClayKernel.SelectionMode.Face);
                    this.direction = this.byNormalCheckBox.Checked && this.singleCheckBox.Checked == false ? SelectionGeometry.GetAverageNormal(this.extrusions.Keys.First().ClayGeometry, this.faceGroups[0], ClayKernel.SelectionMode.Face) : SelectionGeometry.GetAverageNormal(this.extrusions.Keys.First().ClayGeometry, new List<int>() { this.faceGroups[0][0] }, ClayKernel.SelectionMode.Face);
                    normal = new Vector3d(this.direction);
                }
                // A zero direction falls back to the normal of the first face of the first group.
                if (this.direction == new Vector3d(0.0, 0.0, 0.0))
                {
                    this.direction = SelectionGeometry.GetAverageNormal(this.extrusions.Keys.First().ClayGeometry, new List<int>() { this.faceGroups[0][0] }, ClayKernel.SelectionMode.Face);
                }
                bool unitized = normal.Unitize();
                // The distance gumball starts from the current slider value, and calling its
                // handler below syncs the slider and the extrusions to it.
                this.distanceGumball = new DistanceGumball(this.basePoint, normal)
                {
                    Distance = this.distanceSlider.Value
                };
                this.distanceGumball.PointPicked += new EventHandler(this.DistanceGumball_Changed);
                this.distanceGumball.DistanceChanged += new EventHandler(this.DistanceGumball_Changed);
                this.distanceGumball.Enabled = true;
                this.DistanceGumball_Changed(this, null);
            }
        }

        /// <summary>
        /// Copies the gizmo distance into the slider and then runs the distance handler directly,
        /// so the extrusions update from the gizmo.
        /// </summary>
        private void DistanceGumball_Changed(object sender, EventArgs e)
        {
            this.distanceSlider.Value = this.distanceGumball.Distance;
            this.DistanceSlider_ValueChanged(sender, e);
        }

        /// <summary>
        /// The free gumball sets the extrude vector directly as the target minus the base point,
        /// and then writes the signed length back to the slider.
        /// </summary>
        private void Gumball_Changed(object sender, EventArgs e)
        {
            this.targetPoint = this.gumball.GetPlane().Origin;
            Vector3d movement = this.targetPoint - this.basePoint;
            foreach (KeyValuePair<SubdivisionMeshObject, Extrude> pair in this.extrusions)
            {
                pair.Value.SetDirection(movement);
            }
            this.UpdatePreview(true);
            // Update Point
            Point3d point = new Point3d(this.basePoint);
            // Puts the gumball back at the base point plus movement, which keeps its origin tied
            // to the vector just applied.
            point.Transform(Transform.Translation(movement));
            this.gumball.MoveOrigin(point, false);
            Vector3d projection = new Vector3d(movement);
            projection.Unitize();
            // A component-wise product with the direction. The sign comes from the sum of its
            // components, which is the dot product.
            projection.X = projection.X * this.direction.X;
            projection.Y = projection.Y * this.direction.Y;
            projection.Z = projection.Z * this.direction.Z;
            // Sign convention changing
            Vector3d zero = new Vector3d(0.0, 0.0, 0.0);
            // A negative sum means the movement points against the direction. For example,
            // movement (0,0,-2) with direction (0,0,1) gives a unit of (0,0,-1), a product of
            // (0,0,-1), a sum of -1, and so a distance of -2.
            if (projection.X + projection.Y + projection.Z < zero.X)
            {
                this.distance = -movement.Length;
                this.distanceSlider.Value = movement.Length * -1.0;
                return;
            }
            this.distance = movement.Length;
            this.distanceSlider.Value = movement.Length;
        }
        
        /// <summary>
        /// Each change, checked or unchecked, toggles the curve orientation on every extrusion.
        /// </summary>
        private void FlipCurveCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            foreach (KeyValuePair<SubdivisionMeshObject, Extrude> pair in this.extrusions)
            {
                pair.Value.FlipCurve();
            }
            this.UpdatePreview(true);
        }

        /// <summary>
        //  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout. The distance slider runs from -25 to 25, divisions from 1 to 25 and
        /// taper from -100 to 100; Single and By normal share ExtrudeMode_CheckedChanged, and flip
        /// starts disabled until a curve is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            this.useCurveCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.flipCurveCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.distanceSlider = new SliderNumericInput2();
            this.divisionsSlider = new SliderNumericInput2();
            this.singleCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.taperSlider = new SliderNumericInput2();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.byNormalCheckBox = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.messagePanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.buttonPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.Size = new System.Drawing.Size(1050, 19);
            this.titlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.titlePanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.titlePanel.Style.BackColor2.Color = System.Drawing.SystemColors.ActiveCaptionText;
            this.titlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.titlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.titlePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.titlePanel.Style.GradientAngle = 90;
            // 
            // messagePanel
            // 
            this.messagePanel.Controls.Add(this.panel3);
            this.messagePanel.Controls.Add(this.panel2);
            this.messagePanel.Controls.Add(this.taperSlider);
            this.messagePanel.Controls.Add(this.divisionsSlider);
            this.messagePanel.Controls.Add(this.distanceSlider);
            this.messagePanel.Size = new System.Drawing.Size(1040, 213);
            // 
            // optionsPanel
            // 
            this.optionsPanel.Size = new System.Drawing.Size(1050, 270);
            // 
            // buttonPanel
            // 
            this.buttonPanel.Location = new System.Drawing.Point(5, 218);
            this.buttonPanel.Size = new System.Drawing.Size(1040, 47);
            // 
            // useCurveCheckBox
            // 
            this.useCurveCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.useCurveCheckBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.useCurveCheckBox.Location = new System.Drawing.Point(911, 0);
            this.useCurveCheckBox.Name = "useCurveCheckBox";
            this.useCurveCheckBox.Size = new System.Drawing.Size(119, 29);
            this.useCurveCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.useCurveCheckBox.TabIndex = 5;
            this.useCurveCheckBox.Text = "Use_a_curve";
            this.useCurveCheckBox.CheckedChanged += new EventHandler(this.UseCurveCheckBox_CheckedChanged);
            // 
            // flipCurveCheckBox
            // 
            this.flipCurveCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.flipCurveCheckBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.flipCurveCheckBox.Enabled = false;
            this.flipCurveCheckBox.FocusCuesEnabled = false;
            this.flipCurveCheckBox.Location = new System.Drawing.Point(915, 0);
            this.flipCurveCheckBox.Name = "flipCurveCheckBox";
            this.flipCurveCheckBox.Size = new System.Drawing.Size(115, 30);
            this.flipCurveCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.flipCurveCheckBox.TabIndex = 3;
            this.flipCurveCheckBox.Text = "How1";
            this.flipCurveCheckBox.CheckedChanged += new EventHandler(this.FlipCurveCheckBox_CheckedChanged);
            // 
            // distanceSlider
            // 
            this.distanceSlider.UseDecimalFormat = true;
            this.distanceSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.distanceSlider.Caption = "Distance";
            this.distanceSlider.Location = new System.Drawing.Point(5, 5);
            this.distanceSlider.Max = 25D;
            this.distanceSlider.Min = -25D;
            this.distanceSlider.Name = "distanceSlider";
            this.distanceSlider.Size = new System.Drawing.Size(1030, 52);
            this.distanceSlider.StepCount = 82;
            this.distanceSlider.TabIndex = 59;
            this.distanceSlider.Value = 1D;
            this.distanceSlider.ValueChanged += new EventHandler(this.DistanceSlider_ValueChanged);
            // 
            // divisionsSlider
            // 
            this.divisionsSlider.UseDecimalFormat = false;
            this.divisionsSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.divisionsSlider.Caption = "Distance";
            this.divisionsSlider.Location = new System.Drawing.Point(5, 57);
            this.divisionsSlider.Max = 25D;
            this.divisionsSlider.Min = 1D;
            this.divisionsSlider.Name = "divisionsSlider";
            this.divisionsSlider.Size = new System.Drawing.Size(1030, 46);
            this.divisionsSlider.StepCount = 22;
            this.divisionsSlider.TabIndex = 60;
            this.divisionsSlider.Value = 1D;
            this.divisionsSlider.ValueChanged += new EventHandler(this.DivisionsSlider_ValueChanged);
            // 
            // singleCheckBox
            // 
            this.singleCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.singleCheckBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.singleCheckBox.FocusCuesEnabled = false;
            this.singleCheckBox.Location = new System.Drawing.Point(0, 0);
            this.singleCheckBox.Name = "singleCheckBox";
            this.singleCheckBox.Size = new System.Drawing.Size(119, 29);
            this.singleCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.singleCheckBox.TabIndex = 61;
            this.singleCheckBox.Text = "Single";
            this.singleCheckBox.CheckedChanged += new EventHandler(this.ExtrudeMode_CheckedChanged);
            // 
            // taperSlider
            // 
            this.taperSlider.UseDecimalFormat = false;
            this.taperSlider.Dock = System.Windows.Forms.DockStyle.Top;
            this.taperSlider.Caption = "Distance";
            this.taperSlider.Location = new System.Drawing.Point(5, 103);
            this.taperSlider.Max = 100D;
            this.taperSlider.Min = -100D;
            this.taperSlider.Name = "taperSlider";
            this.taperSlider.Size = new System.Drawing.Size(1030, 46);
            this.taperSlider.StepCount = 22;
            this.taperSlider.TabIndex = 62;
            this.taperSlider.Value = 0D;
            this.taperSlider.ValueChanged += new EventHandler(this.TaperSlider_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.useCurveCheckBox);
            this.panel2.Controls.Add(this.singleCheckBox);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(5, 149);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1030, 29);
            this.panel2.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.byNormalCheckBox);
            this.panel3.Controls.Add(this.flipCurveCheckBox);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(5, 178);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1030, 30);
            this.panel3.TabIndex = 6;
            // 
            // byNormalCheckBox
            // 
            this.byNormalCheckBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.byNormalCheckBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.byNormalCheckBox.Location = new System.Drawing.Point(0, 0);
            this.byNormalCheckBox.Name = "byNormalCheckBox";
            this.byNormalCheckBox.Size = new System.Drawing.Size(119, 30);
            this.byNormalCheckBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.byNormalCheckBox.TabIndex = 6;
            this.byNormalCheckBox.Text = "![?23]";
            this.byNormalCheckBox.CheckedChanged += new EventHandler(this.ExtrudeMode_CheckedChanged);
            // 
            // ExtrudeToolPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ExtrudeToolPanel";
            this.Size = new System.Drawing.Size(1050, 879);
            this.Load += new EventHandler(this.ExtrudeToolPanel_Load);
            this.messagePanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.optionsPanel.PerformLayout();
            this.buttonPanel.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
