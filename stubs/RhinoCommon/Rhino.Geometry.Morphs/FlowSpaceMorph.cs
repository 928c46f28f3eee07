// Stand-in for RhinoCommon's Rhino.Geometry.Morphs.FlowSpaceMorph: flows space along one curve onto another.
using System;

namespace Rhino.Geometry.Morphs
{
    public class FlowSpaceMorph : SpaceMorph, IDisposable
    {
        readonly Curve _curve0, _curve1;
        readonly bool _preventStretching;

        public FlowSpaceMorph(Curve curve0, Curve curve1, bool preventStretching)
        {
            _curve0 = curve0;
            _curve1 = curve1;
            _preventStretching = preventStretching;
        }

        /// <summary>
        /// The point's place along the base curve (arc length) and its offset in the base curve's frame are carried
        /// to the same place and frame on the target curve. Without stretching, lengths map one to one; with it, the
        /// base length is stretched to the target length. Frames: at the curve's start the tangent, then up (world Z, or Y
        /// when the tangent is vertical) crossed with it, then their cross product; carried along the curve turning as
        /// little as possible.
        /// </summary>
        public override Point3d MorphPoint(Point3d point)
        {
            double t0;
            if (!_curve0.ClosestPoint(point, out t0)) return point;
            var len0 = _curve0.GetLength();
            var len1 = _curve1.GetLength();
            var s = _curve0.GetLength(new Interval(_curve0.Domain.T0, t0));
            var target = _preventStretching ? s : (len0 > 0 ? s / len0 * len1 : 0);
            double t1;
            _curve1.LengthParameter(Math.Max(0, Math.Min(len1, target)), out t1);

            Vector3d x0, y0, z0, x1, y1, z1;
            Frame(_curve0, t0, out x0, out y0, out z0);
            Frame(_curve1, t1, out x1, out y1, out z1);
            var d = point - _curve0.PointAt(t0);
            return _curve1.PointAt(t1) + x1 * (d * x0) + y1 * (d * y0) + z1 * (d * z0);
        }

        static void Frame(Curve c, double t, out Vector3d x, out Vector3d y, out Vector3d z)
        {
            x = c.TangentAt(c.Domain.T0);
            y = Vector3d.CrossProduct(Math.Abs(x.Z) > 0.999 ? Vector3d.YAxis : Vector3d.ZAxis, x);
            for (int i = 1; i <= 64; i++)
            {
                x = c.TangentAt(c.Domain.T0 + (t - c.Domain.T0) * i / 64);
                y -= x * (y * x);
                y.Unitize();
            }
            z = Vector3d.CrossProduct(x, y); z.Unitize();
        }

        public void Dispose() { }
    }
}
