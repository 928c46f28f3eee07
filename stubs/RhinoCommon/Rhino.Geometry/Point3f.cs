// Stand-in for RhinoCommon's Rhino.Geometry.Point3f: a single-precision 3D point (mesh vertices).
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Point3f : IEquatable<Point3f>
    {
        float _x, _y, _z;

        public Point3f(float x, float y, float z) { _x = x; _y = y; _z = z; }

        public float X { get { return _x; } set { _x = value; } }
        public float Y { get { return _y; } set { _y = value; } }
        public float Z { get { return _z; } set { _z = value; } }

        public static Point3f Unset => new Point3f(RhinoMath.UnsetSingle, RhinoMath.UnsetSingle, RhinoMath.UnsetSingle);
        public bool IsValid => RhinoMath.IsValidSingle(_x) && RhinoMath.IsValidSingle(_y) && RhinoMath.IsValidSingle(_z);

        public double DistanceTo(Point3f other) => ((Point3d)this).DistanceTo(other);

        public void Transform(Transform xform)
        {
            Point3d p = this;
            p.Transform(xform);
            this = (Point3f)p;
        }

        public static explicit operator Point3f(Point3d p) => new Point3f((float)p.X, (float)p.Y, (float)p.Z);
        public static Point3f operator +(Point3f a, Vector3f b) => new Point3f(a._x + b.X, a._y + b.Y, a._z + b.Z);
        public static Vector3f operator -(Point3f a, Point3f b) => new Vector3f(a._x - b._x, a._y - b._y, a._z - b._z);
        public static bool operator ==(Point3f a, Point3f b) => a._x == b._x && a._y == b._y && a._z == b._z;
        public static bool operator !=(Point3f a, Point3f b) => !(a == b);

        public bool Equals(Point3f other) => this == other;
        public override bool Equals(object obj) => obj is Point3f && this == (Point3f)obj;
        public override int GetHashCode() => _x.GetHashCode() ^ (_y.GetHashCode() * 397) ^ (_z.GetHashCode() * 7919);
        public override string ToString() => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2}", _x, _y, _z);
    }
}
