// Stand-in for RhinoCommon's Rhino.Geometry.Brep: a plain boundary-representation object. It keeps the mesh of its
// shape when it has one (bounding box, transform, orientation and meshing come from it); the host's kernel does the rest.
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.DocObjects;

namespace Rhino.Geometry
{
    [Serializable]
    public class Brep : GeometryBase
    {
        public Brep() { }

        /// <summary>The shape as a mesh, or null when the stand-in has none.</summary>
        internal Mesh Shape { get; set; }

        public override ObjectType ObjectType => ObjectType.Brep;
        public bool IsSolid => Shape != null && Shape.IsClosed;

        public BrepSolidOrientation SolidOrientation
        {
            get
            {
                if (!IsSolid) return BrepSolidOrientation.None;
                var o = Shape.SolidOrientation();
                return o > 0 ? BrepSolidOrientation.Outward : o < 0 ? BrepSolidOrientation.Inward : BrepSolidOrientation.Unknown;
            }
        }

        public override BoundingBox GetBoundingBox(bool accurate) => Shape?.GetBoundingBox(accurate) ?? BoundingBox.Empty;

        public override bool Transform(Transform xform)
        {
            Shape?.Transform(xform);
            return true;
        }

        public void Flip() => Shape?.Flip(true, true, true);

        public Collections.BrepFaceList Faces { get; } = new Collections.BrepFaceList();

        /// <summary>The kernel's capping of planar holes: the stand-in makes no cap (null).</summary>
        public Brep CapPlanarHoles(double tolerance) => null;

        /// <summary>The kernel's closest-point search: the stand-in finds none.</summary>
        public bool ClosestPoint(Point3d testPoint, out Point3d closestPoint, out ComponentIndex ci, out double s, out double t,
            double maximumDistance, out Vector3d normal)
        {
            closestPoint = Point3d.Unset;
            ci = ComponentIndex.Unset;
            s = t = RhinoMath.UnsetValue;
            normal = Vector3d.Unset;
            return false;
        }

        /// <summary>The kernel's edge joining: the stand-in joins none.</summary>
        public int JoinNakedEdges(double tolerance) => 0;

        /// <summary>The kernel's brep joining: the stand-in joins none.</summary>
        public bool Join(Brep otherBrep, double tolerance, bool compact) => false;

        /// <summary>The kernel's brep joining: copies of the inputs, not joined.</summary>
        public static Brep[] JoinBreps(IEnumerable<Brep> brepsToJoin, double tolerance) =>
            brepsToJoin?.Where(b => b != null).Select(b => b.DuplicateBrep()).ToArray();

        internal override bool MorphPoints(Func<Point3d, Point3d> morph) => Shape != null && Shape.MorphPoints(morph);

        public Brep DuplicateBrep() => (Brep)Duplicate();

        /// <summary>A brep with the mesh's faces (the stand-in keeps the mesh as the brep's shape).</summary>
        public static Brep CreateFromMesh(Mesh mesh, bool trimmedTriangles) =>
            mesh == null || !mesh.IsValid ? null : new Brep { Shape = mesh.DuplicateMesh() };

        /// <summary>The kernel's boolean union: copies of the inputs, not united.</summary>
        public static Brep[] CreateBooleanUnion(IEnumerable<Brep> breps, double tolerance) =>
            breps?.Where(b => b != null).Select(b => b.DuplicateBrep()).ToArray();

        protected override GeometryBase DuplicateShallowCore() => new Brep { Shape = Shape?.DuplicateMesh() };
    
        /// <summary>The brep's vertices (of its shape).</summary>
        public Point3d[] DuplicateVertices() => Shape == null ? new Point3d[0] : Shape.Vertices.Select(v => (Point3d)v).ToArray();

        /// <summary>Quads between successive rows of points (each row closed back on itself when asked).</summary>
        internal static Mesh Grid(IList<Point3d[]> rows, bool closeRows)
        {
            var m = new Mesh();
            if (rows.Count < 2) return m;
            int n = rows[0].Length;
            foreach (var row in rows) foreach (var p in row) m.Vertices.Add(p);
            for (int r = 0; r + 1 < rows.Count; r++)
                for (int i = 0; i < (closeRows ? n : n - 1); i++)
                {
                    int j = (i + 1) % n;
                    m.Faces.AddFace(r * n + i, r * n + j, (r + 1) * n + j, (r + 1) * n + i);
                }
            return m;
        }

        /// <summary>A brep through the section curves (sampled and joined by quads; the host fits a surface).</summary>
        public static Brep[] CreateFromLoft(IEnumerable<Curve> curves, Point3d start, Point3d end, LoftType loftType, bool closed)
        {
            var list = curves?.Where(c => c != null).ToList();
            if (list == null || list.Count < 2) return new Brep[0];
            var rows = list.Select(c => c.DivideByCount(64, true).Select(c.PointAt).ToArray()).ToList();
            if (closed) rows.Add(rows[0]);
            return new[] { new Brep { Shape = Grid(rows, false) } };
        }

        public static Brep CreateFromCornerPoints(Point3d a, Point3d b, Point3d c, Point3d d, double tolerance)
        {
            var m = new Mesh();
            m.Vertices.Add(a); m.Vertices.Add(b); m.Vertices.Add(c); m.Vertices.Add(d);
            m.Faces.AddFace(0, 1, 2, 3);
            return new Brep { Shape = m };
        }

        /// <summary>A closed box from its eight corners (bottom four counter-clockwise, then the top four).</summary>
        public static Brep CreateFromBox(IEnumerable<Point3d> corners)
        {
            var c = corners?.ToArray();
            if (c == null || c.Length != 8) return null;
            var m = new Mesh();
            foreach (var p in c) m.Vertices.Add(p);
            int[][] quads = { new[] { 0, 3, 2, 1 }, new[] { 4, 5, 6, 7 }, new[] { 0, 1, 5, 4 }, new[] { 1, 2, 6, 5 }, new[] { 2, 3, 7, 6 }, new[] { 3, 0, 4, 7 } };
            foreach (var q in quads) m.Faces.AddFace(q[0], q[1], q[2], q[3]);
            return new Brep { Shape = m };
        }

        /// <summary>The kernel's offset: the stand-in finds none.</summary>
        public static Brep[] CreateOffsetBrep(Brep brep, double distance, bool solid, bool extend, double tolerance, out Brep[] outBlends, out Brep[] outWalls)
        {
            outBlends = new Brep[0];
            outWalls = new Brep[0];
            return null;
        }

        /// <summary>The kernel's boolean difference: a copy of the first brep, not cut.</summary>
        public static Brep[] CreateBooleanDifference(Brep firstBrep, Brep secondBrep, double tolerance) =>
            firstBrep == null ? null : new[] { firstBrep.DuplicateBrep() };

        /// <summary>The kernel's split: the stand-in makes no pieces.</summary>
        public Brep[] Split(Brep cutter, double intersectionTolerance) => null;

        public double GetArea() => AreaMassProperties.Compute(Shape)?.Area ?? 0;
}
}
