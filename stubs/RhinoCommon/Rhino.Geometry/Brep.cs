// Stand-in for RhinoCommon's Rhino.Geometry.Brep: a plain boundary-representation object. It keeps the mesh of its
// shape when it has one (bounding box, transform, orientation and meshing come from it); the host's kernel does the rest.
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.DocObjects;

namespace Rhino.Geometry
{
    [Serializable]
    public class Brep : GeometryBase
    {
        public Brep() { }

        /// <summary>The shape as a mesh, or null when the stand-in has none.</summary>
        internal Mesh Shape { get; set; }

        public override ObjectType ObjectType => ObjectType.Brep;
        public bool IsSolid => Shape != null && Shape.IsClosed;

        /// <summary>Whether the other brep has the same shape: the same vertices, each within the tolerance.</summary>
        public bool IsDuplicate(Brep other, double tolerance)
        {
            if (other == null) return false;
            if (Shape == null || other.Shape == null) return Shape == other.Shape;
            if (Shape.Vertices.Count != other.Shape.Vertices.Count) return false;
            for (int i = 0; i < Shape.Vertices.Count; i++)
                if (new Point3d(Shape.Vertices[i]).DistanceTo(new Point3d(other.Shape.Vertices[i])) > tolerance) return false;
            return true;
        }

        public BrepSolidOrientation SolidOrientation
        {
            get
            {
                if (!IsSolid) return BrepSolidOrientation.None;
                var o = Shape.SolidOrientation();
                return o > 0 ? BrepSolidOrientation.Outward : o < 0 ? BrepSolidOrientation.Inward : BrepSolidOrientation.Unknown;
            }
        }

        public override BoundingBox GetBoundingBox(bool accurate) => Shape?.GetBoundingBox(accurate) ?? BoundingBox.Empty;

        public override bool Transform(Transform xform)
        {
            Shape?.Transform(xform);
            return true;
        }

        public void Flip() => Shape?.Flip(true, true, true);

        [NonSerialized] Collections.BrepFaceList m_faces;

        /// <summary>The faces: one per planar face of the shape (found again when the shape is another mesh).</summary>
        public Collections.BrepFaceList Faces => m_faces != null && m_faces.Shape == Shape ? m_faces : (m_faces = new Collections.BrepFaceList(this));

        /// <summary>A copy with the planar naked loops of the shape filled by flat faces (a loop inside another in its plane a hole
        /// of it, see FillNested), turned as their neighbours; null when none is planar.</summary>
        public Brep CapPlanarHoles(double tolerance)
        {
            var capped = DuplicateBrep();
            if (capped.Shape == null) return null;
            Knit(capped.Shape, tolerance);
            int faces = capped.Shape.Faces.Count;
            Plane plane;
            var outlines = new List<List<Point3d>>();
            var planes = new List<Plane>();
            foreach (var loop in capped.Shape.GetNakedEdges() ?? new Polyline[0])
                if (loop.IsClosed && Point3d.ArePointsCoplanar(loop, tolerance) && Plane.FitPlaneToPoints(loop, out plane) == PlaneFitResult.Success)
                {
                    outlines.Add(loop.Take(loop.Count - 1).ToList());
                    planes.Add(plane);
                }
            foreach (var fill in FillNested(outlines, planes, tolerance)) capped.Shape.Append(fill);
            if (capped.Shape.Faces.Count == faces) return null;
            Knit(capped.Shape, tolerance);
            return capped;
        }

        /// <summary>The nearest point of the shape within the distance (0: any), the face it lies on, its parameters there
        /// and the face's normal.</summary>
        public bool ClosestPoint(Point3d testPoint, out Point3d closestPoint, out ComponentIndex ci, out double s, out double t,
            double maximumDistance, out Vector3d normal)
        {
            var mp = Shape?.ClosestMeshPoint(testPoint, maximumDistance);
            var face = mp == null ? null : Faces.FirstOrDefault(f => f.MeshFaces.Contains(mp.FaceIndex));
            closestPoint = face == null ? Point3d.Unset : mp.Point;
            ci = face == null ? ComponentIndex.Unset : new ComponentIndex(ComponentIndexType.BrepFace, face.FaceIndex);
            s = t = RhinoMath.UnsetValue;
            normal = Vector3d.Unset;
            if (face == null) return false;
            face.ClosestPoint(closestPoint, out s, out t);
            normal = face.NormalAt(s, t);
            return true;
        }

