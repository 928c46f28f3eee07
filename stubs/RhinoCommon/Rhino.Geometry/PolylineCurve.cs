// Stand-in for RhinoCommon's Rhino.Geometry.PolylineCurve: a curve through points, parameterized 0..segment count.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rhino.Geometry
{
    [Serializable]
    public class PolylineCurve : Curve
    {
        Polyline _points;

        public PolylineCurve(IEnumerable<Point3d> points)
        {
            _points = new Polyline(points);
        }

        public int PointCount => _points.Count;
        public Point3d Point(int index) => _points[index];
        public Polyline ToPolyline() => new Polyline(_points);

        public override Interval Domain { get { return new Interval(0, Math.Max(1, _points.Count - 1)); } set { } }

        public override Point3d PointAt(double t)
        {
            if (_points.Count == 1)
                return _points[0];
            int i = Math.Max(0, Math.Min(_points.Count - 2, (int)Math.Floor(t)));
            return new Line(_points[i], _points[i + 1]).PointAt(t - i);
        }

        public override bool Reverse()
        {
            _points.Reverse();
            return true;
        }

        public override bool Transform(Transform xform)
        {
            for (int i = 0; i < _points.Count; i++)
                _points[i] = xform * _points[i];
            return true;
        }

        internal override bool MorphPoints(Func<Point3d, Point3d> morph)
        {
            _points = new Polyline(_points.Select(morph));
            return true;
        }

        public override NurbsCurve ToNurbsCurve() => new NurbsCurve(1, _points, Enumerable.Range(0, _points.Count).Select(i => (double)i));

        /// <summary>One line per span of the polyline.</summary>
        public override Curve[] DuplicateSegments() => Enumerable.Range(0, Math.Max(0, _points.Count - 1)).Select(i => (Curve)new LineCurve(new Line(_points[i], _points[i + 1]), i, i + 1)).ToArray();

        protected override GeometryBase DuplicateShallowCore() => new PolylineCurve(_points);
        public PolylineCurve(PolylineCurve other) : this(other._points) { }
    }
}
