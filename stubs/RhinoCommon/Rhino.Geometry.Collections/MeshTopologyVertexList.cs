// Stand-in for RhinoCommon's Rhino.Geometry.Collections.MeshTopologyVertexList: mesh vertices at one location
// form one topology vertex.
using System.Collections.Generic;

namespace Rhino.Geometry.Collections
{
    public class MeshTopologyVertexList
    {
        readonly List<int[]> _meshVertices = new List<int[]>();
        internal readonly int[] TopologyIndexOf;

        internal MeshTopologyVertexList(Mesh mesh)
        {
            TopologyIndexOf = new int[mesh.Vertices.Count];
            var byLocation = new Dictionary<Point3f, int>();
            var groups = new List<List<int>>();
            for (int i = 0; i < mesh.Vertices.Count; i++)
            {
                int t;
                if (!byLocation.TryGetValue(mesh.Vertices[i], out t))
                {
                    t = groups.Count;
                    byLocation.Add(mesh.Vertices[i], t);
                    groups.Add(new List<int>());
                }
                TopologyIndexOf[i] = t;
                groups[t].Add(i);
            }
            foreach (var g in groups) _meshVertices.Add(g.ToArray());
        }

        public int Count => _meshVertices.Count;

        public int[] MeshVertexIndices(int topologyVertexIndex) => (int[])_meshVertices[topologyVertexIndex].Clone();
    }
}
