// Stand-in for RhinoCommon's Rhino.Geometry.Curve: a parametric curve. Measures (length, division, closest point,
// curvature, orientation) are computed by sampling; joins chain end points; booleans are left to the host's kernel.
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.DocObjects;

namespace Rhino.Geometry
{
    [Serializable]
    public abstract class Curve : GeometryBase
    {
        const int Samples = 512;
        const double DefaultJoinTolerance = 0.0021;

        public override ObjectType ObjectType => ObjectType.Curve;

        public abstract Interval Domain { get; set; }
        public abstract Point3d PointAt(double t);
        public abstract bool Reverse();

        public Point3d PointAtStart => PointAt(Domain.T0);

        /// <summary>Whether the curves run the same way: the second's start to end does not go against the first's.</summary>
        public static bool DoDirectionsMatch(Curve curveA, Curve curveB)
        {
            if (curveA == null || curveB == null) return false;
            return (curveA.PointAtEnd - curveA.PointAtStart) * (curveB.PointAtEnd - curveB.PointAtStart) >= 0;
        }
        public Point3d PointAtEnd => PointAt(Domain.T1);
        public Vector3d TangentAtStart => TangentAt(Domain.T0);
        public Vector3d TangentAtEnd => TangentAt(Domain.T1);
        public virtual bool IsClosed => PointAtStart.DistanceTo(PointAtEnd) <= RhinoMath.SqrtEpsilon && GetLength() > 0;
        public override bool IsValid => Domain.IsIncreasing;

        /// <summary>First derivative by central differences, one-sided at the domain ends.</summary>
        Vector3d Derivative(double t)
        {
            var d = Domain;
            var h = d.Length * 1e-6;
            var t0 = Math.Max(d.Min, t - h);
            var t1 = Math.Min(d.Max, t + h);
            return (PointAt(t1) - PointAt(t0)) / (t1 - t0);
        }

        public Vector3d TangentAt(double t)
        {
            var v = Derivative(t);
            v.Unitize();
            return v;
        }

        /// <summary>Curvature vector (pointing to the centre, length 1/radius).</summary>
        public Vector3d CurvatureAt(double t)
        {
            var d = Domain;
            var h = d.Length * 1e-4;
            var tm = Math.Min(Math.Max(t, d.Min + h), d.Max - h);
            Point3d a = PointAt(tm - h), b = PointAt(tm), c = PointAt(tm + h);
            var d1 = (c - a) / (2 * h);
            var d2 = ((c - b) - (b - a)) / (h * h);
            var l2 = d1.SquareLength;
            if (l2 <= 0) return Vector3d.Zero;
            return (d2 - d1 * ((d1 * d2) / l2)) / l2;
        }

        public double GetLength() => GetLength(Domain);

        public double GetLength(Interval subdomain)
        {
            double t0 = subdomain.Min, t1 = subdomain.Max, len = 0;
            if (t1 <= t0) return 0;
            var prev = PointAt(t0);
            for (int i = 1; i <= Samples; i++)
            {
                var p = PointAt(t0 + (t1 - t0) * i / Samples);
                len += prev.DistanceTo(p);
                prev = p;
            }
            return len;
        }

        public override BoundingBox GetBoundingBox(bool accurate) => new BoundingBox(SamplePoints(Samples));

        IEnumerable<Point3d> SamplePoints(int count)
        {
            var d = Domain;
            for (int i = 0; i <= count; i++) yield return PointAt(d.ParameterAt((double)i / count));
        }

        void ArcLengthTable(out double[] ts, out double[] lengths)
        {
            var d = Domain;
            ts = new double[Samples + 1];
            lengths = new double[Samples + 1];
            var prev = PointAt(d.T0);
            ts[0] = d.T0;
            for (int i = 1; i <= Samples; i++)
            {
                ts[i] = d.ParameterAt((double)i / Samples);
                var p = PointAt(ts[i]);
                lengths[i] = lengths[i - 1] + prev.DistanceTo(p);
                prev = p;
            }
        }

        static double ParameterAtLength(double[] ts, double[] lengths, double s)
        {
            int i = Array.BinarySearch(lengths, s);
            if (i >= 0) return ts[i];
            i = ~i;
            if (i <= 0) return ts[0];
            if (i >= lengths.Length) return ts[ts.Length - 1];
            var f = (s - lengths[i - 1]) / (lengths[i] - lengths[i - 1]);
            return ts[i - 1] + f * (ts[i] - ts[i - 1]);
        }

        /// <summary>The point at the given arc length from the start.</summary>
        public Point3d PointAtLength(double length)
        {
            double t;
            LengthParameter(length, out t);
            return PointAt(t);
        }

