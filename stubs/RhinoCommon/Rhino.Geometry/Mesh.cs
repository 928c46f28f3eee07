// Stand-in for RhinoCommon's Rhino.Geometry.Mesh: real vertex, face and normal lists.
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.DocObjects;
using Rhino.Geometry.Collections;

namespace Rhino.Geometry
{
    [Serializable]
    public class Mesh : GeometryBase
    {
        public Mesh()
        {
            Vertices = new MeshVertexList(this);
            Faces = new MeshFaceList(this);
            Normals = new MeshVertexNormalList(this);
            FaceNormals = new MeshFaceNormalList(this);
        }

        public MeshVertexList Vertices { get; }
        public MeshFaceList Faces { get; }
        public MeshVertexNormalList Normals { get; }
        public MeshFaceNormalList FaceNormals { get; }
        /// <summary>A colour per vertex (empty when the mesh is not coloured).</summary>
        public Collections.MeshVertexColorList VertexColors { get; } = new Collections.MeshVertexColorList();

        [NonSerialized] Point3f[] _topologyOfVertices;
        [NonSerialized] MeshFace[] _topologyOfFaces;
        [NonSerialized] MeshTopologyVertexList _topologyVertices;
        [NonSerialized] MeshTopologyEdgeList _topologyEdges;

        /// <summary>The topology of the current vertices and faces; rebuilt when either has changed.</summary>
        public MeshTopologyVertexList TopologyVertices { get { UpdateTopology(); return _topologyVertices; } }
        public MeshTopologyEdgeList TopologyEdges { get { UpdateTopology(); return _topologyEdges; } }

        void UpdateTopology()
        {
            if (_topologyVertices != null && Vertices.Items.SequenceEqual(_topologyOfVertices) && Faces.Items.SequenceEqual(_topologyOfFaces)) return;
            _topologyOfVertices = Vertices.Items.ToArray();
            _topologyOfFaces = Faces.Items.ToArray();
            _topologyVertices = new MeshTopologyVertexList(this);
            _topologyEdges = new MeshTopologyEdgeList(this, _topologyVertices);
        }

        public override ObjectType ObjectType => ObjectType.Mesh;
        public override bool IsValid => Vertices.Count > 0 && Faces.Count > 0 && Faces.All(f => f.IsValid() && Math.Max(Math.Max(f.A, f.B), Math.Max(f.C, f.D)) < Vertices.Count);

        /// <summary>Closed when every edge is shared by exactly two faces.</summary>
        public bool IsClosed => Faces.Count > 0 && EdgeUse().Values.All(n => n == 2);

        public override BoundingBox GetBoundingBox(bool accurate) => new BoundingBox(Vertices.Select(v => (Point3d)v));

        public override bool Transform(Transform xform)
        {
            for (int i = 0; i < Vertices.Count; i++) { var v = Vertices[i]; v.Transform(xform); Vertices[i] = v; }
            for (int i = 0; i < Normals.Count; i++) { var n = (Vector3d)Normals[i]; n.Transform(xform); n.Unitize(); Normals[i] = (Vector3f)n; }
            for (int i = 0; i < FaceNormals.Count; i++) { var n = (Vector3d)FaceNormals[i]; n.Transform(xform); n.Unitize(); FaceNormals[i] = (Vector3f)n; }
            return true;
        }

        protected override GeometryBase DuplicateShallowCore() => DuplicateMesh();

        /// <summary>
        /// This stub builds the copy only through Append, which carries vertices, faces and, at
        /// most, vertex and face normals. The vertex colours and texture coordinates are not
        /// copied, whereas RhinoCommon's DuplicateMesh returns a full copy that includes them.
        /// </summary>
        public Mesh DuplicateMesh()
        {
            var m = new Mesh();
            m.Append(this);
            return m;
        }