        /// <summary>The kernel's edge joining: the stand-in joins none.</summary>
        public int JoinNakedEdges(double tolerance) => 0;

        /// <summary>A pipe of the radius around the rail (a circle swept along it); the ends stay open in the stand-in.</summary>
        public static Brep[] CreatePipe(Curve rail, double radius, bool localBlending, PipeCapMode cap, bool fitRail, double absoluteTolerance, double angleToleranceRadians)
        {
            if (rail == null || radius <= 0) return new Brep[0];
            Plane frame;
            if (!rail.PerpendicularFrameAt(rail.Domain.T0, out frame)) return new Brep[0];
            return CreateFromSweep(rail, new Circle(frame, radius).ToNurbsCurve(), rail.IsClosed, absoluteTolerance) ?? new Brep[0];
        }

        /// <summary>The naked boundary loops of the shape (outer and holes alike), as polylines.</summary>
        public Curve[] DuplicateNakedEdgeCurves(bool nakedOuter, bool nakedInner) =>
            (nakedOuter || nakedInner) && Shape != null ? (Shape.GetNakedEdges() ?? new Polyline[0]).Select(pl => (Curve)new PolylineCurve(pl)).ToArray() : new Curve[0];

        /// <summary>Joins the other brep's shape into this one, the vertices they share merged and the faces turned as their neighbours.</summary>
        public bool Join(Brep otherBrep, double tolerance, bool compact)
        {
            if (otherBrep?.Shape == null) return false;
            var joined = Shape?.DuplicateMesh() ?? new Mesh();
            joined.Append(otherBrep.Shape);
            Knit(joined, tolerance);
            Shape = joined;
            return true;
        }

        /// <summary>The pieces joined into one brep, the vertices they share merged and the faces turned as their neighbours.</summary>
        public static Brep[] JoinBreps(IEnumerable<Brep> brepsToJoin, double tolerance)
        {
            var joined = MergeBreps(brepsToJoin, tolerance);
            if (joined != null) Knit(joined.Shape, tolerance);
            return brepsToJoin == null ? null : joined == null ? new Brep[0] : new[] { joined };
        }

        /// <summary>
        /// Puts each vertex within the tolerance of an earlier one on it, merges the vertices at one place, drops the faces
        /// that collapse and turns the faces as their neighbours.
        /// </summary>
        static void Knit(Mesh mesh, double tolerance)
        {
            var t = Math.Max(tolerance, RhinoMath.SqrtEpsilon);
            var cells = new Dictionary<Tuple<long, long, long>, List<Point3f>>();
            Func<double, long> cell = c => (long)Math.Floor(c / t);
            for (int i = 0; i < mesh.Vertices.Count; i++)
            {
                Point3d p = mesh.Vertices[i];
                var near = Enumerable.Range(0, 27).Select(k => Tuple.Create(cell(p.X) + k % 3 - 1, cell(p.Y) + k / 3 % 3 - 1, cell(p.Z) + k / 9 - 1))
                    .SelectMany(k => cells.ContainsKey(k) ? cells[k] : Enumerable.Empty<Point3f>()).Where(q => p.DistanceTo(q) <= t).ToList();
                if (near.Count > 0) { mesh.Vertices[i] = near[0]; continue; }
                var key = Tuple.Create(cell(p.X), cell(p.Y), cell(p.Z));
                if (!cells.ContainsKey(key)) cells[key] = new List<Point3f>();
                cells[key].Add(mesh.Vertices[i]);
            }
            mesh.Weld(Math.PI);
            mesh.Compact();
            mesh.UnifyNormals();
        }