        /// <summary>
        /// The largest distance from curve A to curve B (maxDistance, at maxParameterA/B) and the smallest
        /// (minDistance, at minParameterA/B), over 65 samples of A.
        /// </summary>
        public static bool GetDistancesBetweenCurves(Curve curveA, Curve curveB, double tolerance, out double maxDistance, out double maxDistanceParameterA, out double maxDistanceParameterB, out double minDistance, out double minDistanceParameterA, out double minDistanceParameterB)
        {
            maxDistance = maxDistanceParameterA = maxDistanceParameterB = 0;
            minDistance = double.MaxValue;
            minDistanceParameterA = minDistanceParameterB = 0;
            if (curveA == null || curveB == null) return false;
            for (int i = 0; i <= 64; i++)
            {
                double ta = curveA.Domain.ParameterAt(i / 64.0), tb;
                var p = curveA.PointAt(ta);
                if (!curveB.ClosestPoint(p, out tb)) return false;
                double d = p.DistanceTo(curveB.PointAt(tb));
                if (d > maxDistance) { maxDistance = d; maxDistanceParameterA = ta; maxDistanceParameterB = tb; }
                if (d < minDistance) { minDistance = d; minDistanceParameterA = ta; minDistanceParameterB = tb; }
            }
            return true;
        }

        /// <summary>The parameter at the given arc length from the start.</summary>
        public bool LengthParameter(double segmentLength, out double t)
        {
            double[] ts, lengths;
            ArcLengthTable(out ts, out lengths);
            t = ParameterAtLength(ts, lengths, segmentLength);
            return segmentLength >= 0 && segmentLength <= lengths[lengths.Length - 1] + RhinoMath.SqrtEpsilon;
        }

        /// <summary>Parameters every segmentLength of arc length from the start; null when the curve is shorter.</summary>
        public double[] DivideByLength(double segmentLength, bool includeEnds)
        {
            if (segmentLength <= 0) return null;
            double[] ts, lengths;
            ArcLengthTable(out ts, out lengths);
            var total = lengths[lengths.Length - 1];
            if (total < segmentLength) return null;
            var result = new List<double>();
            if (includeEnds) result.Add(Domain.T0);
            for (var s = segmentLength; s < total - RhinoMath.SqrtEpsilon; s += segmentLength) result.Add(ParameterAtLength(ts, lengths, s));
            if (includeEnds) result.Add(Domain.T1);
            return result.ToArray();
        }

        /// <summary>Parameters splitting the curve into segmentCount equal lengths.</summary>
        public double[] DivideByCount(int segmentCount, bool includeEnds)
        {
            if (segmentCount < 1) return null;
            double[] ts, lengths;
            ArcLengthTable(out ts, out lengths);
            var total = lengths[lengths.Length - 1];
            var result = new List<double>();
            if (includeEnds) result.Add(Domain.T0);
            for (int i = 1; i < segmentCount; i++) result.Add(ParameterAtLength(ts, lengths, total * i / segmentCount));
            if (includeEnds && !IsClosed) result.Add(Domain.T1);
            return result.ToArray();
        }

        public bool ClosestPoint(Point3d testPoint, out double t)
        {
            var d = Domain;
            int best = 0;
            double bestDist = double.MaxValue;
            for (int i = 0; i <= Samples; i++)
            {
                var dist = PointAt(d.ParameterAt((double)i / Samples)).DistanceToSquared(testPoint);
                if (dist < bestDist) { bestDist = dist; best = i; }
            }
            // Refine inside the neighbouring samples by ternary search.
            double a = d.ParameterAt(Math.Max(0, best - 1) / (double)Samples), b = d.ParameterAt(Math.Min(Samples, best + 1) / (double)Samples);
            for (int k = 0; k < 60; k++)
            {
                double m1 = a + (b - a) / 3, m2 = b - (b - a) / 3;
                if (PointAt(m1).DistanceToSquared(testPoint) <= PointAt(m2).DistanceToSquared(testPoint)) b = m2; else a = m1;
            }
            t = (a + b) / 2;
            return true;
        }

        /// <summary>As ClosestPoint, but true only when the point lies within maximumDistance (0 or less: no limit).</summary>
        public bool ClosestPoint(Point3d testPoint, out double t, double maximumDistance)
        {
            ClosestPoint(testPoint, out t);
            if (maximumDistance > 0 && PointAt(t).DistanceTo(testPoint) > maximumDistance)
            {
                t = RhinoMath.UnsetValue;
                return false;
            }
            return true;
        }

        public CurveOrientation ClosedCurveOrientation() => ClosedCurveOrientation(Plane.WorldXY);
        public CurveOrientation ClosedCurveOrientation(Vector3d upDirection) => ClosedCurveOrientation(new Plane(Point3d.Origin, upDirection));

        /// <summary>The sign of the enclosed area seen from the plane's normal.</summary>
        public CurveOrientation ClosedCurveOrientation(Plane plane)
        {
            if (!IsClosed) return CurveOrientation.Undefined;
            double area = 0;
            Point3d prev = Point3d.Unset;
            foreach (var p in SamplePoints(Samples))
            {
                Point3d q;
                plane.RemapToPlaneSpace(p, out q);
                if (prev.IsValid) area += prev.X * q.Y - q.X * prev.Y;
                prev = q;
            }
            return area > 0 ? CurveOrientation.CounterClockwise : area < 0 ? CurveOrientation.Clockwise : CurveOrientation.Undefined;
        }

        public Curve DuplicateCurve() => (Curve)Duplicate();

        public int Degree => ToNurbsCurve().Degree;
        public bool IsPolyline() => Degree == 1;

