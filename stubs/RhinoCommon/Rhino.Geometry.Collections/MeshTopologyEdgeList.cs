// Stand-in for RhinoCommon's Rhino.Geometry.Collections.MeshTopologyEdgeList: the distinct edges between topology
// vertices, numbered in face order.
using System.Collections.Generic;

namespace Rhino.Geometry.Collections
{
    public class MeshTopologyEdgeList
    {
        readonly List<IndexPair> _ends = new List<IndexPair>();
        readonly List<int[]> _faceEdges = new List<int[]>();

        internal MeshTopologyEdgeList(Mesh mesh, MeshTopologyVertexList topologyVertices)
        {
            var index = new Dictionary<long, int>();
            foreach (var f in mesh.Faces)
            {
                var v = f.IsTriangle ? new[] { f.A, f.B, f.C } : new[] { f.A, f.B, f.C, f.D };
                var edges = new int[v.Length];
                // As in the host: edge k of a face ends at the face's vertex k, so edge 0 runs from the last vertex to the first.
                for (int k = 0; k < v.Length; k++)
                {
                    int a = topologyVertices.TopologyIndexOf[v[(k + v.Length - 1) % v.Length]], b = topologyVertices.TopologyIndexOf[v[k]];
                    long key = ((long)System.Math.Min(a, b) << 32) | (uint)System.Math.Max(a, b);
                    int e;
                    if (!index.TryGetValue(key, out e))
                    {
                        e = _ends.Count;
                        index.Add(key, e);
                        _ends.Add(new IndexPair(System.Math.Min(a, b), System.Math.Max(a, b)));
                    }
                    edges[k] = e;
                }
                _faceEdges.Add(edges);
            }
        }

        public int Count => _ends.Count;

        public IndexPair GetTopologyVertices(int topologyEdgeIndex) => _ends[topologyEdgeIndex];

        public int[] GetEdgesForFace(int faceIndex) => (int[])_faceEdges[faceIndex].Clone();
    }
}
