// Stand-in for RhinoCommon's Rhino.Geometry.ArcCurve: an arc as a curve, parameterized by angle.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public class ArcCurve : Curve
    {
        Arc _arc;

        public ArcCurve(Arc arc) { _arc = arc; }

        public Arc Arc => _arc;

        public override Interval Domain { get { return _arc.AngleDomain; } set { _arc.AngleDomain = value; } }
        public override Point3d PointAt(double t) => _arc.PointAt(t);

        public override bool Reverse()
        {
            // P'(t) = P(T0 + T1 - t): the plane turned by T0 + T1 with its y axis reversed.
            var plane = _arc.Plane;
            var d = _arc.AngleDomain;
            double c = d.T0 + d.T1;
            var x = plane.XAxis * Math.Cos(c) + plane.YAxis * Math.Sin(c);
            var y = plane.XAxis * Math.Sin(c) - plane.YAxis * Math.Cos(c);
            _arc.Plane = new Plane(plane.Origin, x, y);
            return true;
        }

        public override bool Transform(Transform xform)
        {
            var plane = _arc.Plane;
            var ok = plane.Transform(xform);
            _arc.Plane = plane;
            return ok;
        }

        public override NurbsCurve ToNurbsCurve() => _arc.ToNurbsCurve();

        protected override GeometryBase DuplicateShallowCore() => new ArcCurve(_arc);
    }
}