        /// <summary>The plane the curve lies in within tolerance (through its start, spanned by its farthest points); false when it is not planar.</summary>
        public bool TryGetPlane(out Plane plane, double tolerance)
        {
            plane = Plane.WorldXY;
            var pts = SamplePoints(64).ToArray();
            var o = pts[0];
            var a = pts.OrderByDescending(p => p.DistanceTo(o)).First();
            var ax = a - o;
            if (ax.Length <= RhinoMath.ZeroTolerance) return false;
            var b = pts.OrderByDescending(p => Vector3d.CrossProduct(ax, p - o).Length).First();
            var n = Vector3d.CrossProduct(ax, b - o);
            if (n.Length <= RhinoMath.ZeroTolerance * ax.Length)
            {
                // As the host: a straight curve lies in the world plane of the axes it runs along (XY, else YZ, else ZX), else in
                // one through its direction.
                bool tx = Math.Abs(ax.X) <= tolerance, ty = Math.Abs(ax.Y) <= tolerance, tz = Math.Abs(ax.Z) <= tolerance;
                var y = new Vector3d(); y.PerpendicularTo(ax);
                plane = tz ? new Plane(o, Vector3d.XAxis, Vector3d.YAxis) : tx ? new Plane(o, Vector3d.YAxis, Vector3d.ZAxis)
                    : ty ? new Plane(o, Vector3d.ZAxis, Vector3d.XAxis) : new Plane(o, ax, y);
                return true;
            }
            // As the host: a closed curve's plane is the one it runs counter-clockwise about (Newell's normal of the samples).
            var turn = Vector3d.Zero;
            for (int i = 0; IsClosed && i < pts.Length; i++) turn += Vector3d.CrossProduct(pts[i] - o, pts[(i + 1) % pts.Length] - o);
            if (turn * n < 0) n = -n;
            var candidate = new Plane(o, n);
            if (!IsInPlane(candidate, tolerance)) return false;
            plane = candidate;
            return true;
        }

        public bool TryGetPlane(out Plane plane) => TryGetPlane(out plane, RhinoMath.ZeroTolerance * 1e4);
        public bool IsPlanar() => IsPlanar(RhinoMath.ZeroTolerance * 1e4);
        public bool IsPlanar(double tolerance) { Plane p; return TryGetPlane(out p, tolerance); }

        /// <summary>
        /// A cubic joining the two curves at the given parameters, leaving each along its tangent (reversed when asked);
        /// the host matches curvature too, the stand-in matches position and tangent.
        /// </summary>
        public static Curve CreateBlendCurve(Curve curveA, double tA, bool reverseA, BlendContinuity continuityA,
                                             Curve curveB, double tB, bool reverseB, BlendContinuity continuityB)
        {
            if (curveA == null || curveB == null) return null;
            Point3d a = curveA.PointAt(tA), b = curveB.PointAt(tB);
            var ta = curveA.TangentAt(tA); if (reverseA) ta = -ta;
            var tb = curveB.TangentAt(tB); if (reverseB) tb = -tb;
            var d = a.DistanceTo(b) / 3;
            if (d <= 0) return null;
            var pts = new[] { a, a + ta * d, b - tb * d, b };
            return new NurbsCurve(3, pts, new double[] { 0, 0, 0, 1, 1, 1 });
        }

        public bool IsInPlane(Plane testPlane, double tolerance) => SamplePoints(64).All(p => Math.Abs(testPlane.DistanceTo(p)) <= tolerance);

        /// <summary>The polyline through a degree-1 curve's control points; false for other curves.</summary>
        public bool TryGetPolyline(out Polyline polyline)
        {
            polyline = null;
            var nc = ToNurbsCurve();
            if (nc == null || nc.Degree != 1) return false;
            polyline = new Polyline(nc.ControlPointArray);
            return true;
        }

        /// <summary>Moving a closed curve's seam is kernel work: the stand-in leaves the seam where it is.</summary>
        public bool ChangeClosedCurveSeam(double t) => false;

        /// <summary>A curve of the given degree through pointCount points spaced evenly along this one.</summary>
        public NurbsCurve Rebuild(int pointCount, int degree, bool preserveTangents)
        {
            var ts = DivideByCount(pointCount - 1, true);
            return ts == null ? null : CreateInterpolatedCurve(ts.Select(PointAt), degree) as NurbsCurve;
        }

        /// <summary>Frames at the parameters, each turned from the previous one as little as possible (first X axis: any perpendicular).</summary>
        public Plane[] GetPerpendicularFrames(IEnumerable<double> parameters)
        {
            var ts = parameters?.ToArray();
            if (ts == null || ts.Length < 2) return null;
            var frames = new Plane[ts.Length];
            var x = Vector3d.Unset;
            for (int i = 0; i < ts.Length; i++)
            {
                var z = TangentAt(ts[i]);
                if (i == 0) x = new Plane(Point3d.Origin, z).XAxis;
                x = x - z * (x * z);
                if (!x.Unitize()) return null;
                frames[i] = new Plane(PointAt(ts[i]), x, Vector3d.CrossProduct(z, x));
            }
            return frames;
        }

        public virtual Curve[] DuplicateSegments() => new[] { DuplicateCurve() };

        public abstract NurbsCurve ToNurbsCurve();