        /// <summary>Adds the other mesh's vertices, faces and normals after this mesh's own.</summary>
        public void Append(Mesh other)
        {
            if (other == null) return;
            var offset = Vertices.Count;
            var keepNormals = Normals.Count == Vertices.Count && other.Normals.Count == other.Vertices.Count;
            var keepFaceNormals = FaceNormals.Count == Faces.Count && other.FaceNormals.Count == other.Faces.Count;
            Vertices.Items.AddRange(other.Vertices.Items);
            if (keepNormals) Normals.Items.AddRange(other.Normals.Items); else Normals.Clear();
            foreach (var f in other.Faces.Items) Faces.Items.Add(new MeshFace(f.A + offset, f.B + offset, f.C + offset, f.D + offset));
            if (keepFaceNormals) FaceNormals.Items.AddRange(other.FaceNormals.Items); else FaceNormals.Clear();
        }

        /// <summary>Drops invalid faces and vertices no face uses.</summary>
        public bool Compact()
        {
            var faces = Faces.Items.Where(f => f.IsValid() && Math.Max(Math.Max(f.A, f.B), Math.Max(f.C, f.D)) < Vertices.Count).ToList();
            var used = new bool[Vertices.Count];
            foreach (var f in faces) { used[f.A] = used[f.B] = used[f.C] = used[f.D] = true; }
            var map = new int[Vertices.Count];
            var verts = new List<Point3f>();
            var normals = new List<Vector3f>();
            var hasNormals = Normals.Count == Vertices.Count;
            for (int i = 0; i < used.Length; i++)
            {
                map[i] = -1;
                if (!used[i]) continue;
                map[i] = verts.Count;
                verts.Add(Vertices[i]);
                if (hasNormals) normals.Add(Normals[i]);
            }
            Vertices.Items.Clear(); Vertices.Items.AddRange(verts);
            Normals.Items.Clear(); Normals.Items.AddRange(normals);
            if (faces.Count != Faces.Count) FaceNormals.Clear();
            Faces.Items.Clear(); Faces.Items.AddRange(faces);
            Faces.Remap(map);
            return true;
        }

        public void Flip(bool vertexNormals, bool faceNormals, bool faceOrientation)
        {
            if (vertexNormals) Normals.Flip();
            if (faceNormals) for (int i = 0; i < FaceNormals.Count; i++) FaceNormals[i] = -FaceNormals[i];
            if (faceOrientation) for (int i = 0; i < Faces.Count; i++) Faces[i] = Faces[i].Flip();
        }

        /// <summary>+1 when a closed mesh's faces point outward, -1 inward, 0 when it is not closed.</summary>
        public int SolidOrientation()
        {
            if (!IsClosed) return 0;
            var v = Volume6();
            return v > 0 ? 1 : v < 0 ? -1 : 0;
        }

        public double Volume() => Math.Abs(Volume6()) / 6;

        internal override bool MorphPoints(Func<Point3d, Point3d> morph)
        {
            for (int i = 0; i < Vertices.Count; i++) Vertices[i] = (Point3f)morph(Vertices[i]);
            if (Normals.Count > 0) Normals.ComputeNormals();
            if (FaceNormals.Count > 0) FaceNormals.ComputeFaceNormals();
            return true;
        }

        /// <summary>A sphere as xCount meridians by yCount parallels: triangles at the poles, quads between, normals outward.</summary>
        public static Mesh CreateFromSphere(Sphere sphere, int xCount, int yCount)
        {
            var mesh = new Mesh();
            Point3d c = sphere.Center;
            double r = sphere.Radius;
            mesh.Vertices.Add(c.X, c.Y, c.Z - r);
            for (int j = 1; j < yCount; j++)
            {
                double lat = -Math.PI / 2 + Math.PI * j / yCount;
                for (int i = 0; i < xCount; i++)
                {
                    double lon = 2 * Math.PI * i / xCount;
                    mesh.Vertices.Add(c.X + r * Math.Cos(lat) * Math.Cos(lon), c.Y + r * Math.Cos(lat) * Math.Sin(lon), c.Z + r * Math.Sin(lat));
                }
            }
            int top = mesh.Vertices.Add(c.X, c.Y, c.Z + r);
            Func<int, int, int> at = (i, j) => 1 + (j - 1) * xCount + i % xCount;
            for (int i = 0; i < xCount; i++)
            {
                mesh.Faces.AddFace(0, at(i + 1, 1), at(i, 1));
                for (int j = 1; j < yCount - 1; j++)
                    mesh.Faces.AddFace(at(i, j), at(i + 1, j), at(i + 1, j + 1), at(i, j + 1));
                mesh.Faces.AddFace(at(i, yCount - 1), at(i + 1, yCount - 1), top);
            }
            mesh.Normals.ComputeNormals();
            return mesh;
        }

