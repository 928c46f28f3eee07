// Stand-in for RhinoCommon's Rhino.Geometry.Collections.MeshVertexList: the mesh's vertex positions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Rhino.Geometry.Collections
{
    [System.Serializable]
    public class MeshVertexList : IEnumerable<Point3f>
    {
        readonly Mesh _mesh;
        internal readonly List<Point3f> Items = new List<Point3f>();

        internal MeshVertexList(Mesh mesh) { _mesh = mesh; }

        public int Count => Items.Count;

        public Point3f this[int index]
        {
            get { return Items[index]; }
            set { Items[index] = value; }
        }

        public int Add(float x, float y, float z) { Items.Add(new Point3f(x, y, z)); return Items.Count - 1; }
        public int Add(double x, double y, double z) => Add((float)x, (float)y, (float)z);
        public int Add(Point3f vertex) { Items.Add(vertex); return Items.Count - 1; }
        public int Add(Point3d vertex) => Add((Point3f)vertex);
        public void AddVertices(IEnumerable<Point3d> vertices) { foreach (var v in vertices) Add(v); }
        public void AddVertices(IEnumerable<Point3f> vertices) { foreach (var v in vertices) Add(v); }
        public bool SetVertex(int index, Point3d vertex) { Items[index] = (Point3f)vertex; return true; }
        public void Clear() => Items.Clear();

        /// <summary>Indices of the vertices at the same location as the vertex (itself included).</summary>
        public int[] GetTopologicalIndenticalVertices(int vertexIndex)
        {
            var topology = _mesh.TopologyVertices;
            return topology.MeshVertexIndices(topology.TopologyIndexOf[vertexIndex]);
        }

        /// <summary>Indices of the vertices joined to the vertex by a face edge.</summary>
        public int[] GetConnectedVertices(int vertexIndex)
        {
            var result = new List<int>();
            foreach (var f in _mesh.Faces)
            {
                var corners = f.IsTriangle ? new[] { f.A, f.B, f.C } : new[] { f.A, f.B, f.C, f.D };
                for (int i = 0; i < corners.Length; i++)
                {
                    if (corners[i] != vertexIndex) continue;
                    foreach (int n in new[] { corners[(i + 1) % corners.Length], corners[(i + corners.Length - 1) % corners.Length] })
                        if (!result.Contains(n)) result.Add(n);
                }
            }
            return result.ToArray();
        }

        /// <summary>Indices of the faces that use the vertex.</summary>
        public int[] GetVertexFaces(int vertexIndex)
        {
            var result = new List<int>();
            for (int i = 0; i < _mesh.Faces.Count; i++)
            {
                var f = _mesh.Faces[i];
                if (f.A == vertexIndex || f.B == vertexIndex || f.C == vertexIndex || f.D == vertexIndex) result.Add(i);
            }
            return result.ToArray();
        }

        public Point3d[] ToPoint3dArray() => Items.Select(p => (Point3d)p).ToArray();

        /// <summary>
        /// Merges vertices at the same position into one and renumbers the faces; vertex normals are
        /// dropped for merged vertices and recomputed on demand.
        /// </summary>
        public bool CombineIdentical(bool ignoreNormals, bool ignoreAdditional)
        {
            var map = new int[Items.Count];
            var first = new Dictionary<Point3f, int>();
            var kept = new List<Point3f>();
            var keptNormals = new List<Vector3f>();
            var normals = _mesh.Normals.Items;
            var hasNormals = normals.Count == Items.Count;
            for (int i = 0; i < Items.Count; i++)
            {
                int index;
                var key = Items[i];
                if (!first.TryGetValue(key, out index) || (!ignoreNormals && hasNormals && normals[i] != keptNormals[index]))
                {
                    index = kept.Count;
                    if (!first.ContainsKey(key)) first[key] = index;
                    kept.Add(key);
                    if (hasNormals) keptNormals.Add(normals[i]);
                }
                map[i] = index;
            }
            if (kept.Count == Items.Count) return false;
            Items.Clear();
            Items.AddRange(kept);
            normals.Clear();
            normals.AddRange(keptNormals);
            _mesh.Faces.Remap(map);
            return true;
        }

        public IEnumerator<Point3f> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    
        /// <summary>x, y, z of every vertex in one array.</summary>
        public float[] ToFloatArray()
        {
            var values = new float[Items.Count * 3];
            for (int i = 0; i < Items.Count; i++)
            {
                values[3 * i] = Items[i].X;
                values[3 * i + 1] = Items[i].Y;
                values[3 * i + 2] = Items[i].Z;
            }
            return values;
        }
        /// <summary>Removes the vertices no face uses; returns how many were removed.</summary>
        public int CullUnused()
        {
            int before = Items.Count;
            _mesh.Compact();
            return before - Items.Count;
        }
}
}
