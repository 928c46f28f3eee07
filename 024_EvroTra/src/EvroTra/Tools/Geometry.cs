using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using Rhino.Geometry.Morphs;

namespace EvroTra.Tools
{
    /// <summary>Geometry helpers shared by the kernel's builders.</summary>
    public static class Geometry
    {
        /// <summary>Whether a volume could be measured: Good, or why not (the mesh is open, or its faces point inward).</summary>
        public enum VolumeReturn
        {
            Good,
            Bad_Closed,
            Bad_Negative
        }

        /// <summary>The volume of a closed, outward-facing mesh (0 otherwise, with the reason as the result).</summary>
        public static VolumeReturn GetVolume(Mesh mesh, out double volume)
        {
            volume = 0;
            if (mesh == null || !mesh.IsClosed)
                return VolumeReturn.Bad_Closed;
            if (mesh.SolidOrientation() < 0)
                return VolumeReturn.Bad_Negative;
            volume = mesh.Volume();
            return VolumeReturn.Good;
        }

        /// <summary>The union of the objects' bounding boxes into <paramref name="box"/>; false when none has a valid box.</summary>
        /// <summary>
        /// Joins the document's open curves (the selected ones, or all when none is selected) whose ends meet within
        /// the document's tolerance. joined is the number of open curves taken, connections the number of curves they became.
        /// </summary>
        public static void AutoConnect(RhinoDoc doc, out int joined, out int connections)
        {
            joined = connections = 0;
            if (doc == null) return;
            var selected = doc.Objects.GetSelectedObjects(false, false).ToList();
            var open = (selected.Count > 0 ? selected : doc.Objects.ToList())
                .Where(o => o.Geometry is Curve c && !c.IsClosed).ToList();
            if (open.Count < 2) return;
            var result = Curve.JoinCurves(open.Select(o => (Curve)o.Geometry), doc.ModelAbsoluteTolerance);
            if (result == null || result.Length >= open.Count) return;
            joined = open.Count;
            connections = result.Length;
            foreach (var o in open) doc.Objects.Delete(o.Id, true);
            foreach (var c in result) doc.Objects.AddCurve(c);
        }

        /// <summary>
        /// The offsets of a planar curve to both sides, in its plane (the world XY plane when it has none): outside the
        /// longer of the two (for a closed curve, the one around it), inside the other; either is null when that side
        /// fails. The host's offset has no corner radius, so arcRadius is not used.
        /// </summary>
        public static void OffsetCrvInOut(Curve curve, double distance, double arcRadius, double tolerance, CurveOffsetCornerStyle style, out Curve[] outside, out Curve[] inside)
        {
            outside = inside = null;
            if (curve == null) return;
            Plane plane;
            if (!curve.TryGetPlane(out plane)) plane = Plane.WorldXY;
            var a = curve.Offset(plane, distance, tolerance, style);
            var b = curve.Offset(plane, -distance, tolerance, style);
            System.Func<Curve[], double> size = cs => cs == null ? -1 : cs.Sum(c => c.GetLength());
            if (size(a) >= size(b)) { outside = a; inside = b; }
            else { outside = b; inside = a; }
        }

        /// <summary>
        /// Cuts the brep with the closed curves, each pushed through it along its plane normal (world Z when it has
        /// none): pieces holds what is left outside the cutters and, with keepInside, the parts inside them too.
        /// False (with the reason in info) when nothing could be cut.
        /// </summary>
        public static bool AutoCut(Brep brep, Curve[] curves, out Brep[] pieces, bool keepInside, out string info)
        {
            pieces = null;
            info = string.Empty;
            if (brep == null || curves == null || curves.Length == 0) { info = "nothing to cut"; return false; }
            double tolerance = RhinoDoc.ActiveDoc?.ModelAbsoluteTolerance ?? 0.001;
            var box = brep.GetBoundingBox(true);
            double depth = box.Diagonal.Length * 2;
            var cutters = new List<Brep>();
            foreach (var curve in curves.Where(c => c != null && c.IsClosed))
            {
                Plane plane;
                var normal = curve.TryGetPlane(out plane) ? plane.ZAxis : Vector3d.ZAxis;
                var start = curve.DuplicateCurve();
                start.Translate(normal * -depth / 2);
                var cutter = Surface.CreateExtrusion(start, normal * depth)?.ToBrep();
                if (cutter != null) cutters.Add(cutter);
            }
            if (cutters.Count == 0) { info = "no closed curve"; return false; }
            var result = new List<Brep>();
            var outside = new List<Brep> { brep };
            foreach (var cutter in cutters)
                outside = outside.SelectMany(b => Brep.CreateBooleanDifference(b, cutter, tolerance) ?? new Brep[0]).ToList();
            result.AddRange(outside);
            if (keepInside)
                result.AddRange(Brep.CreateBooleanIntersection(new[] { brep }, cutters, tolerance) ?? new Brep[0]);
            pieces = result.ToArray();
            if (pieces.Length == 0) info = "the cut left nothing";
            return pieces.Length > 0;
        }

