// Stand-in for RhinoCommon's Rhino.Geometry.Line: a finite line segment with real arithmetic.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public struct Line : IEquatable<Line>
    {
        Point3d _from, _to;

        public Line(Point3d from, Point3d to) { _from = from; _to = to; }
        public Line(double x0, double y0, double z0, double x1, double y1, double z1) : this(new Point3d(x0, y0, z0), new Point3d(x1, y1, z1)) { }
        /// <summary>A line from start spanning the given vector.</summary>
        public Line(Point3d start, Vector3d span) : this(start, start + span) { }
        /// <summary>A line from start along direction with the given length.</summary>
        public Line(Point3d start, Vector3d direction, double length)
        {
            var d = direction;
            if (!d.Unitize()) d = Vector3d.ZAxis;
            _from = start;
            _to = start + d * length;
        }

        public Point3d From { get { return _from; } set { _from = value; } }
        public Point3d To { get { return _to; } set { _to = value; } }
        public double FromX { get { return _from.X; } set { _from.X = value; } }
        public double FromY { get { return _from.Y; } set { _from.Y = value; } }
        public double FromZ { get { return _from.Z; } set { _from.Z = value; } }
        public double ToX { get { return _to.X; } set { _to.X = value; } }
        public double ToY { get { return _to.Y; } set { _to.Y = value; } }
        public double ToZ { get { return _to.Z; } set { _to.Z = value; } }
        public static Line Unset => new Line(Point3d.Unset, Point3d.Unset);

        public double Length { get { return _from.DistanceTo(_to); } set { var d = UnitTangent; _to = _from + d * value; } }
        public Vector3d Direction => _to - _from;
        public Vector3d UnitTangent { get { var d = Direction; d.Unitize(); return d; } }
        public bool IsValid => _from.IsValid && _to.IsValid && _from != _to;
        public BoundingBox BoundingBox => new BoundingBox(new[] { _from, _to });

        public Point3d PointAt(double t) => _from + (_to - _from) * t;

        /// <summary>Lengthens the line by the given distances at its start and end.</summary>
        public bool Extend(double startLength, double endLength)
        {
            if (!IsValid) return false;
            var d = UnitTangent;
            _from = _from - d * startLength;
            _to = _to + d * endLength;
            return true;
        }
        public Point3d PointAtLength(double distance) => _from + UnitTangent * distance;

        public double ClosestParameter(Point3d testPoint)
        {
            var d = Direction;
            var l2 = d.SquareLength;
            return l2 <= 0 ? 0 : ((testPoint - _from) * d) / l2;
        }

        public Point3d ClosestPoint(Point3d testPoint, bool limitToFiniteSegment)
        {
            var t = ClosestParameter(testPoint);
            if (limitToFiniteSegment) t = Math.Max(0, Math.Min(1, t));
            return PointAt(t);
        }

        public double DistanceTo(Point3d testPoint, bool limitToFiniteSegment) => ClosestPoint(testPoint, limitToFiniteSegment).DistanceTo(testPoint);

        public bool Transform(Transform xform) { _from.Transform(xform); _to.Transform(xform); return true; }
        public void Flip() { var t = _from; _from = _to; _to = t; }

        public NurbsCurve ToNurbsCurve()
        {
            if (!_from.IsValid || !_to.IsValid) return null;
            return new NurbsCurve(1, new[] { _from, _to }, new[] { 0.0, Length > 0 ? Length : 1 });
        }

        public static bool operator ==(Line a, Line b) => a._from == b._from && a._to == b._to;
        public static bool operator !=(Line a, Line b) => !(a == b);

        public bool Equals(Line other) => this == other;
        public override bool Equals(object obj) => obj is Line && this == (Line)obj;
        public override int GetHashCode() => _from.GetHashCode() ^ (_to.GetHashCode() * 397);
        public override string ToString() => string.Format("{0},{1}", _from, _to);
    
        public double MinimumDistanceTo(Point3d testPoint) => DistanceTo(testPoint, true);

        /// <summary>The shortest distance between the two finite segments.</summary>
        public double MinimumDistanceTo(Line testLine)
        {
            double a, b;
            Rhino.Geometry.Intersect.Intersection.LineLine(this, testLine, out a, out b, 0, true);
            if (double.IsNaN(a) || double.IsNaN(b))
                return Math.Min(Math.Min(DistanceTo(testLine.From, true), DistanceTo(testLine.To, true)), Math.Min(testLine.DistanceTo(From, true), testLine.DistanceTo(To, true)));
            return PointAt(a).DistanceTo(testLine.PointAt(b));
        }
}
}
