// Stand-in for RhinoCommon's Rhino.Geometry.Vector3d: a 3D vector with real arithmetic.
using System;

namespace Rhino.Geometry
{
    /// <summary>
    /// A mutable three-component double vector whose operators give sums, scaling and, between two
    /// vectors, the dot product, which Unitize, Rotate, IsParallelTo and the VectorAngle overloads
    /// build on. Methods that can fail, such as Unitize on a zero or invalid vector, return false,
    /// while the angle functions return RhinoMath.UnsetValue. CompareTo orders by X, then Y, then
    /// Z. The struct declares only IEquatable&lt;Vector3d&gt;, unlike RhinoCommon's Vector3d, which
    /// also implements IComparable&lt;Vector3d&gt;, so sorting these vectors with the default
    /// comparer throws here.
    /// </summary>
    [Serializable]
    public struct Vector3d : IEquatable<Vector3d>
    {
        double _x, _y, _z;

        public Vector3d(double x, double y, double z) { _x = x; _y = y; _z = z; }
        public Vector3d(Vector3d vector) : this(vector.X, vector.Y, vector.Z) { }
        public Vector3d(Point3d point) : this(point.X, point.Y, point.Z) { }
        public Vector3d(Vector3f vector) : this(vector.X, vector.Y, vector.Z) { }

        public double X { get { return _x; } set { _x = value; } }
        public double Y { get { return _y; } set { _y = value; } }
        public double Z { get { return _z; } set { _z = value; } }

        public static Vector3d Zero => new Vector3d(0, 0, 0);
        public static Vector3d XAxis => new Vector3d(1, 0, 0);
        public static Vector3d YAxis => new Vector3d(0, 1, 0);
        public static Vector3d ZAxis => new Vector3d(0, 0, 1);
        public static Vector3d Unset => new Vector3d(RhinoMath.UnsetValue, RhinoMath.UnsetValue, RhinoMath.UnsetValue);

        public double Length => Math.Sqrt(SquareLength);
        public double SquareLength => _x * _x + _y * _y + _z * _z;
        public bool IsValid => RhinoMath.IsValidDouble(_x) && RhinoMath.IsValidDouble(_y) && RhinoMath.IsValidDouble(_z);
        public bool IsZero => _x == 0 && _y == 0 && _z == 0;
        public bool IsUnitVector => Math.Abs(Length - 1) <= RhinoMath.SqrtEpsilon;
        public bool IsTiny(double tolerance) => Math.Abs(_x) <= tolerance && Math.Abs(_y) <= tolerance && Math.Abs(_z) <= tolerance;

        public double this[int index]
        {
            get { return index == 0 ? _x : index == 1 ? _y : index == 2 ? _z : throw new IndexOutOfRangeException(); }
            set { if (index == 0) _x = value; else if (index == 1) _y = value; else if (index == 2) _z = value; else throw new IndexOutOfRangeException(); }
        }

        public bool Unitize()
        {
            var l = Length;
            if (l <= 0 || !IsValid) return false;
            _x /= l; _y /= l; _z /= l;
            return true;
        }

        public bool Reverse() { _x = -_x; _y = -_y; _z = -_z; return true; }

        /// <summary>Rotates the vector about an axis through the origin (right-hand rule).</summary>
        public bool Rotate(double angleRadians, Vector3d rotationAxis)
        {
            if (!rotationAxis.Unitize()) return false;
            var c = Math.Cos(angleRadians); var s = Math.Sin(angleRadians);
            var k = rotationAxis; var v = this;
            var r = v * c + CrossProduct(k, v) * s + k * ((k * v) * (1 - c));
            this = r;
            return true;
        }

        public void Transform(Transform xform)
        {
            var x = xform.M00 * _x + xform.M01 * _y + xform.M02 * _z;
            var y = xform.M10 * _x + xform.M11 * _y + xform.M12 * _z;
            var z = xform.M20 * _x + xform.M21 * _y + xform.M22 * _z;
            _x = x; _y = y; _z = z;
        }

        /// <summary>0 parallel, 1 parallel, -1 antiparallel (within the angle tolerance).</summary>
        public int IsParallelTo(Vector3d other, double angleTolerance = Math.PI / 180)
        {
            var l = Length * other.Length;
            if (l <= 0) return 0;
            var cos = (this * other) / l;
            var ct = Math.Cos(angleTolerance);
            return cos >= ct ? 1 : cos <= -ct ? -1 : 0;
        }