        public static Mesh[] CreateFromBrep(Brep brep) => CreateFromBrep(brep, MeshingParameters.Default);

        /// <summary>The kernel's mesher: the brep's stored shape, if it has one.</summary>
        public static Mesh[] CreateFromBrep(Brep brep, MeshingParameters meshingParameters)
        {
            if (brep?.Shape == null) return new Mesh[0];
            return new[] { brep.Shape.DuplicateMesh() };
        }

        /// <summary>The kernel's boolean: copies of the input meshes, not combined.</summary>
        public static Mesh[] CreateBooleanUnion(IEnumerable<Mesh> meshes) => meshes?.Where(m => m != null).Select(m => m.DuplicateMesh()).ToArray();

        internal Vector3d FaceNormalRaw(MeshFace f)
        {
            Point3d a = Vertices[f.A], b = Vertices[f.B], c = Vertices[f.C];
            if (f.IsTriangle) return Vector3d.CrossProduct(b - a, c - a);
            Point3d d = Vertices[f.D];
            return Vector3d.CrossProduct(c - a, d - b);
        }

        double Volume6()
        {
            double sum = 0;
            foreach (var f in Faces)
            {
                sum += Tet(f.A, f.B, f.C);
                if (f.IsQuad) sum += Tet(f.A, f.C, f.D);
            }
            return sum;
        }

        double Tet(int i, int j, int k)
        {
            var a = new Vector3d(Vertices[i]); var b = new Vector3d(Vertices[j]); var c = new Vector3d(Vertices[k]);
            return a * Vector3d.CrossProduct(b, c);
        }

        static int[] FaceIndices(MeshFace f) => f.IsTriangle ? new[] { f.A, f.B, f.C } : new[] { f.A, f.B, f.C, f.D };

        /// <summary>Number of pieces whose faces share no vertex.</summary>
        public int DisjointMeshCount
        {
            get
            {
                var parent = Enumerable.Range(0, Vertices.Count).ToArray();
                Func<int, int> find = null;
                find = i => parent[i] == i ? i : (parent[i] = find(parent[i]));
                foreach (var f in Faces)
                {
                    var idx = FaceIndices(f);
                    for (int i = 1; i < idx.Length; i++) parent[find(idx[i])] = find(idx[0]);
                }
                return Faces.Select(f => find(f.A)).Distinct().Count();
            }
        }

        /// <summary>Turns faces so that neighbours run their shared edge in opposite directions; returns how many faces were turned.</summary>
        public int UnifyNormals()
        {
            var edgeFaces = new Dictionary<long, List<int>>();
            for (int fi = 0; fi < Faces.Count; fi++)
            {
                var idx = FaceIndices(Faces[fi]);
                for (int i = 0; i < idx.Length; i++)
                {
                    int p = idx[i], q = idx[(i + 1) % idx.Length];
                    long key = ((long)Math.Min(p, q) << 32) | (uint)Math.Max(p, q);
                    List<int> list;
                    if (!edgeFaces.TryGetValue(key, out list)) edgeFaces[key] = list = new List<int>();
                    list.Add(fi);
                }
            }
            var done = new bool[Faces.Count];
            int flipped = 0;
            for (int seed = 0; seed < Faces.Count; seed++)
            {
                if (done[seed]) continue;
                done[seed] = true;
                var queue = new Queue<int>();
                queue.Enqueue(seed);
                while (queue.Count > 0)
                {
                    var fi = queue.Dequeue();
                    var idx = FaceIndices(Faces[fi]);
                    for (int i = 0; i < idx.Length; i++)
                    {
                        int p = idx[i], q = idx[(i + 1) % idx.Length];
                        long key = ((long)Math.Min(p, q) << 32) | (uint)Math.Max(p, q);
                        foreach (var other in edgeFaces[key])
                        {
                            if (done[other]) continue;
                            done[other] = true;
                            var o = FaceIndices(Faces[other]);
                            int k = Array.IndexOf(o, p);
                            if (o[(k + 1) % o.Length] == q)
                            {
                                Faces[other] = o.Length == 3 ? new MeshFace(o[0], o[2], o[1]) : new MeshFace(o[0], o[3], o[2], o[1]);
                                flipped++;
                            }
                            queue.Enqueue(other);
                        }
                    }
                }
            }
            return flipped;
        }