        /// <summary>
        /// Moves the shape through the morph, its faces first cut into a finer grid (an edge as long as the shape's
        /// diagonal into 16 pieces, about 4000 faces at most) so that the shape bends as a whole, as the host's surfaces do.
        /// </summary>
        internal override bool MorphPoints(Func<Point3d, Point3d> morph)
        {
            if (Shape == null) return false;
            var v = Shape.Vertices;
            var longest = Shape.Faces.SelectMany(f => new[] { v[f.A].DistanceTo(v[f.B]), v[f.B].DistanceTo(v[f.C]), v[f.C].DistanceTo(v[f.D]), v[f.D].DistanceTo(v[f.A]) }).DefaultIfEmpty(0).Max();
            var n = Math.Min((int)Math.Ceiling(longest * 16 / Math.Max(GetBoundingBox(false).Diagonal.Length, RhinoMath.ZeroTolerance)), (int)Math.Sqrt(4000.0 / Math.Max(1, Shape.Faces.Count)));
            if (n > 1)
            {
                var fine = new Mesh();
                foreach (var f in Shape.Faces)
                {
                    Point3d a = v[f.A], b = v[f.B], c = v[f.C], d = v[f.D];
                    int first = fine.Vertices.Count;
                    for (int j = 0; j <= n; j++)
                        for (int i = 0; i <= n; i++)
                            fine.Vertices.Add(f.IsQuad ? a + (b - a) * i / n + ((d + (c - d) * i / n) - (a + (b - a) * i / n)) * j / n
                                                       : a + (b - a) * i / n + (c - a) * j / n);
                    for (int j = 0; j < n; j++)
                        for (int i = 0; i < n; i++)
                        {
                            int k = first + j * (n + 1) + i;
                            if (f.IsQuad) fine.Faces.AddFace(k, k + 1, k + n + 2, k + n + 1);
                            else if (i + j < n) fine.Faces.AddFace(k, k + 1, k + n + 1);
                            if (f.IsTriangle && i + j < n - 1) fine.Faces.AddFace(k + 1, k + n + 2, k + n + 1);
                        }
                }
                fine.Compact();
                fine.Weld(Math.PI);
                Shape = fine;
            }
            return Shape.MorphPoints(morph);
        }

        public Brep DuplicateBrep() => (Brep)Duplicate();

        /// <summary>A brep of the given faces: the shape's mesh faces that make them.</summary>
        public Brep DuplicateSubBrep(IEnumerable<int> faceIndices)
        {
            if (Shape == null) return new Brep();
            var keep = new HashSet<int>(faceIndices.SelectMany(i => Faces[i].MeshFaces));
            var mesh = Shape.DuplicateMesh();
            mesh.Faces.DeleteFaces(Enumerable.Range(0, mesh.Faces.Count).Where(i => !keep.Contains(i)));
            mesh.Compact();
            return new Brep { Shape = mesh };
        }

        public static Brep CreateFromSurface(Surface surface) => surface?.ToBrep();

        /// <summary>A brep with the mesh's faces (the stand-in keeps the mesh as the brep's shape).</summary>
        public static Brep CreateFromMesh(Mesh mesh, bool trimmedTriangles) =>
            mesh == null || !mesh.IsValid ? null : new Brep { Shape = mesh.DuplicateMesh() };

        /// <summary>The kernel's boolean union: the pieces joined into one brep (the parts inside others are kept).</summary>
        public static Brep[] CreateBooleanUnion(IEnumerable<Brep> breps, double tolerance) => JoinBreps(breps, tolerance);

        protected override GeometryBase DuplicateShallowCore() => new Brep { Shape = Shape?.DuplicateMesh() };
    
        /// <summary>The brep's vertices (of its shape).</summary>
        public Point3d[] DuplicateVertices() => Shape == null ? new Point3d[0] : Shape.Vertices.Select(v => (Point3d)v).ToArray();

        /// <summary>Quads between successive rows of points (each row closed back on itself when asked).</summary>
        internal static Mesh Grid(IList<Point3d[]> rows, bool closeRows)
        {
            var m = new Mesh();
            if (rows.Count < 2) return m;
            int n = rows[0].Length;
            foreach (var row in rows) foreach (var p in row) m.Vertices.Add(p);
            for (int r = 0; r + 1 < rows.Count; r++)
                for (int i = 0; i < (closeRows ? n : n - 1); i++)
                {
                    int j = (i + 1) % n;
                    m.Faces.AddFace(r * n + i, r * n + j, (r + 1) * n + j, (r + 1) * n + i);
                }
            return m;
        }

