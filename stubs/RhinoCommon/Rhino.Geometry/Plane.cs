// Stand-in for RhinoCommon's Rhino.Geometry.Plane: origin and orthonormal frame with real arithmetic.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Plane : IEquatable<Plane>
    {
        Point3d _origin;
        Vector3d _x, _y, _z;

        public Plane(Point3d origin, Vector3d normal)
        {
            _origin = origin;
            _z = normal; _z.Unitize();
            _x = new Vector3d(); _x.PerpendicularTo(_z); _x.Unitize();
            _y = Vector3d.CrossProduct(_z, _x); _y.Unitize();
        }

        public Plane(Point3d origin, Vector3d xDirection, Vector3d yDirection)
        {
            _origin = origin;
            _x = xDirection; _x.Unitize();
            // Y is made perpendicular to X within the plane of the two directions.
            _y = yDirection - _x * (yDirection * _x); _y.Unitize();
            _z = Vector3d.CrossProduct(_x, _y); _z.Unitize();
        }

        public Plane(Point3d origin, Point3d xPoint, Point3d yPoint) : this(origin, xPoint - origin, yPoint - origin) { }
        public Plane(Plane other) : this() { this = other; }

        public Point3d Origin { get { return _origin; } set { _origin = value; } }
        public Vector3d XAxis { get { return _x; } set { _x = value; } }
        public Vector3d YAxis { get { return _y; } set { _y = value; } }
        public Vector3d ZAxis { get { return _z; } set { _z = value; } }
        public Vector3d Normal => _z;
        public double OriginX { get { return _origin.X; } set { _origin.X = value; } }
        public double OriginY { get { return _origin.Y; } set { _origin.Y = value; } }
        public double OriginZ { get { return _origin.Z; } set { _origin.Z = value; } }
        public bool IsValid => _origin.IsValid && _x.IsValid && _y.IsValid && _z.IsValid && !_z.IsZero;

        public static Plane WorldXY => new Plane { _origin = Point3d.Origin, _x = Vector3d.XAxis, _y = Vector3d.YAxis, _z = Vector3d.ZAxis };
        public static Plane WorldYZ => new Plane { _origin = Point3d.Origin, _x = Vector3d.YAxis, _y = Vector3d.ZAxis, _z = Vector3d.XAxis };
        public static Plane WorldZX => new Plane { _origin = Point3d.Origin, _x = Vector3d.ZAxis, _y = Vector3d.XAxis, _z = Vector3d.YAxis };
        public static Plane Unset => new Plane { _origin = Point3d.Unset, _x = Vector3d.Unset, _y = Vector3d.Unset, _z = Vector3d.Unset };

        public Point3d PointAt(double u, double v) => _origin + _x * u + _y * v;
        public Point3d PointAt(double u, double v, double w) => _origin + _x * u + _y * v + _z * w;

        public bool ClosestParameter(Point3d testPoint, out double s, out double t)
        {
            var d = testPoint - _origin;
            s = d * _x; t = d * _y;
            return true;
        }

        public Point3d ClosestPoint(Point3d testPoint)
        {
            double s, t;
            ClosestParameter(testPoint, out s, out t);
            return PointAt(s, t);
        }

        /// <summary>Signed distance from the plane along its normal.</summary>
        public double DistanceTo(Point3d testPoint) => (testPoint - _origin) * _z;

        public bool RemapToPlaneSpace(Point3d ptSample, out Point3d ptPlane)
        {
            var d = ptSample - _origin;
            ptPlane = new Point3d(d * _x, d * _y, d * _z);
            return true;
        }

        public bool Transform(Transform xform)
        {
            var o = _origin; o.Transform(xform);
            var px = _origin + _x; px.Transform(xform);
            var py = _origin + _y; py.Transform(xform);
            var np = new Plane(o, px - o, py - o);
            if (!np.IsValid) return false;
            this = np;
            return true;
        }

        public bool Translate(Vector3d delta) { _origin += delta; return true; }
        public bool Rotate(double angle, Vector3d axis) => Transform(Geometry.Transform.Rotation(angle, axis, _origin));
        public bool Rotate(double angle, Vector3d axis, Point3d centerOfRotation) => Transform(Geometry.Transform.Rotation(angle, axis, centerOfRotation));

        public void Flip()
        {
            var t = _x; _x = _y; _y = t;
            _z = -_z;
        }

        public double[] GetPlaneEquation() => new[] { _z.X, _z.Y, _z.Z, -(new Vector3d(_origin) * _z) };

        public static bool operator ==(Plane a, Plane b) => a._origin == b._origin && a._x == b._x && a._y == b._y && a._z == b._z;
        public static bool operator !=(Plane a, Plane b) => !(a == b);

        public bool Equals(Plane other) => this == other;
        public override bool Equals(object obj) => obj is Plane && this == (Plane)obj;
        public override int GetHashCode() => _origin.GetHashCode() ^ _z.GetHashCode();
        public override string ToString() => string.Format("Origin={0} XAxis={1}, YAxis={2}, ZAxis={3}", _origin, _x, _y, _z);
    
        /// <summary>The plane of the equation a*x + b*y + c*z + d = 0.</summary>
        public Plane(double a, double b, double c, double d)
            : this(new Point3d(0, 0, 0) - new Vector3d(a, b, c) * (d / (a * a + b * b + c * c)), new Vector3d(a, b, c))
        {
        }

        /// <summary>The least-squares plane through the points (centroid and the normal of least spread).</summary>
        public static PlaneFitResult FitPlaneToPoints(System.Collections.Generic.IEnumerable<Point3d> points, out Plane plane)
        {
            var list = new System.Collections.Generic.List<Point3d>(points);
            plane = Unset;
            if (list.Count < 3)
                return PlaneFitResult.Failure;
            double cx = 0, cy = 0, cz = 0;
            foreach (var p in list) { cx += p.X; cy += p.Y; cz += p.Z; }
            var c = new Point3d(cx / list.Count, cy / list.Count, cz / list.Count);
            double xx = 0, xy = 0, xz = 0, yy = 0, yz = 0, zz = 0;
            foreach (var p in list)
            {
                var d = p - c;
                xx += d.X * d.X; xy += d.X * d.Y; xz += d.X * d.Z; yy += d.Y * d.Y; yz += d.Y * d.Z; zz += d.Z * d.Z;
            }
            // The normal is the direction of least spread: the cross products of the covariance rows, the largest one.
            var nx = new Vector3d(yy * zz - yz * yz, xz * yz - xy * zz, xy * yz - xz * yy);
            var ny = new Vector3d(xz * yz - xy * zz, xx * zz - xz * xz, xy * xz - yz * xx);
            var nz = new Vector3d(xy * yz - xz * yy, xy * xz - yz * xx, xx * yy - xy * xy);
            var n = nx;
            if (ny.Length > n.Length) n = ny;
            if (nz.Length > n.Length) n = nz;
            if (n.IsZero)
                return PlaneFitResult.Failure;
            n.Unitize();
            plane = new Plane(c, n);
            return PlaneFitResult.Success;
        }
}
}