        /// <summary>Merges vertices at the same place (the host does so where faces meet at less than the angle; the stand-in merges them all).</summary>
        public void Weld(double angleToleranceRadians)
        {
            var map = new Dictionary<Point3f, int>();
            var remap = new int[Vertices.Count];
            var kept = new List<Point3f>();
            for (int i = 0; i < Vertices.Count; i++)
            {
                int j;
                if (!map.TryGetValue(Vertices[i], out j)) { j = kept.Count; map[Vertices[i]] = j; kept.Add(Vertices[i]); }
                remap[i] = j;
            }
            if (kept.Count == Vertices.Count) return;
            for (int i = 0; i < Faces.Count; i++)
            {
                var f = Faces[i];
                Faces[i] = new MeshFace(remap[f.A], remap[f.B], remap[f.C], remap[f.D]);
            }
            Vertices.Clear();
            Vertices.AddVertices(kept);
            Normals.Clear();
        }

        Dictionary<long, int> EdgeUse()
        {
            var use = new Dictionary<long, int>();
            foreach (var f in Faces)
            {
                var idx = f.IsTriangle ? new[] { f.A, f.B, f.C } : new[] { f.A, f.B, f.C, f.D };
                for (int i = 0; i < idx.Length; i++)
                {
                    int p = idx[i], q = idx[(i + 1) % idx.Length];
                    long key = ((long)Math.Min(p, q) << 32) | (uint)Math.Max(p, q);
                    int n; use.TryGetValue(key, out n); use[key] = n + 1;
                }
            }
            return use;
        }
    
        /// <summary>The mesh's bounding box in the plane's frame, also as a box in world space.</summary>
        public BoundingBox GetBoundingBox(Plane plane, out Box worldBox)
        {
            var local = new BoundingBox(Vertices.Select(v => { var d = (Point3d)v - plane.Origin; return new Point3d(d * plane.XAxis, d * plane.YAxis, d * plane.ZAxis); }));
            worldBox = new Box(plane, new Interval(local.Min.X, local.Max.X), new Interval(local.Min.Y, local.Max.Y), new Interval(local.Min.Z, local.Max.Z));
            return local;
        }

        /// <summary>A closed box mesh with the given number of faces along each side.</summary>
        public static Mesh CreateFromBox(BoundingBox box, int xCount, int yCount, int zCount) => CreateFromBox(new Box(box), xCount, yCount, zCount);

        public static Mesh CreateFromBox(Box box, int xCount, int yCount, int zCount)
        {
            var c = box.GetCorners();
            var m = new Mesh();
            int[][] quads = { new[] { 0, 3, 2, 1 }, new[] { 4, 5, 6, 7 }, new[] { 0, 1, 5, 4 }, new[] { 1, 2, 6, 5 }, new[] { 2, 3, 7, 6 }, new[] { 3, 0, 4, 7 } };
            // Each side is a grid of quads (the counts along the box's x, y and z edges); points shared by two sides are one vertex.
            int Count(int a, int b) => Math.Max(1, a % 4 == b % 4 ? zCount : (a % 4 + b % 4) % 4 == 1 ? xCount : yCount);
            var index = new Dictionary<(double, double, double), int>();
            int At(Point3d p)
            {
                var key = (Math.Round(p.X, 9), Math.Round(p.Y, 9), Math.Round(p.Z, 9));
                if (!index.TryGetValue(key, out int i)) { i = m.Vertices.Add(p); index.Add(key, i); }
                return i;
            }
            foreach (var p in c) At(p);
            foreach (var q in quads)
            {
                int nu = Count(q[0], q[1]), nv = Count(q[0], q[3]);
                Vector3d u = c[q[1]] - c[q[0]], v = c[q[3]] - c[q[0]];
                Point3d P(int i, int j) => i == nu && j == nv ? c[q[2]] : i == nu && j == 0 ? c[q[1]] : i == 0 && j == nv ? c[q[3]] : c[q[0]] + u * ((double)i / nu) + v * ((double)j / nv);
                for (int j = 0; j < nv; j++)
                    for (int i = 0; i < nu; i++)
                        m.Faces.AddFace(At(P(i, j)), At(P(i + 1, j)), At(P(i + 1, j + 1)), At(P(i, j + 1)));
            }
            return m;
        }