        /// <summary>A brep through the start point, the section curves and the end point (sampled and joined by quads, rows of
        /// closed curves closed; the host fits a surface).</summary>
        public static Brep[] CreateFromLoft(IEnumerable<Curve> curves, Point3d start, Point3d end, LoftType loftType, bool closed)
        {
            var list = curves?.Where(c => c != null).ToList();
            if (list == null || list.Count == 0 || list.Count + (start.IsValid ? 1 : 0) + (end.IsValid ? 1 : 0) < 2) return new Brep[0];
            var rows = list.Select(c => c.DivideByCount(64, true).Select(c.PointAt).ToArray()).ToList();
            if (closed) rows.Add(rows[0]);
            if (start.IsValid) rows.Insert(0, rows[0].Select(p => start).ToArray());
            if (end.IsValid) rows.Add(rows[rows.Count - 1].Select(p => end).ToArray());
            return new[] { new Brep { Shape = Grid(rows, list.All(c => c.IsClosed)) } };
        }

        public static Brep CreateFromCornerPoints(Point3d a, Point3d b, Point3d c, Point3d d, double tolerance)
        {
            var m = new Mesh();
            m.Vertices.Add(a); m.Vertices.Add(b); m.Vertices.Add(c); m.Vertices.Add(d);
            m.Faces.AddFace(0, 1, 2, 3);
            return new Brep { Shape = m };
        }

        /// <summary>A closed box from its eight corners (bottom four counter-clockwise, then the top four).</summary>
        public static Brep CreateFromBox(IEnumerable<Point3d> corners)
        {
            var c = corners?.ToArray();
            if (c == null || c.Length != 8) return null;
            var m = new Mesh();
            foreach (var p in c) m.Vertices.Add(p);
            int[][] quads = { new[] { 0, 3, 2, 1 }, new[] { 4, 5, 6, 7 }, new[] { 0, 1, 5, 4 }, new[] { 1, 2, 6, 5 }, new[] { 2, 3, 7, 6 }, new[] { 3, 0, 4, 7 } };
            foreach (var q in quads) m.Faces.AddFace(q[0], q[1], q[2], q[3]);
            return new Brep { Shape = m };
        }

        /// <summary>The kernel's offset: the stand-in finds none.</summary>
        public static Brep[] CreateOffsetBrep(Brep brep, double distance, bool solid, bool extend, double tolerance, out Brep[] outBlends, out Brep[] outWalls)
        {
            outBlends = new Brep[0];
            outWalls = new Brep[0];
            return null;
        }

        /// <summary>The kernel's boolean intersection: the stand-in finds no common part.</summary>
        public static Brep[] CreateBooleanIntersection(IEnumerable<Brep> firstBreps, IEnumerable<Brep> secondBreps, double tolerance) => new Brep[0];

        /// <summary>The kernel's boolean difference: a copy of the first brep, not cut.</summary>
        public static Brep[] CreateBooleanDifference(Brep firstBrep, Brep secondBrep, double tolerance) =>
            firstBrep == null ? null : new[] { firstBrep.DuplicateBrep() };

        /// <summary>The kernel's split: the stand-in makes no pieces.</summary>
        public Brep[] Split(Brep cutter, double intersectionTolerance) => null;

        public double GetArea() => AreaMassProperties.Compute(Shape)?.Area ?? 0;

        public double GetVolume() => IsSolid ? VolumeMassProperties.Compute(Shape)?.Volume ?? 0 : 0;

        /// <summary>A brep of one face.</summary>
        public bool IsSurface => Faces.Count == 1;

        /// <summary>The edge curves; the stand-in's brep keeps only its naked edges as curves.</summary>
        public Curve[] DuplicateEdgeCurves(bool nakedOnly) => DuplicateNakedEdgeCurves(true, true);

