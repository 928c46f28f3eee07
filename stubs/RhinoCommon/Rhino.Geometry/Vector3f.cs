// Stand-in for RhinoCommon's Rhino.Geometry.Vector3f: a single-precision 3D vector (mesh normals).
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Vector3f : IEquatable<Vector3f>
    {
        float _x, _y, _z;

        public Vector3f(float x, float y, float z) { _x = x; _y = y; _z = z; }

        public float X { get { return _x; } set { _x = value; } }
        public float Y { get { return _y; } set { _y = value; } }
        public float Z { get { return _z; } set { _z = value; } }

        public static Vector3f Unset => new Vector3f(RhinoMath.UnsetSingle, RhinoMath.UnsetSingle, RhinoMath.UnsetSingle);

        public static Vector3f CrossProduct(Vector3f a, Vector3f b) =>
            new Vector3f(a._y * b._z - a._z * b._y, a._z * b._x - a._x * b._z, a._x * b._y - a._y * b._x);

        public double Length => Math.Sqrt(_x * _x + _y * _y + _z * _z);

        public bool Unitize()
        {
            var l = (float)Length;
            if (l <= 0) return false;
            _x /= l; _y /= l; _z /= l;
            return true;
        }

        public bool Reverse() { _x = -_x; _y = -_y; _z = -_z; return true; }

        public void Transform(Transform xform)
        {
            Vector3d v = this;
            v.Transform(xform);
            this = (Vector3f)v;
        }

        public static explicit operator Vector3f(Vector3d v) => new Vector3f((float)v.X, (float)v.Y, (float)v.Z);
        public static Vector3f operator -(Vector3f a) => new Vector3f(-a._x, -a._y, -a._z);
        public static Vector3f operator *(Vector3f a, float t) => new Vector3f(a._x * t, a._y * t, a._z * t);
        public static bool operator ==(Vector3f a, Vector3f b) => a._x == b._x && a._y == b._y && a._z == b._z;
        public static bool operator !=(Vector3f a, Vector3f b) => !(a == b);

        public bool Equals(Vector3f other) => this == other;
        public override bool Equals(object obj) => obj is Vector3f && this == (Vector3f)obj;
        public override int GetHashCode() => _x.GetHashCode() ^ (_y.GetHashCode() * 397) ^ (_z.GetHashCode() * 7919);
        public override string ToString() => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2}", _x, _y, _z);
    
        public static Vector3f Multiply(float t, Vector3f vector) => new Vector3f(vector.X * t, vector.Y * t, vector.Z * t);
}
}
