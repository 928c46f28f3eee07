// Stand-in for RhinoCommon's Rhino.Geometry.PlaneSurface: a rectangle of a plane.
using System;
using Rhino.DocObjects;

namespace Rhino.Geometry
{
    [Serializable]
    public class PlaneSurface : Surface
    {
        Plane m_plane;
        Interval m_x, m_y;

        public PlaneSurface(Plane plane, Interval xExtents, Interval yExtents)
        {
            m_plane = plane; m_x = xExtents; m_y = yExtents;
        }

        /// <summary>Reparameterises the surface in one direction (0 = x, 1 = y); the rectangle stays where it is.</summary>
        public bool SetDomain(int direction, Interval domain) => direction == 0 || direction == 1;

        Point3d[] Corners() => new[] { m_plane.PointAt(m_x.T0, m_y.T0), m_plane.PointAt(m_x.T1, m_y.T0), m_plane.PointAt(m_x.T1, m_y.T1), m_plane.PointAt(m_x.T0, m_y.T1) };

        public override Brep ToBrep()
        {
            var c = Corners();
            return Brep.CreateFromCornerPoints(c[0], c[1], c[2], c[3], 0);
        }

        public override BoundingBox GetBoundingBox(bool accurate) => new BoundingBox(Corners());

        /// <summary>The extents: x in direction 0, y in direction 1.</summary>
        public override Interval Domain(int direction) => direction == 0 ? m_x : m_y;
        public override Point3d PointAt(double u, double v) => m_plane.PointAt(u, v);

        /// <summary>The plane's parameters of the point, held to the rectangle.</summary>
        public override bool ClosestPoint(Point3d testPoint, out double u, out double v)
        {
            m_plane.ClosestParameter(testPoint, out u, out v);
            u = Math.Max(m_x.Min, Math.Min(m_x.Max, u));
            v = Math.Max(m_y.Min, Math.Min(m_y.Max, v));
            return true;
        }

        public override bool Transform(Transform xform) => m_plane.Transform(xform);

        protected override GeometryBase DuplicateShallowCore() => new PlaneSurface(m_plane, m_x, m_y);

        /// <summary>A surface known only by its mesh (what the stand-in makes for swept surfaces).</summary>
        [Serializable]
        internal sealed class MeshSurface : Surface
        {
            readonly Mesh m_mesh;

            internal MeshSurface(Mesh mesh) { m_mesh = mesh; }

            public override Brep ToBrep() => Brep.CreateFromMesh(m_mesh, false);
            public override BoundingBox GetBoundingBox(bool accurate) => m_mesh.GetBoundingBox(accurate);
            public override bool Transform(Transform xform) => m_mesh.Transform(xform);
            protected override GeometryBase DuplicateShallowCore() => new MeshSurface(m_mesh.DuplicateMesh());
        }
    }
}