        /// <summary>The part of the curve between t0 and t1, clipped to the domain; null if nothing is left.
        /// On a closed curve a decreasing interval runs from t0 across the seam to t1.</summary>
        public virtual Curve Trim(double t0, double t1)
        {
            var d = Domain;
            if (t0 > t1 && IsClosed)
            {
                var wrap = new PolyCurve();
                wrap.Append(Trim(t0, d.Max));
                wrap.Append(Trim(d.Min, t1));
                return wrap.SegmentCount > 0 ? wrap : null;
            }
            var a = Math.Max(d.Min, Math.Min(t0, t1));
            var b = Math.Min(d.Max, Math.Max(t0, t1));
            if (b - a <= RhinoMath.ZeroTolerance) return null;
            var n = ToNurbsCurve();
            n.TrimDomain(new Interval(a, b));
            return n;
        }

        public Curve Trim(Interval domain) => Trim(domain.T0, domain.T1);

        public static Curve[] JoinCurves(IEnumerable<Curve> inputCurves) => JoinCurves(inputCurves, DefaultJoinTolerance, false);
        public static Curve[] JoinCurves(IEnumerable<Curve> inputCurves, double joinTolerance) => JoinCurves(inputCurves, joinTolerance, false);

        /// <summary>Chains curves whose ends meet within the tolerance (reversing where needed) into poly curves.</summary>
        public static Curve[] JoinCurves(IEnumerable<Curve> inputCurves, double joinTolerance, bool preserveDirection)
        {
            if (inputCurves == null) return new Curve[0];
            if (joinTolerance <= 0) joinTolerance = DefaultJoinTolerance;
            var pool = inputCurves.Where(c => c != null).Select(c => c.DuplicateCurve()).ToList();
            var result = new List<Curve>();
            while (pool.Count > 0)
            {
                var chain = new List<Curve> { pool[0] };
                pool.RemoveAt(0);
                var grew = true;
                while (grew && chain[0].PointAtStart.DistanceTo(chain[chain.Count - 1].PointAtEnd) > joinTolerance)
                {
                    grew = false;
                    var start = chain[0].PointAtStart;
                    var end = chain[chain.Count - 1].PointAtEnd;
                    foreach (var c in pool)
                    {
                        if (c.PointAtStart.DistanceTo(end) <= joinTolerance) chain.Add(c);
                        else if (!preserveDirection && c.PointAtEnd.DistanceTo(end) <= joinTolerance) { c.Reverse(); chain.Add(c); }
                        else if (c.PointAtEnd.DistanceTo(start) <= joinTolerance) chain.Insert(0, c);
                        else if (!preserveDirection && c.PointAtStart.DistanceTo(start) <= joinTolerance) { c.Reverse(); chain.Insert(0, c); }
                        else continue;
                        pool.Remove(c);
                        grew = true;
                        break;
                    }
                }
                if (chain.Count == 1) { result.Add(chain[0]); continue; }
                var poly = new PolyCurve();
                foreach (var c in chain) poly.Append(c);
                result.Add(poly);
            }
            return result.ToArray();
        }

        /// <summary>A curve through the points (chord-length parameters, averaged knots).</summary>
        public static Curve CreateInterpolatedCurve(IEnumerable<Point3d> points, int degree)
        {
            var q = points?.ToArray();
            if (q == null || q.Length < 2) return null;
            var n = q.Length;
            var p = Math.Max(1, Math.Min(degree, n - 1));
            var u = new double[n];
            for (int i = 1; i < n; i++) u[i] = u[i - 1] + q[i].DistanceTo(q[i - 1]);
            if (u[n - 1] <= 0) return null;
            // Full knot vector: p+1 clamped ends, interior knots averaged from the parameters.
            var full = new double[n + p + 1];
            for (int i = 0; i <= p; i++) { full[i] = u[0]; full[n + i] = u[n - 1]; }
            for (int j = 1; j < n - p; j++)
            {
                double s = 0;
                for (int i = j; i < j + p; i++) s += u[i];
                full[j + p] = s / p;
            }
            var a = new double[n, n];
            for (int r = 0; r < n; r++)
            {
                var basis = NurbsCurve.Basis(full, p, n, u[r]);
                for (int c = 0; c < n; c++) a[r, c] = basis[c];
            }
            var cv = new Point3d[n];
            for (int axis = 0; axis < 3; axis++)
            {
                var x = SolveLinear((double[,])a.Clone(), q.Select(pt => pt[axis]).ToArray());
                for (int i = 0; i < n; i++) cv[i][axis] = x[i];
            }
            var knots = new double[n + p - 1];
            Array.Copy(full, 1, knots, 0, knots.Length);
            return new NurbsCurve(p, cv, knots);
        }

        /// <summary>As CreateInterpolatedCurve(points, degree); the knot style and end tangents are not imposed.</summary>
        public static Curve CreateInterpolatedCurve(IEnumerable<Point3d> points, int degree, CurveKnotStyle knots, Vector3d startTangent, Vector3d endTangent) =>
            CreateInterpolatedCurve(points, degree);