        /// <summary>The wireframe curves; the stand-in draws a brep by its edges.</summary>
        public Curve[] GetWireframe(int density) => DuplicateEdgeCurves(false);

        /// <summary>One brep holding all the given breps' faces.</summary>
        public static Brep MergeBreps(IEnumerable<Brep> brepsToMerge, double tolerance)
        {
            var mesh = new Mesh();
            int count = 0;
            foreach (var b in brepsToMerge ?? Enumerable.Empty<Brep>())
                if (b?.Shape != null) { mesh.Append(b.Shape); count++; }
            return count == 0 ? null : new Brep { Shape = mesh };
        }

        /// <summary>A flat face filling each closed planar curve (its corners, or else its sampled outline, cut into triangles), a
        /// curve inside another in its plane a hole of it (see FillNested).</summary>
        public static Brep[] CreatePlanarBreps(IEnumerable<Curve> inputLoops)
        {
            var outlines = new List<List<Point3d>>();
            var planes = new List<Plane>();
            foreach (var loop in inputLoops ?? new Curve[0])
            {
                Plane plane;
                if (loop == null || !loop.IsClosed || !loop.TryGetPlane(out plane, 1e-3)) continue;
                Polyline corners;
                outlines.Add(loop.TryGetPolyline(out corners) ? corners.Take(corners.Count - 1).ToList() : loop.DivideByCount(64, true).Select(loop.PointAt).ToList());
                planes.Add(plane);
            }
            return FillNested(outlines, planes, 1e-3).Where(mesh => mesh.Faces.Count > 0).Select(mesh => new Brep { Shape = mesh }).ToArray();
        }

        /// <summary>The flat faces of the closed outlines, as the host fills them: an outline inside an odd number of others in
        /// its plane is a hole of the nearest one around it, one inside an even number a face of its own.</summary>
        static List<Mesh> FillNested(List<List<Point3d>> outlines, List<Plane> planes, double tolerance)
        {
            Func<int, int, bool> inside = (i, j) => i != j && Math.Abs(planes[i].ZAxis * planes[j].ZAxis) > 1 - 1e-6 &&
                Math.Abs(planes[j].DistanceTo(outlines[i][0])) <= tolerance && Encloses(outlines[j], planes[j], outlines[i][0]);
            var around = outlines.Select((o, i) => Enumerable.Range(0, outlines.Count).Where(j => inside(i, j)).ToList()).ToList();
            return Enumerable.Range(0, outlines.Count).Where(i => around[i].Count % 2 == 0).Select(i => Fill(new[] { outlines[i] }.Concat(
                Enumerable.Range(0, outlines.Count).Where(j => around[j].Count == around[i].Count + 1 && around[j].Contains(i)).Select(j => outlines[j])).ToList(), planes[i])).ToList();
        }

        /// <summary>Whether the point lies inside the closed outline, both seen in the plane (a ray's crossings counted).</summary>
        static bool Encloses(List<Point3d> outline, Plane plane, Point3d point)
        {
            double u, v;
            plane.ClosestParameter(point, out u, out v);
            var uv = outline.Select(p => { double s, t; plane.ClosestParameter(p, out s, out t); return new Point2d(s, t); }).ToList();
            bool inside = false;
            for (int i = 0, j = uv.Count - 1; i < uv.Count; j = i++)
                if ((uv[i].Y > v) != (uv[j].Y > v) && u < uv[j].X + (v - uv[j].Y) * (uv[i].X - uv[j].X) / (uv[i].Y - uv[j].Y)) inside = !inside;
            return inside;
        }

