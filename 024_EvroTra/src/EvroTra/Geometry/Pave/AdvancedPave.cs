using System;
using System.Collections.Generic;
using System.Linq;
using Rhino;
using Rhino.Geometry;
using EvroTra.Objects;

namespace EvroTra.Geometry.Pave
{
    /// <summary>
    /// Lays gems (nodes) over a mesh: from the gems laid first (or the face centre nearest to a point) the pave
    /// expands row by row, each place becoming a gem when it is at least two radii plus Gap from every gem already
    /// laid and, when borders are computed, a radius plus DistToBord from the mesh's open edges. Nodes can then be
    /// moved, resized, locked or deleted one by one.
    /// </summary>
    public class AdvancedPave
    {
        readonly Plane plane;
        List<Boundary> boundaries = new List<Boundary>();
        bool cancel;

        public AdvancedPave(Plane plane)
        {
            this.plane = plane;
            Radius = new List<double> { 0.5 };
        }

        public AdvancedPave(Plane plane, Mesh initialMesh, Mesh mesh, List<double> radius, double gap, List<double> gemSizes, double distToBord)
            : this(plane)
        {
            InitialMesh = initialMesh;
            Radius = radius != null && radius.Count > 0 ? new List<double>(radius) : Radius;
            Gap = gap;
            GemSizes = gemSizes ?? new List<double>();
            DistToBord = distToBord;
            SetMesh(mesh);
        }

        public Mesh UserMesh { get; private set; }
        public Mesh InitialMesh { get; private set; }
        public List<PaveNode> Nodes { get; private set; } = new List<PaveNode>();
        public List<double> Radius { get; private set; }
        public List<double> GemSizes { get; private set; } = new List<double>();
        public double Gap { get; private set; }
        public double DistToBord { get; private set; }
        public double MaxLengthFactor { get; private set; } = 1;
        public bool SimX { get; set; }
        public bool SimY { get; set; }
        public bool MagnetBehave { get; set; } = true;
        public bool ComputeBorders { get; set; }
        public int CollapseStep { get; set; }
        public int ExpandSteps { get; set; }
        public bool Working { get; private set; }
        public bool IsOpenMesh => UserMesh != null && UserMesh.GetNakedEdges()?.Length > 0;

        public event EventHandler OnCancel;
        public event EventHandler WorkerComplet;
        public event EventHandler OnSetBorders;
        public event EventHandler OnChange;

        public void SetMesh(Mesh mesh)
        {
            UserMesh = mesh;
            if (InitialMesh == null) InitialMesh = mesh?.DuplicateMesh();
        }

        public void SetDefaultData(List<double> gemSizes, double gap, double distToBord, int collapseStep, int expandSteps, double maxLengthFactor)
        {
            SetSizesList(gemSizes);
            Gap = gap;
            DistToBord = distToBord;
            CollapseStep = collapseStep;
            ExpandSteps = expandSteps;
            MaxLengthFactor = maxLengthFactor;
        }

        public void SetSizesList(List<double> gemSizes)
        {
            GemSizes = gemSizes != null ? new List<double>(gemSizes) : new List<double>();
            if (GemSizes.Count > 0) Radius = GemSizes.Select(s => s / 2).ToList();
        }

        public void SetDefaultGemDiameter(double diameter) => Radius = new List<double> { diameter / 2 };
        public void SetSeparationDistance(double gap) => Gap = gap;
        /// <summary>
        /// Sets the border distance of the pave and of each boundary; when borders are computed, the gems that no longer
        /// keep it from the open edges give way. The work is then complete, as a generation's is.
        /// </summary>
        public void SetDefaultBorderDistance(double distance)
        {
            DistToBord = distance;
            foreach (var b in boundaries) b.DistanceToBord = distance;
            if (ComputeBorders)
                Nodes.RemoveAll(n => !n.Fixed && boundaries.Any(b => DistanceToEdge(n.Position, b) < n.StoneRadius + distance - RhinoMath.SqrtEpsilon));
            WorkerComplet?.Invoke(this, EventArgs.Empty);
            Changed();
        }
        public void SetMaxLegthFactor(double factor) => MaxLengthFactor = factor;

