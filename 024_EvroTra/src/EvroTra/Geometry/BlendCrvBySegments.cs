using System.Collections.Generic;
using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Joins the end of one curve to the start of another (its end when reversed) with a blend curve of the given
    /// number of segments: a smooth interpolating (TCB) curve, or a Bezier-style control-point curve. With Tangent the
    /// blend leaves and meets the curves along their tangents; without, it runs straight from one to the other.
    /// </summary>
    public class BlendCrvBySegments
    {
        public class InterconnectCurvesParams
        {
            public InterconnectCurvesParams(Curve curveTo, Curve curve, int segments, bool tcb, bool tangent, bool reverse)
            {
                CurveTo = curveTo;
                Curve = curve;
                Segments = segments;
                Tcb = tcb;
                Tangent = tangent;
                Reverse = reverse;
            }

            public Curve CurveTo { get; }
            public Curve Curve { get; }
            public int Segments { get; }
            public bool Tcb { get; }
            public bool Tangent { get; }
            public bool Reverse { get; }
        }

        public BlendCrvBySegments(InterconnectCurvesParams p)
        {
            var start = p.CurveTo.PointAtEnd;
            var end = p.Reverse ? p.Curve.PointAtEnd : p.Curve.PointAtStart;
            var length = start.DistanceTo(end);
            if (length <= 0 || p.Segments < 1) return;
            var t0 = p.Tangent ? p.CurveTo.TangentAtEnd : end - start;
            var t1 = p.Tangent ? (p.Reverse ? -p.Curve.TangentAtEnd : p.Curve.TangentAtStart) : end - start;
            t0.Unitize();
            t1.Unitize();
            // The cubic Hermite from start to end with those tangents, sampled at segment ends.
            var points = new List<Point3d>();
            for (int i = 0; i <= p.Segments; i++)
            {
                double s = (double)i / p.Segments;
                double h00 = 2 * s * s * s - 3 * s * s + 1, h10 = s * s * s - 2 * s * s + s, h01 = -2 * s * s * s + 3 * s * s, h11 = s * s * s - s * s;
                points.Add(new Point3d(start.X * h00 + end.X * h01, start.Y * h00 + end.Y * h01, start.Z * h00 + end.Z * h01) + t0 * (h10 * length) + t1 * (h11 * length));
            }
            int degree = System.Math.Min(3, p.Segments);
            var blend = p.Tcb ? Curve.CreateInterpolatedCurve(points, degree) : Curve.CreateControlPointCurve(points, degree);
            Curves = blend == null ? new Curve[0] : new[] { blend };
        }

        public Curve[] Curves { get; } = new Curve[0];
    }
}