        /// <summary>A clamped uniform curve with the points as its control points.</summary>
        public static Curve CreateControlPointCurve(IEnumerable<Point3d> points, int degree)
        {
            var cv = points?.ToArray();
            if (cv == null || cv.Length < 2) return null;
            var p = Math.Max(1, Math.Min(degree, cv.Length - 1));
            var knots = new double[cv.Length + p - 1];
            for (int i = 0; i < knots.Length; i++) knots[i] = Math.Max(0, Math.Min(cv.Length - p, i - p + 1));
            return new NurbsCurve(p, cv, knots);
        }

        /// <summary>The host kernel's planar boolean: the input curves are passed through as copies.</summary>
        public static Curve[] CreateBooleanUnion(IEnumerable<Curve> curves) => curves?.Where(c => c != null).Select(c => c.DuplicateCurve()).ToArray() ?? new Curve[0];

        static double[] SolveLinear(double[,] a, double[] b)
        {
            var n = b.Length;
            for (int col = 0; col < n; col++)
            {
                int piv = col;
                for (int r = col + 1; r < n; r++) if (Math.Abs(a[r, col]) > Math.Abs(a[piv, col])) piv = r;
                for (int c = 0; c < n; c++) { var t = a[col, c]; a[col, c] = a[piv, c]; a[piv, c] = t; }
                var tb = b[col]; b[col] = b[piv]; b[piv] = tb;
                for (int r = col + 1; r < n; r++)
                {
                    var f = a[r, col] / a[col, col];
                    if (f == 0) continue;
                    for (int c = col; c < n; c++) a[r, c] -= f * a[col, c];
                    b[r] -= f * b[col];
                }
            }
            var x = new double[n];
            for (int r = n - 1; r >= 0; r--)
            {
                var s = b[r];
                for (int c = r + 1; c < n; c++) s -= a[r, c] * x[c];
                x[r] = s / a[r, r];
            }
            return x;
        }
    
        public double[] DivideByCount(int segmentCount, bool includeEnds, out Point3d[] points)
        {
            var ts = DivideByCount(segmentCount, includeEnds);
            points = ts?.Select(PointAt).ToArray();
            return ts;
        }

        /// <summary>The parameter at a fraction of the curve's length.</summary>
        public bool NormalizedLengthParameter(double s, out double t) => LengthParameter(s * GetLength(), out t);

        /// <summary>The parameters at the given fractions of the length; null if one cannot be found.</summary>
        public double[] NormalizedLengthParameters(double[] s, double absoluteTolerance)
        {
            var result = new double[s.Length];
            for (int i = 0; i < s.Length; i++)
                if (!NormalizedLengthParameter(s[i], out result[i])) return null;
            return result;
        }

        /// <summary>The point at a fraction of the curve's length.</summary>
        public Point3d PointAtNormalizedLength(double length)
        {
            double t;
            var total = GetLength();
            if (!LengthParameter(Math.Max(0, Math.Min(1, length)) * total, out t)) t = Domain.ParameterAt(length);
            return PointAt(t);
        }

        /// <summary>The kernel's projection onto breps: the stand-in returns the curve as it is (not projected) when there is a brep.</summary>
        public static Curve[] ProjectToBrep(Curve curve, IEnumerable<Brep> breps, Vector3d direction, double tolerance) =>
            curve == null || breps == null || !breps.Any(b => b != null) ? new Curve[0] : new[] { curve.DuplicateCurve() };

        public static Curve ProjectToPlane(Curve curve, Plane plane)
        {
            var copy = curve?.DuplicateCurve();
            if (copy == null || !copy.Transform(Geometry.Transform.PlanarProjection(plane))) return null;
            return copy;
        }

        public static Curve CreateControlPointCurve(IEnumerable<Point3d> points) => CreateControlPointCurve(points, 3);

