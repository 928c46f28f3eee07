// Stand-in for RhinoCommon's Rhino.Geometry.Morphs.BendSpaceMorph: bends space along a spine so that its end swings
// towards a point.
using System;

namespace Rhino.Geometry.Morphs
{
    public class BendSpaceMorph : SpaceMorph
    {
        readonly Point3d _start;
        readonly Vector3d _axis, _normal;
        readonly double _length, _radius;
        readonly bool _straight, _symmetric;

        /// <summary>
        /// The spine runs from start to end; it becomes the circular arc that leaves start along the spine and passes
        /// through point. Straight keeps space past the spine's end straight (along the arc's end tangent); symmetric
        /// bends the side before start the same way.
        /// </summary>
        public BendSpaceMorph(Point3d start, Point3d end, Point3d point, bool straight, bool symmetric)
        {
            _start = start;
            _axis = end - start;
            _length = _axis.Length;
            _axis.Unitize();
            var v = point - start;
            _normal = v - _axis * (v * _axis);
            var h = _normal.Length;
            _normal.Unitize();
            _radius = h > 1e-12 ? (v * v) / (2 * h) : double.PositiveInfinity;
            _straight = straight;
            _symmetric = symmetric;
        }

        public override Point3d MorphPoint(Point3d point)
        {
            if (double.IsInfinity(_radius) || _length <= 0) return point;
            var d = point - _start;
            var u = d * _axis;
            if (u < 0 && !_symmetric) return point;
            var sign = u < 0 ? -1.0 : 1.0;
            var s = Math.Abs(u);
            var dn = d * _normal;
            var db = d - _axis * u - _normal * dn;
            var along = _straight ? Math.Min(s, _length) : s;
            var angle = along / _radius;
            var tangent = _axis * (sign * Math.Cos(angle)) + _normal * Math.Sin(angle);
            var inward = _axis * (-sign * Math.Sin(angle)) + _normal * Math.Cos(angle);
            var onArc = _start + _axis * (sign * _radius * Math.Sin(angle)) + _normal * (_radius * (1 - Math.Cos(angle)));
            return onArc + tangent * (s - along) + inward * dn + db;
        }
    }
}
