/*
 * Builds a flat list of mesh edges as vertex-index pairs, two ints per edge, by walking every
 * triangle or quad face and writing each of its edges the first time that edge's id is seen. Each
 * face has four edge ids in the meshes adjacency array, and a bit array keyed by edge id stops
 * shared edges from being written twice. The result is cached in edgePairs and returned again
 * while the mesh edge count is unchanged.
 */
using System.Collections;

namespace ClayTools
{
    /// <summary>
    /// 求R3的边的算法
    /// </summary>
    public class EdgeBuilder
    {
        private ModelContext context;
        /// <summary>
        /// Cached result: entries 2k and 2k+1 are the two endpoints of the k-th edge written. It is
        /// null until GetEdgePairs first runs.
        /// </summary>
        private int[] edgePairs;

        /// <summary>
        /// 构造器
        /// </summary>
        public EdgeBuilder(ModelContext modelContext)
        {
            context = modelContext;
            edgePairs = null;
        }

        /// <summary>
        /// 求边
        /// </summary>
        public int[] GetEdgePairs()
        {
            ModelContext model = context;
            int edgeCount = model.host.meshes.GetEdgeCount();
            // The cache is reused only while its length still equals twice the current edge count.
            // Any other edge count rebuilds the whole array.
            if (edgePairs != null && edgePairs.Length == edgeCount * 2)
            {
                return edgePairs;
            }

            edgePairs = new int[edgeCount * 2];
            int[] faceIndices = model.host.curves.GetQuadIndices();
            int faceCount = model.host.curves.GetFaceCount();
            int[] faceEdges = model.host.meshes.adjacency;
            int[] triangles = model.host.curves.GetTriangleIndices();
            uint[] faceStarts = model.host.curves.GetFaceTriangleStart();
            int count = 0;
            BitArray visited = new BitArray(edgeCount, false);
            for (int face = 0; face < faceCount; face++)
            {
                int offset = face * 4;
                int p0;
                int p1;
                int p2;
                int p3 = faceIndices[offset + 3];
                // Face points are read from the triangle indices, beginning at three times the
                // face's start value.
                int start = (int)faceStarts[face] * 3;
                p0 = triangles[start];
                p1 = triangles[start + 1];
                p2 = triangles[start + 2];
                // A negative fourth quad index marks a triangle. For a quad, the fourth point is
                // read at start + 5, the last of the three indices that follow the first three.
                if (p3 >= 0)
                {
                    p3 = triangles[start + 5];
                }

                int e0 = faceEdges[offset];
                int e1 = faceEdges[offset + 1];
                int e2 = faceEdges[offset + 2];
                int e3 = faceEdges[offset + 3];
                // Edges run round the face as p0-p1, p1-p2, p2-p3 and p3-p0. On a triangle the
                // third edge closes back to p0 and no fourth edge is written. Example: triangle
                // (7,8,9) with no edges seen yet writes (7,8), (8,9), (9,7).
                if (!visited[e0])
                {
                    visited[e0] = true;
                    edgePairs[count * 2] = p0;
                    edgePairs[count * 2 + 1] = p1;
                    count++;
                }

                if (!visited[e1])
                {
                    visited[e1] = true;
                    edgePairs[count * 2] = p1;
                    edgePairs[count * 2 + 1] = p2;
                    count++;
                }

                if (!visited[e2])
                {
                    visited[e2] = true;
                    edgePairs[count * 2] = p2;
                    edgePairs[count * 2 + 1] = ((p3 < 0) ? p0 : p3);
                    count++;
                }

                if (p3 >= 0 && !visited[e3])
                {
                    visited[e3] = true;
                    edgePairs[count * 2] = p3;
                    edgePairs[count * 2 + 1] = p0;
                    count++;
                }
            }

            return edgePairs;
        }
    }
}
