// Stand-in for RhinoCommon's Rhino.Geometry.NurbsCurve: control points, weights and knots, evaluated for real.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rhino.Geometry
{
    [Serializable]
    public class NurbsCurve : Curve
    {
        // Knots as the host stores them: pointCount + degree - 1 values (no end "phantom" knots).
        Point3d[] _points;
        double[] _weights;
        double[] _knots;
        Interval _domain;

        public NurbsCurve(int degree, IEnumerable<Point3d> points, IEnumerable<double> knots)
        {
            Degree = degree;
            _points = points.ToArray();
            _weights = Enumerable.Repeat(1.0, _points.Length).ToArray();
            _knots = knots.ToArray();
            _domain = new Interval(_knots[degree - 1], _knots[_points.Length - 1]);
        }

        /// <summary>An empty curve of the given order and point count; its points and knots are set afterwards.</summary>
        public NurbsCurve(int dimension, bool rational, int order, int pointCount)
        {
            Degree = order - 1;
            _points = new Point3d[pointCount];
            _weights = Enumerable.Repeat(1.0, pointCount).ToArray();
            _knots = new double[pointCount + order - 2];
            for (int i = 0; i < _knots.Length; i++) _knots[i] = Math.Min(Math.Max(i - Degree + 1, 0), pointCount - Degree);
            UpdateDomain();
        }

        void UpdateDomain() => _domain = new Interval(_knots[Degree - 1], _knots[_points.Length - 1]);

        public int Dimension => 3;
        public bool IsPeriodic => false;
        public Collections.NurbsCurvePointList Points => new Collections.NurbsCurvePointList(
            () => _points.Length, i => new ControlPoint(_points[i], _weights[i]), (i, p, w) => { _points[i] = p; _weights[i] = w; });
        public Collections.NurbsCurveKnotList Knots => new Collections.NurbsCurveKnotList(
            () => _knots.Length, i => _knots[i], (i, k) => { _knots[i] = k; UpdateDomain(); });

        public NurbsCurve(NurbsCurve other)
        {
            Degree = other.Degree;
            _points = (Point3d[])other._points.Clone();
            _weights = (double[])other._weights.Clone();
            _knots = (double[])other._knots.Clone();
            _domain = other._domain;
        }

        public int Degree { get; }
        internal Point3d[] ControlPointArray => (Point3d[])_points.Clone();
        public int Order => Degree + 1;

        /// <summary>True when both curves have the same degree and control points within tolerance (either may run the other way when ignoreParameterization).</summary>
        public static bool IsDuplicate(NurbsCurve curveA, NurbsCurve curveB, bool ignoreParameterization, double tolerance)
        {
            if (curveA == null || curveB == null || curveA.Degree != curveB.Degree || curveA.Points.Count != curveB.Points.Count) return false;
            int n = curveA.Points.Count;
            bool same = true, reversed = ignoreParameterization;
            for (int i = 0; i < n; i++)
            {
                var a = curveA.Points[i].Location;
                same &= a.DistanceTo(curveB.Points[i].Location) <= tolerance;
                reversed &= a.DistanceTo(curveB.Points[n - 1 - i].Location) <= tolerance;
            }
            return same || reversed;
        }
        public bool IsRational => _weights.Any(w => w != 1.0);

        public override Interval Domain
        {
            get { return _domain; }
            set
            {
                // Reparameterizes: the knots are mapped linearly onto the new domain.
                var old = _domain;
                for (int i = 0; i < _knots.Length; i++) _knots[i] = value.ParameterAt(old.NormalizedParameterAt(_knots[i]));
                _domain = value;
            }
        }

        internal void TrimDomain(Interval subdomain) => _domain = subdomain;

        public override Point3d PointAt(double t)
        {
            var full = FullKnots();
            var basis = Basis(full, Degree, _points.Length, t);
            double x = 0, y = 0, z = 0, w = 0;
            for (int i = 0; i < _points.Length; i++)
            {
                var bw = basis[i] * _weights[i];
                if (bw == 0) continue;
                x += bw * _points[i].X; y += bw * _points[i].Y; z += bw * _points[i].Z; w += bw;
            }
            return w == 0 ? Point3d.Unset : new Point3d(x / w, y / w, z / w);
        }

        double[] FullKnots()
        {
            var full = new double[_knots.Length + 2];
            Array.Copy(_knots, 0, full, 1, _knots.Length);
            full[0] = _knots[0];
            full[full.Length - 1] = _knots[_knots.Length - 1];
            return full;
        }

        /// <summary>All B-spline basis values at t (Cox-de Boor), for a full knot vector of pointCount + degree + 1 values.</summary>
        internal static double[] Basis(double[] full, int degree, int pointCount, double t)
        {
            int span = degree;
            while (span < pointCount - 1 && t >= full[span + 1]) span++;
            var n = new double[degree + 1];
            var left = new double[degree + 1];
            var right = new double[degree + 1];
            n[0] = 1;
            for (int j = 1; j <= degree; j++)
            {
                left[j] = t - full[span + 1 - j];
                right[j] = full[span + j] - t;
                double saved = 0;
                for (int r = 0; r < j; r++)
                {
                    var denom = right[r + 1] + left[j - r];
                    var temp = denom == 0 ? 0 : n[r] / denom;
                    n[r] = saved + right[r + 1] * temp;
                    saved = left[j - r] * temp;
                }
                n[j] = saved;
            }
            var all = new double[pointCount];
            for (int i = 0; i <= degree; i++) all[span - degree + i] = n[i];
            return all;
        }

        public override bool Reverse()
        {
            Array.Reverse(_points);
            Array.Reverse(_weights);
            var k = new double[_knots.Length];
            for (int i = 0; i < k.Length; i++) k[i] = -_knots[_knots.Length - 1 - i];
            _knots = k;
            _domain = new Interval(-_domain.T1, -_domain.T0);
            return true;
        }

        public override bool Transform(Transform xform)
        {
            for (int i = 0; i < _points.Length; i++) _points[i].Transform(xform);
            return true;
        }

        internal override bool MorphPoints(Func<Point3d, Point3d> morph)
        {
            for (int i = 0; i < _points.Length; i++) _points[i] = morph(_points[i]);
            return true;
        }

        public override NurbsCurve ToNurbsCurve() => new NurbsCurve(this);

        protected override GeometryBase DuplicateShallowCore() => new NurbsCurve(this);
    
        /// <summary>
        /// A spiral about the axis starting towards the radius point: <paramref name="turnCount"/> turns, rising
        /// <paramref name="pitch"/> along the axis per turn, its radius going from radius0 to radius1.
        /// </summary>
        public static NurbsCurve CreateSpiral(Point3d axisStart, Vector3d axisDir, Point3d radiusPoint, double pitch, double turnCount, double radius0, double radius1)
        {
            var z = axisDir; if (!z.Unitize() || turnCount == 0) return null;
            var x = radiusPoint - axisStart; x -= z * (x * z);
            if (!x.Unitize()) return null;
            var y = Vector3d.CrossProduct(z, x);
            int n = Math.Max(8, (int)Math.Ceiling(Math.Abs(turnCount) * 32));
            var pts = Enumerable.Range(0, n + 1).Select(i =>
            {
                double s = (double)i / n, a = 2 * Math.PI * turnCount * s, r = radius0 + (radius1 - radius0) * s;
                return axisStart + x * (r * Math.Cos(a)) + y * (r * Math.Sin(a)) + z * (pitch * turnCount * s);
            });
            return CreateInterpolatedCurve(pts, 3)?.ToNurbsCurve();
        }
        /// <summary>The curve's points at its Greville parameters (each the mean of degree consecutive knots).</summary>
        public Rhino.Collections.Point3dList GrevillePoints()
        {
            var result = new Rhino.Collections.Point3dList();
            for (int i = 0; i < _points.Length; i++)
                result.Add(PointAt(Enumerable.Range(i, Degree).Average(k => _knots[Math.Min(k, _knots.Length - 1)])));
            return result;
        }
}
}
