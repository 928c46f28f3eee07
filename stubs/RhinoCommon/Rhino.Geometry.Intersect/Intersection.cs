// Stand-in for RhinoCommon's Rhino.Geometry.Intersect.Intersection: the host kernel's intersections, worked out by
// sampling the curves and on the breps' shape meshes. Curve/brep, curve/surface, brep/brep and self intersections are
// kernel work: the stand-in reports that none was found, with empty results.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rhino.Geometry.Intersect
{
    public static class Intersection
    {
        public static bool CurveBrep(Curve curve, Brep brep, double tolerance, out Curve[] overlapCurves, out Point3d[] intersectionPoints)
        {
            overlapCurves = new Curve[0];
            intersectionPoints = new Point3d[0];
            return false;
        }

        /// <summary>Curve/surface intersection is kernel work: none found.</summary>
        public static CurveIntersections CurveSurface(Curve curve, Surface surface, double tolerance, double overlapTolerance) => new CurveIntersections(new List<IntersectionEvent>());

        /// <summary>
        /// Where the curves cross: pairs of their 128 sampled segments that come near each other, refined by Newton steps
        /// along both curves' tangents, kept when they meet within the tolerance; ordered along curve A. Overlaps are not found.
        /// </summary>
        public static CurveIntersections CurveCurve(Curve curveA, Curve curveB, double tolerance, double overlapTolerance)
        {
            const int samples = 128;
            var tol = Math.Max(tolerance, RhinoMath.SqrtEpsilon);
            Interval da = curveA.Domain, db = curveB.Domain;
            var pa = Enumerable.Range(0, samples + 1).Select(i => curveA.PointAt(da.ParameterAt((double)i / samples))).ToArray();
            var pb = Enumerable.Range(0, samples + 1).Select(i => curveB.PointAt(db.ParameterAt((double)i / samples))).ToArray();
            double ha = da.Length / samples * 1e-3, hb = db.Length / samples * 1e-3;
            var events = new List<IntersectionEvent>();
            for (int i = 0; i < samples; i++)
                for (int j = 0; j < samples; j++)
                {
                    Line la = new Line(pa[i], pa[i + 1]), lb = new Line(pb[j], pb[j + 1]);
                    double a, b;
                    LineLine(la, lb, out a, out b, 0, true);
                    if (la.PointAt(a).DistanceTo(lb.PointAt(b)) > tol + 0.25 * Math.Max(la.Length, lb.Length)) continue;
                    double u = da.ParameterAt((i + a) / samples), v = db.ParameterAt((j + b) / samples);
                    for (int k = 0; k < 20 && curveA.PointAt(u).DistanceTo(curveB.PointAt(v)) > tol * 1e-3; k++)
                    {
                        if (!LineLine(new Line(curveA.PointAt(u), curveA.PointAt(u + ha)), new Line(curveB.PointAt(v), curveB.PointAt(v + hb)), out a, out b)) break;
                        u = Math.Max(da.Min, Math.Min(da.Max, u + a * ha));
                        v = Math.Max(db.Min, Math.Min(db.Max, v + b * hb));
                    }
                    Point3d p = curveA.PointAt(u), q = curveB.PointAt(v);
                    if (p.DistanceTo(q) <= tol && !events.Any(e => e.PointA.DistanceTo(p) <= tol))
                        events.Add(new IntersectionEvent { PointA = p, PointB = q, ParameterA = u, ParameterB = v });
                }
            return new CurveIntersections(events.OrderBy(e => e.ParameterA).ToList());
        }

        /// <summary>Curve self-intersection is kernel work: none found.</summary>
        public static CurveIntersections CurveSelf(Curve curve, double tolerance) => new CurveIntersections(new List<IntersectionEvent>());

        /// <summary>Where the curve crosses the plane: sign changes of the sampled distance, refined by bisection; null when none.</summary>
        public static CurveIntersections CurvePlane(Curve curve, Plane plane, double tolerance)
        {
            const int samples = 256;
            var d = curve.Domain;
            var events = new List<IntersectionEvent>();
            double t0 = d.T0, f0 = plane.DistanceTo(curve.PointAt(t0));
            for (int i = 1; i <= samples; i++)
            {
                double t1 = d.ParameterAt((double)i / samples), f1 = plane.DistanceTo(curve.PointAt(t1));
                if (Math.Abs(f0) <= tolerance || (f0 < 0) != (f1 < 0) && Math.Abs(f1) > tolerance)
                {
                    double a = t0, b = t1, fa = f0;
                    for (int k = 0; k < 60 && Math.Abs(fa) > tolerance * 1e-3; k++)
                    {
                        var m = (a + b) / 2; var fm = plane.DistanceTo(curve.PointAt(m));
                        if ((fa < 0) == (fm < 0)) { a = m; fa = fm; } else b = m;
                    }
                    var p = curve.PointAt(a);
                    events.Add(new IntersectionEvent { PointA = p, PointB = plane.ClosestPoint(p), ParameterA = a, ParameterB = a });
                }
                t0 = t1; f0 = f1;
            }
            if (Math.Abs(f0) <= tolerance) events.Add(new IntersectionEvent { PointA = curve.PointAt(t0), PointB = plane.ClosestPoint(curve.PointAt(t0)), ParameterA = t0, ParameterB = t0 });
            return events.Count == 0 ? null : new CurveIntersections(events);
        }

        /// <summary>The line where two planes meet; false when they are parallel.</summary>
        public static bool PlanePlane(Plane planeA, Plane planeB, out Line intersectionLine)
        {
            intersectionLine = Line.Unset;
            var dir = Vector3d.CrossProduct(planeA.Normal, planeB.Normal);
            if (dir.Length <= RhinoMath.ZeroTolerance) return false;
            dir.Unitize();
            Point3d p;
            if (!PlanePlanePlane(planeA, planeB, new Plane(planeA.Origin, dir), out p)) return false;
            intersectionLine = new Line(p, p + dir);
            return true;
        }

        /// <summary>The point shared by three planes; false when two are parallel.</summary>
        public static bool PlanePlanePlane(Plane planeA, Plane planeB, Plane planeC, out Point3d intersectionPoint)
        {
            intersectionPoint = Point3d.Unset;
            Vector3d na = planeA.Normal, nb = planeB.Normal, nc = planeC.Normal;
            var det = na * Vector3d.CrossProduct(nb, nc);
            if (Math.Abs(det) <= RhinoMath.ZeroTolerance) return false;
            double da = na * new Vector3d(planeA.Origin), db = nb * new Vector3d(planeB.Origin), dc = nc * new Vector3d(planeC.Origin);
            var v = (Vector3d.CrossProduct(nb, nc) * da + Vector3d.CrossProduct(nc, na) * db + Vector3d.CrossProduct(na, nb) * dc) / det;
            intersectionPoint = new Point3d(v.X, v.Y, v.Z);
            return true;
        }

        /// <summary>
        /// Parameters of the closest points of two lines (clamped to the segments when finiteSegments is set); true when
        /// they lie within tolerance (tolerance &lt;= 0: when the lines are not parallel).
        /// </summary>
        /// <summary>Parameters of the closest points of the two infinite lines; false when they are parallel.</summary>
        public static bool LineLine(Line lineA, Line lineB, out double a, out double b) => LineLine(lineA, lineB, out a, out b, 0, false);

        /// <summary>Where the infinite line meets the sphere: no point, one (tangent) or two (both set, in order along the line).</summary>
        public static LineSphereIntersection LineSphere(Line line, Sphere sphere, out Point3d intersectionPoint1, out Point3d intersectionPoint2)
        {
            intersectionPoint1 = intersectionPoint2 = Point3d.Unset;
            Vector3d d = line.Direction, w = line.From - sphere.Center;
            double dd = d * d;
            if (dd <= 0) return LineSphereIntersection.None;
            double t0 = -(d * w) / dd;
            var closest = line.PointAt(t0);
            double h2 = sphere.Radius * sphere.Radius - closest.DistanceToSquared(sphere.Center);
            if (h2 < -RhinoMath.ZeroTolerance) return LineSphereIntersection.None;
            double dt = h2 > 0 ? Math.Sqrt(h2 / dd) : 0;
            intersectionPoint1 = line.PointAt(t0 - dt);
            if (dt * Math.Sqrt(dd) <= RhinoMath.ZeroTolerance)
                return LineSphereIntersection.Single;
            intersectionPoint2 = line.PointAt(t0 + dt);
            return LineSphereIntersection.Multiple;
        }

        public static bool LineLine(Line lineA, Line lineB, out double a, out double b, double tolerance, bool finiteSegments)
        {
            Vector3d u = lineA.Direction, v = lineB.Direction, w = lineA.From - lineB.From;
            double uu = u * u, uv = u * v, vv = v * v, uw = u * w, vw = v * w, den = uu * vv - uv * uv;
            bool parallel = den <= RhinoMath.ZeroTolerance * uu * vv;
            a = parallel ? 0 : (uv * vw - vv * uw) / den;
            b = parallel ? (vv > 0 ? vw / vv : 0) : (uu * vw - uv * uw) / den;
            if (finiteSegments)
            {
                a = Math.Max(0, Math.Min(1, a));
                b = vv > 0 ? Math.Max(0, Math.Min(1, (v * (lineA.PointAt(a) - lineB.From)) / vv)) : 0;
                a = uu > 0 ? Math.Max(0, Math.Min(1, (u * (lineB.PointAt(b) - lineA.From)) / uu)) : 0;
            }
            if (tolerance > 0) return lineA.PointAt(a).DistanceTo(lineB.PointAt(b)) <= tolerance;
            return !parallel;
        }

        /// <summary>Where the segment passes through the mesh's faces (quads as two triangles), ordered along the line.</summary>
        public static Point3d[] MeshLine(Mesh mesh, Line line, out int[] faceIds)
        {
            var hits = new List<Tuple<double, int>>();
            for (int i = 0; i < mesh.Faces.Count; i++)
            {
                var f = mesh.Faces[i];
                double t;
                if (SegmentTriangle(line, mesh.Vertices[f.A], mesh.Vertices[f.B], mesh.Vertices[f.C], out t) ||
                    f.IsQuad && SegmentTriangle(line, mesh.Vertices[f.A], mesh.Vertices[f.C], mesh.Vertices[f.D], out t))
                    hits.Add(Tuple.Create(t, i));
            }
            hits.Sort((x, y) => x.Item1.CompareTo(y.Item1));
            faceIds = hits.Select(h => h.Item2).ToArray();
            return hits.Select(h => line.PointAt(h.Item1)).ToArray();
        }

        static bool SegmentTriangle(Line line, Point3d a, Point3d b, Point3d c, out double t)
        {
            t = 0;
            Vector3d d = line.Direction, e1 = b - a, e2 = c - a, p = Vector3d.CrossProduct(d, e2);
            var det = e1 * p;
            if (Math.Abs(det) <= 1e-12) return false;
            var s = line.From - a;
            var u = (s * p) / det;
            if (u < 0 || u > 1) return false;
            var q = Vector3d.CrossProduct(s, e1);
            var v = (d * q) / det;
            if (v < 0 || u + v > 1) return false;
            t = (e2 * q) / det;
            return t >= 0 && t <= 1;
        }

        /// <summary>The ray parameter of the first face the ray hits (quads as two triangles); negative when it hits none.</summary>
        public static double MeshRay(Mesh mesh, Ray3d ray)
        {
            var far = ray.Direction;
            far.Unitize();
            var diagonal = mesh.GetBoundingBox(false).Diagonal.Length + ray.Position.DistanceTo(mesh.GetBoundingBox(false).Center);
            var line = new Line(ray.Position, ray.Position + far * (diagonal + 1));
            int[] faces;
            var hits = MeshLine(mesh, line, out faces);
            if (hits.Length == 0)
                return -1.0;
            return ray.Position.DistanceTo(hits[0]) / ray.Direction.Length;
        }

        /// <summary>Where the faces of the two meshes cross: each edge of one mesh that passes through a face of the other.</summary>
        public static Line[] MeshMeshFast(Mesh meshA, Mesh meshB)
        {
            var result = new List<Line>();
            foreach (var pair in new[] { Tuple.Create(meshA, meshB), Tuple.Create(meshB, meshA) })
            {
                for (int e = 0; e < pair.Item1.TopologyEdges.Count; e++)
                {
                    var ends = pair.Item1.TopologyEdges.GetTopologyVertices(e);
                    var edge = new Line(pair.Item1.Vertices[pair.Item1.TopologyVertices.MeshVertexIndices(ends.I)[0]],
                        pair.Item1.Vertices[pair.Item1.TopologyVertices.MeshVertexIndices(ends.J)[0]]);
                    int[] faces;
                    foreach (var p in MeshLine(pair.Item2, edge, out faces))
                        result.Add(new Line(p, p));
                }
            }
            return result.ToArray();
        }

        /// <summary>Where the infinite line through the segment meets the plane, as a parameter on the line; false when they are parallel.</summary>
        public static bool LinePlane(Line line, Plane plane, out double lineParameter)
        {
            lineParameter = RhinoMath.UnsetValue;
            var denominator = line.Direction * plane.ZAxis;
            if (Math.Abs(denominator) <= RhinoMath.ZeroTolerance * line.Direction.Length * plane.ZAxis.Length)
                return false;
            lineParameter = ((plane.Origin - line.From) * plane.ZAxis) / denominator;
            return true;
        }

        /// <summary>Where the brep's shape crosses the surface's, triangle by triangle, joined into polylines.</summary>
        public static bool BrepSurface(Brep brep, Surface surface, double tolerance, out Curve[] intersectionCurves, out Point3d[] intersectionPoints)
        {
            intersectionPoints = new Point3d[0];
            Mesh a = brep?.Shape, b = surface?.ToBrep()?.Shape;
            var segments = new List<Line>();
            if (a != null && b != null)
            {
                var tb = Triangles(b).Select(t => Tuple.Create(t, new BoundingBox(t))).ToList();
                foreach (var ta in Triangles(a))
                {
                    var box = new BoundingBox(ta);
                    foreach (var t in tb)
                    {
                        Line s;
                        if (box.Min.X <= t.Item2.Max.X && t.Item2.Min.X <= box.Max.X && box.Min.Y <= t.Item2.Max.Y && t.Item2.Min.Y <= box.Max.Y &&
                            box.Min.Z <= t.Item2.Max.Z && t.Item2.Min.Z <= box.Max.Z && TriangleTriangle(ta, t.Item1, out s)) segments.Add(s);
                    }
                }
            }
            intersectionCurves = (Chain(segments) ?? new Polyline[0]).Select(pl => (Curve)new PolylineCurve(pl)).ToArray();
            return true;
        }

        static IEnumerable<Point3d[]> Triangles(Mesh mesh)
        {
            foreach (var f in mesh.Faces)
            {
                yield return new Point3d[] { mesh.Vertices[f.A], mesh.Vertices[f.B], mesh.Vertices[f.C] };
                if (f.IsQuad) yield return new Point3d[] { mesh.Vertices[f.A], mesh.Vertices[f.C], mesh.Vertices[f.D] };
            }
        }

        /// <summary>The segment two triangles share: the stretch where each one's cut by the other's plane overlap.</summary>
        static bool TriangleTriangle(Point3d[] p, Point3d[] q, out Line segment)
        {
            segment = Line.Unset;
            var cp = Cut(p, new Plane(q[0], q[1], q[2]));
            var cq = Cut(q, new Plane(p[0], p[1], p[2]));
            if (cp.Count != 2 || cq.Count != 2) return false;
            var dir = cp[1] - cp[0];
            if (dir.SquareLength <= RhinoMath.ZeroTolerance) return false;
            double b0 = ((cq[0] - cp[0]) * dir) / dir.SquareLength, b1 = ((cq[1] - cp[0]) * dir) / dir.SquareLength;
            double lo = Math.Max(0, Math.Min(b0, b1)), hi = Math.Min(1, Math.Max(b0, b1));
            if (hi - lo <= RhinoMath.SqrtEpsilon) return false;
            segment = new Line(cp[0] + dir * lo, cp[0] + dir * hi);
            return true;
        }

        /// <summary>Where the triangle's edges cross the plane.</summary>
        static List<Point3d> Cut(Point3d[] tri, Plane plane)
        {
            var cut = new List<Point3d>();
            for (int i = 0; i < 3; i++)
            {
                Point3d p = tri[i], q = tri[(i + 1) % 3];
                double dp = plane.DistanceTo(p), dq = plane.DistanceTo(q);
                if ((dp < 0) != (dq < 0) && dp != dq) cut.Add(p + (q - p) * (dp / (dp - dq)));
            }
            return cut;
        }

        /// <summary>The kernel's brep/brep intersection: the stand-in finds none.</summary>
        public static bool BrepBrep(Brep brepA, Brep brepB, double tolerance, out Curve[] intersectionCurves, out Point3d[] intersectionPoints)
        {
            intersectionCurves = new Curve[0];
            intersectionPoints = new Point3d[0];
            return true;
        }

        /// <summary>The section of the brep's shape by the plane, as polylines; false when the plane misses it.</summary>
        public static bool BrepPlane(Brep brep, Plane plane, double tolerance, out Curve[] intersectionCurves, out Point3d[] intersectionPoints)
        {
            var sections = brep?.Shape == null ? null : MeshPlane(brep.Shape, plane);
            intersectionCurves = sections?.Select(pl => (Curve)new PolylineCurve(pl)).ToArray() ?? new Curve[0];
            intersectionPoints = new Point3d[0];
            return intersectionCurves.Length > 0;
        }

        /// <summary>The closed (or open) polylines where the plane cuts the mesh's faces; null when it misses.</summary>
        public static Polyline[] MeshPlane(Mesh mesh, Plane plane)
        {
            var segments = new List<Line>();
            foreach (var tri in Triangles(mesh))
            {
                var cut = Cut(tri, plane);
                if (cut.Count == 2 && cut[0].DistanceTo(cut[1]) > RhinoMath.ZeroTolerance) segments.Add(new Line(cut[0], cut[1]));
            }
            return Chain(segments);
        }

        /// <summary>The segments joined end to end into polylines; null when there are none.</summary>
        static Polyline[] Chain(List<Line> segments)
        {
            if (segments.Count == 0) return null;
            const double tol = 1e-6;
            var result = new List<Polyline>();
            while (segments.Count > 0)
            {
                var pl = new Polyline { segments[0].From, segments[0].To };
                segments.RemoveAt(0);
                for (bool grown = true; grown && !pl.IsClosed;)
                {
                    grown = false;
                    for (int i = 0; i < segments.Count; i++)
                    {
                        var s = segments[i];
                        if (s.From.DistanceTo(pl[pl.Count - 1]) <= tol) pl.Add(s.To);
                        else if (s.To.DistanceTo(pl[pl.Count - 1]) <= tol) pl.Add(s.From);
                        else if (s.To.DistanceTo(pl[0]) <= tol) pl.Insert(0, s.From);
                        else if (s.From.DistanceTo(pl[0]) <= tol) pl.Insert(0, s.To);
                        else continue;
                        segments.RemoveAt(i);
                        grown = true;
                        break;
                    }
                }
                if (pl[0].DistanceTo(pl[pl.Count - 1]) <= tol) pl[pl.Count - 1] = pl[0];
                result.Add(pl);
            }
            return result.ToArray();
        }
    
        /// <summary>Where the line's infinite extension passes through the box (slab method); false when it misses.</summary>
        public static bool LineBox(Line line, BoundingBox box, double tolerance, out Interval lineParameters)
        {
            lineParameters = new Interval(RhinoMath.UnsetValue, RhinoMath.UnsetValue);
            double t0 = double.NegativeInfinity, t1 = double.PositiveInfinity;
            var from = line.From; var d = line.Direction;
            double[] o = { from.X, from.Y, from.Z }, dir = { d.X, d.Y, d.Z };
            double[] lo = { box.Min.X - tolerance, box.Min.Y - tolerance, box.Min.Z - tolerance }, hi = { box.Max.X + tolerance, box.Max.Y + tolerance, box.Max.Z + tolerance };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(dir[i]) < RhinoMath.ZeroTolerance)
                {
                    if (o[i] < lo[i] || o[i] > hi[i]) return false;
                    continue;
                }
                double a = (lo[i] - o[i]) / dir[i], b = (hi[i] - o[i]) / dir[i];
                t0 = Math.Max(t0, Math.Min(a, b));
                t1 = Math.Min(t1, Math.Max(a, b));
            }
            if (t0 > t1) return false;
            lineParameters = new Interval(t0, t1);
            return true;
        }
        /// <summary>Where the polyline's segments cross the mesh, with the faces hit.</summary>
        public static Point3d[] MeshPolyline(Mesh mesh, PolylineCurve curve, out int[] faceIds)
        {
            var points = new List<Point3d>();
            var faces = new List<int>();
            var polyline = curve.ToPolyline();
            for (int i = 0; i < polyline.SegmentCount; i++)
            {
                int[] ids;
                var hits = MeshLine(mesh, polyline.SegmentAt(i), out ids);
                if (hits == null) continue;
                points.AddRange(hits);
                if (ids != null) faces.AddRange(ids);
            }
            faceIds = faces.ToArray();
            return points.ToArray();
        }
}
}
