// Stand-in for RhinoCommon's Rhino.Geometry.PolyCurve: segments joined end to end, parameters running on.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rhino.Geometry
{
    [Serializable]
    public class PolyCurve : Curve
    {
        readonly List<Curve> _segments = new List<Curve>();
        // _params[i].._params[i+1] is segment i's span in the poly curve's domain.
        readonly List<double> _params = new List<double> { 0 };

        public PolyCurve() { }

        public int SegmentCount => _segments.Count;
        public Curve SegmentCurve(int index) => _segments[index];

        public bool Append(Line line) => Append(new LineCurve(line));

        /// <summary>Adds a curve at the end; a poly curve is added segment by segment.</summary>
        public bool Append(Curve curve)
        {
            if (curve == null) return false;
            var poly = curve as PolyCurve;
            if (poly != null)
            {
                foreach (var s in poly._segments) Append(s.DuplicateCurve());
                return true;
            }
            _segments.Add(curve);
            _params.Add(_params[_params.Count - 1] + curve.Domain.Length);
            return true;
        }

        public override Interval Domain
        {
            get { return new Interval(_params[0], _params[_params.Count - 1]); }
            set
            {
                var old = Domain;
                for (int i = 0; i < _params.Count; i++) _params[i] = value.ParameterAt(old.NormalizedParameterAt(_params[i]));
            }
        }

        public override Point3d PointAt(double t)
        {
            if (_segments.Count == 0) return Point3d.Unset;
            int i = 0;
            while (i < _segments.Count - 1 && t >= _params[i + 1]) i++;
            var local = new Interval(_params[i], _params[i + 1]).NormalizedParameterAt(t);
            return _segments[i].PointAt(_segments[i].Domain.ParameterAt(local));
        }

        public override bool Reverse()
        {
            foreach (var s in _segments) s.Reverse();
            _segments.Reverse();
            var p = _params.Select(x => -x).Reverse().ToList();
            _params.Clear();
            _params.AddRange(p);
            return true;
        }

        public override bool Transform(Transform xform) => _segments.All(s => s.Transform(xform));

        internal override bool MorphPoints(Func<Point3d, Point3d> morph) => _segments.All(s => s.MorphPoints(morph));

        public override Curve[] DuplicateSegments() => _segments.Select(s => s.DuplicateCurve()).ToArray();

        /// <summary>A degree-1 curve through points sampled along each segment.</summary>
        public override NurbsCurve ToNurbsCurve()
        {
            if (_segments.Count == 0) return null;
            var pts = new List<Point3d>();
            var knots = new List<double>();
            for (int i = 0; i < _segments.Count; i++)
            {
                const int steps = 32;
                for (int k = i == 0 ? 0 : 1; k <= steps; k++)
                {
                    var t = _params[i] + (_params[i + 1] - _params[i]) * k / steps;
                    pts.Add(PointAt(t));
                    knots.Add(t);
                }
            }
            return new NurbsCurve(1, pts, knots);
        }

        protected override GeometryBase DuplicateShallowCore()
        {
            var copy = new PolyCurve();
            foreach (var s in _segments) copy.Append(s.DuplicateCurve());
            copy.Domain = Domain;
            return copy;
        }
    
        public PolyCurve DuplicatePolyCurve() => (PolyCurve)Duplicate();
}
}
