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
        public Polyline ToPolyline() => new Polyline(new[] { Corner(0), Corner(1), Corner(2), Corner(3), Corner(0) });

        public bool Transform(Transform xform) => _plane.Transform(xform);
    }
}