        /// <summary>
        /// Offsets a polyline's corners, or 128 sampled points and the kinks between them, sideways in the plane. Where the
        /// offset pieces meet at a corner they are joined sharp (their lines' meeting point); on a corner's outer side Round and
        /// Smooth fill the gap with an arc about the corner and Chamfer with a line. Pieces that cross are trimmed.
        /// </summary>
        public Curve[] Offset(Plane plane, double distance, double tolerance, CurveOffsetCornerStyle cornerStyle)
        {
            // each corner: its point and the directions before and after it
            var corners = new List<Tuple<Point3d, Vector3d, Vector3d>>();
            bool closed = IsClosed;
            Polyline polyline;
            if (TryGetPolyline(out polyline))
            {
                int n = polyline.Count - (closed ? 1 : 0);
                for (int i = 0; i < n; i++)
                {
                    var after = i + 1 < polyline.Count ? polyline[i + 1] - polyline[i] : polyline[i] - polyline[i - 1];
                    var before = i > 0 ? polyline[i] - polyline[i - 1] : closed ? polyline[n] - polyline[n - 1] : after;
                    corners.Add(Tuple.Create(polyline[i], before, after));
                }
            }
            else
            {
                var ts = DivideByCount(128, true)?.ToList();
                if (ts == null) return null;
                double kink, from = Domain.Min, eps = Domain.Length * 1e-6;
                while (GetNextDiscontinuity(Continuity.G1_continuous, from, Domain.Max, out kink)) ts.Add(from = kink);
                ts.Sort();
                if (closed) ts.RemoveAt(ts.Count - 1);
                foreach (var t in ts)
                {
                    var before = TangentAt(t > Domain.Min ? t - eps : closed ? Domain.Max - eps : t);
                    corners.Add(Tuple.Create(PointAt(t), before, TangentAt(t < Domain.Max ? t + eps : t)));
                }
            }
            var pts = new List<Point3d>();
            foreach (var c in corners)
            {
                Vector3d n1 = Vector3d.CrossProduct(c.Item2, plane.Normal), n2 = Vector3d.CrossProduct(c.Item3, plane.Normal);
                n1.Unitize();
                n2.Unitize();
                double angle = Vector3d.VectorAngle(n1, n2);
                bool outer = angle > 1e-3 && distance * ((n2 - n1) * c.Item2) > 0;
                if (outer && (cornerStyle == CurveOffsetCornerStyle.Round || cornerStyle == CurveOffsetCornerStyle.Smooth))
                {
                    for (int k = 0; k <= 8; k++)
                        pts.Add(c.Item1 + (n1 * Math.Sin((1 - k / 8.0) * angle) + n2 * Math.Sin(k / 8.0 * angle)) * (distance / Math.Sin(angle)));
                }
                else if (outer && cornerStyle == CurveOffsetCornerStyle.Chamfer) pts.AddRange(new[] { c.Item1 + n1 * distance, c.Item1 + n2 * distance });
                else pts.Add(c.Item1 + (n1 + n2) * (distance / (1 + n1 * n2)));
            }
            if (closed) pts.Add(pts[0]);
            // Where two pieces cross (the loop at an inner corner or a bend tighter than the distance) the part between is cut away.
            for (int i = 0; i < pts.Count - 1; i++)
                for (int j = i + 2; j < pts.Count - 1; j++)
                {
                    double a, b;
                    if (closed && i == 0 && j == pts.Count - 2 || !Intersect.Intersection.LineLine(new Line(pts[i], pts[i + 1]), new Line(pts[j], pts[j + 1]), out a, out b, 1e-9, true)) continue;
                    var x = pts[i] + (pts[i + 1] - pts[i]) * a;
                    var loop = pts.GetRange(i + 1, j - i);
                    pts.RemoveRange(i + 1, j - i);
                    pts.Insert(i + 1, x);
                    // of a closed curve the larger part stays
                    if (closed && 2 * loop.Count > pts.Count) pts = new[] { x }.Concat(loop).Concat(new[] { x }).ToList();
                    i = -1;
                    break;
                }
            return new Curve[] { new Polyline(pts).ToNurbsCurve() };
        }

        /// <summary>The first parameter after t0 (up to t1) where the tangent direction jumps; false when there is none.</summary>
        public bool GetNextDiscontinuity(Continuity continuityType, double t0, double t1, out double t)
        {
            t = RhinoMath.UnsetValue;
            const int samples = 512;
            var eps = (t1 - t0) * 1e-6;
            for (int i = 1; i < samples; i++)
            {
                var s = t0 + (t1 - t0) * i / samples;
                if (Vector3d.VectorAngle(TangentAt(s - eps), TangentAt(s + eps)) > 1e-3)
                {
                    t = s;
                    return true;
                }
            }
            return false;
        }

        /// <summary>The host's simplification (lines and arcs); the stand-in returns a copy.</summary>
        public Curve Simplify(CurveSimplifyOptions options, double distanceTolerance, double angleToleranceRadians) => DuplicateCurve();

        /// <summary>Shortens the curve by a length at one or both ends; null when nothing would be left.</summary>
        /// <summary>The curve lengthened at the given ends by straight lines along its end tangents (each style drawn as lines).</summary>
        public Curve Extend(CurveEnd side, double length, CurveExtensionStyle style)
        {
            var parts = new List<Curve>();
            if (side == CurveEnd.Start || side == CurveEnd.Both) parts.Add(new LineCurve(PointAtStart - TangentAtStart * length, PointAtStart));
            parts.Add(DuplicateCurve());
            if (side == CurveEnd.End || side == CurveEnd.Both) parts.Add(new LineCurve(PointAtEnd, PointAtEnd + TangentAtEnd * length));
            var joined = JoinCurves(parts);
            return joined != null && joined.Length == 1 ? joined[0] : null;
        }

        public Curve Trim(CurveEnd side, double length)
        {
            var total = GetLength();
            double start = (side == CurveEnd.Start || side == CurveEnd.Both) ? length : 0;
            double end = (side == CurveEnd.End || side == CurveEnd.Both) ? total - length : total;
            if (end <= start) return null;
            double t0, t1;
            if (!LengthParameter(start, out t0) || !LengthParameter(end, out t1)) return null;
            return Trim(t0, t1);
        }

        /// <summary>How two closed planar curves lie relative to each other (by point containment of samples).</summary>
        public static RegionContainment PlanarClosedCurveRelationship(Curve curveA, Curve curveB, Plane testPlane, double tolerance)
        {
            Func<Curve, Curve, int> inside = (a, b) => a.DivideByCount(32, false).Count(t => Contains(b, a.PointAt(t), testPlane));
            int aInB = inside(curveA, curveB), bInA = inside(curveB, curveA);
            if (aInB == 31) return RegionContainment.AInsideB;
            if (bInA == 31) return RegionContainment.BInsideA;
            if (aInB == 0 && bInA == 0) return RegionContainment.Disjoint;
            return RegionContainment.MutualIntersection;
        }

