// Stand-in for RhinoCommon's Rhino.Geometry.Vector2d: a 2D vector with real arithmetic.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Vector2d : IEquatable<Vector2d>
    {
        double _x, _y;

        public Vector2d(double x, double y) { _x = x; _y = y; }

        public double X { get { return _x; } set { _x = value; } }
        public double Y { get { return _y; } set { _y = value; } }

        public double Length => Math.Sqrt(_x * _x + _y * _y);
        public bool IsValid => RhinoMath.IsValidDouble(_x) && RhinoMath.IsValidDouble(_y);

        public bool Unitize()
        {
            var l = Length;
            if (l <= 0) return false;
            _x /= l; _y /= l;
            return true;
        }

        public static Vector2d operator +(Vector2d a, Vector2d b) => new Vector2d(a._x + b._x, a._y + b._y);
        public static Vector2d operator -(Vector2d a, Vector2d b) => new Vector2d(a._x - b._x, a._y - b._y);
        public static Vector2d operator -(Vector2d a) => new Vector2d(-a._x, -a._y);
        public static Vector2d operator *(Vector2d a, double t) => new Vector2d(a._x * t, a._y * t);
        public static Vector2d operator *(double t, Vector2d a) => a * t;
        public static double operator *(Vector2d a, Vector2d b) => a._x * b._x + a._y * b._y;
        public static Vector2d operator /(Vector2d a, double t) => new Vector2d(a._x / t, a._y / t);
        public static bool operator ==(Vector2d a, Vector2d b) => a._x == b._x && a._y == b._y;
        public static bool operator !=(Vector2d a, Vector2d b) => !(a == b);

        public bool Equals(Vector2d other) => this == other;
        public override bool Equals(object obj) => obj is Vector2d && this == (Vector2d)obj;
        public override int GetHashCode() => _x.GetHashCode() ^ (_y.GetHashCode() * 397);
        public override string ToString() => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", _x, _y);
    }
}