        /// <summary>Shows the document's objects with these ids.</summary>
        public static void ShowbyUuid(IEnumerable<System.Guid> ids)
        {
            foreach (var id in ids ?? Enumerable.Empty<System.Guid>()) RhinoDoc.ActiveDoc?.Objects.Show(id, true);
        }

        /// <summary>Hides the document's objects with these ids.</summary>
        public static void HidebyUuid(IEnumerable<System.Guid> ids)
        {
            foreach (var id in ids ?? Enumerable.Empty<System.Guid>()) RhinoDoc.ActiveDoc?.Objects.Hide(id, true);
        }

        public static bool GetBoundingBox(Rhino.DocObjects.ObjRef[] objects, bool accurate, ref BoundingBox box) =>
            GetBoundingBox(objects?.Select(o => o?.Geometry()).ToArray(), accurate, ref box);

        public static bool GetBoundingBox(GeometryBase[] objects, bool accurate, ref BoundingBox box)
        {
            var result = BoundingBox.Empty;
            foreach (var o in objects ?? new GeometryBase[0])
                if (o != null) result.Union(o.GetBoundingBox(accurate));
            if (!result.IsValid) return false;
            box = result;
            return true;
        }

        /// <summary>
        /// Copies of the objects flowed from the source curve onto the target curve; <paramref name="transforms"/> holds,
        /// for each copy, the move of its centre's frame on the source onto the matching frame on the target.
        /// </summary>
        public static List<GeometryBase> FlowSurfacesByCurve(NurbsCurve source, NurbsCurve target, List<GeometryBase> objects, bool preventStretching, out List<Transform> transforms)
        {
            transforms = new List<Transform>();
            if (source == null || target == null || objects == null) return null;
            var morph = new FlowSpaceMorph(source, target, preventStretching);
            var result = new List<GeometryBase>();
            foreach (var o in objects.Where(x => x != null))
            {
                var center = o.GetBoundingBox(true).Center;
                var copy = o.Duplicate();
                morph.Morph(copy);
                result.Add(copy);
                double t, u;
                source.ClosestPoint(center, out t);
                target.ClosestPoint(morph.MorphPoint(source.PointAt(t)), out u);
                transforms.Add(Transform.PlaneToPlane(new Plane(source.PointAt(t), source.TangentAt(t)), new Plane(target.PointAt(u), target.TangentAt(u))));
            }
            return result;
        }

        /// <summary>The brep without the faces that appear twice (walls left inside where pieces were joined).</summary>
        public static Brep RemoveInternalFaces(Brep brep)
        {
            var meshes = brep == null ? null : Mesh.CreateFromBrep(brep);
            if (meshes == null || meshes.Length == 0) return brep;
            var mesh = new Mesh();
            foreach (var m in meshes) mesh.Append(m);
            mesh.Weld(System.Math.PI);
            System.Func<MeshFace, string> key = f => string.Join(",", (f.IsQuad ? new[] { f.A, f.B, f.C, f.D } : new[] { f.A, f.B, f.C }).OrderBy(i => i));
            var counts = mesh.Faces.GroupBy(key).ToDictionary(g => g.Key, g => g.Count());
            var result = new Mesh();
            foreach (var v in mesh.Vertices) result.Vertices.Add(v);
            foreach (var f in mesh.Faces.Where(f => counts[key(f)] == 1)) result.Faces.AddFace(f);
            return Brep.CreateFromMesh(result, false) ?? brep;
        }

