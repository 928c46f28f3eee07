// Stand-in for RhinoCommon's Rhino.Geometry.BoundingBox: an axis-aligned box with real arithmetic.
using System;
using System.Collections.Generic;

namespace Rhino.Geometry
{
    [Serializable]
    public struct BoundingBox
    {
        Point3d _min, _max;

        public BoundingBox(Point3d min, Point3d max) { _min = min; _max = max; }
        public BoundingBox(double minX, double minY, double minZ, double maxX, double maxY, double maxZ)
            : this(new Point3d(minX, minY, minZ), new Point3d(maxX, maxY, maxZ)) { }

        public BoundingBox(IEnumerable<Point3d> points) : this()
        {
            this = Empty;
            if (points == null) return;
            foreach (var p in points) Union(p);
        }

        /// <summary>An empty box: min above max, so the first union takes the other box as it is.</summary>
        public static BoundingBox Empty => new BoundingBox(new Point3d(1, 0, 0), new Point3d(-1, 0, 0));
        public static BoundingBox Unset => new BoundingBox(Point3d.Unset, Point3d.Unset);

        public Point3d Min { get { return _min; } set { _min = value; } }
        public Point3d Max { get { return _max; } set { _max = value; } }
        public Point3d Center => (_min + _max) * 0.5;
        public Vector3d Diagonal => _max - _min;
        public bool IsValid => _min.IsValid && _max.IsValid && _min.X <= _max.X && _min.Y <= _max.Y && _min.Z <= _max.Z;
        public double Volume => IsValid ? Diagonal.X * Diagonal.Y * Diagonal.Z : 0;
        public double Area { get { var d = Diagonal; return IsValid ? 2 * (d.X * d.Y + d.Y * d.Z + d.Z * d.X) : 0; } }

        public void Union(BoundingBox other)
        {
            if (!other.IsValid) return;
            if (!IsValid) { this = other; return; }
            _min = new Point3d(Math.Min(_min.X, other._min.X), Math.Min(_min.Y, other._min.Y), Math.Min(_min.Z, other._min.Z));
            _max = new Point3d(Math.Max(_max.X, other._max.X), Math.Max(_max.Y, other._max.Y), Math.Max(_max.Z, other._max.Z));
        }

        public void Union(Point3d point) => Union(new BoundingBox(point, point));

        public static BoundingBox Union(BoundingBox a, BoundingBox b) { a.Union(b); return a; }

        public bool Contains(Point3d point) => Contains(point, false);
        public bool Contains(Point3d point, bool strict) => IsValid && (strict
            ? point.X > _min.X && point.Y > _min.Y && point.Z > _min.Z && point.X < _max.X && point.Y < _max.Y && point.Z < _max.Z
            : point.X >= _min.X && point.Y >= _min.Y && point.Z >= _min.Z && point.X <= _max.X && point.Y <= _max.Y && point.Z <= _max.Z);
        public bool Contains(BoundingBox box) => Contains(box.Min) && Contains(box.Max);

        public Point3d ClosestPoint(Point3d point) => new Point3d(
            Math.Max(_min.X, Math.Min(_max.X, point.X)), Math.Max(_min.Y, Math.Min(_max.Y, point.Y)), Math.Max(_min.Z, Math.Min(_max.Z, point.Z)));

        /// <summary>The eight corners: bottom (min Z) counter-clockwise from Min, then top.</summary>
        public Point3d[] GetCorners()
        {
            if (!IsValid) return null;
            return new[]
            {
                new Point3d(_min.X, _min.Y, _min.Z), new Point3d(_max.X, _min.Y, _min.Z), new Point3d(_max.X, _max.Y, _min.Z), new Point3d(_min.X, _max.Y, _min.Z),
                new Point3d(_min.X, _min.Y, _max.Z), new Point3d(_max.X, _min.Y, _max.Z), new Point3d(_max.X, _max.Y, _max.Z), new Point3d(_min.X, _max.Y, _max.Z),
            };
        }

        /// <summary>A closed brep of the box; null when the box is not valid.</summary>
        public Brep ToBrep() => IsValid ? Brep.CreateFromBox(GetCorners()) : null;

        /// <summary>The box becomes the bounding box of its transformed corners.</summary>
        public bool Transform(Transform xform)
        {
            var corners = GetCorners();
            if (corners == null) return false;
            for (int i = 0; i < corners.Length; i++) corners[i].Transform(xform);
            this = new BoundingBox(corners);
            return true;
        }

        public override string ToString() => string.Format("{0} - {1}", _min, _max);
    
        /// <summary>Grows the box by the amounts on each side.</summary>
        public void Inflate(double xAmount, double yAmount, double zAmount)
        {
            _min = new Point3d(_min.X - xAmount, _min.Y - yAmount, _min.Z - zAmount);
            _max = new Point3d(_max.X + xAmount, _max.Y + yAmount, _max.Z + zAmount);
        }

        /// <summary>The corner with the minimum (true) or maximum (false) coordinate along each axis.</summary>
        public Point3d Corner(bool minX, bool minY, bool minZ) =>
            new Point3d(minX ? _min.X : _max.X, minY ? _min.Y : _max.Y, minZ ? _min.Z : _max.Z);

        /// <summary>Swaps coordinates that are out of order; false when a corner is not a valid point.</summary>
        public bool MakeValid()
        {
            if (!_min.IsValid || !_max.IsValid)
                return false;
            var a = _min;
            var b = _max;
            _min = new Point3d(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z));
            _max = new Point3d(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z));
            return true;
        }

        public void Inflate(double amount) => Inflate(amount, amount, amount);
}
}
