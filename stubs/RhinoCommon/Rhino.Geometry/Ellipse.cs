// Stand-in for RhinoCommon's Rhino.Geometry.Ellipse: an ellipse in a plane, radii along the plane's x and y axes.
using System;
using System.Linq;

namespace Rhino.Geometry
{
    public struct Ellipse
    {
        public Ellipse(Plane plane, double radius1, double radius2)
        {
            Plane = plane; Radius1 = radius1; Radius2 = radius2;
        }

        public Plane Plane { get; set; }
        public double Radius1 { get; set; }
        public double Radius2 { get; set; }

        /// <summary>A closed cubic through 64 points of the ellipse.</summary>
        public NurbsCurve ToNurbsCurve()
        {
            var e = this;
            var pts = Enumerable.Range(0, 65).Select(i => { var a = 2 * Math.PI * i / 64; return e.Plane.PointAt(e.Radius1 * Math.Cos(a), e.Radius2 * Math.Sin(a)); });
            return Curve.CreateInterpolatedCurve(pts, 3)?.ToNurbsCurve();
        }
    }
}