        /// <summary>
        /// Copies of the objects, turned by <paramref name="rotationAngle"/> about the base rail's line through
        /// <paramref name="rotationPoint"/>, then flowed from the base rail onto the target rail; <paramref name="planes"/>
        /// holds each copy's frame on the target rail (at the point matching its centre).
        /// </summary>
        public static List<T> FlowByCurve<T>(List<T> objects, NurbsCurve baseRail, NurbsCurve targetRail, double tolerance, RhinoDoc doc,
            bool previewFast, double rotationAngle, Point3d rotationPoint, out List<Plane> planes) where T : GeometryBase
        {
            planes = new List<Plane>();
            var result = new List<T>();
            var morph = new FlowSpaceMorph(baseRail, targetRail, false) { Tolerance = tolerance, QuickPreview = previewFast };
            var axis = baseRail.PointAtEnd - baseRail.PointAtStart;
            foreach (var o in objects.Where(x => x != null))
            {
                var copy = (T)o.Duplicate();
                if (rotationAngle != 0) copy.Transform(Transform.Rotation(rotationAngle, axis, rotationPoint));
                var center = copy.GetBoundingBox(true).Center;
                morph.Morph(copy);
                result.Add(copy);
                double t, u;
                if (baseRail.ClosestPoint(center, out t) && targetRail.ClosestPoint(morph.MorphPoint(baseRail.PointAt(t)), out u))
                    planes.Add(new Plane(targetRail.PointAt(u), targetRail.TangentAt(u), Vector3d.CrossProduct(Vector3d.ZAxis, targetRail.TangentAt(u))));
            }
            return result;
        }

        /// <summary>
        /// The section of a swept part placed on a plane (see ProfileParameters.GetCurve), cut in two at its start and
        /// middle: the half from the start (first) and the other half (second); false when there is no section or it can't be cut.
        /// </summary>
        public static bool CreateProfile(global::EvroTra.Geometry.EternityRing.Parameters.ProfileParameters parameters, Plane plane,
            out Curve first, out Curve second, int seam)
        {
            first = null;
            second = null;
            Curve section = parameters?.GetCurve(plane);
            if (section == null)
                return false;
            Curve[] halves = section.Split(section.Domain.Mid);
            if (halves.Length != 2)
                return false;
            first = halves[0];
            second = halves[1];
            return true;
        }

        /// <summary>The curve as a clean polyline curve when it is a polyline (degree 1); null otherwise.</summary>
        public static void checkIsPolyline(NurbsCurve curve, out NurbsCurve polylineCurve)
        {
            Polyline polyline;
            polylineCurve = curve != null && curve.TryGetPolyline(out polyline) ? polyline.ToNurbsCurve() : null;
        }

        /// <summary>
        /// The centre curve of a pipe: a surface closed in one direction, whose cross sections in that direction
        /// are rings. The centre of each of 20 cross sections is the mean of 16 evenly spaced points on it, and the
        /// curve runs through those centres. A surface closed in neither direction is no pipe.
        /// </summary>
        public static bool ExtractPipe(GeometryBase geometry, ref Curve centerCurve, ref string message)
        {
            var surface = geometry as Surface ?? (geometry is Brep brep && brep.Faces.Count > 0 ? brep.Faces[0] : null);
            if (surface == null) { message = "No surface"; return false; }
            var closedDirection = surface.IsClosed(0) ? 0 : surface.IsClosed(1) ? 1 : -1;
            if (closedDirection < 0) { message = "The surface is not a pipe"; return false; }
            var along = surface.Domain(1 - closedDirection);
            var centers = new List<Point3d>();
            for (var i = 0; i <= 20; i++)
            {
                var section = surface.IsoCurve(closedDirection, along.ParameterAt(i / 20.0));
                if (section == null) continue;
                var sum = new Vector3d();
                for (var k = 0; k < 16; k++) sum += new Vector3d(section.PointAt(section.Domain.ParameterAt(k / 16.0)));
                centers.Add(new Point3d(sum / 16.0));
            }
            if (centers.Count < 2) { message = "The surface is not a pipe"; return false; }
            centerCurve = Curve.CreateInterpolatedCurve(centers, 3);
            return centerCurve != null;
        }
    }
}
