// Stand-in for RhinoCommon's Rhino.Geometry.Polyline: an ordered list of points joined by straight segments.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rhino.Geometry
{
    [Serializable]
    public class Polyline : List<Point3d>
    {
        public Polyline() { }
        public Polyline(IEnumerable<Point3d> points) : base(points) { }

        /// <summary>At least three points with the last one on the first.</summary>
        public bool IsClosed => Count > 2 && this[0].DistanceTo(this[Count - 1]) <= RhinoMath.ZeroTolerance;

        public bool IsValid => Count > 1 && this.All(p => p.IsValid);

        public double Length
        {
            get
            {
                double length = 0;
                for (int i = 1; i < Count; i++) length += this[i - 1].DistanceTo(this[i]);
                return length;
            }
        }

        /// <summary>A degree-1 curve through the points, parameterised by length along it.</summary>
        public NurbsCurve ToNurbsCurve()
        {
            if (Count < 2) return null;
            var knots = new double[Count];
            for (int i = 1; i < Count; i++) knots[i] = knots[i - 1] + this[i - 1].DistanceTo(this[i]);
            return new NurbsCurve(1, this, knots);
        }
    
        public int SegmentCount => Math.Max(0, Count - 1);

        public Line SegmentAt(int index) => new Line(this[index], this[index + 1]);

        public bool Transform(Transform xform)
        {
            for (int i = 0; i < Count; i++)
                this[i] = xform * this[i];
            return true;
        }

        public Point3d ClosestPoint(Point3d testPoint)
        {
            if (Count == 1)
                return this[0];
            var best = Point3d.Unset;
            for (int i = 0; i + 1 < Count; i++)
            {
                var p = SegmentAt(i).ClosestPoint(testPoint, true);
                if (!best.IsValid || p.DistanceTo(testPoint) < best.DistanceTo(testPoint))
                    best = p;
            }
            return best;
        }
        public BoundingBox BoundingBox => new BoundingBox(this);

        public Line[] GetSegments() => Enumerable.Range(0, SegmentCount).Select(SegmentAt).ToArray();

        /// <summary>Triangles covering a closed planar polyline (ear clipping in its plane); null when it is not closed.</summary>
        public MeshFace[] TriangulateClosedPolyline()
        {
            if (!IsClosed) return null;
            var n = Vector3d.Zero;
            for (int i = 0; i < Count - 1; i++)
                n += Vector3d.CrossProduct((Vector3d)this[i], (Vector3d)this[i + 1]);
            if (!n.Unitize()) return null;
            var plane = new Plane(this[0], n);
            var pts = this.Take(Count - 1).Select(p => { double u, v; plane.ClosestParameter(p, out u, out v); return new Point2d(u, v); }).ToList();
            var idx = Enumerable.Range(0, pts.Count).ToList();
            Func<Point2d, Point2d, Point2d, double> cross = (a, b, c) => (b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X);
            var faces = new List<MeshFace>();
            int guard = 0;
            while (idx.Count > 3 && guard++ < 10000)
            {
                bool clipped = false;
                for (int k = 0; k < idx.Count; k++)
                {
                    int i0 = idx[(k + idx.Count - 1) % idx.Count], i1 = idx[k], i2 = idx[(k + 1) % idx.Count];
                    if (cross(pts[i0], pts[i1], pts[i2]) <= 0) continue;
                    if (idx.Any(j => j != i0 && j != i1 && j != i2 && cross(pts[i0], pts[i1], pts[j]) >= 0 && cross(pts[i1], pts[i2], pts[j]) >= 0 && cross(pts[i2], pts[i0], pts[j]) >= 0)) continue;
                    faces.Add(new MeshFace(i0, i1, i2));
                    idx.RemoveAt(k);
                    clipped = true;
                    break;
                }
                if (!clipped) break;
            }
            if (idx.Count == 3) faces.Add(new MeshFace(idx[0], idx[1], idx[2]));
            return faces.ToArray();
        }
}
}