        MeshTextureCoordinateList m_textureCoordinates;

        public MeshTextureCoordinateList TextureCoordinates => m_textureCoordinates ?? (m_textureCoordinates = new MeshTextureCoordinateList(this));

        /// <summary>The boundary edges (used by one face only), joined into polylines; null when there are none.</summary>
        public Polyline[] GetNakedEdges()
        {
            var naked = EdgeUse().Where(kv => kv.Value == 1).Select(kv => new[] { (int)(kv.Key >> 32), (int)(kv.Key & 0xffffffff) }).ToList();
            if (naked.Count == 0)
                return null;
            var result = new List<Polyline>();
            while (naked.Count > 0)
            {
                var chain = new List<int> { naked[0][0], naked[0][1] };
                naked.RemoveAt(0);
                bool grown = true;
                while (grown)
                {
                    grown = false;
                    for (int i = 0; i < naked.Count; i++)
                    {
                        int a = naked[i][0], b = naked[i][1], last = chain[chain.Count - 1];
                        if (a != last && b != last)
                            continue;
                        chain.Add(a == last ? b : a);
                        naked.RemoveAt(i);
                        grown = true;
                        break;
                    }
                }
                result.Add(new Polyline(chain.Select(v => (Point3d)Vertices[v])));
            }
            return result.ToArray();
        }

        /// <summary>The nearest point on the mesh's faces (quads as two triangles).</summary>
        /// <summary>The normal of the face the mesh point lies on.</summary>
        public Vector3d NormalAt(MeshPoint meshPoint)
        {
            if (meshPoint == null || meshPoint.FaceIndex < 0 || meshPoint.FaceIndex >= Faces.Count) return Vector3d.Unset;
            var f = Faces[meshPoint.FaceIndex];
            Point3d a = Vertices[f.A], b = Vertices[f.B], c = Vertices[f.C];
            var n = Vector3d.CrossProduct(b - a, c - a);
            n.Unitize();
            return n;
        }

        public MeshPoint ClosestMeshPoint(Point3d testPoint, double maximumDistance)
        {
            MeshPoint best = null;
            double bestDistance = double.MaxValue;
            for (int i = 0; i < Faces.Count; i++)
            {
                var f = Faces[i];
                var tris = f.IsQuad ? new[] { new[] { f.A, f.B, f.C }, new[] { f.A, f.C, f.D } } : new[] { new[] { f.A, f.B, f.C } };
                foreach (var t in tris)
                {
                    var p = ClosestOnTriangle(testPoint, Vertices[t[0]], Vertices[t[1]], Vertices[t[2]]);
                    double d = p.DistanceTo(testPoint);
                    if (d < bestDistance)
                    {
                        bestDistance = d;
                        best = new MeshPoint(this, i, p);
                    }
                }
            }
            if (best == null || (maximumDistance > 0 && bestDistance > maximumDistance))
                return null;
            return best;
        }

        public Point3d ClosestPoint(Point3d testPoint)
        {
            var mp = ClosestMeshPoint(testPoint, 0);
            return mp == null ? Point3d.Unset : mp.Point;
        }

        /// <summary>The closest point and the normal of its face; returns the face index, or -1 when none is within maximumDistance (0 = any).</summary>
        public int ClosestPoint(Point3d testPoint, out Point3d pointOnMesh, out Vector3d normalAtPoint, double maximumDistance)
        {
            var mp = ClosestMeshPoint(testPoint, maximumDistance);
            pointOnMesh = mp == null ? Point3d.Unset : mp.Point;
            normalAtPoint = Vector3d.Unset;
            if (mp == null) return -1;
            var f = Faces[mp.FaceIndex];
            normalAtPoint = Vector3d.CrossProduct(Vertices[f.B] - Vertices[f.A], Vertices[f.C] - Vertices[f.A]);
            normalAtPoint.Unitize();
            return mp.FaceIndex;
        }

