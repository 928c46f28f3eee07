// Stand-in for RhinoCommon's Rhino.Geometry.Collections.MeshFaceList: the mesh's faces.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Rhino.Geometry.Collections
{
    [System.Serializable]
    public class MeshFaceList : IEnumerable<MeshFace>
    {
        readonly Mesh _mesh;
        internal readonly List<MeshFace> Items = new List<MeshFace>();

        internal MeshFaceList(Mesh mesh) { _mesh = mesh; }

        public int Count => Items.Count;
        public int TriangleCount { get { int n = 0; foreach (var f in Items) if (f.IsTriangle) n++; return n; } }
        public int QuadCount => Count - TriangleCount;

        public MeshFace this[int index]
        {
            get { return Items[index]; }
            set { Items[index] = value; }
        }

        public int AddFace(MeshFace face) { Items.Add(face); return Items.Count - 1; }
        public int AddFace(int vertex1, int vertex2, int vertex3) => AddFace(new MeshFace(vertex1, vertex2, vertex3));
        public int AddFace(int vertex1, int vertex2, int vertex3, int vertex4) => AddFace(new MeshFace(vertex1, vertex2, vertex3, vertex4));
        public MeshFace GetFace(int index) => Items[index];
        public bool SetFace(int index, int vertex1, int vertex2, int vertex3) => SetFace(index, vertex1, vertex2, vertex3, vertex3);
        public bool SetFace(int index, int vertex1, int vertex2, int vertex3, int vertex4) { Items[index] = new MeshFace(vertex1, vertex2, vertex3, vertex4); return true; }
        public void Clear() => Items.Clear();

        /// <summary>Splits each quad into two triangles (A, B, C and A, C, D); true when it changed any.</summary>
        public bool ConvertQuadsToTriangles()
        {
            bool changed = false;
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                var f = Items[i];
                if (!f.IsQuad) continue;
                Items[i] = new MeshFace(f.A, f.B, f.C);
                Items.Insert(i + 1, new MeshFace(f.A, f.C, f.D));
                changed = true;
            }
            return changed;
        }

        /// <summary>
        /// Joins triangle pairs sharing an edge into quads when their normals differ by at most the angle and the quad's
        /// shorter diagonal is at least the ratio times its longer one.
        /// </summary>
        public bool ConvertTrianglesToQuads(double angleToleranceRadians, double minimumDiagonalLengthRatio)
        {
            var owner = new Dictionary<long, int>();
            for (int i = 0; i < Items.Count; i++)
            {
                var f = Items[i];
                if (f.IsTriangle) { owner[Key(f.A, f.B)] = i; owner[Key(f.B, f.C)] = i; owner[Key(f.C, f.A)] = i; }
            }
            var gone = new bool[Items.Count];
            var v = _mesh.Vertices;
            bool changed = false;
            for (int i = 0; i < Items.Count; i++)
            {
                var f = Items[i];
                if (gone[i] || !f.IsTriangle) continue;
                var t = new[] { f.A, f.B, f.C };
                for (int k = 0; k < 3; k++)
                {
                    int a = t[k], b = t[(k + 1) % 3], c = t[(k + 2) % 3], j;
                    if (!owner.TryGetValue(Key(b, a), out j) || j == i || gone[j] || !Items[j].IsTriangle) continue;
                    var g = Items[j];
                    int q = g.A != a && g.A != b ? g.A : g.B != a && g.B != b ? g.B : g.C;
                    Point3d pa = v[a], pb = v[b], pc = v[c], pq = v[q];
                    double d1 = pa.DistanceTo(pb), d2 = pc.DistanceTo(pq);
                    if (Math.Min(d1, d2) < minimumDiagonalLengthRatio * Math.Max(d1, d2) * (1 - 1e-6)) continue;
                    if (Vector3d.VectorAngle(Vector3d.CrossProduct(pb - pa, pc - pa), Vector3d.CrossProduct(pa - pb, pq - pb)) > angleToleranceRadians) continue;
                    Items[i] = new MeshFace(a, q, b, c);
                    gone[j] = true;
                    changed = true;
                    break;
                }
            }
            if (!changed) return false;
            var kept = new List<MeshFace>();
            for (int i = 0; i < Items.Count; i++) if (!gone[i]) kept.Add(Items[i]);
            Items.Clear();
            Items.AddRange(kept);
            _mesh.FaceNormals.Clear();
            return true;
        }

        static long Key(int from, int to) => ((long)from << 32) | (uint)to;

        public Point3d GetFaceCenter(int faceIndex)
        {
            var f = Items[faceIndex];
            var v = _mesh.Vertices;
            if (f.IsTriangle) return ((Point3d)v[f.A] + v[f.B] + v[f.C]) / 3;
            return ((Point3d)v[f.A] + v[f.B] + v[f.C] + v[f.D]) / 4;
        }

        internal void Remap(int[] vertexMap)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                var f = Items[i];
                Items[i] = new MeshFace(vertexMap[f.A], vertexMap[f.B], vertexMap[f.C], vertexMap[f.D]);
            }
        }

        public IEnumerator<MeshFace> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    
        /// <summary>The faces that share an edge with the face.</summary>
        public int[] AdjacentFaces(int faceIndex)
        {
            var f = Items[faceIndex];
            var idx = f.IsTriangle ? new[] { f.A, f.B, f.C } : new[] { f.A, f.B, f.C, f.D };
            var result = new List<int>();
            for (int i = 0; i < Items.Count; i++)
            {
                if (i == faceIndex) continue;
                var g = Items[i];
                var other = g.IsTriangle ? new[] { g.A, g.B, g.C } : new[] { g.A, g.B, g.C, g.D };
                if (other.Count(v => Array.IndexOf(idx, v) >= 0) >= 2) result.Add(i);
            }
            return result.ToArray();
        }
        public int[] AddFaces(IEnumerable<MeshFace> faces) => faces.Select(AddFace).ToArray();

        /// <summary>Removes the faces at the given indices; returns how many were removed.</summary>
        public int DeleteFaces(IEnumerable<int> faceIndexes)
        {
            var remove = new HashSet<int>(faceIndexes.Where(i => i >= 0 && i < Items.Count));
            var keep = Items.Where((f, i) => !remove.Contains(i)).ToList();
            Items.Clear();
            Items.AddRange(keep);
            return remove.Count;
        }
}
}
