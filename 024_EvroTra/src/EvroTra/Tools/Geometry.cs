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
    }
}