        static bool Contains(Curve closed, Point3d p, Plane plane)
        {
            var pts = closed.DivideByCount(256, true).Select(t => { double u, v; plane.ClosestParameter(closed.PointAt(t), out u, out v); return new Point2d(u, v); }).ToArray();
            double x, y; plane.ClosestParameter(p, out x, out y);
            bool inside = false;
            for (int i = 0, j = pts.Length - 1; i < pts.Length; j = i++)
                if ((pts[i].Y > y) != (pts[j].Y > y) && x < (pts[j].X - pts[i].X) * (y - pts[i].Y) / (pts[j].Y - pts[i].Y) + pts[i].X)
                    inside = !inside;
            return inside;
        }

        /// <summary>The closest pair of points between this curve and another, found by sampling then refining on each curve.</summary>
        public bool ClosestPoints(Curve otherCurve, out Point3d pointOnThisCurve, out Point3d pointOnOtherCurve)
        {
            pointOnThisCurve = pointOnOtherCurve = Point3d.Unset;
            if (otherCurve == null)
                return false;
            double best = double.MaxValue;
            foreach (var t in DivideByCount(64, true))
            {
                var p = PointAt(t);
                double s;
                if (!otherCurve.ClosestPoint(p, out s))
                    continue;
                var q = otherCurve.PointAt(s);
                double u;
                if (ClosestPoint(q, out u))
                    p = PointAt(u);
                if (p.DistanceTo(q) < best)
                {
                    best = p.DistanceTo(q);
                    pointOnThisCurve = p;
                    pointOnOtherCurve = q;
                }
            }
            return best < double.MaxValue;
        }

        /// <summary>Moves the start to the point (the curve's shape follows, as a rebuilt curve through its samples).</summary>
        public bool SetStartPoint(Point3d point) => MoveEnd(point, true);

        public bool SetEndPoint(Point3d point) => MoveEnd(point, false);

        bool MoveEnd(Point3d point, bool start)
        {
            var nurbs = this as NurbsCurve;
            if (nurbs == null)
                return false;
            int i = start ? 0 : nurbs.Points.Count - 1;
            return nurbs.Points.SetPoint(i, point);
        }

        public Curve[] Split(double t) => Split(new[] { t });

        public Curve[] Split(IEnumerable<double> t)
        {
            var cuts = new List<double> { Domain.T0 };
            cuts.AddRange(t.Where(x => x > Domain.T0 && x < Domain.T1).OrderBy(x => x));
            cuts.Add(Domain.T1);
            var pieces = new List<Curve>();
            for (int i = 0; i + 1 < cuts.Count; i++)
                if (cuts[i + 1] > cuts[i])
                    pieces.Add(Trim(cuts[i], cuts[i + 1]));
            return pieces.Where(c => c != null).ToArray();
        }

        /// <summary>Curves between the two, each point matched by length fraction (linear blend).</summary>
        public static Curve[] CreateTweenCurvesWithMatching(Curve curve0, Curve curve1, int numCurves, double tolerance)
        {
            var a = curve0.DivideByCount(64, true).Select(curve0.PointAt).ToArray();
            var b = curve1.DivideByCount(64, true).Select(curve1.PointAt).ToArray();
            var result = new Curve[numCurves];
            for (int k = 1; k <= numCurves; k++)
            {
                double f = k / (double)(numCurves + 1);
                result[k - 1] = CreateInterpolatedCurve(a.Select((p, i) => p + (b[i] - p) * f), 3);
            }
            return result;
        }

        /// <summary>Pulls the curve onto a face; the stand-in's faces have no surface, so nothing is pulled.</summary>
        public Curve[] PullToBrepFace(BrepFace face, double tolerance) => new Curve[0];

        /// <summary>Closes a curve whose ends are within tolerance (a NURBS curve's last point is moved onto its first).</summary>
        public bool MakeClosed(double tolerance)
        {
            if (IsClosed) return true;
            if (PointAtStart.DistanceTo(PointAtEnd) > tolerance) return false;
            var nurbs = this as NurbsCurve;
            if (nurbs == null || nurbs.Points.Count < 2) return false;
            var last = nurbs.Points[nurbs.Points.Count - 1];
            nurbs.Points.SetPoint(nurbs.Points.Count - 1, new Point4d(PointAtStart.X * last.Weight, PointAtStart.Y * last.Weight, PointAtStart.Z * last.Weight, last.Weight));
            return true;
        }

        /// <summary>The Frenet frame at t: x along the tangent, y towards the centre of curvature (any normal on a straight part).</summary>
        public bool FrameAt(double t, out Plane plane)
        {
            var tangent = TangentAt(t);
            var k = CurvatureAt(t);
            var y = k - tangent * (k * tangent);
            if (!y.Unitize())
                y = new Plane(Point3d.Origin, tangent).XAxis;
            plane = new Plane(PointAt(t), tangent, y);
            return tangent.IsValid && !tangent.IsZero;
        }

