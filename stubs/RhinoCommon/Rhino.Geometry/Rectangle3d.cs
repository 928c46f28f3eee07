// Stand-in for RhinoCommon's Rhino.Geometry.Rectangle3d: a rectangle in a plane, spanning two intervals of the plane's axes.
namespace Rhino.Geometry
{
    public struct Rectangle3d
    {
        Plane _plane;
        Interval _x;
        Interval _y;

        public Rectangle3d(Plane plane, Interval width, Interval height)
        {
            _plane = plane;
            _x = width;
            _y = height;
        }

        public Rectangle3d(Plane plane, double width, double height) : this(plane, new Interval(0, width), new Interval(0, height)) { }

        public Plane Plane => _plane;
        public double Width => System.Math.Abs(_x.Length);
        public double Height => System.Math.Abs(_y.Length);
        public Point3d Corner(int index) => _plane.PointAt(index == 0 || index == 3 ? _x.T0 : _x.T1, index < 2 ? _y.T0 : _y.T1);

        /// <summary>The four corners and the first again, counter-clockwise from (x min, y min).</summary>
        public NurbsCurve ToNurbsCurve() => ToPolyline().ToNurbsCurve();
        public Polyline ToPolyline() => new Polyline(new[] { Corner(0), Corner(1), Corner(2), Corner(3), Corner(0) });

        public bool Transform(Transform xform) => _plane.Transform(xform);
    
        /// <summary>The closest point on the rectangle: its edge, or with includeInterior a point inside.</summary>
        public Point3d ClosestPoint(Point3d point, bool includeInterior) { double s, t; _plane.ClosestParameter(point, out s, out t); double x0 = System.Math.Min(_x.T0, _x.T1), x1 = System.Math.Max(_x.T0, _x.T1), y0 = System.Math.Min(_y.T0, _y.T1), y1 = System.Math.Max(_y.T0, _y.T1); double cs = System.Math.Max(x0, System.Math.Min(x1, s)), ct = System.Math.Max(y0, System.Math.Min(y1, t)); bool inside = cs == s && ct == t; if (inside && !includeInterior) { double[] d = { s - x0, x1 - s, t - y0, y1 - t }; int m = System.Array.IndexOf(d, System.Math.Min(System.Math.Min(d[0], d[1]), System.Math.Min(d[2], d[3]))); if (m == 0) cs = x0; else if (m == 1) cs = x1; else if (m == 2) ct = y0; else ct = y1; } return _plane.PointAt(cs, ct); }

        public Rectangle3d(Plane plane, Point3d cornerA, Point3d cornerB) { double a0, a1, b0, b1; plane.ClosestParameter(cornerA, out a0, out a1); plane.ClosestParameter(cornerB, out b0, out b1); _plane = plane; _x = new Interval(a0, b0); _y = new Interval(a1, b1); }
    }
}