        static Point3d ClosestOnTriangle(Point3d p, Point3d a, Point3d b, Point3d c)
        {
            Vector3d ab = b - a, ac = c - a, ap = p - a;
            double d1 = ab * ap, d2 = ac * ap;
            if (d1 <= 0 && d2 <= 0) return a;
            Vector3d bp = p - b;
            double d3 = ab * bp, d4 = ac * bp;
            if (d3 >= 0 && d4 <= d3) return b;
            double vc = d1 * d4 - d3 * d2;
            if (vc <= 0 && d1 >= 0 && d3 <= 0) return a + ab * (d1 / (d1 - d3));
            Vector3d cp = p - c;
            double d5 = ab * cp, d6 = ac * cp;
            if (d6 >= 0 && d5 <= d6) return c;
            double vb = d5 * d2 - d1 * d6;
            if (vb <= 0 && d2 >= 0 && d6 <= 0) return a + ac * (d2 / (d2 - d6));
            double va = d3 * d6 - d5 * d4;
            if (va <= 0 && (d4 - d3) >= 0 && (d5 - d6) >= 0) return b + (c - b) * ((d4 - d3) / ((d4 - d3) + (d5 - d6)));
            double denom = 1 / (va + vb + vc);
            return a + ab * (vb * denom) + ac * (vc * denom);
        }

        /// <summary>A fan of triangles from the boundary's centre (a planar, star-shaped boundary).</summary>
        public static Mesh CreateFromPlanarBoundary(Curve boundary, MeshingParameters parameters)
        {
            Polyline polyline;
            if (boundary == null || !boundary.IsClosed || !boundary.TryGetPolyline(out polyline))
                polyline = new Polyline(boundary == null ? new Point3d[0] : boundary.DivideByCount(64, true).Select(boundary.PointAt));
            var points = polyline.Take(polyline.IsClosed ? polyline.Count - 1 : polyline.Count).ToList();
            if (points.Count < 3)
                return null;
            var mesh = new Mesh();
            var centre = new Point3d(points.Average(p => p.X), points.Average(p => p.Y), points.Average(p => p.Z));
            int c = mesh.Vertices.Add(centre);
            foreach (var p in points)
                mesh.Vertices.Add(p);
            for (int i = 0; i < points.Count; i++)
                mesh.Faces.AddFace(c, 1 + i, 1 + (i + 1) % points.Count);
            mesh.Normals.ComputeNormals();
            return mesh;
        }