        /// <summary>One boundary per open edge loop of the mesh, with the default gem size and border distance.</summary>
        public void SetBounds()
        {
            boundaries = new List<Boundary>();
            var edges = UserMesh?.GetNakedEdges();
            if (edges != null)
                foreach (var edge in edges)
                    boundaries.Add(new Boundary { Edge = edge, StoneRad = Radius.Min(), DistanceToBord = DistToBord });
            OnSetBorders?.Invoke(this, EventArgs.Empty);
        }

        public List<Boundary> GetBoundaries() => boundaries;

        public IEnumerable<Point3d> GetNodesPoint() => Nodes.Select(n => n.Position);

        /// <summary>Sets the gem size and border distance of one boundary and lays its row again.</summary>
        public void GenerateBoundary(Guid id, double stoneRadius, double distanceToBord, bool keepNodes)
        {
            var boundary = boundaries.FirstOrDefault(b => b.Id == id);
            if (boundary == null) return;
            boundary.StoneRad = stoneRadius;
            boundary.DistanceToBord = distanceToBord;
            if (!keepNodes) Nodes.RemoveAll(n => n.Boundary && DistanceToEdge(n.Position, boundary) < 2 * n.StoneRadius + distanceToBord);
            foreach (var p in boundary.Edge)
            {
                var point = p;
                if (Fits(point, stoneRadius)) Nodes.Add(new PaveNode(stoneRadius, point) { Boundary = true });
            }
            Changed();
        }

        /// <summary>The nodes lying along one boundary.</summary>
        public List<int> GetBoundsNodes(Guid id)
        {
            var result = new List<int>();
            var boundary = boundaries.FirstOrDefault(b => b.Id == id);
            if (boundary == null) return result;
            for (int i = 0; i < Nodes.Count; i++)
                if (DistanceToEdge(Nodes[i].Position, boundary) <= Nodes[i].StoneRadius + boundary.DistanceToBord + RhinoMath.SqrtEpsilon) result.Add(i);
            return result;
        }

        static double DistanceToEdge(Point3d point, Boundary boundary)
        {
            if (boundary.Edge == null || boundary.Edge.Count == 0) return double.MaxValue;
            return point.DistanceTo(boundary.Edge.ClosestPoint(point));
        }

        bool Fits(Point3d point, double radius, int skip = -1)
        {
            for (int i = 0; i < Nodes.Count; i++)
                if (i != skip && Nodes[i].Position.DistanceTo(point) < Nodes[i].StoneRadius + radius + Gap - RhinoMath.SqrtEpsilon) return false;
            if (ComputeBorders)
                foreach (var b in boundaries)
                    if (DistanceToEdge(point, b) < radius + b.DistanceToBord - RhinoMath.SqrtEpsilon) return false;
            return true;
        }

