/*
 * Runs an interactive panel that previews a cabochon gem in the active Rhino document, lets the
 * user set its type, side profile, dimensions and placement, and commits it on OK. The edit
 * constructor copies an existing cabochon object and hides it. Load then subscribes the display
 * callbacks, fills the controls either from that copy or from stored settings, builds
 * `_myCabochon` and runs a first `Calculate`. After that, every control change rebuilds the
 * parameters with `GetFromUI`, recomputes the geometry and redraws it through the display-pipeline
 * callbacks, while the placement buttons run point-picking loops that change only
 * `Parameters.Plane`. `KillControl` unsubscribes, shows the original again, and either adds a new
 * object or replaces the edited one inside an undo record. `_surpressEvents` and `_spy` gate the
 * change handlers so that programmatic writes to the controls do not trigger recomputation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;

using RGLocalization;
using RhinoGold.Properties;

using RhinoGold.UI.Controls;

using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using EvroTra;

using Control = System.Windows.Forms.Control;

using EvroTra.Geometry.Cabochon;
using RhinoGold.RhinoGoldSystem.Content;
using EvroTra.Tools;
using EvroTra.Objects;
using System.Windows.Forms.VisualStyles;
using System.Globalization;
using Icons;

namespace RhinoGold.Comandos.Gems.Cabochon
{
    /// <summary>
    /// Hosts a live, undrawn preview (`_myCabochon`) that exists only in display callbacks until
    /// `KillControl` turns it into a document object.
    /// </summary>
    public class CabochonUserControl : MainRhinoGoldUserControl
    {
        #region Variables and contructors

        /// <summary>
        /// Id of the document object being edited; set only by the edit constructor and used by
        /// `KillControl` to show and replace that object.
        /// </summary>
        Guid _cabochonId;
        /// <summary>
        /// Shaded preview material created in Load from the current layer colour, with black
        /// replaced by DarkGray; it is two-sided so back faces also render.
        /// </summary>
        Rhino.Display.DisplayMaterial _dm;
        /// <summary>
        /// True only when built through the Guid constructor; it decides whether controls are
        /// filled from the existing object or from stored settings, and whether commit replaces or
        /// adds.
        /// </summary>
        readonly bool _edit;
        /// <summary>
        /// Texture material made from the embedded bitmap; stays null when the bitmap is missing or
        /// the temp file was not written, and is then neither used for drawing nor added to the
        /// document.
        /// </summary>
        readonly Rhino.DocObjects.Material _material;
        /// <summary>
        /// Preview geometry shared by every handler; it is recreated in Load, and every placement,
        /// draw and calculate path dereferences it, so they rely on Load having run first.
        /// </summary>
        EvroTra.Geometry.Cabochon.Cabochon _myCabochon;

        /// <summary>
        /// Stays false until Load has built `_myCabochon` and run the first Calculate, so value
        /// changes raised earlier (designer defaults, stored values) do not reach `Calculate()`
        /// while the cabochon is still null.
        /// </summary>
        bool _spy;
        /// <summary>
        /// Material used when the viewport is in Wireframe mode; it is textured when `_material`
        /// exists and default otherwise.
        /// </summary>
        Rhino.Display.DisplayMaterial _wireMaterial;

        /// <summary>
        /// Keys under which three dimension values are persisted between sessions by `SaveOnCu` and
        /// read back by `LoadOnCu`.
        /// </summary>
        const string _cabochon_Parameters_Height = "Cabochon_Parameters_Height";
        const string _cabochon_Parameters_Length = "Cabochon_Parameters_Length";
        const string _cabochon_Parameters_Width = "Cabochon_Parameters_Width";

        /// <summary>
        /// Edit-mode constructor; `this()` runs first, so controls and materials exist before the
        /// existing object is looked up.
        /// </summary>
        public CabochonUserControl(Guid cabochonId)
            : this()
        {
            _edit = true;
            _cabochonId = cabochonId;

            // When the id is not found, the constructor returns with `_edit` true and
            // `_myCabochon` unset.
            var o = RhinoDoc.ActiveDoc.Objects.Find(_cabochonId);
            if (o == null)
                return;

            // Only a CabochonObject is copied and hidden; hiding it leaves only the preview
            // visible, and `KillControl` shows it again on both OK and Cancel.
            if (o is CabochonObject)
            {
                var co = o as CabochonObject;
                // Builds a separate Cabochon from the object's data, so edits to the preview leave
                // the document object unchanged until commit.
                var cabochon = new EvroTra.Geometry.Cabochon.Cabochon(co.GetCabochon());
                if (cabochon != null)
                    _myCabochon = cabochon;

                RhinoDoc.ActiveDoc.Objects.Hide(_cabochonId, true);
            }
        }

        /// <summary>
        /// Default constructor for creating a new cabochon; it builds and localises the controls,
        /// then prepares the texture material.
        /// </summary>
        public CabochonUserControl()
            : base(RGLocalization.Common.comCabochon)
        {
            InitializeComponent();
            InitControls();
            InitText();
            _spy = false;
            _edit = false;

            // The bitmap is saved to a temp file under a new GUID name because `SetBitmapTexture`
            // takes a file path; the unique name keeps repeated openings from overwriting each
            // other's file.
            var bmp = Resources.tourmaline;

            _material = null;

            if (bmp != null)
            {
                var file = String.Format("_{0}.bmp", Guid.NewGuid());
                var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), file);

                bmp.Save(path);

                // The material is created only after the file is confirmed on disk, so a failed
                // save leaves `_material` null.
                if (System.IO.File.Exists(path))
                {
                    _material = new Rhino.DocObjects.Material();
                    _material.SetBitmapTexture(path);
                }
            }

            // `_material` is non-null only when the texture file exists, so the wireframe material
            // falls back to a plain DisplayMaterial otherwise.
            _wireMaterial = _material != null ? new DisplayMaterial(_material) : new DisplayMaterial();
        }

        /// <summary>
        /// Set while code writes several controls at once. The ValueChanged and CheckedChanged
        /// handlers those writes raise then return early, and the writer calls Calculate once after
        /// clearing it.
        /// </summary>
        private bool _surpressEvents = false;

        #endregion Variables and contructors

        #region Controls Events

        /// <summary>
        /// Ends the session. The display callbacks are removed first so the preview stops drawing.
        /// In edit mode the original is re-shown even when `addToDoc` is false (Cancel). The undo
        /// record is closed and the sizes are saved only inside the branch where a Brep exists.
        /// </summary>
        public override void KillControl(bool addToDoc = true)
        {
            DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            DisplayPipeline.CalculateBoundingBox -=
                OnCalculateBoundingBox;
            DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBoxZoomExtents;

            if (_edit)
                RhinoDoc.ActiveDoc.Objects.Show(_cabochonId, true);

            if (addToDoc)
            {
                // Groups the add or replace and its material changes under one undo step named
                // after the command.
                uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sCabochon);

                if (_myCabochon != null && _myCabochon.Brep != null)
                {
                    var newCabochon = new CabochonObject(_myCabochon);

                    if (_edit)
                    {
                        // Replace keeps the original object id; history is then rerun on that id,
                        // so objects built from it can update.
                        bool replaced = RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(_cabochonId), newCabochon);
                        ContentManager.RunHistory(RhinoDoc.ActiveDoc, new List<Guid> { _cabochonId });
                    }
                    else
                    {
                        // Only newly added cabochons receive the texture material; a replaced
                        // object keeps its existing attributes.
                        RhinoDoc.ActiveDoc.Objects.AddRhinoObject(newCabochon, _myCabochon.Brep);

                        if (_material != null)
                        {
                            Rhino.DocObjects.ObjectAttributes attributes = newCabochon.Attributes;
                            // Each commit of a new cabochon adds `_material` to the document
                            // material table, and its returned index is bound to the object
                            // together with the current layer.
                            int index = RhinoDoc.ActiveDoc.Materials.Add(_material);

                            attributes.MaterialIndex = index;
                            attributes.MaterialSource = ObjectMaterialSource.MaterialFromObject;
                            attributes.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;

                            RhinoDoc.ActiveDoc.Objects.ModifyAttributes(newCabochon, attributes, quiet: true);
                        }
                    }

                    RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
                    SaveOnCu();
                }
            }

            // Called last, after document changes, so the base teardown sees the final state.
            base.KillControl(addToDoc);
        }

        /// <summary>
        /// Cancel discards the preview; in edit mode `KillControl` still re-shows the hidden
        /// original.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp("Main_Studios_Cabochon_Studio");
        }

        /// <summary>
        /// OK commits the preview to the document through `KillControl(true)`.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            KillControl(true);
        }

        /// <summary>
        /// Moves the cabochon freely on the active construction plane. Each mouse move copies the
        /// plane with its origin at the cursor and recomputes, so the plane left after `Get`
        /// returns is the one from the last move.
        /// </summary>
        private void butSelectPlace_Click(object sender, EventArgs e)
        {
            // Releasing capture and focusing the main window hands input to the viewport so
            // GetPoint can receive clicks from the panel's button.
            RhinoApp.ReleaseMouseCapture();
            RhinoApp.SetFocusToMainWindow();
            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            var gp = new GetPoint();

            var plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();

            EventHandler<GetPointMouseEventArgs> mouseMove = delegate(object x, GetPointMouseEventArgs xe)
            {
                if (xe == null)
                    return;

                plane = new Plane(plane) { Origin = xe.Point };
                _myCabochon.Parameters.Plane = plane;
                _myCabochon.Compute();
            };
            gp.MouseMove += mouseMove;

            // The false argument constrains picking to the plane without projecting snaps onto it.
            gp.Constrain(plane, false);
            gp.AcceptPoint(true);
            gp.AcceptNothing(true);

            GetResult point = gp.Get();
            // Any result other than a picked point (Enter, Escape) resets the placement to
            // WorldXY, so cancelling returns the cabochon to the world origin rather than to its
            // previous spot.
            _myCabochon.Parameters.Plane = (gp.Result() == GetResult.Point) ? plane : Plane.WorldXY;
            _myCabochon.Compute();
            // Detached after `Get` so later mouse moves in other commands do not touch this
            // cabochon.
            gp.MouseMove -= mouseMove;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Places the cabochon on any document geometry. All breps, surfaces, extrusions and meshes
        /// are merged into one mesh, picking is constrained to it, and each move orients the plane
        /// to the mesh normal under the cursor.
        /// </summary>
        private void buttonObjectPoint_Click(object sender, EventArgs e)
        {
            var plane = Plane.WorldXY;

            var gp = new GetPoint();
            GetResult point;

            int v = RhinoDoc.ActiveDoc.Objects.UnselectAll();

            // Single combined mesh so one ClosestPoint call covers every object; its size grows
            // with the whole document.
            var mesh = new Mesh();

            var breps = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Brep);
            var surfaces = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Surface);
            var extrusions = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Extrusion);
            var objs = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Mesh);

            foreach (var obj in breps)
            {
                Brep b = obj.Geometry as Brep;
                // Smooth meshing gives denser meshes, and therefore closer normals, than the
                // defaults.
                var meshes = Mesh.CreateFromBrep(b, MeshingParameters.Smooth);
                if (meshes != null)
                {
                    foreach (Mesh m in meshes)
                        mesh.Append(m);
                }
            }

            foreach (var obj in surfaces)
            {
                Surface surface = obj.Geometry as Surface;

                if (surface == null)
                    continue;

                // Surfaces and extrusions are converted to breps first because
                // `Mesh.CreateFromBrep` only accepts breps.
                var b = surface.ToBrep();

                if (b != null)
                {
                    var meshes = Mesh.CreateFromBrep(b, MeshingParameters.Smooth);
                    if (meshes != null)
                    {
                        foreach (Mesh m in meshes)
                            mesh.Append(m);
                    }
                }
            }

            foreach (var obj in extrusions)
            {
                Extrusion surface = obj.Geometry as Extrusion;

                if (surface == null)
                    continue;

                var b = surface.ToBrep();

                if (b != null)
                {
                    var meshes = Mesh.CreateFromBrep(b, MeshingParameters.Smooth);
                    if (meshes != null)
                    {
                        foreach (Mesh m in meshes)
                            mesh.Append(m);
                    }
                }
            }

            foreach (var obj in objs)
            {
                if (obj.ObjectType == ObjectType.Mesh)
                {
                    var geo = obj.Geometry;
                    if (geo != null)
                    {
                        Mesh m = (Mesh)geo;
                        mesh.Append(m);
                    }
                }
            }


            EventHandler<GetPointMouseEventArgs> mouseMove = delegate(object x,GetPointMouseEventArgs xe)
            {
                if (xe == null)
                    return;

                Vector3d normal;
                Point3d p;
                // The search is limited to 10 units; the code treats `Point3d.Unset` as no hit and
                // falls back to the construction plane at the cursor.
                mesh.ClosestPoint(xe.Point, out p, out normal, 10);
                
                if (p == Point3d.Unset)
                {
                    plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
                    plane.Origin = xe.Point;
                }
                else
                    plane = new Plane(p, normal);

                // Checked only here; the code after `Get` dereferences `_myCabochon` without a
                // null check.
                if (_myCabochon == null)
                    return;
               
                _myCabochon.Parameters.Plane = plane;
                _myCabochon.Compute();
                RhinoDoc.ActiveDoc.Views.Redraw();
            };
            gp.MouseMove += mouseMove;

            // The true argument allows picking points on the mesh itself.
            bool value = gp.Constrain(mesh, true);
            gp.AcceptPoint(true);
            gp.AcceptNothing(true);
            point = gp.Get();
            
            
            // As in the plane placement, a non-point result resets the cabochon to WorldXY.
            _myCabochon.Parameters.Plane = (gp.Result() == GetResult.Point) ? plane : Plane.WorldXY;                
            _myCabochon.Compute();
            
            gp.MouseMove -= mouseMove;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Places the cabochon on the nearest curve. Each move finds the closest point across all
        /// curves and uses the curve frame there when it lies within 60 screen pixels; otherwise it
        /// uses the construction plane at the cursor.
        /// </summary>
        private void buttonCurvePoint_Click(object sender, EventArgs e)
        {
            RhinoDoc.ActiveDoc.Objects.UnselectAll();

            var curves = new List<Curve>();

            var objs = RhinoDoc.ActiveDoc.Objects.FindByObjectType(ObjectType.Curve);
            if (objs == null)
                return;

            // `as Curve` can yield null entries, which the loop would dereference.
            curves.AddRange(objs.Select(obj => obj.Geometry as Curve));

            var plane = Plane.WorldXY;

            EventHandler<GetPointMouseEventArgs> mouseMove = delegate(object x, GetPointMouseEventArgs xe)
            {
                if (xe == null)
                    return;

                Rhino.Geometry.Point3d p = xe.Point;

                // `min_distance` starts at MaxValue, so with no curves it stays above any
                // tolerance and the fallback plane is always used.
                double min_distance = Double.MaxValue;
                double tolerance = 1;

                double density;
                // The 60-pixel tolerance is converted to world units: at 30 pixels per unit it is
                // 2 units. If the scale is unavailable or near zero, the tolerance stays 1 unit.
                if (xe.Viewport.GetWorldToScreenScale(p, out density) && density > RhinoMath.SqrtEpsilon)
                    tolerance = 60 / density;

                foreach (var curve in curves)
                {
                    double t;
                    curve.ClosestPoint(p, out t);

                    // Keeps only the nearest curve so far; the frame is taken just for that curve.
                    if (curve.PointAt(t).DistanceTo(p) >= min_distance) continue;

                    min_distance = curve.PointAt(t).DistanceTo(p);
                    // `FrameAt` gives a plane whose X axis follows the curve tangent at `t`.
                    curve.FrameAt(t, out plane);

                    // When the frame's normal points down, Flip reverses it so Z becomes positive,
                    // and the quarter turn about the new normal rotates the X and Y axes within
                    // the plane.
                    if (plane.Normal.Z < 0)
                    {
                        plane.Flip();
                        plane.Rotate(RhinoMath.ToRadians(90), plane.Normal);
                    }
                }

                if (min_distance > tolerance)
                {
                    plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();
                    plane.Origin = xe.Point;
                }

                _myCabochon.Parameters.Plane = plane;
                _myCabochon.Compute();
                RhinoDoc.ActiveDoc.Views.Redraw();
            };

            var gp = new GetPoint();
            gp.AcceptPoint(true);
            gp.AcceptNothing(true);
            gp.MouseMove += mouseMove;
            gp.Get();

            // A non-point result resets the cabochon to WorldXY; otherwise the last computed curve
            // or fallback plane is kept.
            _myCabochon.Parameters.Plane = (gp.Result() == GetResult.Point) ? plane : Plane.WorldXY;
            _myCabochon.Compute();

            gp.MouseMove -= mouseMove;
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Moves the cabochon to an existing point object, keeping the construction-plane
        /// orientation. A temporary draw callback shows a prompt while the user selects.
        /// </summary>
        private void buttonPickPlanePoint_Click(object sender, EventArgs e)
        {
            string s = Localize.sSelect_Point;

            EventHandler<DrawEventArgs> DisplayConduit_PostDrawObjects = delegate(object o, DrawEventArgs xe)
            {
                int left;
                int top;
                int bottom;
                int right;
                int near;
                int far;
                // The prompt sits at the horizontal centre, 10 pixels from the top; a port from
                // x=0 to x=800 gives x=400.
                bool screen = xe.Viewport.GetScreenPort(out left, out right, out bottom, out top, out near, out far);
                int center = (left + right) / 2;
                var textPoint = new Rhino.Geometry.Point2d(center, 10);

                // Drawn only in the active view, so other viewports do not repeat the prompt.
                if (xe.RhinoDoc.Views.ActiveView == xe.Display.Viewport.ParentView)
                {
                    if (!String.IsNullOrEmpty(s))
                        xe.Display.Draw2dText(s, Color.Black, textPoint, true);
                }
            };
            DisplayPipeline.PostDrawObjects += DisplayConduit_PostDrawObjects;
            
            ObjRef onjRef;

            Result result = RhinoGet.GetOneObject(Localize.sSelect_points_to_place_Gems, false, ObjectType.Point,out onjRef);

            // Removed right after selection whatever its result, so the prompt never outlives the
            // pick.
            DisplayPipeline.PostDrawObjects -= DisplayConduit_PostDrawObjects;

            if (onjRef == null)
                return;

            Plane plane = RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewport.ConstructionPlane();

            var point = onjRef.Point();
            if (point == null)
                return;
            // A point's bounding box collapses to the point itself, so its centre is the point
            // location.
            var bb = point.GetBoundingBox(true);
            if (!bb.IsValid)
                return;

            var c = bb.Center;
            if (!c.IsValid)
                return;

            plane.Origin = c;
            _myCabochon.Parameters.Plane = plane;
            _myCabochon.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Two-step placement: the user picks a point, then one or more breps. The cabochon is set
        /// on the closest point of those breps, oriented by their normal there.
        /// </summary>
        private void buttonPickSurfacePoint_Click(object sender, EventArgs e)
        {
            // The draw delegate captures `s`, so changing `s` later switches the on-screen prompt
            // from point to surface selection without resubscribing.
            string s = Localize.sSelect_Point;
            EventHandler<DrawEventArgs> DisplayConduit_PostDrawObjects = delegate(object o, DrawEventArgs xe)
            {
                int left;
                int top;
                int bottom;
                int right;
                int near;
                int far;
                bool screen = xe.Viewport.GetScreenPort(out left, out right, out bottom, out top, out near, out far);
                int center = (left + right) / 2;
                var textPoint = new Rhino.Geometry.Point2d(center, 10);

                if (xe.RhinoDoc.Views.ActiveView == xe.Display.Viewport.ParentView)
                {
                    if (!String.IsNullOrEmpty(s))
                        xe.Display.Draw2dText(s, Color.Black, textPoint, true);
                }
            };

            var mesh = new Mesh();

            DisplayPipeline.PostDrawObjects += DisplayConduit_PostDrawObjects;
            
            ObjRef onjRef;
            Result point = RhinoGet.GetOneObject(Localize.sSelect_points, false, ObjectType.Point, out onjRef);
            if (onjRef == null)
            {
                DisplayPipeline.PostDrawObjects -= DisplayConduit_PostDrawObjects;
                return;
            }

            // The picked point's location, found as its bounding-box centre.
            Rhino.Geometry.Point3d p1 = onjRef.Geometry().GetBoundingBox(false).Center;

            s = Localize.sSelect_surfaces;

            ObjRef[] array;
            // Only breps are selectable; their meshes become the target for the closest-point
            // search.
            Result result = RhinoGet.GetMultipleObjects(Localize.sSelect_surfaces, false, ObjectType.Brep,out array);

            DisplayPipeline.PostDrawObjects -= DisplayConduit_PostDrawObjects;

            if (array != null)
            {
                foreach (var or in array)
                {
                    var b = or.Brep();
                    if (b == null)
                        continue;
                    var meshes = Mesh.CreateFromBrep(b);
                    if (meshes == null)
                        continue;
                    foreach (var m in meshes)
                        mesh.Append(m);
                }
            }

            Rhino.Geometry.Point3d p;
            Vector3d normal;
            // A maximum distance of 0 means no distance limit; a negative index means no hit, for
            // example when no surface was selected and the mesh is empty, so placement is left
            // unchanged.
            if (mesh.ClosestPoint(p1, out p, out normal, 0) < 0 || !p.IsValid)
                return;

            // The plane's Z axis is the mesh normal at the closest point to the picked point.
            _myCabochon.Parameters.Plane = new Plane(p, normal);
            _myCabochon.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Sets bottom height and angle to 0 in one step; suppression turns two recomputations into
        /// the single `Calculate` at the end.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            if (_surpressEvents)
                return;

            _surpressEvents = true;
            numericUpDownBottom.Value = 0;
            numericUpDownAngle.Value = 0;

            _surpressEvents = false;
            Calculate();
        }

        /// <summary>
        /// Sets bottom height equal to the length value and angle to 0: with length 2, bottom
        /// becomes 2.
        /// </summary>
        private void buttonSideCommon_Click(object sender, EventArgs e)
        {
            if (_surpressEvents)
                return;

            _surpressEvents = true;
            numericUpDownBottom.Value = numericUpDownLength.Value;
            numericUpDownAngle.Value = 0;
            _surpressEvents = false;
            Calculate();
        }

        /// <summary>
        /// Sets girdle 0, bottom 0.5 and angle 35 together, then recomputes once.
        /// </summary>
        private void buttonSideDouble_Click(object sender, EventArgs e)
        {
            if (_surpressEvents)
                return;

            _surpressEvents = true;
            numericUpDownGirdle.Value = 0;
            numericUpDownBottom.Value = Convert.ToDecimal(0.5);
            numericUpDownAngle.Value = 35;
            _surpressEvents = false;
            Calculate();
        }

        /// <summary>
        /// Sets bottom height to minus one third of length: with length 3, bottom becomes -1.
        /// </summary>
        private void buttonSideHigh_Click(object sender, EventArgs e)
        {
            if (_surpressEvents)
                return;

            _surpressEvents = true;
            numericUpDownBottom.Value = -numericUpDownLength.Value/3;
            numericUpDownAngle.Value = 0;
            _surpressEvents = false;
            Calculate();
        }

        /// <summary>
        /// Makes the four type checkboxes behave as one exclusive group. The sender is always set
        /// checked and the others unchecked, so clicking the selected box again keeps it selected.
        /// The suppression flag stops these writes from re-entering this handler.
        /// </summary>
        private void cabochon_CheckedChanged(object sender, EventArgs e)
        {
            if (_surpressEvents)
                return;

            _surpressEvents = true;

            bool rb1 = sender == _rb1;
            bool rb2 = sender == _rb2;
            bool rb3 = sender == _rb3;
            bool rb4 = sender == _rb4;

            _rb1.Checked = rb1;
            _rb2.Checked = rb2;
            _rb3.Checked = rb3;
            _rb4.Checked = rb4;

            // For the round type, `GetFromUI` uses the width value for both X and Y, so the second
            // dimension input is disabled.
            if (rb2)
                EnableWidth(false);
            else
                EnableWidth(true);

            _surpressEvents = false;
            Calculate();
        }

        /// <summary>
        /// First-display setup; it must run before any handler that uses `_myCabochon` or `_spy`.
        /// </summary>
        private void CabochonUserControl_Load(object sender, EventArgs e)
        {
            // Raising the maximums first lets stored or existing values above the designer limits
            // be assigned without NumericUpDown throwing ArgumentOutOfRangeException.
            numericUpDownWidth.Maximum = decimal.MaxValue;
            numericUpDownHeight.Maximum = decimal.MaxValue;
            numericUpDownLength.Maximum = decimal.MaxValue;


            // These callbacks draw the preview and extend bounding boxes; `KillControl` removes
            // all three.
            Rhino.Display.DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
            Rhino.Display.DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents += DisplayPipeline_CalculateBoundingBoxZoomExtents;

            _dm = new DisplayMaterial(
                    RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color.ToArgb() == Color.Black.ToArgb()
                        ? Color.DarkGray
                        : RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color)
            {
                IsTwoSided = true
            };

            CabochonParamaters cp;

            // Edit mode fills the controls from the copied cabochon; new mode restores the last
            // saved sizes.
            if (_edit)
            {
                cp = _myCabochon.Parameters;
                SetFromParameters(cp);
            }
            else
            {
                cp = new CabochonParamaters();
                LoadOnCu();
            }

            // In edit mode `GetFromUI` copies the plane from the existing copy, so the edited
            // cabochon keeps its placement; in new mode `_myCabochon` is still null and the
            // default plane is used.
            CabochonParamaters cp2 = GetFromUI();

            _myCabochon = new EvroTra.Geometry.Cabochon.Cabochon(cp2);

            Calculate();
            // Enabled only after the first computation, so later value changes start recomputing.
            _spy = true;

            _surpressEvents = false;
            return;
        }

        /// <summary>
        /// Rebuilds the whole parameter set from the controls each time; `GetFromUI` carries over
        /// the current plane, so dimension edits never move the cabochon.
        /// </summary>
        private void Calculate()
        {
            _myCabochon.Parameters = GetFromUI();
            _myCabochon.Compute();
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Including the preview's box keeps the viewport's clipping planes from cutting off
        /// geometry that is not in the document.
        /// </summary>
        private void OnCalculateBoundingBox(object o, CalculateBoundingBoxEventArgs e)
        {
            if (_myCabochon.Brep != null)
                e.IncludeBoundingBox(_myCabochon.Brep.GetBoundingBox(false));
        }

        /// <summary>
        /// Makes Zoom Extents frame the preview together with document objects.
        /// </summary>
        private void DisplayPipeline_CalculateBoundingBoxZoomExtents(object o, CalculateBoundingBoxEventArgs e)
        {
            if (_myCabochon.Brep != null)
                e.IncludeBoundingBox(_myCabochon.Brep.GetBoundingBox(false));
        }

        /// <summary>
        /// Draws the preview each frame. The wire or shaded pass is chosen by the display mode's
        /// pipeline flags, and a 0.5 transparency is applied in Wireframe or X-ray modes.
        /// </summary>
        private void OnPostDrawObjects(object o, DrawEventArgs e)
        {
            if (_myCabochon.Brep != null)
            {
                DisplayMaterial dm = e.Display.Viewport.DisplayMode.EnglishName == "Wireframe"
                                         ? _wireMaterial
                                         : _dm;

               

                if (e.Viewport.DisplayMode.EnglishName == "Wireframe" || e.Viewport.DisplayMode.DisplayAttributes.XrayAllObjects)
                    dm.Transparency = .5;

                // Wires use the current layer colour at thickness 1, matching how a document
                // object on that layer would look.
                if (e.Display.Viewport.DisplayMode.WireframePipelineRequired)
                    e.Display.DrawBrepWires(
                    _myCabochon.Brep, RhinoDoc.ActiveDoc.Layers[RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex].Color, 1);

                if (e.Display.Viewport.DisplayMode.ShadedPipelineRequired)
                    e.Display.DrawBrepShaded(_myCabochon.Brep, dm);
            }
        }

        /// <summary>
        /// Toggles the second dimension input (Y in `GetFromUI`).
        /// </summary>
        private void EnableWidth(bool v)
        {
            numericUpDownHeight.Enabled = v;
        }

        private void InitControls()
        {
            ThemeColors.SetForegroundColor(_panelParameters);
            ThemeColors.SetForegroundColor(_panelSide);
            ThemeColors.SetForegroundColor(_panelType);
        }

        /// <summary>
        /// KeyUp handler for every numeric input; Enter forces a recompute through the guarded
        /// path, so a typed value can apply before the control commits it.
        /// </summary>
        private void ItemControl_LoadControl(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Calculate(sender, null);
            }
        }

        /// <summary>
        /// Shared ValueChanged target; it ignores changes before Load finishes and during
        /// programmatic batches.
        /// </summary>
        private void Calculate(object sender, EventArgs e)
        {
            if (!_spy || _surpressEvents)
                return;

            Calculate();
        }

        /// <summary>
        /// Copies parameters into the controls: X to width, Y to height, Z to length. Because
        /// `cabochon_CheckedChanged` returns early while suppressed, checking one type box here
        /// does not uncheck the others.
        /// </summary>
        private void SetFromParameters(CabochonParamaters cp)
        {
            _surpressEvents = true;
            numericUpDownWidth.Value = Convert.ToDecimal(cp.X);
            numericUpDownHeight.Value = Convert.ToDecimal(cp.Y);
            numericUpDownLength.Value = Convert.ToDecimal(cp.Z);


            numericUpDownBottom.Value = Convert.ToDecimal(cp.BottomHeight);
            numericUpDownGirdle.Value = Convert.ToDecimal(cp.GirdleHeight);
            numericUpDownAngle.Value = Convert.ToDecimal(cp.BottomAngle);

            switch (cp.CabType)
            {
                case CabochonType.Oval:
                    _rb1.Checked = true;
                    break;
                case CabochonType.Round:
                    _rb2.Checked = true;
                    break;
                case CabochonType.Cushion:
                    _rb3.Checked = true;
                    break;
                case CabochonType.Marquise:
                    _rb4.Checked = true;
                    break;
            }
            _surpressEvents = false;
        }

        private void InitText()
        {
            _panelType.Text = Localize.sType;
            _panelSide.Text = Localize.sSide;
            _panelParameters.Text = Localize.sParameters;

            SetTopic(Localize.sCabochon_Studio);

            // Delays are in milliseconds: a tip appears after 500 and stays for 5000.
            var toolTip1 = new ToolTip
            {
                // Set up the delays for the ToolTip.
                AutoPopDelay = 5000,
                InitialDelay = 500,
                ReshowDelay = 500,
                // Force the ToolTip text to be displayed whether or not the form is active.
                ShowAlways = true
            };

            toolTip1.SetToolTip(_buttonOk, Localize.sOK);
            toolTip1.SetToolTip(_buttonHelp, Localize.sHelp);
            toolTip1.SetToolTip(_buttonCancel, Localize.sCancel);
            toolTip1.SetToolTip(_buttonSideDouble, Localize.toolbuttonSideDouble);
            toolTip1.SetToolTip(_buttonSideCommon, Localize.toolbuttonSideCommon);
            toolTip1.SetToolTip(_buttonSideHigh, Localize.toolbuttonSideHigh);
            toolTip1.SetToolTip(_buttonSideHollow, Localize.toolbuttonSideHollow);
            toolTip1.SetToolTip(_buttonInsertToPlaneOrigin, Localize.toolbuttonXInsertToPlaneOrigin);
            toolTip1.SetToolTip(_rb1, Localize.toolCabochonOval);
            toolTip1.SetToolTip(_rb2, Localize.toolCabochonRound);
            toolTip1.SetToolTip(_rb3, Localize.toolCabochonCushion);
            toolTip1.SetToolTip(_rb4, Localize.toolCabochonMarquise);
            toolTip1.SetToolTip(pictureBoxWidth, Localize.sWidth);
            toolTip1.SetToolTip(pictureBoxLength, Localize.sLength);
            toolTip1.SetToolTip(pictureBoxHeight, Localize.sHeight);
            toolTip1.SetToolTip(pictureBoxGirdle, Localize.sGirdle_Height);
            toolTip1.SetToolTip(pictureBoxBottom, Localize.sBottom_Height);
            toolTip1.SetToolTip(pictureBoxAngle, Localize.sAngle);
        }

        /// <summary>
        /// Builds a fresh parameter set from the controls. The first checked type box in order 1 to
        /// 4 wins, and with none checked CabType keeps its default. For Round, width 3 and height 5
        /// give X = Y = 3.
        /// </summary>
        private CabochonParamaters GetFromUI()
        {
            var cp = new CabochonParamaters();

            if (_rb1.Checked)
                cp.CabType = CabochonType.Oval;
            else if (_rb2.Checked)
                cp.CabType = CabochonType.Round;
            else if (_rb3.Checked)
                cp.CabType = CabochonType.Cushion;
            else if (_rb4.Checked)
                cp.CabType = CabochonType.Marquise;

            cp.X = Convert.ToDouble(numericUpDownWidth.Value);

            if (cp.CabType == CabochonType.Round)
                cp.X = cp.Y = Convert.ToDouble(numericUpDownWidth.Value);
            else
            {
                cp.X = Convert.ToDouble(numericUpDownWidth.Value);
                cp.Y = Convert.ToDouble(numericUpDownHeight.Value);
            }
            cp.Z = Convert.ToDouble(numericUpDownLength.Value);

            cp.GirdleHeight = Convert.ToDouble(numericUpDownGirdle.Value);
            cp.BottomHeight = Convert.ToDouble(numericUpDownBottom.Value);
            cp.BottomAngle = Convert.ToDouble(numericUpDownAngle.Value);


            // Copies the live placement so a parameter rebuild keeps the cabochon where it was
            // placed.
            if (_myCabochon != null)
                cp.Plane = _myCabochon.Parameters.Plane;

            return cp;
        }

        /// <summary>
        /// Restores the last dimensions only for new cabochons. Missing or unparsable values leave
        /// the designer defaults in place, and suppression stops each assignment from recomputing.
        /// </summary>
        private void LoadOnCu()
        {
            if (_edit == false)
            {
                _surpressEvents = true;


                decimal outDecimal;
                string dataValue = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, _cabochon_Parameters_Length);
                string dataValue1 = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, _cabochon_Parameters_Width);
                string dataValue2 = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, _cabochon_Parameters_Height);

                // Each key is read back into the same control `SaveOnCu` wrote it from, so the
                // Length key feeds the width input and the values round-trip.
                if (Decimal.TryParse(dataValue, NumberStyles.Number, CultureInfo.InvariantCulture, out outDecimal))
                    numericUpDownWidth.Value = outDecimal;

                if (Decimal.TryParse(dataValue1, NumberStyles.Number, CultureInfo.InvariantCulture, out outDecimal))
                    numericUpDownHeight.Value = outDecimal;

                if (Decimal.TryParse(dataValue2, NumberStyles.Number, CultureInfo.InvariantCulture, out outDecimal))
                    numericUpDownLength.Value = outDecimal;

              

                _surpressEvents = false;
            }
        }

        /// <summary>
        /// Stored with the invariant culture, so 3.5 is saved as "3.5" under any locale and
        /// `LoadOnCu` can parse it back.
        /// </summary>
        private void SaveOnCu()
        {
            global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, _cabochon_Parameters_Length,
                numericUpDownWidth.Value.ToString(CultureInfo.InvariantCulture));
            global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, _cabochon_Parameters_Width,
                numericUpDownHeight.Value.ToString(CultureInfo.InvariantCulture));
            global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, _cabochon_Parameters_Height,
                numericUpDownLength.Value.ToString(CultureInfo.InvariantCulture));
        }

        #endregion


        #region Diposing
        /// <summary>
        /// Component container released in Dispose when present.
        /// </summary>
        private System.ComponentModel.IContainer _com = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _com != null)
                _com.Dispose();

            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        private DevComponents.DotNetBar.Controls.GroupPanel _panelType;
        private DevComponents.DotNetBar.Controls.GroupPanel _panelParameters;
        /// <summary>
        /// Checkbox buttons forming the exclusive type selector; `_rb1` to `_rb4` map to Oval,
        /// Round, Cushion and Marquise in `GetFromUI` and `SetFromParameters`.
        /// </summary>
        private System.Windows.Forms.CheckBox _rb4;
        private System.Windows.Forms.CheckBox _rb3;
        private System.Windows.Forms.CheckBox _rb2;
        private System.Windows.Forms.CheckBox _rb1;
        private DevComponents.DotNetBar.ButtonX _buttonHelp;
        private DevComponents.DotNetBar.ButtonX _buttonCancel;
        private DevComponents.DotNetBar.ButtonX _buttonOk;
        private DevComponents.DotNetBar.Controls.GroupPanel _panelSide;
        private System.Windows.Forms.Button _buttonSideHollow;
        private System.Windows.Forms.Button _buttonSideHigh;
        private System.Windows.Forms.Button _buttonSideCommon;
        private System.Windows.Forms.Button _buttonSideDouble;
        /// <summary>
        /// Its own click runs free placement on the construction plane; its sub-items run the
        /// object, curve, point and surface placement handlers.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX _buttonInsertToPlaneOrigin;
        private DevComponents.DotNetBar.ItemContainer _itemContainerObject;
        private DevComponents.DotNetBar.ButtonItem _buttonItemObjectPoint;
        private DevComponents.DotNetBar.ButtonItem _buttonItemCurvePoint;
        private DevComponents.DotNetBar.ItemContainer _itemContainerPoint;
        private DevComponents.DotNetBar.ButtonItem _buttonItemPlanePoint;
        private DevComponents.DotNetBar.ButtonItem _buttonItemSurfacePoint;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelMain;
        private System.Windows.Forms.Panel _panelButtons;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelType;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelParameters;
        private System.Windows.Forms.TableLayoutPanel _tableLayoutPanelSide;
        private DevComponents.DotNetBar.Controls.Line _lineSeparator;
        private System.Windows.Forms.PictureBox pictureBoxBottom;
        private System.Windows.Forms.PictureBox pictureBoxGirdle;
        private System.Windows.Forms.PictureBox pictureBoxHeight;
        private System.Windows.Forms.PictureBox pictureBoxWidth;
        private System.Windows.Forms.PictureBox pictureBoxLength;
        private System.Windows.Forms.PictureBox pictureBoxAngle;
        /// <summary>
        /// All six numeric inputs share the same ValueChanged (`Calculate`) and KeyUp
        /// (`ItemControl_LoadControl`) handlers, wired in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownWidth;
        private System.Windows.Forms.NumericUpDown numericUpDownHeight;
        private System.Windows.Forms.NumericUpDown numericUpDownLength;
        private System.Windows.Forms.NumericUpDown numericUpDownGirdle;
        private System.Windows.Forms.NumericUpDown numericUpDownBottom;
        private System.Windows.Forms.NumericUpDown numericUpDownAngle;
        private System.Windows.Forms.Panel _panelScroll;

        /// <summary>
        /// Builds the layout and wires every control event used above; control names and images are
        /// looked up through StringTable2 identifiers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CabochonUserControl));
            this._panelType = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelType = new System.Windows.Forms.TableLayoutPanel();
            this._rb4 = new System.Windows.Forms.CheckBox();
            this._rb1 = new System.Windows.Forms.CheckBox();
            this._rb3 = new System.Windows.Forms.CheckBox();
            this._rb2 = new System.Windows.Forms.CheckBox();
            this._panelParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelParameters = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxAngle = new System.Windows.Forms.PictureBox();
            this.pictureBoxBottom = new System.Windows.Forms.PictureBox();
            this.pictureBoxGirdle = new System.Windows.Forms.PictureBox();
            this.pictureBoxHeight = new System.Windows.Forms.PictureBox();
            this.numericUpDownWidth = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownHeight = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLength = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownGirdle = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownBottom = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownAngle = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxWidth = new System.Windows.Forms.PictureBox();
            this.pictureBoxLength = new System.Windows.Forms.PictureBox();
            this._buttonHelp = new DevComponents.DotNetBar.ButtonX();
            this._buttonCancel = new DevComponents.DotNetBar.ButtonX();
            this._buttonOk = new DevComponents.DotNetBar.ButtonX();
            this._panelSide = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._tableLayoutPanelSide = new System.Windows.Forms.TableLayoutPanel();
            this._buttonSideHollow = new System.Windows.Forms.Button();
            this._buttonSideDouble = new System.Windows.Forms.Button();
            this._buttonSideHigh = new System.Windows.Forms.Button();
            this._buttonSideCommon = new System.Windows.Forms.Button();
            this._buttonInsertToPlaneOrigin = new DevComponents.DotNetBar.ButtonX();
            this._itemContainerObject = new DevComponents.DotNetBar.ItemContainer();
            this._buttonItemObjectPoint = new DevComponents.DotNetBar.ButtonItem();
            this._buttonItemCurvePoint = new DevComponents.DotNetBar.ButtonItem();
            this._itemContainerPoint = new DevComponents.DotNetBar.ItemContainer();
            this._buttonItemPlanePoint = new DevComponents.DotNetBar.ButtonItem();
            this._buttonItemSurfacePoint = new DevComponents.DotNetBar.ButtonItem();
            this._tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this._panelButtons = new System.Windows.Forms.Panel();
            this._lineSeparator = new DevComponents.DotNetBar.Controls.Line();
            this._panelScroll = new System.Windows.Forms.Panel();
            this._panelType.SuspendLayout();
            this._tableLayoutPanelType.SuspendLayout();
            this._panelParameters.SuspendLayout();
            this._tableLayoutPanelParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGirdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGirdle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLength)).BeginInit();
            this._panelSide.SuspendLayout();
            this._tableLayoutPanelSide.SuspendLayout();
            this._tableLayoutPanelMain.SuspendLayout();
            this._panelButtons.SuspendLayout();
            this._panelScroll.SuspendLayout();
            this.SuspendLayout();
            // 
            // _panelType
            // 
            this._panelType.CanvasColor = System.Drawing.SystemColors.Control;
            this._panelType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._panelType.Controls.Add(this._tableLayoutPanelType);
            this._panelType.DisabledBackColor = System.Drawing.Color.Empty;
            this._panelType.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelType.Location = new System.Drawing.Point(3, 3);
            this._panelType.Name = StringTable2.ReadString(247783);
            this._panelType.Size = new System.Drawing.Size(185, 74);
            this._panelType.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._panelType.Style.BackColorGradientAngle = 90;
            this._panelType.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._panelType.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._panelType.Style.BorderBottomWidth = 1;
            this._panelType.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._panelType.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._panelType.Style.BorderLeftWidth = 1;
            this._panelType.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._panelType.Style.BorderRightWidth = 1;
            this._panelType.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._panelType.Style.BorderTopWidth = 1;
            this._panelType.Style.CornerDiameter = 4;
            this._panelType.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this._panelType.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this._panelType.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._panelType.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this._panelType.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._panelType.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._panelType.TabIndex = 0;
            this._panelType.Text = StringTable2.ReadString(187003);
            // 
            // _tableLayoutPanelType
            // 
            this._tableLayoutPanelType.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelType.ColumnCount = 4;
            this._tableLayoutPanelType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tableLayoutPanelType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tableLayoutPanelType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tableLayoutPanelType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tableLayoutPanelType.Controls.Add(this._rb4, 3, 0);
            this._tableLayoutPanelType.Controls.Add(this._rb1, 0, 0);
            this._tableLayoutPanelType.Controls.Add(this._rb3, 2, 0);
            this._tableLayoutPanelType.Controls.Add(this._rb2, 1, 0);
            this._tableLayoutPanelType.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelType.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanelType.Name = StringTable2.ReadString(45711);
            this._tableLayoutPanelType.RowCount = 1;
            this._tableLayoutPanelType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelType.Size = new System.Drawing.Size(179, 53);
            this._tableLayoutPanelType.TabIndex = 87;
            // 
            // _rb4
            // 
            this._rb4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._rb4.Appearance = System.Windows.Forms.Appearance.Button;
            this._rb4.BackColor = System.Drawing.SystemColors.Control;
            this._rb4.Dock = System.Windows.Forms.DockStyle.Fill;
            this._rb4.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(247812))));
            this._rb4.Location = new System.Drawing.Point(135, 3);
            this._rb4.Name = StringTable2.ReadString(247841);
            this._rb4.Size = new System.Drawing.Size(41, 47);
            this._rb4.TabIndex = 3;
            this._rb4.UseVisualStyleBackColor = false;
            this._rb4.CheckedChanged += new System.EventHandler(this.cabochon_CheckedChanged);
            // 
            // _rb1
            // 
            this._rb1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._rb1.Appearance = System.Windows.Forms.Appearance.Button;
            this._rb1.BackColor = System.Drawing.SystemColors.Control;
            this._rb1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._rb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._rb1.ForeColor = System.Drawing.SystemColors.Control;
            this._rb1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(247858))));
            this._rb1.Location = new System.Drawing.Point(3, 3);
            this._rb1.Name = StringTable2.ReadString(36039);
            this._rb1.Size = new System.Drawing.Size(38, 47);
            this._rb1.TabIndex = 0;
            this._rb1.UseVisualStyleBackColor = false;
            this._rb1.CheckedChanged += new System.EventHandler(this.cabochon_CheckedChanged);
            // 
            // _rb3
            // 
            this._rb3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._rb3.Appearance = System.Windows.Forms.Appearance.Button;
            this._rb3.BackColor = System.Drawing.SystemColors.Control;
            this._rb3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._rb3.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(247887))));
            this._rb3.Location = new System.Drawing.Point(91, 3);
            this._rb3.Name = StringTable2.ReadString(43495);
            this._rb3.Size = new System.Drawing.Size(38, 47);
            this._rb3.TabIndex = 2;
            this._rb3.UseVisualStyleBackColor = false;
            this._rb3.CheckedChanged += new System.EventHandler(this.cabochon_CheckedChanged);
            // 
            // _rb2
            // 
            this._rb2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._rb2.Appearance = System.Windows.Forms.Appearance.Button;
            this._rb2.BackColor = System.Drawing.SystemColors.Control;
            this._rb2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._rb2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(247916))));
            this._rb2.Location = new System.Drawing.Point(47, 3);
            this._rb2.Name = StringTable2.ReadString(35975);
            this._rb2.Size = new System.Drawing.Size(38, 47);
            this._rb2.TabIndex = 1;
            this._rb2.UseVisualStyleBackColor = false;
            this._rb2.CheckedChanged += new System.EventHandler(this.cabochon_CheckedChanged);
            // 
            // _panelParameters
            // 
            this._panelParameters.CanvasColor = System.Drawing.SystemColors.Control;
            this._panelParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._panelParameters.Controls.Add(this._tableLayoutPanelParameters);
            this._panelParameters.DisabledBackColor = System.Drawing.Color.Empty;
            this._panelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelParameters.Location = new System.Drawing.Point(3, 158);
            this._panelParameters.Name = StringTable2.ReadString(105134);
            this._panelParameters.Size = new System.Drawing.Size(185, 267);
            this._panelParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._panelParameters.Style.BackColorGradientAngle = 90;
            this._panelParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._panelParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._panelParameters.Style.BorderBottomWidth = 1;
            this._panelParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._panelParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._panelParameters.Style.BorderLeftWidth = 1;
            this._panelParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._panelParameters.Style.BorderRightWidth = 1;
            this._panelParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._panelParameters.Style.BorderTopWidth = 1;
            this._panelParameters.Style.CornerDiameter = 4;
            this._panelParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this._panelParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this._panelParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._panelParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this._panelParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._panelParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._panelParameters.TabIndex = 1;
            this._panelParameters.Text = StringTable2.ReadString(105175);
            // 
            // _tableLayoutPanelParameters
            // 
            this._tableLayoutPanelParameters.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelParameters.ColumnCount = 2;
            this._tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this._tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelParameters.Controls.Add(this.pictureBoxAngle, 0, 5);
            this._tableLayoutPanelParameters.Controls.Add(this.pictureBoxBottom, 0, 4);
            this._tableLayoutPanelParameters.Controls.Add(this.pictureBoxGirdle, 0, 3);
            this._tableLayoutPanelParameters.Controls.Add(this.pictureBoxHeight, 0, 2);
            this._tableLayoutPanelParameters.Controls.Add(this.numericUpDownWidth, 1, 0);
            this._tableLayoutPanelParameters.Controls.Add(this.numericUpDownHeight, 1, 1);
            this._tableLayoutPanelParameters.Controls.Add(this.numericUpDownLength, 1, 2);
            this._tableLayoutPanelParameters.Controls.Add(this.numericUpDownGirdle, 1, 3);
            this._tableLayoutPanelParameters.Controls.Add(this.numericUpDownBottom, 1, 4);
            this._tableLayoutPanelParameters.Controls.Add(this.numericUpDownAngle, 1, 5);
            this._tableLayoutPanelParameters.Controls.Add(this.pictureBoxWidth, 0, 0);
            this._tableLayoutPanelParameters.Controls.Add(this.pictureBoxLength, 0, 1);
            this._tableLayoutPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelParameters.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanelParameters.Name = StringTable2.ReadString(47065);
            this._tableLayoutPanelParameters.RowCount = 6;
            this._tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this._tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this._tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this._tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this._tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this._tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this._tableLayoutPanelParameters.Size = new System.Drawing.Size(179, 246);
            this._tableLayoutPanelParameters.TabIndex = 87;
            // 
            // pictureBoxAngle
            // 
            this.pictureBoxAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxAngle.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(160276))));
            this.pictureBoxAngle.Location = new System.Drawing.Point(3, 213);
            this.pictureBoxAngle.Name = StringTable2.ReadString(124319);
            this.pictureBoxAngle.Size = new System.Drawing.Size(34, 36);
            this.pictureBoxAngle.TabIndex = 89;
            this.pictureBoxAngle.TabStop = false;
            // 
            // pictureBoxBottom
            // 
            this.pictureBoxBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxBottom.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(247945))));
            this.pictureBoxBottom.Location = new System.Drawing.Point(3, 171);
            this.pictureBoxBottom.Name = StringTable2.ReadString(248002);
            this.pictureBoxBottom.Size = new System.Drawing.Size(34, 36);
            this.pictureBoxBottom.TabIndex = 89;
            this.pictureBoxBottom.TabStop = false;
            // 
            // pictureBoxGirdle
            // 
            this.pictureBoxGirdle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxGirdle.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(248047))));
            this.pictureBoxGirdle.Location = new System.Drawing.Point(3, 129);
            this.pictureBoxGirdle.Name = StringTable2.ReadString(248104);
            this.pictureBoxGirdle.Size = new System.Drawing.Size(34, 36);
            this.pictureBoxGirdle.TabIndex = 89;
            this.pictureBoxGirdle.TabStop = false;
            // 
            // pictureBoxHeight
            // 
            this.pictureBoxHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxHeight.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(49358))));
            this.pictureBoxHeight.Location = new System.Drawing.Point(3, 87);
            this.pictureBoxHeight.Name = StringTable2.ReadString(49403);
            this.pictureBoxHeight.Size = new System.Drawing.Size(34, 36);
            this.pictureBoxHeight.TabIndex = 89;
            this.pictureBoxHeight.TabStop = false;
            // 
            // numericUpDownWidth
            // 
            this.numericUpDownWidth.DecimalPlaces = 2;
            this.numericUpDownWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownWidth.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownWidth.Location = new System.Drawing.Point(43, 10);
            this.numericUpDownWidth.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownWidth.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownWidth.Name = StringTable2.ReadString(108761);
            this.numericUpDownWidth.Size = new System.Drawing.Size(133, 20);
            this.numericUpDownWidth.TabIndex = 0;
            this.numericUpDownWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownWidth.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericUpDownWidth.ValueChanged += new System.EventHandler(this.Calculate);
            this.numericUpDownWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ItemControl_LoadControl);
            // 
            // numericUpDownHeight
            // 
            this.numericUpDownHeight.DecimalPlaces = 2;
            this.numericUpDownHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownHeight.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownHeight.Location = new System.Drawing.Point(43, 52);
            this.numericUpDownHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownHeight.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownHeight.Name = StringTable2.ReadString(108810);
            this.numericUpDownHeight.Size = new System.Drawing.Size(133, 20);
            this.numericUpDownHeight.TabIndex = 1;
            this.numericUpDownHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownHeight.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownHeight.ValueChanged += new System.EventHandler(this.Calculate);
            this.numericUpDownHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ItemControl_LoadControl);
            // 
            // numericUpDownLength
            // 
            this.numericUpDownLength.DecimalPlaces = 2;
            this.numericUpDownLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownLength.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownLength.Location = new System.Drawing.Point(43, 94);
            this.numericUpDownLength.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownLength.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownLength.Name = StringTable2.ReadString(108732);
            this.numericUpDownLength.Size = new System.Drawing.Size(133, 20);
            this.numericUpDownLength.TabIndex = 2;
            this.numericUpDownLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownLength.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDownLength.ValueChanged += new System.EventHandler(this.Calculate);
            this.numericUpDownLength.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ItemControl_LoadControl);
            // 
            // numericUpDownGirdle
            // 
            this.numericUpDownGirdle.DecimalPlaces = 2;
            this.numericUpDownGirdle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownGirdle.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownGirdle.Location = new System.Drawing.Point(43, 136);
            this.numericUpDownGirdle.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownGirdle.Name = StringTable2.ReadString(248149);
            this.numericUpDownGirdle.Size = new System.Drawing.Size(133, 20);
            this.numericUpDownGirdle.TabIndex = 10;
            this.numericUpDownGirdle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownGirdle.ValueChanged += new System.EventHandler(this.Calculate);
            this.numericUpDownGirdle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ItemControl_LoadControl);
            // 
            // numericUpDownBottom
            // 
            this.numericUpDownBottom.DecimalPlaces = 2;
            this.numericUpDownBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownBottom.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownBottom.Location = new System.Drawing.Point(43, 178);
            this.numericUpDownBottom.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownBottom.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownBottom.Name = StringTable2.ReadString(248188);
            this.numericUpDownBottom.Size = new System.Drawing.Size(133, 20);
            this.numericUpDownBottom.TabIndex = 4;
            this.numericUpDownBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownBottom.ValueChanged += new System.EventHandler(this.Calculate);
            this.numericUpDownBottom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ItemControl_LoadControl);
            // 
            // numericUpDownAngle
            // 
            this.numericUpDownAngle.DecimalPlaces = 2;
            this.numericUpDownAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownAngle.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownAngle.Location = new System.Drawing.Point(43, 220);
            this.numericUpDownAngle.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numericUpDownAngle.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownAngle.Name = StringTable2.ReadString(129682);
            this.numericUpDownAngle.Size = new System.Drawing.Size(133, 20);
            this.numericUpDownAngle.TabIndex = 12;
            this.numericUpDownAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDownAngle.Value = new decimal(new int[] { 15, 0, 0, 0 });
            this.numericUpDownAngle.ValueChanged += new System.EventHandler(this.Calculate);
            this.numericUpDownAngle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ItemControl_LoadControl);
            // 
            // pictureBoxWidth
            // 
            this.pictureBoxWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxWidth.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(248227))));
            this.pictureBoxWidth.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxWidth.Name = StringTable2.ReadString(190578);
            this.pictureBoxWidth.Size = new System.Drawing.Size(34, 36);
            this.pictureBoxWidth.TabIndex = 89;
            this.pictureBoxWidth.TabStop = false;
            // 
            // pictureBoxLength
            // 
            this.pictureBoxLength.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxLength.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(248270))));
            this.pictureBoxLength.Location = new System.Drawing.Point(3, 45);
            this.pictureBoxLength.Name = StringTable2.ReadString(50887);
            this.pictureBoxLength.Size = new System.Drawing.Size(34, 36);
            this.pictureBoxLength.TabIndex = 90;
            this.pictureBoxLength.TabStop = false;
            // 
            // _buttonHelp
            // 
            this._buttonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._buttonHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this._buttonHelp.Image = Resources.help;
            this._buttonHelp.Location = new System.Drawing.Point(60, 0);
            this._buttonHelp.Name = StringTable2.ReadString(107934);
            this._buttonHelp.Size = new System.Drawing.Size(30, 38);
            this._buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._buttonHelp.TabIndex = 79;
            this._buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // _buttonCancel
            // 
            this._buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._buttonCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this._buttonCancel.Image = Resources.delete;
            this._buttonCancel.Location = new System.Drawing.Point(30, 0);
            this._buttonCancel.Name = StringTable2.ReadString(23337);
            this._buttonCancel.Size = new System.Drawing.Size(30, 38);
            this._buttonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._buttonCancel.TabIndex = 78;
            this._buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // _buttonOk
            // 
            this._buttonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this._buttonOk.Dock = System.Windows.Forms.DockStyle.Left;
            this._buttonOk.Image = Resources.ICO_ACCEPT;
            this._buttonOk.Location = new System.Drawing.Point(0, 0);
            this._buttonOk.Name = StringTable2.ReadString(23391);
            this._buttonOk.Size = new System.Drawing.Size(30, 38);
            this._buttonOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._buttonOk.TabIndex = 77;
            this._buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // _panelSide
            // 
            this._panelSide.CanvasColor = System.Drawing.SystemColors.Control;
            this._panelSide.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._panelSide.Controls.Add(this._tableLayoutPanelSide);
            this._panelSide.DisabledBackColor = System.Drawing.Color.Empty;
            this._panelSide.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelSide.Location = new System.Drawing.Point(3, 83);
            this._panelSide.Name = StringTable2.ReadString(248315);
            this._panelSide.Size = new System.Drawing.Size(185, 69);
            this._panelSide.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._panelSide.Style.BackColorGradientAngle = 90;
            this._panelSide.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._panelSide.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._panelSide.Style.BorderBottomWidth = 1;
            this._panelSide.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._panelSide.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._panelSide.Style.BorderLeftWidth = 1;
            this._panelSide.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._panelSide.Style.BorderRightWidth = 1;
            this._panelSide.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._panelSide.Style.BorderTopWidth = 1;
            this._panelSide.Style.CornerDiameter = 4;
            this._panelSide.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this._panelSide.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this._panelSide.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._panelSide.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this._panelSide.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._panelSide.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._panelSide.TabIndex = 80;
            this._panelSide.Text = StringTable2.ReadString(96925);
            // 
            // _tableLayoutPanelSide
            // 
            this._tableLayoutPanelSide.BackColor = System.Drawing.Color.Transparent;
            this._tableLayoutPanelSide.ColumnCount = 4;
            this._tableLayoutPanelSide.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tableLayoutPanelSide.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tableLayoutPanelSide.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tableLayoutPanelSide.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this._tableLayoutPanelSide.Controls.Add(this._buttonSideHollow, 3, 0);
            this._tableLayoutPanelSide.Controls.Add(this._buttonSideDouble, 0, 0);
            this._tableLayoutPanelSide.Controls.Add(this._buttonSideHigh, 2, 0);
            this._tableLayoutPanelSide.Controls.Add(this._buttonSideCommon, 1, 0);
            this._tableLayoutPanelSide.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tableLayoutPanelSide.Location = new System.Drawing.Point(0, 0);
            this._tableLayoutPanelSide.Name = StringTable2.ReadString(45746);
            this._tableLayoutPanelSide.RowCount = 1;
            this._tableLayoutPanelSide.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelSide.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this._tableLayoutPanelSide.Size = new System.Drawing.Size(179, 48);
            this._tableLayoutPanelSide.TabIndex = 87;
            // 
            // _buttonSideHollow
            // 
            this._buttonSideHollow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonSideHollow.BackColor = System.Drawing.SystemColors.Control;
            this._buttonSideHollow.Dock = System.Windows.Forms.DockStyle.Fill;
            this._buttonSideHollow.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(248344))));
            this._buttonSideHollow.Location = new System.Drawing.Point(135, 3);
            this._buttonSideHollow.Name = StringTable2.ReadString(248389);
            this._buttonSideHollow.Size = new System.Drawing.Size(41, 42);
            this._buttonSideHollow.TabIndex = 3;
            this._buttonSideHollow.UseVisualStyleBackColor = false;
            this._buttonSideHollow.Click += new System.EventHandler(this.buttonSideHigh_Click);
            // 
            // _buttonSideDouble
            // 
            this._buttonSideDouble.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonSideDouble.BackColor = System.Drawing.SystemColors.Control;
            this._buttonSideDouble.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._buttonSideDouble.Dock = System.Windows.Forms.DockStyle.Fill;
            this._buttonSideDouble.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(248422))));
            this._buttonSideDouble.Location = new System.Drawing.Point(3, 3);
            this._buttonSideDouble.Name = StringTable2.ReadString(248467);
            this._buttonSideDouble.Size = new System.Drawing.Size(38, 42);
            this._buttonSideDouble.TabIndex = 0;
            this._buttonSideDouble.UseVisualStyleBackColor = false;
            this._buttonSideDouble.Click += new System.EventHandler(this.buttonSideCommon_Click);
            // 
            // _buttonSideHigh
            // 
            this._buttonSideHigh.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonSideHigh.BackColor = System.Drawing.SystemColors.Control;
            this._buttonSideHigh.Dock = System.Windows.Forms.DockStyle.Fill;
            this._buttonSideHigh.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(248500))));
            this._buttonSideHigh.Location = new System.Drawing.Point(91, 3);
            this._buttonSideHigh.Name = StringTable2.ReadString(248541);
            this._buttonSideHigh.Size = new System.Drawing.Size(38, 42);
            this._buttonSideHigh.TabIndex = 2;
            this._buttonSideHigh.UseVisualStyleBackColor = false;
            this._buttonSideHigh.Click += new System.EventHandler(this.buttonSideDouble_Click);
            // 
            // _buttonSideCommon
            // 
            this._buttonSideCommon.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonSideCommon.BackColor = System.Drawing.SystemColors.Control;
            this._buttonSideCommon.Dock = System.Windows.Forms.DockStyle.Fill;
            this._buttonSideCommon.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(248570))));
            this._buttonSideCommon.Location = new System.Drawing.Point(47, 3);
            this._buttonSideCommon.Name = StringTable2.ReadString(248615);
            this._buttonSideCommon.Size = new System.Drawing.Size(38, 42);
            this._buttonSideCommon.TabIndex = 1;
            this._buttonSideCommon.UseVisualStyleBackColor = false;
            this._buttonSideCommon.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // _buttonInsertToPlaneOrigin
            // 
            this._buttonInsertToPlaneOrigin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._buttonInsertToPlaneOrigin.BackColor = System.Drawing.Color.Transparent;
            this._buttonInsertToPlaneOrigin.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this._buttonInsertToPlaneOrigin.Dock = System.Windows.Forms.DockStyle.Left;
            this._buttonInsertToPlaneOrigin.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(248648))));
            this._buttonInsertToPlaneOrigin.Location = new System.Drawing.Point(98, 0);
            this._buttonInsertToPlaneOrigin.Name = StringTable2.ReadString(248713);
            this._buttonInsertToPlaneOrigin.Size = new System.Drawing.Size(40, 38);
            this._buttonInsertToPlaneOrigin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._buttonInsertToPlaneOrigin.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this._itemContainerObject,
            this._itemContainerPoint});
            this._buttonInsertToPlaneOrigin.TabIndex = 86;
            this._buttonInsertToPlaneOrigin.Click += new System.EventHandler(this.butSelectPlace_Click);
            // 
            // _itemContainerObject
            // 
            this._itemContainerObject.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._itemContainerObject.Name = StringTable2.ReadString(18591);
            this._itemContainerObject.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this._buttonItemObjectPoint,
            this._buttonItemCurvePoint});
            this._itemContainerObject.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // _buttonItemObjectPoint
            // 
            this._buttonItemObjectPoint.GlobalItem = false;
            this._buttonItemObjectPoint.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(248766))));
            this._buttonItemObjectPoint.Name = StringTable2.ReadString(248835);
            this._buttonItemObjectPoint.Text = StringTable2.ReadString(248835);
            this._buttonItemObjectPoint.Click += new System.EventHandler(this.buttonObjectPoint_Click);
            // 
            // _buttonItemCurvePoint
            // 
            this._buttonItemCurvePoint.GlobalItem = false;
            this._buttonItemCurvePoint.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(248892))));
            this._buttonItemCurvePoint.Name = StringTable2.ReadString(248957);
            this._buttonItemCurvePoint.Text = StringTable2.ReadString(18956);
            this._buttonItemCurvePoint.Click += new System.EventHandler(this.buttonCurvePoint_Click);
            // 
            // _itemContainerPoint
            // 
            this._itemContainerPoint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._itemContainerPoint.Name = StringTable2.ReadString(249010);
            this._itemContainerPoint.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this._buttonItemPlanePoint,
            this._buttonItemSurfacePoint});
            this._itemContainerPoint.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // _buttonItemPlanePoint
            // 
            this._buttonItemPlanePoint.GlobalItem = false;
            this._buttonItemPlanePoint.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(249039))));
            this._buttonItemPlanePoint.Name = StringTable2.ReadString(249096);
            this._buttonItemPlanePoint.Text = StringTable2.ReadString(18835);
            this._buttonItemPlanePoint.Click += new System.EventHandler(this.buttonPickPlanePoint_Click);
            // 
            // _buttonItemSurfacePoint
            // 
            this._buttonItemSurfacePoint.GlobalItem = false;
            this._buttonItemSurfacePoint.Image = ((System.Drawing.Image)(resources.GetObject(StringTable2.ReadString(249141))));
            this._buttonItemSurfacePoint.Name = StringTable2.ReadString(249216);
            this._buttonItemSurfacePoint.Text = StringTable2.ReadString(19288);
            this._buttonItemSurfacePoint.Click += new System.EventHandler(this.buttonPickSurfacePoint_Click);
            // 
            // _tableLayoutPanelMain
            // 
            this._tableLayoutPanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tableLayoutPanelMain.ColumnCount = 1;
            this._tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._tableLayoutPanelMain.Controls.Add(this._panelType, 0, 0);
            this._tableLayoutPanelMain.Controls.Add(this._panelSide, 0, 1);
            this._tableLayoutPanelMain.Controls.Add(this._panelParameters, 0, 2);
            this._tableLayoutPanelMain.Location = new System.Drawing.Point(1, 2);
            this._tableLayoutPanelMain.Name = StringTable2.ReadString(35717);
            this._tableLayoutPanelMain.RowCount = 3;
            this._tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this._tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this._tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 273F));
            this._tableLayoutPanelMain.Size = new System.Drawing.Size(191, 427);
            this._tableLayoutPanelMain.TabIndex = 87;
            // 
            // _panelButtons
            // 
            this._panelButtons.Controls.Add(this._buttonInsertToPlaneOrigin);
            this._panelButtons.Controls.Add(this._lineSeparator);
            this._panelButtons.Controls.Add(this._buttonHelp);
            this._panelButtons.Controls.Add(this._buttonCancel);
            this._panelButtons.Controls.Add(this._buttonOk);
            this._panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._panelButtons.Location = new System.Drawing.Point(0, 180);
            this._panelButtons.Name = StringTable2.ReadString(7420);
            this._panelButtons.Size = new System.Drawing.Size(209, 38);
            this._panelButtons.TabIndex = 81;
            // 
            // _lineSeparator
            // 
            this._lineSeparator.Dock = System.Windows.Forms.DockStyle.Left;
            this._lineSeparator.ForeColor = System.Drawing.Color.Silver;
            this._lineSeparator.Location = new System.Drawing.Point(90, 0);
            this._lineSeparator.Name = StringTable2.ReadString(41207);
            this._lineSeparator.Size = new System.Drawing.Size(8, 38);
            this._lineSeparator.TabIndex = 87;
            this._lineSeparator.Text = StringTable2.ReadString(41207);
            this._lineSeparator.VerticalLine = true;
            // 
            // _panelScroll
            // 
            this._panelScroll.AutoScroll = true;
            this._panelScroll.Controls.Add(this._tableLayoutPanelMain);
            this._panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panelScroll.Location = new System.Drawing.Point(0, 19);
            this._panelScroll.Name = StringTable2.ReadString(7450);
            this._panelScroll.Size = new System.Drawing.Size(209, 161);
            this._panelScroll.TabIndex = 88;
            // 
            // CabochonUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._panelScroll);
            this.Controls.Add(this._panelButtons);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = StringTable2.ReadString(249279);
            this.Size = new System.Drawing.Size(209, 218);
            this.Load += new System.EventHandler(this.CabochonUserControl_Load);
            this.Controls.SetChildIndex(this._panelButtons, 0);
            this.Controls.SetChildIndex(this._panelScroll, 0);
            this._panelType.ResumeLayout(false);
            this._tableLayoutPanelType.ResumeLayout(false);
            this._panelParameters.ResumeLayout(false);
            this._tableLayoutPanelParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGirdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownGirdle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLength)).EndInit();
            this._panelSide.ResumeLayout(false);
            this._tableLayoutPanelSide.ResumeLayout(false);
            this._tableLayoutPanelMain.ResumeLayout(false);
            this._panelButtons.ResumeLayout(false);
            this._panelScroll.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
