// Stand-in for RhinoCommon's Rhino.Geometry.BrepFace: a face of a brep, a planar face of the brep's shape (some of the
// shape's mesh faces, all in one plane). Its surface is the rectangle of that plane around them: u runs along the first
// mesh face's first edge, the normal follows the mesh faces' winding; the mesh faces trim it.
using System;
using System.Linq;

namespace Rhino.Geometry
{
    public class BrepFace : Surface
    {
        readonly Brep m_brep;
        readonly int[] m_meshFaces;

        internal BrepFace(Brep brep, int faceIndex, int[] meshFaces)
        {
            m_brep = brep;
            FaceIndex = faceIndex;
            m_meshFaces = meshFaces;
        }

        public int FaceIndex { get; }

        /// <summary>The shape's mesh faces that make the face.</summary>
        internal int[] MeshFaces => m_meshFaces;

        Mesh Shape => m_brep.Shape;

        /// <summary>The normal of a mesh face (Newell's sum over its corners, not unitized).</summary>
        internal static Vector3d MeshFaceNormal(Mesh mesh, int faceIndex)
        {
            var f = mesh.Faces[faceIndex];
            var corners = (f.IsQuad ? new[] { f.A, f.B, f.C, f.D } : new[] { f.A, f.B, f.C }).Select(i => (Point3d)mesh.Vertices[i]).ToArray();
            var n = Vector3d.Zero;
            for (int i = 0; i < corners.Length; i++)
            {
                Point3d a = corners[i], b = corners[(i + 1) % corners.Length];
                n += new Vector3d((a.Y - b.Y) * (a.Z + b.Z), (a.Z - b.Z) * (a.X + b.X), (a.X - b.X) * (a.Y + b.Y));
            }
            return n;
        }

        /// <summary>The face's surface: the rectangle of its plane that holds its mesh faces.</summary>
        PlaneSurface Rectangle()
        {
            var normal = Vector3d.Zero;
            foreach (var i in m_meshFaces) normal += MeshFaceNormal(Shape, i);
            var first = Shape.Faces[m_meshFaces[0]];
            Point3d origin = Shape.Vertices[first.A];
            var x = (Point3d)Shape.Vertices[first.B] - origin;
            if (x.IsZero) x = (Point3d)Shape.Vertices[first.C] - origin;
            var plane = new Plane(origin, x, Vector3d.CrossProduct(normal, x));
            var points = m_meshFaces.SelectMany(i => { var f = Shape.Faces[i]; return new[] { f.A, f.B, f.C, f.D }; })
                .Select(i => { double u, v; plane.ClosestParameter(Shape.Vertices[i], out u, out v); return new Point2d(u, v); }).ToList();
            return new PlaneSurface(plane, new Interval(points.Min(p => p.X), points.Max(p => p.X)), new Interval(points.Min(p => p.Y), points.Max(p => p.Y)));
        }

        public bool TryGetSphere(out Sphere sphere)
        {
            sphere = new Sphere();
            return false;
        }

        public override Interval Domain(int direction) => Rectangle().Domain(direction);
        public override Point3d PointAt(double u, double v) => Rectangle().PointAt(u, v);
        public override bool ClosestPoint(Point3d testPoint, out double u, out double v) => Rectangle().ClosestPoint(testPoint, out u, out v);
        public override BoundingBox GetBoundingBox(bool accurate) => DuplicateFace(false).GetBoundingBox(accurate);
        public override bool Transform(Transform xform) => false;
        public override Brep ToBrep() => DuplicateFace(false);

        /// <summary>The same face of a copy of the brep.</summary>
        protected override GeometryBase DuplicateShallowCore() => new BrepFace(m_brep.DuplicateBrep(), FaceIndex, m_meshFaces);

        /// <summary>The face with its direction reversed (the stand-in face keeps its shape's orientation, so nothing changes).</summary>
        public BrepFace Reverse(int direction, bool inPlace) => inPlace ? this : (BrepFace)Duplicate();

        /// <summary>Untrimmed: the face is its whole surface.</summary>
        public bool IsSurface => true;

        /// <summary>The face as a brep of its own.</summary>
        public Brep DuplicateFace(bool duplicateMeshes) => m_brep.DuplicateSubBrep(new[] { FaceIndex });

        /// <summary>The face's surface, untrimmed.</summary>
        public Surface DuplicateSurface() => Rectangle();

        /// <summary>The surface under the face.</summary>
        public Surface UnderlyingSurface() => Rectangle();

        /// <summary>Interior when the point of the surface at (u, v) lies on one of the face's mesh faces, else exterior.</summary>
        public PointFaceRelation IsPointOnFace(double u, double v)
        {
            var p = PointAt(u, v);
            double size = Math.Max(1, GetBoundingBox(false).Diagonal.Length);
            return DuplicateFace(false).Shape.ClosestPoint(p).DistanceTo(p) < 1e-9 * size ? PointFaceRelation.Interior : PointFaceRelation.Exterior;
        }
}
}