        /// <summary>
        /// Fills the mesh with gems of the largest size: from the gems laid (else one at the face centre nearest to start)
        /// the pave expands ExpandSteps rows: round each gem of the last row, six places a gem and the Gap away, pulled
        /// onto the mesh and pushed back out along it to that distance, each a gem where it fits (see <see cref="Lay"/>);
        /// then it collapses CollapseStep steps.
        /// </summary>
        public void GenerateInitialTriangulationBgw(Point3d start)
        {
            if (UserMesh == null) return;
            Working = true;
            cancel = false;
            if (ComputeBorders && boundaries.Count == 0) SetBounds();
            double radius = Radius.Max();
            if (Nodes.Count == 0 && UserMesh.Faces.Count > 0)
                Lay(Enumerable.Range(0, UserMesh.Faces.Count).Select(i => UserMesh.Faces.GetFaceCenter(i)).OrderBy(c => start.IsValid ? c.DistanceTo(start) : 0).First(), radius, null);
            var row = Nodes.ToList();
            for (int step = 0; step < ExpandSteps && row.Count > 0 && !cancel; step++)
            {
                var next = new List<PaveNode>();
                foreach (var n in row)
                {
                    var normal = NormalAt(n.Position);
                    var x = plane.XAxis - (plane.XAxis * normal) * normal;
                    if (!x.Unitize()) x = new Plane(n.Position, normal).XAxis;
                    for (int k = 0; k < 6; k++)
                    {
                        var dir = x;
                        dir.Rotate(k * Math.PI / 3, normal);
                        var target = n.Position + dir * (n.StoneRadius + radius + Gap);
                        var p = UserMesh.ClosestPoint(target);
                        // On a curved mesh the pull brings the place nearer its gem, and the rows bending, nearer the gems round it:
                        // from each gem it lies too near by no more than the pull took off, it is pushed back out along the mesh.
                        double pulled = n.StoneRadius + radius + Gap - p.DistanceTo(n.Position);
                        for (int i = 0; i < 20 && p.DistanceTo(target) <= radius / 2; i++)
                        {
                            var near = Nodes.FirstOrDefault(o => o.StoneRadius + radius + Gap - o.Position.DistanceTo(p) is var s && s > RhinoMath.SqrtEpsilon / 2 && s <= pulled);
                            if (near == null) break;
                            p = UserMesh.ClosestPoint(near.Position + (p - near.Position) * ((near.StoneRadius + radius + Gap) / near.Position.DistanceTo(p)));
                        }
                        if (p.DistanceTo(target) <= radius / 2) Lay(p, radius, next);
                    }
                }
                row = next;
            }
            Collapse();
            Working = false;
            if (cancel) OnCancel?.Invoke(this, EventArgs.Empty);
            else WorkerComplet?.Invoke(this, EventArgs.Empty);
            Changed();
        }

        public void CancelGeneration() => cancel = true;

        public void AddNodes(List<Point3d> points, List<double> diameters)
        {
            for (int i = 0; i < points.Count; i++)
                Nodes.Add(new PaveNode(i < diameters.Count ? diameters[i] / 2 : Radius.Min(), points[i]));
            Changed();
        }

        /// <summary>
        /// Adds a gem at a picked point of the mesh (and its mirror images, see <see cref="Lay"/>) when it fits there; with
        /// MagnetBehave a gem picked within a union of its nearest gem is drawn against it, the Gap between their rims.
        /// </summary>
        public void EditAddNode(Point3d point, double radius)
        {
            var p = UserMesh != null ? UserMesh.ClosestPoint(point) : point;
            var near = Nodes.OrderBy(n => n.Position.DistanceTo(p)).FirstOrDefault();
            if (MagnetBehave && near != null)
            {
                var dir = near.Position - p;
                double open = dir.Length - near.StoneRadius - radius - Gap;
                if (open > 0 && open <= UnionLength && dir.Unitize())
                    p = UserMesh != null ? UserMesh.ClosestPoint(p + dir * open) : p + dir * open;
            }
            Lay(p, radius, null);
            Changed();
        }

        /// <summary>The longest union between the rims of two gems beyond the Gap: MaxLengthFactor times the largest gem.</summary>
        double UnionLength => MaxLengthFactor * 2 * Radius.Max();

        /// <summary>A gem at the point and, with SimX and SimY, at its mirror images across the plane's X and Y axes, each pulled onto the mesh where it fits.</summary>
        void Lay(Point3d point, double radius, List<PaveNode> laid)
        {
            var points = new List<Point3d> { point };
            if (SimX) points.AddRange(points.Select(q => q - 2 * ((q - plane.Origin) * plane.YAxis) * plane.YAxis).ToList());
            if (SimY) points.AddRange(points.Select(q => q - 2 * ((q - plane.Origin) * plane.XAxis) * plane.XAxis).ToList());
            foreach (var q in points)
            {
                var p = UserMesh != null ? UserMesh.ClosestPoint(q) : q;
                if (!Fits(p, radius)) continue;
                var node = new PaveNode(radius, p);
                Nodes.Add(node);
                laid?.Add(node);
            }
        }

