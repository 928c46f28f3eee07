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
}
}
