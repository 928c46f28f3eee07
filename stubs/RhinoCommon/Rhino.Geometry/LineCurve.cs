// Stand-in for RhinoCommon's Rhino.Geometry.LineCurve: a straight curve, parameterized 0..length.
using System;

namespace Rhino.Geometry
{
    [Serializable]
    public class LineCurve : Curve
    {
        Interval _domain;

        public LineCurve(Line line) : this(line, 0, line.Length) { }
        public LineCurve(Point3d from, Point3d to) : this(new Line(from, to)) { }
        public LineCurve(Line line, double t0, double t1) { Line = line; _domain = new Interval(t0, t1); }

        public Line Line { get; set; }

        public override Interval Domain { get { return _domain; } set { _domain = value; } }
        public override Point3d PointAt(double t) => Line.PointAt(_domain.NormalizedParameterAt(t));

        public override bool Reverse()
        {
            var l = Line; l.Flip(); Line = l;
            _domain = new Interval(-_domain.T1, -_domain.T0);
            return true;
        }

        public override bool Transform(Transform xform)
        {
            var l = Line; l.Transform(xform); Line = l;
            return true;
        }

        internal override bool MorphPoints(Func<Point3d, Point3d> morph)
        {
            Line = new Line(morph(Line.From), morph(Line.To));
            return true;
        }

        public override NurbsCurve ToNurbsCurve() => new NurbsCurve(1, new[] { Line.From, Line.To }, new[] { _domain.T0, _domain.T1 });

        protected override GeometryBase DuplicateShallowCore() => new LineCurve(Line, _domain.T0, _domain.T1);
    }
}
