// Stand-in for RhinoCommon's Rhino.Geometry.Point3d: a 3D point with real arithmetic.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Point3d : IEquatable<Point3d>
    {
        double _x, _y, _z;

        public Point3d(double x, double y, double z) { _x = x; _y = y; _z = z; }
        public Point3d(Point3d point) : this(point.X, point.Y, point.Z) { }
        public Point3d(Vector3d vector) : this(vector.X, vector.Y, vector.Z) { }
        public Point3d(Point3f point) : this(point.X, point.Y, point.Z) { }

        public double X { get { return _x; } set { _x = value; } }
        public double Y { get { return _y; } set { _y = value; } }
        public double Z { get { return _z; } set { _z = value; } }

        public static Point3d Origin => new Point3d(0, 0, 0);
        public static Point3d Unset => new Point3d(RhinoMath.UnsetValue, RhinoMath.UnsetValue, RhinoMath.UnsetValue);
        public bool IsValid => RhinoMath.IsValidDouble(_x) && RhinoMath.IsValidDouble(_y) && RhinoMath.IsValidDouble(_z);

        public double this[int index]
        {
            get { return index == 0 ? _x : index == 1 ? _y : index == 2 ? _z : throw new IndexOutOfRangeException(); }
            set { if (index == 0) _x = value; else if (index == 1) _y = value; else if (index == 2) _z = value; else throw new IndexOutOfRangeException(); }
        }

        public double DistanceTo(Point3d other) => (other - this).Length;
        public double DistanceToSquared(Point3d other) => (other - this).SquareLength;

        public void Transform(Transform xform)
        {
            var w = xform.M30 * _x + xform.M31 * _y + xform.M32 * _z + xform.M33;
            if (w == 0) w = 1;
            var x = (xform.M00 * _x + xform.M01 * _y + xform.M02 * _z + xform.M03) / w;
            var y = (xform.M10 * _x + xform.M11 * _y + xform.M12 * _z + xform.M13) / w;
            var z = (xform.M20 * _x + xform.M21 * _y + xform.M22 * _z + xform.M23) / w;
            _x = x; _y = y; _z = z;
        }

        public bool EpsilonEquals(Point3d other, double epsilon) =>
            Math.Abs(_x - other._x) <= epsilon && Math.Abs(_y - other._y) <= epsilon && Math.Abs(_z - other._z) <= epsilon;

        public static Point3d operator +(Point3d a, Point3d b) => new Point3d(a._x + b._x, a._y + b._y, a._z + b._z);
        public static Point3d operator +(Point3d a, Vector3d b) => new Point3d(a._x + b.X, a._y + b.Y, a._z + b.Z);
        public static Point3d operator +(Vector3d a, Point3d b) => b + a;
        public static Vector3d operator -(Point3d a, Point3d b) => new Vector3d(a._x - b._x, a._y - b._y, a._z - b._z);
        public static Point3d operator -(Point3d a, Vector3d b) => new Point3d(a._x - b.X, a._y - b.Y, a._z - b.Z);
        public static Point3d operator -(Point3d a) => new Point3d(-a._x, -a._y, -a._z);
        public static Point3d operator *(Point3d a, double t) => new Point3d(a._x * t, a._y * t, a._z * t);
        public static Point3d operator *(double t, Point3d a) => a * t;
        public static Point3d operator /(Point3d a, double t) => new Point3d(a._x / t, a._y / t, a._z / t);
        public static bool operator ==(Point3d a, Point3d b) => a._x == b._x && a._y == b._y && a._z == b._z;
        public static bool operator !=(Point3d a, Point3d b) => !(a == b);
        public static implicit operator Point3d(Point3f p) => new Point3d(p.X, p.Y, p.Z);
        public static explicit operator Point3d(Vector3d v) => new Point3d(v);
        public static explicit operator Vector3d(Point3d p) => new Vector3d(p);

        public bool Equals(Point3d other) => this == other;
        public override bool Equals(object obj) => obj is Point3d && this == (Point3d)obj;
        public override int GetHashCode() => _x.GetHashCode() ^ (_y.GetHashCode() * 397) ^ (_z.GetHashCode() * 7919);
        public override string ToString() => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2}", _x, _y, _z);
    
        /// <summary>Whether all the points lie in one plane (within the tolerance).</summary>
        public static bool ArePointsCoplanar(System.Collections.Generic.IEnumerable<Point3d> points, double tolerance)
        {
            Plane plane;
            var list = new System.Collections.Generic.List<Point3d>(points);
            if (list.Count < 4)
                return true;
            return Plane.FitPlaneToPoints(list, out plane) == PlaneFitResult.Success && list.TrueForAll(p => Math.Abs(plane.DistanceTo(p)) <= tolerance);
        }
}
}
