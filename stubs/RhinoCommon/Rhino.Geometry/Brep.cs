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
}
}