        /// <summary>The closest pair of points between this curve and any of the curves given; which one is reported by index.</summary>
        public bool ClosestPoints(IEnumerable<GeometryBase> geometry, out Point3d pointOnCurve, out Point3d pointOnObject, out int whichGeometry)
        {
            pointOnCurve = pointOnObject = Point3d.Unset;
            whichGeometry = -1;
            double best = double.MaxValue;
            int index = 0;
            foreach (var g in geometry)
            {
                Point3d a, b;
                var curve = g as Curve;
                if (curve != null && ClosestPoints(curve, out a, out b) && a.DistanceTo(b) < best)
                {
                    best = a.DistanceTo(b);
                    pointOnCurve = a;
                    pointOnObject = b;
                    whichGeometry = index;
                }
                index++;
            }
            return whichGeometry >= 0;
        }

        public static Curve[] CreateTweenCurvesWithMatching(Curve curve0, Curve curve1, int numCurves) =>
            CreateTweenCurvesWithMatching(curve0, curve1, numCurves, RhinoMath.SqrtEpsilon);
        public bool IsInPlane(Plane testPlane) => IsInPlane(testPlane, RhinoMath.ZeroTolerance);

        public PointContainment Contains(Point3d testPoint) => Contains(testPoint, Plane.WorldXY, 0);
        public PointContainment Contains(Point3d testPoint, Plane plane) => Contains(testPoint, plane, 0);

        /// <summary>Inside, outside or on (within tolerance) a closed curve, seen in the plane.</summary>
        public PointContainment Contains(Point3d testPoint, Plane plane, double tolerance)
        {
            if (!IsClosed || !testPoint.IsValid) return PointContainment.Unset;
            double t;
            var onPlane = plane.ClosestPoint(testPoint);
            if (ClosestPoint(onPlane, out t) && plane.ClosestPoint(PointAt(t)).DistanceTo(onPlane) <= Math.Max(tolerance, RhinoMath.SqrtEpsilon))
                return PointContainment.Coincident;
            return Contains(this, testPoint, plane) ? PointContainment.Inside : PointContainment.Outside;
        }

        /// <summary>The frame at t with z along the tangent: the start's frame carried to t turning as little as it can
        /// (double reflection over 64 steps a domain, as the host's rotation-minimizing frames; on a straight curve every frame is the same).</summary>
        public bool PerpendicularFrameAt(double t, out Plane plane)
        {
            var d = Domain;
            var p = PointAt(d.T0);
            var z = TangentAt(d.T0);
            var x = new Plane(Point3d.Origin, z).XAxis;
            int n = (int)Math.Ceiling(64 * Math.Abs(t - d.T0) / d.Length);
            for (int i = 1; i <= n; i++)
            {
                var s = d.T0 + (t - d.T0) * i / n;
                Point3d q = PointAt(s); var zq = TangentAt(s);
                x = Reflect(Reflect(x, q - p), zq - Reflect(z, q - p));
                p = q; z = zq;
            }
            x = x - z * (x * z); x.Unitize();
            plane = new Plane(PointAt(t), x, Vector3d.CrossProduct(z, x));
            return z.IsValid && !z.IsZero;
        }

        /// <summary>v mirrored in the plane through the origin normal to n (unchanged when n is zero).</summary>
        static Vector3d Reflect(Vector3d v, Vector3d n) => n.SquareLength > 1e-30 ? v - n * (2 * (v * n) / n.SquareLength) : v;

        /// <summary>A polyline through the curve: its own points when it is a polyline, else 128 equal-length pieces.</summary>
        public PolylineCurve ToPolyline(int mainSegmentCount, int subSegmentCount, double maxAngleRadians, double maxChordLengthRatio, double maxAspectRatio,
            double tolerance, double minEdgeLength, double maxEdgeLength, bool keepStartPoint)
        {
            Polyline polyline;
            if (TryGetPolyline(out polyline)) return new PolylineCurve(polyline);
            var ts = DivideByCount(Math.Max(128, mainSegmentCount), true);
            return ts == null ? null : new PolylineCurve(ts.Select(PointAt));
        }

        /// <summary>True when the curve is not straight and all its points lie on the circle through its start, middle and end.</summary>
        public bool IsArc()
        {
            var a = PointAtStart; var b = PointAt(Domain.Mid); var c = PointAtEnd;
            if (IsClosed) { b = PointAt(Domain.ParameterAt(1.0 / 3)); c = PointAt(Domain.ParameterAt(2.0 / 3)); }
            var ab = b - a; var ac = c - a;
            var n = Vector3d.CrossProduct(ab, ac);
            if (n.Length <= RhinoMath.SqrtEpsilon) return false;
            var center = a + (Vector3d.CrossProduct(n, ab) * ac.SquareLength + Vector3d.CrossProduct(ac, n) * ab.SquareLength) / (2 * n.SquareLength);
            var r = center.DistanceTo(a);
            return SamplePoints(64).All(p => Math.Abs(p.DistanceTo(center) - r) <= Math.Max(RhinoMath.SqrtEpsilon, r * 1e-6));
        }

        public double[] DivideByLength(double segmentLength, bool includeEnds, out Point3d[] points)
        {
            var ts = DivideByLength(segmentLength, includeEnds);
            points = ts?.Select(PointAt).ToArray();
            return ts;
        }
}
}