        /// <summary>The flat face inside the first closed outline less the holes (the others): each hole joined to the outline by
        /// a bridge from its rightmost point to the nearest point the bridge crosses no edge to, then the points cut into
        /// triangles, ears first, turned counter-clockwise in the plane.</summary>
        static Mesh Fill(List<List<Point3d>> loops, Plane plane)
        {
            var pts = loops.SelectMany(l => l).ToList();
            var uv = pts.Select(p => { double u, v; plane.ClosestParameter(p, out u, out v); return new Point2d(u, v); }).ToList();
            var rings = new List<List<int>>();
            foreach (var loop in loops)
            {
                var ring = Enumerable.Range(rings.Sum(r => r.Count), loop.Count).ToList();
                double area = 0;
                for (int i = 0; i < ring.Count; i++) { var a = uv[ring[i]]; var b = uv[ring[(i + 1) % ring.Count]]; area += a.X * b.Y - b.X * a.Y; }
                if ((area < 0) == (rings.Count == 0)) ring.Reverse();
                rings.Add(ring);
            }
            var idx = rings[0].ToList();
            var mesh = new Mesh();
            foreach (var p in pts) mesh.Vertices.Add(p);
            Func<Point2d, Point2d, Point2d, double> cross = (a, b, c) => (b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X);
            foreach (var hole in rings.Skip(1).OrderByDescending(h => h.Max(i => uv[i].X)).ToList())
            {
                int m = hole.IndexOf(hole.OrderByDescending(i => uv[i].X).First());
                var edges = rings.Skip(1).Concat(new[] { idx }).SelectMany(r => r.Select((a, k) => Tuple.Create(a, r[(k + 1) % r.Count]))).ToList();
                var seen = Enumerable.Range(0, idx.Count).Where(k => edges.All(e => e.Item1 == hole[m] || e.Item2 == hole[m] || e.Item1 == idx[k] || e.Item2 == idx[k] ||
                    cross(uv[hole[m]], uv[idx[k]], uv[e.Item1]) * cross(uv[hole[m]], uv[idx[k]], uv[e.Item2]) >= 0 ||
                    cross(uv[e.Item1], uv[e.Item2], uv[hole[m]]) * cross(uv[e.Item1], uv[e.Item2], uv[idx[k]]) >= 0)).ToList();
                if (seen.Count == 0) continue;
                int at = seen.OrderBy(k => uv[hole[m]].DistanceTo(uv[idx[k]])).First();
                idx.InsertRange(at + 1, hole.Skip(m).Concat(hole.Take(m + 1)).Concat(new[] { idx[at] }).ToList());
            }
            for (int guard = 0; idx.Count > 3 && guard < 10000; guard++)
            {
                bool clipped = false;
                for (int i = 0; i < idx.Count && !clipped; i++)
                {
                    int ia = idx[(i + idx.Count - 1) % idx.Count], ib = idx[i], ic = idx[(i + 1) % idx.Count];
                    if (cross(uv[ia], uv[ib], uv[ic]) <= 0) continue;
                    bool empty = idx.All(j => j == ia || j == ib || j == ic ||
                        cross(uv[ia], uv[ib], uv[j]) < 0 || cross(uv[ib], uv[ic], uv[j]) < 0 || cross(uv[ic], uv[ia], uv[j]) < 0);
                    if (!empty) continue;
                    mesh.Faces.AddFace(ia, ib, ic);
                    idx.RemoveAt(i);
                    clipped = true;
                }
                if (!clipped) break;
            }
            if (idx.Count == 3) mesh.Faces.AddFace(idx[0], idx[1], idx[2]);
            return mesh;
        }

        public static Brep[] CreateFromLoftRefit(IEnumerable<Curve> curves, Point3d start, Point3d end, LoftType loftType, bool closed, double rebuildTolerance) =>
            CreateFromLoft(curves, start, end, loftType, closed);

        public static Brep[] CreatePlanarBreps(Curve inputLoop, double tolerance) => CreatePlanarBreps(new[] { inputLoop });
        public static Brep[] CreatePlanarBreps(Curve inputLoop) => CreatePlanarBreps(new[] { inputLoop });

        /// <summary>The geometry as a brep: breps copied, meshes and surfaces converted; null for other kinds.</summary>
        public static Brep TryConvertBrep(GeometryBase geometry)
        {
            if (geometry is Brep) return ((Brep)geometry).DuplicateBrep();
            if (geometry is Mesh) return CreateFromMesh((Mesh)geometry, false);
            if (geometry is Surface) return ((Surface)geometry).ToBrep();
            return null;
        }

