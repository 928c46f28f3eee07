// Stand-in for RhinoCommon's Rhino.Geometry.Point2d: a 2D point with real arithmetic.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Point2d : IEquatable<Point2d>
    {
        double _x, _y;

        public Point2d(double x, double y) { _x = x; _y = y; }
        public Point2d(Point3d point) : this(point.X, point.Y) { }

        public double X { get { return _x; } set { _x = value; } }
        public double Y { get { return _y; } set { _y = value; } }

        public static Point2d Origin => new Point2d(0, 0);
        public static Point2d Unset => new Point2d(RhinoMath.UnsetValue, RhinoMath.UnsetValue);
        public bool IsValid => RhinoMath.IsValidDouble(_x) && RhinoMath.IsValidDouble(_y);

        public double DistanceTo(Point2d other) => (other - this).Length;

        public static Point2d operator +(Point2d a, Vector2d b) => new Point2d(a._x + b.X, a._y + b.Y);
        public static Point2d operator +(Point2d a, Point2d b) => new Point2d(a._x + b._x, a._y + b._y);
        public static Vector2d operator -(Point2d a, Point2d b) => new Vector2d(a._x - b._x, a._y - b._y);
        public static Point2d operator -(Point2d a, Vector2d b) => new Point2d(a._x - b.X, a._y - b.Y);
        public static Point2d operator *(Point2d a, double t) => new Point2d(a._x * t, a._y * t);
        public static Point2d operator /(Point2d a, double t) => new Point2d(a._x / t, a._y / t);
        public static bool operator ==(Point2d a, Point2d b) => a._x == b._x && a._y == b._y;
        public static bool operator !=(Point2d a, Point2d b) => !(a == b);

        public bool Equals(Point2d other) => this == other;
        public override bool Equals(object obj) => obj is Point2d && this == (Point2d)obj;
        public override int GetHashCode() => _x.GetHashCode() ^ (_y.GetHashCode() * 397);
        public override string ToString() => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", _x, _y);
    
        public Point2d(Point2d point) : this(point.X, point.Y) { }

        public static implicit operator Point2d(Vector2d vector) => new Point2d(vector.X, vector.Y);
}
}
