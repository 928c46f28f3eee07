/*
 * Builds a graph of shared vertices, undirected edges and faces, either from a range of faces of a
 * Rhino mesh or from every face of a Clay, and can write that graph back out as a Rhino mesh.
 * Corners are welded by exact position through a point-to-index dictionary, so faces that touch at
 * the same coordinates share one vertex. Each face's indices produce sorted edge keys, which
 * record the faces on either side of an edge and each vertex's neighbors.
 */
using ClayKernel;
using Rhino.Geometry;
using System.Collections.Generic;
using System.Linq;

namespace App.MeshSubdivision
{
    class MeshTopologyBuilder
    {
        /// <summary>
        /// A vertex's position in this list is its id, used by face indices, edge keys and neighbor
        /// lists.
        /// </summary>
        internal List<GraphNode> vertices;
        /// <summary>
        /// Keys hold the smaller index first, so both directions of one edge map to the same entry.
        /// </summary>
        internal Dictionary<System.Tuple<int, int>, Edge2> edges;
        internal List<Patch> rings;
        internal List<Face2> faces;
        internal MeshTopologyBuilder()
        {
            vertices = new List<GraphNode>();
            edges = new Dictionary<System.Tuple<int, int>, Edge2>();
            faces = new List<Face2>();
            rings = new List<Patch>();
        }
        /// <summary>
        /// Reads the half-open range startFace to endFace-1 in two passes: it registers every
        /// corner first, then adds the faces.
        /// </summary>
        internal void BuildFromMeshFaces(Mesh mesh, int startFace, int endFace)
        {
            // Point3d equality compares coordinates exactly, so only corners at identical
            // positions merge.
            Dictionary<Point3d, int> indexByPoint = new Dictionary<Point3d, int>();
            int nextIndex = 0;
            for (int faceIndex = startFace; faceIndex < endFace; faceIndex++)
            {
                var face = mesh.Faces[faceIndex];
                // On a triangle D repeats C, so this fourth check finds the point already present
                // and adds nothing.
                if (indexByPoint.ContainsKey(mesh.Vertices[face.A]) == false)
                {
                    indexByPoint.Add(mesh.Vertices[face.A], nextIndex++);
                    var node = new GraphNode(mesh.Vertices[face.A]);
                    vertices.Add(node);
                }
                if (indexByPoint.ContainsKey(mesh.Vertices[face.B]) == false)
                {
                    indexByPoint.Add(mesh.Vertices[face.B], nextIndex++);
                    var node = new GraphNode(mesh.Vertices[face.B]);
                    vertices.Add(node);
                }
                if (indexByPoint.ContainsKey(mesh.Vertices[face.C]) == false)
                {
                    indexByPoint.Add(mesh.Vertices[face.C], nextIndex++);
                    var node = new GraphNode(mesh.Vertices[face.C]);
                    vertices.Add(node);
                }
                if (indexByPoint.ContainsKey(mesh.Vertices[face.D]) == false)
                {
                    indexByPoint.Add(mesh.Vertices[face.D], nextIndex++);
                    var node = new GraphNode(mesh.Vertices[face.D]);
                    vertices.Add(node);
                }
            }
            // Faces are added only after every corner in the range has an index, so AddMeshFace's
            // dictionary lookups always succeed.
            for (int faceIndex = startFace; faceIndex < endFace; faceIndex++)
            {
                AddMeshFace(mesh, indexByPoint, faceIndex);
            }
        }
        internal void AddMeshFace(Mesh mesh, Dictionary<Point3d, int> indexByPoint, int faceIndex)
        {
            var face = mesh.Faces[faceIndex];
            // Mesh quads and triangles both go through here; a triangle has C equal to D, so it
            // keeps only its three corners and three edges.
            int[] indices = face.IsTriangle
                ? new[] { indexByPoint[mesh.Vertices[face.A]], indexByPoint[mesh.Vertices[face.B]], indexByPoint[mesh.Vertices[face.C]] }
                : new[] { indexByPoint[mesh.Vertices[face.A]], indexByPoint[mesh.Vertices[face.B]], indexByPoint[mesh.Vertices[face.C]], indexByPoint[mesh.Vertices[face.D]] };
            var newFace = new Face2(indices);
            // Each edge is seen once by each face that has it in its outline.
            foreach (var edgeKey in GetFaceEdges(indices, indices.Length))
            {
                if (edges.ContainsKey(edgeKey))
                {
                    // faces.Count is the index newFace is about to get, since it is appended
                    // below; the second face on an edge fills slot 1, and any later face on that
                    // edge overwrites it.
                    edges[edgeKey].AdjacentFaces[1] = faces.Count;
                }
                else
                {
                    edges.Add(edgeKey, new Edge2(edgeKey, faces.Count));
                    // Neighbors are recorded only when an edge is first created, so a shared edge
                    // adds no duplicate neighbors.
                    vertices[edgeKey.Item1].Neighbors.Add(edgeKey.Item2);
                    vertices[edgeKey.Item2].Neighbors.Add(edgeKey.Item1);
                }
            }
            faces.Add(newFace);
        }
        /// <summary>
        /// Unlike the mesh path, each face is added right after its own corners are registered,
        /// which is enough for AddClayFace's lookups; faces may have any number of corners.
        /// </summary>
        internal void BuildFromClay(Clay clay)
        {
            Dictionary<Point3d, int> indexByPoint = new Dictionary<Point3d, int>();
            int nextIndex = 0;
            for (int faceIndex = 0; faceIndex < clay.Faces.Length; faceIndex++)
            {
                var face = clay.Faces[faceIndex];
                int vertexCount = face.Vertices.Length;
                for (int i = 0; i < vertexCount; i++)
                {
                    if (indexByPoint.ContainsKey(clay.Vertices[face.Vertices[i]].Location) == false)
                    {
                        indexByPoint.Add(clay.Vertices[face.Vertices[i]].Location, nextIndex++);
                        var node = new GraphNode(clay.Vertices[face.Vertices[i]].Location);
                        vertices.Add(node);
                    }
                }
                AddClayFace(clay, indexByPoint, faceIndex, vertexCount);
            }
        }
        /// <summary>
        /// Follows the same edge and adjacency steps as AddMeshFace, but for a face of vertexCount
        /// corners.
        /// </summary>
        internal void AddClayFace(Clay clay, Dictionary<Point3d, int> indexByPoint, int faceIndex, int vertexCount)
        {
            var face = clay.Faces[faceIndex];
            int[] indices = new int[vertexCount];
            for (int i = 0; i < vertexCount; i++)
            {
                indices[i] = indexByPoint[clay.Vertices[face.Vertices[i]].Location];
            }
            var newFace = new Face2(indices);
            foreach (var edgeKey in GetFaceEdges(indices, vertexCount))
            {
                if (edges.ContainsKey(edgeKey))
                {
                    edges[edgeKey].AdjacentFaces[1] = faces.Count;
                }
                else
                {
                    edges.Add(edgeKey, new Edge2(edgeKey, faces.Count));
                    vertices[edgeKey.Item1].Neighbors.Add(edgeKey.Item2);
                    vertices[edgeKey.Item2].Neighbors.Add(edgeKey.Item1);
                }
            }
            faces.Add(newFace);
        }
        /// <summary>
        /// Vertices are added in list order, so mesh vertex i is vertices[i] and face indices carry
        /// over without remapping.
        /// </summary>
        internal Mesh ToMesh()
        {
            var mesh = new Mesh();
            foreach (GraphNode node in vertices)
            {
                int added = mesh.Vertices.Add(node.Position);
            }
            foreach (var face in faces)
            {
                // Triangles and quads are written as they are; a face of more corners is written
                // as a fan of triangles from its first corner, so none of its corners is lost.
                if (face.VertexIndices.Length == 3)
                {
                    int added = mesh.Faces.AddFace(face.VertexIndices[0], face.VertexIndices[1], face.VertexIndices[2]);
                }
                else if (face.VertexIndices.Length == 4)
                {
                    int added = mesh.Faces.AddFace(face.VertexIndices[0], face.VertexIndices[1], face.VertexIndices[2], face.VertexIndices[3]);
                }
                else
                {
                    // For a five-corner face this writes (0,1,2), (0,2,3) and (0,3,4), which is
                    // three triangles.
                    for (int i = 1; i < face.VertexIndices.Length - 1; i++)
                        mesh.Faces.AddFace(face.VertexIndices[0], face.VertexIndices[i], face.VertexIndices[i + 1]);
                }
            }
            return mesh;
        }
        private System.Tuple<int, int>[] GetQuadEdges(int[] indices)
        {
            return new[] { new System.Tuple<int, int>(System.Math.Min(indices[0], indices[1]), System.Math.Max(indices[0], indices[1])), new System.Tuple<int, int>(System.Math.Min(indices[1], indices[2]), System.Math.Max(indices[2], indices[1])), new System.Tuple<int, int>(System.Math.Min(indices[3], indices[2]), System.Math.Max(indices[3], indices[2])), new System.Tuple<int, int>(System.Math.Min(indices[0], indices[3]), System.Math.Max(indices[0], indices[3])) };
        }
        /// <summary>
        /// Pairs each corner with the next and wraps the last back to the first; for {5,2,7} this
        /// gives (2,5), (2,7) and (5,7).
        /// </summary>
        private System.Tuple<int, int>[] GetFaceEdges(int[] indices, int count)
        {
            System.Tuple<int, int>[] result = new System.Tuple<int, int>[count];
            for (int i = 0; i < count; i++)
                result[i] = new System.Tuple<int, int>(System.Math.Min(indices[i], indices[(i + 1) % count]), System.Math.Max(indices[i], indices[(i + 1) % count]));
            return result;
        }
    }
}