        public static Brep CreateFromCylinder(Cylinder cylinder, bool capBottom, bool capTop) => cylinder.ToBrep(capBottom, capTop);

        /// <summary>Sweeps the shapes along the rail: carried by the rail's perpendicular frames, each shape lies at the rail's
        /// place nearest its middle (a lone shape at the rail's start) and blends into the next one (on a closed sweep the last
        /// into the first); a second rail only bounds the sweep.</summary>
        public static Brep[] CreateFromSweep(Curve rail, IEnumerable<Curve> crossSections, bool closed, double tolerance)
        {
            var shapes = crossSections?.Where(c => c != null).ToList();
            if (rail == null || shapes == null || shapes.Count == 0) return new Brep[0];
            var places = shapes.Select(s => shapes.Count > 1 && rail.ClosestPoint(s.GetBoundingBox(true).Center, out double t) ? t : rail.Domain.Min).ToList();
            var ts = rail.DivideByCount(64, true).Concat(places).Distinct().OrderBy(t => t).ToArray();
            var frames = rail.GetPerpendicularFrames(ts);
            if (frames == null) return new Brep[0];
            var keys = shapes.Select((s, i) => Tuple.Create(places[i], s.DivideByCount(64, true).Select(s.PointAt)
                .Select(p => Geometry.Transform.PlaneToPlane(frames[Array.IndexOf(ts, places[i])], Plane.WorldXY) * p).ToArray())).OrderBy(k => k.Item1).ToList();
            if (closed) keys.Add(Tuple.Create(keys[0].Item1 + rail.Domain.Length, keys[0].Item2));
            var rows = ts.Select((t, r) =>
            {
                int i = Math.Max(keys.FindLastIndex(k => k.Item1 <= t), 0);
                var a = keys[i];
                var b = keys[Math.Min(i + 1, keys.Count - 1)];
                double w = b.Item1 > a.Item1 ? Math.Max(0, Math.Min(1, (t - a.Item1) / (b.Item1 - a.Item1))) : 0;
                return a.Item2.Zip(b.Item2, (p, q) => Geometry.Transform.PlaneToPlane(Plane.WorldXY, frames[r]) * (p + (q - p) * w)).ToArray();
            }).ToList();
            if (closed) rows.Add(rows[0]);
            return new[] { new Brep { Shape = Grid(rows, false) } };
        }

        public static Brep[] CreateFromSweep(Curve rail, Curve crossSection, bool closed, double tolerance) =>
            CreateFromSweep(rail, new[] { crossSection }, closed, tolerance);

        public static Brep[] CreateFromSweep(Curve rail1, Curve rail2, IEnumerable<Curve> crossSections, bool closed, double tolerance) =>
            CreateFromSweep(rail1, crossSections, closed, tolerance);

        public static Brep[] CreateFromSweep(Curve rail1, Curve rail2, Curve crossSection, bool closed, double tolerance) =>
            CreateFromSweep(rail1, new[] { crossSection }, closed, tolerance);

        /// <summary>The nearest point of the brep's shape.</summary>
        public Point3d ClosestPoint(Point3d testPoint) => Shape != null ? Shape.ClosestPoint(testPoint) : Point3d.Unset;
        public Collections.BrepSurfaceList Surfaces => new Collections.BrepSurfaceList(Faces);

        /// <summary>The patch bounded by two to four curves, as the quad through their start points.</summary>
        public static Brep CreateEdgeSurface(IEnumerable<Curve> curves)
        {
            var list = curves?.Where(c => c != null).ToList();
            if (list == null || list.Count < 2 || list.Count > 4) return null;
            var corners = list.Select(c => c.PointAtStart).ToList();
            if (list.Count == 2) corners = new List<Point3d> { list[0].PointAtStart, list[0].PointAtEnd, list[1].PointAtEnd, list[1].PointAtStart };
            if (corners.Count == 3) corners.Add(corners[2]);
            return CreateFromCornerPoints(corners[0], corners[1], corners[2], corners[3], RhinoMath.ZeroTolerance);
        }
}
}