        /// <summary>
        /// CollapseStep steps closing the pave: in each, every free gem moves a quarter of the opening (beyond the Gap,
        /// or the overlap within it) between its rim and each linked gem's towards that gem, or away from it. With SimX or
        /// SimY a gem and its mirror image move as each other's mirror (their moves averaged); each move is then cut short
        /// (a gem and its mirrors alike) so that it takes no more than half the room beyond the Gap towards any other gem,
        /// so that no two gems come closer than the Gap.
        /// </summary>
        void Collapse()
        {
            var mirrors = new List<Func<Vector3d, Vector3d>>();
            if (SimX) mirrors.Add(v => v - 2 * (v * plane.YAxis) * plane.YAxis);
            if (SimY) mirrors.Add(v => v - 2 * (v * plane.XAxis) * plane.XAxis);
            var partners = mirrors.Select(m => Nodes.Select(n => Nodes.FindIndex(o => (plane.Origin + m(n.Position - plane.Origin)).DistanceTo(o.Position) < RhinoMath.SqrtEpsilon)).ToArray()).ToList();
            for (int step = 0; step < CollapseStep && !cancel; step++)
            {
                var moves = new Vector3d[Nodes.Count];
                for (int i = 0; i < Nodes.Count; i++)
                    foreach (int j in Nodes[i].Fixed ? new List<int>() : SearchNodeNewConection(i))
                    {
                        var dir = Nodes[j].Position - Nodes[i].Position;
                        double open = dir.Length - Nodes[i].StoneRadius - Nodes[j].StoneRadius - Gap;
                        if (Math.Abs(open) > RhinoMath.SqrtEpsilon && dir.Unitize()) moves[i] += dir * (open / 4);
                    }
                for (int a = 0; a < mirrors.Count; a++)
                {
                    var own = moves.ToArray();
                    for (int i = 0; i < Nodes.Count; i++)
                        if (partners[a][i] >= 0) moves[i] = (own[i] + mirrors[a](own[partners[a][i]])) / 2;
                }
                var scales = moves.Select((m, i) => Nodes[i].Fixed ? 0 : Nodes.Select(o =>
                {
                    var dir = o.Position - Nodes[i].Position;
                    double room = Math.Max(0, dir.Length - Nodes[i].StoneRadius - o.StoneRadius - Gap) / 2;
                    return o != Nodes[i] && dir.Unitize() && m * dir > room ? room / (m * dir) : 1;
                }).Min()).ToArray();
                for (int a = 0; a < mirrors.Count; a++)
                {
                    var own = scales.ToArray();
                    for (int i = 0; i < Nodes.Count; i++)
                        if (partners[a][i] >= 0) scales[i] = Math.Min(own[i], own[partners[a][i]]);
                }
                for (int i = 0; i < Nodes.Count; i++)
                    if (!moves[i].IsZero && scales[i] > 0) Nodes[i].Position = UserMesh != null ? UserMesh.ClosestPoint(Nodes[i].Position + moves[i] * scales[i]) : Nodes[i].Position + moves[i] * scales[i];
            }
        }

        Vector3d NormalAt(Point3d point)
        {
            var mp = UserMesh.ClosestMeshPoint(point, 0);
            if (mp != null && (UserMesh.FaceNormals.Count > mp.FaceIndex || UserMesh.FaceNormals.ComputeFaceNormals())) return UserMesh.FaceNormals[mp.FaceIndex];
            return plane.ZAxis;
        }

        /// <summary>The nodes linked to node i (rims no further apart than the gap plus a union).</summary>
        public List<int> SearchNodeNewConection(int i)
        {
            var result = new List<int>();
            if (i < 0 || i >= Nodes.Count) return result;
            double reach = Gap + UnionLength;
            for (int j = 0; j < Nodes.Count; j++)
                if (j != i && Nodes[i].Position.DistanceTo(Nodes[j].Position) - Nodes[i].StoneRadius - Nodes[j].StoneRadius <= reach) result.Add(j);
            return result;
        }

        public void DeleteNodes(List<int> indices)
        {
            foreach (int i in indices.Distinct().OrderByDescending(i => i))
                if (i >= 0 && i < Nodes.Count && !Nodes[i].Fixed) Nodes.RemoveAt(i);
            Changed();
        }

