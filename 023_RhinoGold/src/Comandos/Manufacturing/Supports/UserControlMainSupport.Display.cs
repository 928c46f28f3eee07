/*
 * Edits 3D-printing supports through gumball helpers and previews a base solid built from the
 * scene. A value-change event from one helper is applied to every tracked helper of the same
 * editor kind. The changed support objects are then handed to CommandHelper and rebuilt by a
 * scripted command inside one undo record. SetSupportsActive creates and enables or disables the
 * helpers in supportItems. BuildSupportBrep extrudes the joined world-XY outline of every visible
 * object into supportBrep, and the display handlers bound and draw that solid and the
 * false-coloured targetMesh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Icons;
using RGLocalization;
using RhinoGold.Comandos.Manufacturing.Supports.SupportsUI;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.UI.Controls;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using EvroTra.Objects.Support;
using Rhino.Display;

namespace RhinoGold.Comandos.Manufacturing.Supports
{
    using Transform = Rhino.Geometry.Transform;
    public partial class UserControlMainSupport : MainRhinoGoldUserControl
    {
        private void OnSupportChanged(object sender, SupportEventArgs e)
        {
            // The sender must be a gumball helper; it is also kept so the Post branch can avoid
            // rescaling the helper that raised the event.
            var support = sender as SupportGumballBase;
            if (support == null) return;
            var lstpreview = new List<SupportGumballBase>();

            // 1 setup
            switch (e.SupportType)
            {
                // Only helpers whose type matches the edited support kind react, and only those
                // are queued for rebuilding. The if/else chain applies just the first non-null
                // field, so an event carrying both a height and a radius changes only the height.
                case SupportType.Collet:
                    foreach (var s in supportItems)
                    {
                        var collet = s as GumballSupportController;
                        if (collet == null) continue;
                        if (e.HeigthIncrement != null) collet.IncreaseHeight(e.HeigthIncrement.Value);
                        else if (e.RadiusXBottom != null) collet.RxBottom(e.RadiusXBottom.Value);
                        else if (e.RadiusXTop != null) collet.RxTop(e.RadiusXTop.Value);
                        lstpreview.Add(s);
                    }
                    break;
                // The precedence here is height, then bottom, mid and top radius, then top
                // position.
                case SupportType.ConicCollet:
                    foreach (var s in supportItems)
                    {
                        var collet = s as DirectBendSupportEditor;
                        if (collet == null) continue;
                        if (e.HeigthIncrement != null) collet.AdjustSupportHeight(e.HeigthIncrement.Value);
                        else if (e.RadiusXBottom != null) collet.RxBottom(e.RadiusXBottom.Value);
                        else if (e.RadiusXMid != null) collet.SetMidRadius(e.RadiusXMid.Value);
                        else if (e.RadiusXTop != null) collet.RxTop(e.RadiusXTop.Value);
                        else if (e.PositionTopIncrement != null) collet.AdjustTopPosition(e.PositionTopIncrement.Value);
                        lstpreview.Add(s);
                    }
                    break;
                // Unlike the other branches these checks are independent. A bottom radius is
                // written to both ends, giving a uniform post, and a height increment is applied
                // as well. The sender is left out of ScalePositions.
                case SupportType.Post:
                    foreach (var s in supportItems)
                    {
                        var post = s as Point2PointSupportEditor;
                        if (post == null) continue;
                        if (e.RadiusXBottom != null)
                        {
                            post.RxTop(e.RadiusXBottom.Value);
                            post.RxBottom(e.RadiusXBottom.Value);
                        }
                        if (e.HeigthIncrement != null)
                            if(!ReferenceEquals(s, support)) post.ScalePositions(e.HeigthIncrement.Value);
                        lstpreview.Add(s);
                    }
                    break;
                // The precedence for cylinders is height, bottom X radius, top X radius, Y radius,
                // then top Y radius.
                case SupportType.Cylinder:
                    foreach (var s in supportItems)
                    {
                        var cyl = s as SupportGumballControl;
                        if (cyl == null) continue;
                        if (e.HeigthIncrement != null) cyl.AdjustHeight(e.HeigthIncrement.Value);
                        else if (e.RadiusXBottom != null) cyl.RxBottom(e.RadiusXBottom.Value);
                        else if (e.RadiusXTop != null) cyl.RxTop(e.RadiusXTop.Value);
                        else if (e.RadiusY != null) cyl.UpdateRadiusY(e.RadiusY.Value);
                        else if (e.RadiusY2 != null) cyl.UpdateRadiusTopY(e.RadiusY2.Value);
                        lstpreview.Add(s);
                    }
                    break;
            }

            // isReady stays false while the rebuild runs and is set back only after the undo
            // record closes.
            isReady = false;

            // 2 Set objects to be updated
            var historyid = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sSupport_Gumball_Modification);

            // Helpers without a Support are dropped the same way in both queries, so objects and
            // ids line up index by index.
            var objects = lstpreview.Where(s => s.Support != null).Select(s => (RhinoObject)s.Support).ToList();
            var ids = lstpreview.Where(s => s.Support != null).Select(s => s.Support.Id).ToList();
            // Replace is raised only around the scripted command, so it is seen only during this
            // rebuild.
            CommandHelper.Replace = true;
            CommandHelper.SetObjects(objects);
            CommandHelper.SetIDs(ids);

            // 3 Update objects
            RhinoApp.RunScript(StringTable2.ReadString(147328), StringTable2.ReadString(147359), false);
            CommandHelper.Replace = false;
            isBusy = false;

            // Closing the record here makes the whole multi-support edit a single undo step.
            RhinoDoc.ActiveDoc.EndUndoRecord(historyid);

            isReady = true;
        }

        /// <summary>
        /// Only the transition to checked starts the background run; unchecking does nothing.
        /// Helper reset events are also routed here.
        /// </summary>
        private void OnApplyButtonChecked(object sender, EventArgs e)
        {
            if (actionButton1.Checked)
            {
                StartBackgroundRun();
            }
        }

        /// <summary>
        /// Works on a duplicate, so the caller's mesh keeps its colours. Normals are computed if
        /// missing. Each vertex turns red when its normal lies within 30 degrees of straight down
        /// (0,0,-1) and green otherwise. For example, a downward normal (0°) gives red and a
        /// sideways one (90°) gives green.
        /// </summary>
        private Mesh ColorMeshByNormals(Mesh mesh)
        {
            #region MeshXYN Falsecolors
            if (mesh == null) return null;
            var original = mesh.DuplicateMesh();
            var vectX = new Vector3d(0, 0, -1);
            if (!original.Normals.Any()) original.Normals.ComputeNormals();
            original.VertexColors.Clear();
            foreach (Vector3f normal in original.Normals)
                original.VertexColors.Add(RhinoMath.ToDegrees(Vector3d.VectorAngle(normal, vectX)) > 30 ? Color.Green : Color.Red);
            return original;
            #endregion
        }

        private void SetSupportsActive(bool active)
        {
            if (active)
            {
                if (supportItems == null) return;
                var selectedobjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
                // With nothing selected, every support object in the document is activated.
                if (!selectedobjects.Any()) selectedobjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(SupportObject)).ToList();

                if (!selectedobjects.Any()) return;

                foreach (var obj in selectedobjects)
                {
                    if (!(obj is SupportObject)) continue;

                    var found = false;
                    // Helpers are matched by support id, so an object that already has a helper is
                    // re-enabled, not duplicated.
                    foreach (var supp in supportItems)
                    {
                        if (obj.Id != supp.GetSupportId()) continue;
                        supp.SetEnabled(true);
                        found = true;
                        break;
                    }

                    if (!found)
                    {
                        // A new helper is wired to the same change and reset handlers. If Create
                        // yields null, the method returns at once, leaving later objects
                        // unprocessed and skipping the redraw.
                        var gumballHelper = SupportGumballBase.Create(obj as SupportObject);
                        if (gumballHelper == null) return;
                        gumballHelper.SetEnabled(true);
                        gumballHelper.OnValueChanged += OnSupportChanged;
                        gumballHelper.OnReset += OnApplyButtonChecked;
                        supportItems.Add(gumballHelper);
                    }
                }
            }
            else
            {
                if (supportItems == null) return;

                // Deactivation ignores the selection and disables the helpers of all support
                // objects. The list is then cleared, so the next activation builds and subscribes
                // fresh helpers.
                var selectedobjects = RhinoDoc.ActiveDoc.Objects.GetObjectList(typeof(SupportObject)).ToList();

                if (!selectedobjects.Any()) return;

                foreach (var obj in selectedobjects)
                {
                    if (!(obj is SupportObject)) continue;

                    foreach (var supp in supportItems)
                    {
                        if (obj.Id != supp.GetSupportId()) continue;
                        supp.SetEnabled(false);
                        break;
                    }
                }
                supportItems.Clear();
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        /// <summary>
        /// Returns null when there is no target mesh or no outline is found. Otherwise it extrudes
        /// one closed curve upward by height with caps.
        /// </summary>
        private Brep BuildSupportBrep(double height)
        {
            if (targetMesh == null) return null;
            var polylines = new List<Polyline>();

            // Find all the polylines of the objects viewport
            foreach (var obj in RhinoDoc.ActiveDoc.Objects)
            {
                if (obj == null || obj.IsHidden) continue;
                var meshdata = new List<Mesh>();

                // Mesh objects are duplicated. Other objects use their analysis meshes, which are
                // created with smooth parameters when none exist yet.
                if (obj.Geometry is Mesh) meshdata.Add((obj.Geometry as Mesh).DuplicateMesh());
                else
                {
                    if (obj.MeshCount(MeshType.Analysis, MeshingParameters.Smooth) == 0) obj.CreateMeshes(MeshType.Analysis, MeshingParameters.Smooth, false);
                    meshdata.AddRange(obj.GetMeshes(MeshType.Analysis));
                }

                foreach (var mesh in meshdata)
                {
                    if (mesh == null) continue;
                    var polyline = mesh.GetOutlines(Plane.WorldXY);
                    
                    if (polyline != null) polylines.AddRange(polyline);
                }
            }

            // Collect all the polylines and join them
            var crvs = new List<Curve>();

            foreach (var polyline in polylines)
            {
                if (polyline == null || !polyline.IsValid) continue;
                
                var nc = polyline.ToNurbsCurve();
                if (nc == null || !nc.IsValid)
                {
                    continue;
                }

                crvs.Add(nc);
            }

            // Check inside curves are expanded
            for (var i = 0; i < crvs.Count; i++)
            {
                var crv = crvs[i];
                if (crv == null) continue;
                var bb = crv.GetBoundingBox(false);
                // Each outline grows by 10% about its bounding-box centre so neighbouring outlines
                // overlap and can union. For example, a 10-unit-wide outline becomes 11 units
                // wide.
                crv.Transform(Transform.Scale(bb.Center, 1.1));
                crvs[i] = crv;
            }

            Curve[] union = Curve.CreateBooleanUnion(crvs);
            // A lone curve is used directly instead of the boolean union result.
            if (crvs.Count == 1) union = new[] { crvs[0] };

            // When the union leaves several separate pieces, each piece after the first gets a
            // strip joining it to the target mesh centre, projected to Z=0.
            if (union != null && union.Count() > 1)
            {
                var curves = union.ToList();
                var bb = targetMesh.GetBoundingBox(true);
                var thisCenter = bb.Center;
                thisCenter = new Point3d(thisCenter.X, thisCenter.Y, 0);

                for (var i = 1; i < union.Length; i++)
                {
                    var crv = union[i];
                    var bbox = crv.GetBoundingBox(false);

                    var bCenter = bbox.Center;
                    // A piece centred within 0.1 of the mesh centre needs no bridge.
                    if (thisCenter.EpsilonEquals(bCenter, 0.1)) continue;

                    var l = new Line(thisCenter, bCenter);
                    // Moving the line to the origin makes l.To the direction from the mesh centre
                    // to the piece centre.
                    l.Transform(Transform.Translation(new Point3d(0, 0, 0) - l.From));

                    // V
                    var vectorXE = new Vector3d(l.To);

                    // W = U x V
                    var vectorYE = Vector3d.CrossProduct(vectorXE, Plane.WorldXY.Normal);
                    // vectorYE is the unit vector perpendicular to that direction within the XY
                    // plane.
                    vectorYE.Unitize();

                    var pl = new Plane(bCenter, vectorXE, vectorYE);
                    var bb2 = crv.GetBoundingBox(pl);

                    // The strip's half-width is half the piece's extent across the bridge
                    // direction, plus 10%. A piece 4 units across gives 2.2.
                    var transformParam = ((bb2.Max.Y - bb2.Min.Y) / 2) * 1.1;


                    var p4 = pl.PointAt(bb2.Center.X, bb2.Center.Y, bb2.Center.Z);
                    var p3 = pl.PointAt(bb2.Center.X, bb2.Center.Y, bb2.Center.Z);
                    var p2 = new Point3d(thisCenter);
                    var p1 = new Point3d(thisCenter);

                    p4.Transform(Transform.Translation(vectorYE * transformParam));
                    p3.Transform(Transform.Translation(vectorYE * -transformParam));
                    p2.Transform(Transform.Translation(vectorYE * transformParam));
                    p1.Transform(Transform.Translation(vectorYE * -transformParam));
                    // The closed polyline spans from the piece centre to the mesh centre, 2 ×
                    // transformParam wide.
                    curves.Add(new PolylineCurve(new[] { p4, p3, p1, p2, p4 }));
                }

                var closed = Curve.CreateBooleanUnion(curves);
                // The bridged result replaces the first piece only when everything merges into one
                // curve; otherwise the first piece is extruded alone.
                if (closed != null && closed.Length == 1) union[0] = closed[0];
            }

            if (union == null || !union.Any()) return null;
            var extrusion = Extrusion.Create(union[0], height, true);
            return extrusion != null && extrusion.IsValid ? extrusion.ToBrep() : null;
        }

        #region Overrides

        /// <summary>
        /// Enlarges the view bounds so neither preview object is clipped; each one is included
        /// independently.
        /// </summary>
        private void OnCalculateBounds(object sender, CalculateBoundingBoxEventArgs args)
        {
            if (targetMesh != null) args.IncludeBoundingBox(targetMesh.GetBoundingBox(false));
            if (supportBrep != null) args.IncludeBoundingBox(supportBrep.GetBoundingBox(false));
        }

        /// <summary>
        /// Here the support solid is included only when a target mesh also exists.
        /// </summary>
        private void OnCalculateBoundsChecked(object sender, CalculateBoundingBoxEventArgs e)
        {
            if (targetMesh == null) return;
            e.IncludeBoundingBox(targetMesh.GetBoundingBox(false));
            if (supportBrep != null) e.IncludeBoundingBox(supportBrep.GetBoundingBox(false));
        }

        /// <summary>
        /// The support solid is drawn whenever it exists. The coloured mesh and its wires are drawn
        /// only while actionButton10 is checked.
        /// </summary>
        private void OnDraw(object sender, DrawEventArgs e)
        {
            if (supportBrep != null) e.Display.DrawBrepShaded(supportBrep, brepMaterial);

            // Draw preview
            if (targetMesh != null && actionButton10.Checked)
            {
                e.Display.DrawMeshFalseColors(targetMesh);
                e.Display.DrawMeshWires(targetMesh, shadowColor, 1);
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer components only on explicit disposal, then defers to the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