        /// <summary>Gives each face its own copies of vertices where neighbouring faces meet at more than the angle.</summary>
        public void Unweld(double angleToleranceRadians, bool modifyNormals)
        {
            FaceNormals.ComputeFaceNormals();
            var corners = new Dictionary<int, List<int>>();
            for (int i = 0; i < Faces.Count; i++)
            {
                var f = Faces[i];
                foreach (var v in f.IsQuad ? new[] { f.A, f.B, f.C, f.D } : new[] { f.A, f.B, f.C })
                {
                    if (!corners.ContainsKey(v)) corners[v] = new List<int>();
                    corners[v].Add(i);
                }
            }
            foreach (var kv in corners)
            {
                var groups = new List<List<int>>();
                foreach (var face in kv.Value)
                {
                    var n = (Vector3d)FaceNormals[face];
                    var group = groups.FirstOrDefault(g => Vector3d.VectorAngle(n, FaceNormals[g[0]]) <= angleToleranceRadians);
                    if (group == null) groups.Add(new List<int> { face }); else group.Add(face);
                }
                for (int g = 1; g < groups.Count; g++)
                {
                    int copy = Vertices.Add(Vertices[kv.Key]);
                    foreach (var face in groups[g])
                    {
                        var f = Faces[face];
                        Faces[face] = f.IsQuad
                            ? new MeshFace(f.A == kv.Key ? copy : f.A, f.B == kv.Key ? copy : f.B, f.C == kv.Key ? copy : f.C, f.D == kv.Key ? copy : f.D)
                            : new MeshFace(f.A == kv.Key ? copy : f.A, f.B == kv.Key ? copy : f.B, f.C == kv.Key ? copy : f.C);
                    }
                }
            }
            if (modifyNormals)
                Normals.ComputeNormals();
        }
        /// <summary>A flat grid of quads over the plane's domains, xCount by yCount faces.</summary>
        public static Mesh CreateFromPlane(Plane plane, Interval xInterval, Interval yInterval, int xCount, int yCount) { if (xCount < 1 || yCount < 1) return null; var mesh = new Mesh(); for (int j = 0; j <= yCount; j++) for (int i = 0; i <= xCount; i++) mesh.Vertices.Add(plane.PointAt(xInterval.ParameterAt(i / (double)xCount), yInterval.ParameterAt(j / (double)yCount))); for (int j = 0; j < yCount; j++) for (int i = 0; i < xCount; i++) { int a = j * (xCount + 1) + i; mesh.Faces.AddFace(a, a + 1, a + xCount + 2, a + xCount + 1); } mesh.Normals.ComputeNormals(); return mesh; }
        /// <summary>Each vertex moved along its normal by distance; with solidify, the original (turned over) and side walls
        /// along the naked edges are added, so the result encloses the space between.</summary>
        public Mesh Offset(double distance, bool solidify)
        {
            var result = DuplicateMesh();
            result.Normals.ComputeNormals();
            int n = Vertices.Count;
            for (int i = 0; i < n; i++)
                result.Vertices.SetVertex(i, (Point3d)Vertices[i] + (Vector3d)result.Normals[i] * distance);
            if (!solidify) return result;
            var use = EdgeUse();
            var walls = new List<MeshFace>();
            foreach (var f in Faces)
            {
                var idx = FaceIndices(f);
                for (int k = 0; k < idx.Length; k++)
                {
                    int a = idx[k], b = idx[(k + 1) % idx.Length];
                    long key = ((long)Math.Min(a, b) << 32) | (uint)Math.Max(a, b);
                    int count;
                    if (use.TryGetValue(key, out count) && count == 1)
                        walls.Add(new MeshFace(a, a + n, b + n, b));
                }
            }
            var bottom = DuplicateMesh();
            bottom.Flip(true, true, true);
            result.Append(bottom);
            foreach (var w in walls) result.Faces.AddFace(w);
            if (distance < 0) result.Flip(true, true, true);
            result.Normals.ComputeNormals();
            return result;
        }

        /// <summary>The outlines of the mesh seen along the plane's normal: its naked edges laid on the plane.</summary>
        public Polyline[] GetOutlines(Plane plane)
        {
            var edges = GetNakedEdges();
            return edges?.Select(e => new Polyline(e.Select(p => plane.ClosestPoint(p)))).ToArray() ?? new Polyline[0];
        }

        /// <summary>One mesh per group of faces that share vertices.</summary>
        public Mesh[] SplitDisjointPieces()
        {
            var parent = Enumerable.Range(0, Vertices.Count).ToArray();
            Func<int, int> find = null;
            find = i => parent[i] == i ? i : (parent[i] = find(parent[i]));
            foreach (var f in Faces)
            {
                var idx = FaceIndices(f);
                for (int i = 1; i < idx.Length; i++) parent[find(idx[i])] = find(idx[0]);
            }
            var pieces = new List<Mesh>();
            foreach (var group in Faces.GroupBy(f => find(f.A)))
            {
                var piece = new Mesh();
                piece.Vertices.AddVertices(Vertices);
                foreach (var f in group) piece.Faces.AddFace(f);
                piece.Compact();
                pieces.Add(piece);
            }
            return pieces.ToArray();
        }

        /// <summary>The geometry kernel is not part of the stand-in: the first meshes come back as they are.</summary>
        public static Mesh[] CreateBooleanDifference(IEnumerable<Mesh> firstSet, IEnumerable<Mesh> secondSet) =>
            firstSet?.Where(m => m != null).Select(m => m.DuplicateMesh()).ToArray();
    }
}