        public void LockNodes(List<int> indices) => SetFixed(indices, true);
        public void UnlockNodes(List<int> indices) => SetFixed(indices, false);
        public void ReleaseAllNodes() => SetFixed(Enumerable.Range(0, Nodes.Count).ToList(), false);

        void SetFixed(List<int> indices, bool value)
        {
            foreach (int i in indices)
                if (i >= 0 && i < Nodes.Count) Nodes[i].Fixed = value;
            Changed();
        }

        public void ModifyNodeSize(int index, double radius)
        {
            if (index < 0 || index >= Nodes.Count) return;
            Nodes[index].StoneRadius = radius;
            Changed();
        }

        /// <summary>Moves a node to a point, pulled onto the mesh.</summary>
        public void MoveNode(int index, Point3d position)
        {
            if (index < 0 || index >= Nodes.Count || Nodes[index].Fixed) return;
            Nodes[index].Position = UserMesh != null ? UserMesh.ClosestPoint(position) : position;
            Changed();
        }

        public void MoveNodes(List<int> indices, Vector3d motion)
        {
            foreach (int i in indices)
                if (i >= 0 && i < Nodes.Count && !Nodes[i].Fixed)
                    Nodes[i].Position = UserMesh != null ? UserMesh.ClosestPoint(Nodes[i].Position + motion) : Nodes[i].Position + motion;
            Changed();
        }

        public void Reset()
        {
            Nodes.Clear();
            boundaries.Clear();
            Changed();
        }

        public void Refresh() => Changed();

        void Changed() => OnChange?.Invoke(this, EventArgs.Empty);

        /// <summary>
        /// The nodes and the links to their neighbours as drawn by the panel; occurences counts the gems of
        /// each diameter. A node is bad when it overlaps another one.
        /// </summary>
        public PaintingParams GetPaintingParams(out SortedDictionary<double, int> occurences, out bool recompute)
        {
            var result = new PaintingParams();
            occurences = new SortedDictionary<double, int>();
            recompute = false;
            for (int i = 0; i < Nodes.Count; i++)
            {
                var n = Nodes[i];
                double diameter = Math.Round(n.StoneRadius * 2, 3);
                int count;
                occurences.TryGetValue(diameter, out count);
                occurences[diameter] = count + 1;
                bool bad = false;
                foreach (int j in SearchNodeNewConection(i))
                {
                    var m = Nodes[j];
                    var dir = m.Position - n.Position;
                    double dist = dir.Length;
                    if (dist < n.StoneRadius + m.StoneRadius) bad = true;
                    if (j < i || dist < RhinoMath.ZeroTolerance) continue;
                    dir.Unitize();
                    result.Unions.Add(new UnionsParams
                    {
                        Lin = new Line(n.Position + dir * n.StoneRadius, m.Position - dir * m.StoneRadius),
                        Dist = dist,
                        MinDist = Gap,
                        Gap = Gap
                    });
                }
                result.Nodes.Add(new NodeParams { Position = n.Position, Radius = n.StoneRadius, Fixed = n.Fixed, Boundary = n.Boundary, Bad = bad });
            }
            return result;
        }

        /// <summary>A gem of the default template at each node, facing out of the mesh.</summary>
        public List<GemObject> GetGems()
        {
            var gems = new List<GemObject>();
            foreach (var n in Nodes)
            {
                var gem = Kernel.LibraryGemTemplates?.GetGem(string.Empty, n.StoneRadius * 2);
                if (gem == null) continue;
                Vector3d normal = Vector3d.ZAxis;
                var mp = UserMesh?.ClosestMeshPoint(n.Position, 0);
                if (mp != null && (UserMesh.FaceNormals.Count > mp.FaceIndex || UserMesh.FaceNormals.ComputeFaceNormals())) normal = UserMesh.FaceNormals[mp.FaceIndex];
                gem.TransformGem(Transform.PlaneToPlane(Plane.WorldXY, new Plane(n.Position, normal)));
                gems.Add(new GemObject(gem));
            }
            return gems;
        }
    }
}