        public bool PerpendicularTo(Vector3d other)
        {
            // Same choice as the host: the largest component a and the next b swap, b's place taking a and a's taking -b
            // (for +Z the X axis (1,0,0)).
            double ax = Math.Abs(other.X), ay = Math.Abs(other.Y), az = Math.Abs(other.Z);
            if (ay > ax) this = az > ay ? new Vector3d(0, other.Z, -other.Y) : az >= ax ? new Vector3d(0, -other.Z, other.Y) : new Vector3d(other.Y, -other.X, 0);
            else this = az > ax ? new Vector3d(other.Z, 0, -other.X) : az > ay ? new Vector3d(-other.Z, 0, other.X) : new Vector3d(-other.Y, other.X, 0);
            return !IsZero;
        }

        public static Vector3d CrossProduct(Vector3d a, Vector3d b) =>
            new Vector3d(a._y * b._z - a._z * b._y, a._z * b._x - a._x * b._z, a._x * b._y - a._y * b._x);
        public static Vector3d Negate(Vector3d a) => -a;

        /// <summary>Angle between two vectors in radians (0..pi).</summary>
        public static double VectorAngle(Vector3d a, Vector3d b)
        {
            if (!a.Unitize() || !b.Unitize()) return RhinoMath.UnsetValue;
            var d = Math.Max(-1.0, Math.Min(1.0, a * b));
            return Math.Acos(d);
        }

        /// <summary>Angle from a to b measured counter-clockwise about the plane normal (0..2pi), both projected on the plane.</summary>
        public static double VectorAngle(Vector3d a, Vector3d b, Plane plane)
        {
            var n = plane.ZAxis;
            var pa = a - n * (a * n);
            var pb = b - n * (b * n);
            if (!pa.Unitize() || !pb.Unitize()) return RhinoMath.UnsetValue;
            var angle = Math.Acos(Math.Max(-1.0, Math.Min(1.0, pa * pb)));
            if (CrossProduct(pa, pb) * n < 0) angle = 2 * Math.PI - angle;
            return angle;
        }

        public static Vector3d operator +(Vector3d a, Vector3d b) => new Vector3d(a._x + b._x, a._y + b._y, a._z + b._z);
        public static Vector3d operator -(Vector3d a, Vector3d b) => new Vector3d(a._x - b._x, a._y - b._y, a._z - b._z);
        public static Vector3d operator -(Vector3d a) => new Vector3d(-a._x, -a._y, -a._z);
        public static Vector3d operator *(Vector3d a, double t) => new Vector3d(a._x * t, a._y * t, a._z * t);
        public static Vector3d operator *(double t, Vector3d a) => a * t;
        public static double operator *(Vector3d a, Vector3d b) => a._x * b._x + a._y * b._y + a._z * b._z;
        public static Vector3d operator /(Vector3d a, double t) => new Vector3d(a._x / t, a._y / t, a._z / t);
        public static bool operator ==(Vector3d a, Vector3d b) => a._x == b._x && a._y == b._y && a._z == b._z;
        public static bool operator !=(Vector3d a, Vector3d b) => !(a == b);
        public static implicit operator Vector3d(Vector3f v) => new Vector3d(v);

        public bool Equals(Vector3d other) => this == other;
        public override bool Equals(object obj) => obj is Vector3d && this == (Vector3d)obj;
        public override int GetHashCode() => _x.GetHashCode() ^ (_y.GetHashCode() * 397) ^ (_z.GetHashCode() * 7919);
        public override string ToString() => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2}", _x, _y, _z);
    
        /// <summary>Compares X, then Y, then Z.</summary>
        public int CompareTo(Vector3d other) => _x != other._x ? _x.CompareTo(other._x) : _y != other._y ? _y.CompareTo(other._y) : _z.CompareTo(other._z);
        public static bool operator <(Vector3d a, Vector3d b) => a.CompareTo(b) < 0;
        public static bool operator >(Vector3d a, Vector3d b) => a.CompareTo(b) > 0;
        public static bool operator <=(Vector3d a, Vector3d b) => a.CompareTo(b) <= 0;
        public static bool operator >=(Vector3d a, Vector3d b) => a.CompareTo(b) >= 0;
}
}
