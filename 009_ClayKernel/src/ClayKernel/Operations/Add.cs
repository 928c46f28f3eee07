/*
 * Adds new polygon faces to a clay mesh, either from explicit vertex loops or by building loops
 * from selected edges. The vertex-loop path cleans the loops and records which of their edges are
 * new. It then flips faces to agree with neighbouring faces and fills a larger Clay with faces,
 * edges and vertex-edge links. The edge-selection path orders each connected group of edges into a
 * vertex loop, or joins two single edges into one loop, and passes the result to the vertex-loop
 * path. The EdgeDirectory built during preparation is shared with the core step, which reads its
 * -1 markers as edges still to be created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using ClayKernel.Connectivity;

namespace ClayKernel.Operations
{
    public static class Add
    {
        /// <summary>
        /// Each face is a list of loops of vertex indices, and loop 0 is the one used for
        /// orientation. Loops are changed in place: the closing vertex is removed and the loop may
        /// be reversed, so callers see these changes in their own lists. Faces whose Tag equals tag
        /// are ignored when choosing orientation.
        /// </summary>
        public static Clay AddFaces(ClayBase originalClay, List<List<List<int>>> verticesOfFaces, uint tag = uint.MaxValue)
        {
            #region Clean up
            foreach(List<List<int>> eachFace in verticesOfFaces)
            {
                foreach(List<int> eachLoop in eachFace)
                {
                    // A closed loop such as [3,7,9,3] becomes [3,7,9]. Later steps wrap from the
                    // last index to the first on their own, so a repeated vertex would produce a
                    // zero-length edge 3-3.
                    if (eachLoop[eachLoop.Count -1] == eachLoop[0])
                    {
                        eachLoop.RemoveAt(eachLoop.Count -1);
                    }
                }
            }
            #endregion

            if (verticesOfFaces.Count == 0)
                return originalClay as Clay;

            #region  _________ 1. Operation preparation
            EdgeDirectory edgeDic;
            List<Edge> edgesToSpawn;
            // This must run before the core step, which looks up every loop edge by key and
            // expects each to be present, either as an existing edge index or as a -1 placeholder.
            _addFacesPreparation(originalClay, verticesOfFaces, out edgeDic, out edgesToSpawn);
            #endregion

            #region  _________ 2. Reverse vertices if needed
            foreach (List<List<int>> eachFace in verticesOfFaces)
            {
                List<int> outerLoop = eachFace[0];
                // Only the outer loop is tested, but every loop of the face is flipped together,
                // so inner loops keep their direction relative to it.
                if (_shouldReverse(originalClay, outerLoop, tag))
                {
                    foreach (var eachLoop in eachFace)
                        eachLoop.Reverse();
                }
            }
            #endregion

             #region  _________ 4. Create new clay
            return _addFacesCore(originalClay, verticesOfFaces, edgeDic, edgesToSpawn);
            #endregion
        }

        public static ClayBase AddFaces(ClayBase clay, List<int> listOfEdges)
        {
            if (listOfEdges == null || listOfEdges.Count <= 1) return clay;

            var connctedGroups = Connectivity.Connectivity.GetConnectedSelectedGroups(clay, listOfEdges, Connectivity.Connectivity.ConnectionType.Edge);
            // Exactly two isolated single edges are bridged into one face between them. Any other
            // grouping turns each connected group into its own face.
            if (connctedGroups.Count == 2 && connctedGroups[0].Count == 1 && connctedGroups[1].Count == 1)
            {
                return _addFaceBetweenTwoEdges(clay, connctedGroups);
            }
            else
            {
                return _addFace(clay, connctedGroups);
            }

        }

        #region Helpers
        /// <summary>
        /// Returns true when the loop runs the same way as an existing face along a shared edge.
        /// The first shared edge found decides, and with none the result is false. Example: loop
        /// [1,2,5] against face [1,2,7] matches 1→2 in the same direction and gives true. Against
        /// face [2,1,7] it meets 2→1 and gives false.
        /// </summary>
        private static bool _shouldReverse(ClayBase originalClay, List<int> edges, uint tag)
        {
            for (int i = 0; i < edges.Count; i++)
            {
                int p0 = edges[i], p1 = edges[(i + 1) % edges.Count];
                foreach (var eachFace in originalClay.Faces)
                {
                    if (eachFace.Tag != tag)
                    {
                        for (int j = 0; j < eachFace.Vertices.Length; j++)
                        {
                            int p2 = j, p3 = (j + 1) % eachFace.Vertices.Length;
                            int eachPoint0 = eachFace.Vertices[p2];
                            int eachPoint1 = eachFace.Vertices[p3];

                            if (p0 == eachPoint0 && p1 == eachPoint1)
                            {
                                return true;
                            }
                            else if (p0 == eachPoint1 && p1 == eachPoint0)
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            return false;
        }

        private static Clay _addFacesCore(ClayBase originalClay, List<List<List<int>>> verticesOfFaces, EdgeDirectory edgeDic, List<Edge> edgesToSpawn)
        {
            #region  Spawn a new clay
            // Each loop, inner loops included, is written as a separate Face, so this counts loops
            // rather than faces.
            int numOfFaces = 0;
            foreach (List<List<int>> eachFace in verticesOfFaces)
            {
                numOfFaces += eachFace.Count;
            }

            Clay newClay = new Clay(originalClay, numOfFaces, edgesToSpawn.Count);
            #endregion

            // New faces and edges are appended after the existing ones. Every -1 placeholder is
            // replaced exactly once, so exactly edgesToSpawn.Count new edge slots get filled.
            int faceIndex = originalClay.Faces.Length;
            int edgeIndex = originalClay.Edges.Length;

            for (int i = 0; i < verticesOfFaces.Count; i++)
            {
                var eachFace_loops = verticesOfFaces[i];
                for (int j = 0; j < eachFace_loops.Count; j++)
                {
                    var edge = eachFace_loops[j];

                    var edgeIndices = new List<int>();
                    for (int k = 0; k < edge.Count; k++)
                    {
                        int eachIndex0 = edge[k];
                        int eachIndex1 = edge[(k + 1) % edge.Count];
                        var pair = Edge.GetSortedIndexs(eachIndex0, eachIndex1);
                        var key = new EdgeDirectory.EdgeKey(pair.Item1, pair.Item2);
                        Edge edgeToBeSet;

                        // A non-negative value is an index into newClay.Edges. It points either to
                        // an original edge or to one created earlier in this call, while -1 marks
                        // an edge not made yet.
                        int indexInCache = edgeDic.Directory[key];
                        int indexOfEdge = indexInCache >= 0 ? indexInCache : edgeIndex;

                        if (indexInCache >= 0)
                        {
                            edgeToBeSet = new Edge(ref newClay.Edges[indexInCache]);
                        }
                        else
                        {
                            edgeToBeSet = new Edge(key.GetLowIndex(), key.GetHighIndex());

                            // The edge is registered on both endpoints. Overwriting -1 with its
                            // index makes a later loop that shares this edge reuse it instead of
                            // creating a second one.
                            newClay.Vertices[eachIndex0].AddEdge(edgeIndex);
                            newClay.Vertices[eachIndex1].AddEdge(edgeIndex);

                            edgeDic.Directory[key] = edgeIndex;
                            edgeIndex++;
                        }
                        // Both branches add the current face to the edge's face list and store the
                        // edge back in its slot.
                        edgeToBeSet.AddFaceIndex(faceIndex);
                        newClay.Edges[indexOfEdge] = edgeToBeSet;

                        edgeIndices.Add(indexOfEdge);
                    }

                    Face face = new Face(edge.ToArray(), edgeIndices.ToArray());
                    newClay.Faces[faceIndex] = face;

                    // A triangle promotes a generic clay to RhinoMesh, and any face with more than
                    // four vertices sets NGons whatever the earlier type was. Quads leave the type
                    // unchanged.
                    if (face.Vertices.Length == 3 && newClay.ClayType == ClayMeshType.GenericClay)
                    {
                        newClay.ClayType = ClayMeshType.RhinoMesh;
                    }
                    else if (face.Vertices.Length > 4)
                    {
                        newClay.ClayType = ClayMeshType.NGons;
                    }

                    faceIndex++;
                }
            }

            return newClay;
        }

        /// <summary>
        /// Each undirected edge is keyed by its sorted endpoints, so 5-2 and 2-5 share one key. An
        /// edge used by two new faces therefore gets a single placeholder and a single entry in
        /// edgesToSpawn.
        /// </summary>
        private static void _addFacesPreparation(ClayBase originalClay, List<List<List<int>>> verticesOfFaces, out EdgeDirectory edgeDic, out List<Edge> edgesToSpawn)
        {
            edgeDic = new EdgeDirectory();
            edgesToSpawn = new List<Edge>();

            edgeDic.AddMeshEdges(originalClay);

            for (int i = 0; i < verticesOfFaces.Count; i++)
            {
                var eachFace_loops = verticesOfFaces[i];

                for (int j = 0; j < eachFace_loops.Count; j++)
                {
                    var edge = eachFace_loops[j];

                    for (int k = 0; k < edge.Count; k++)
                    {
                        var eachIndex0 = edge[k];
                        var eachIndex1 = edge[(k + 1) % edge.Count];
                        var pair = Edge.GetSortedIndexs(eachIndex0, eachIndex1);
                        var key = new EdgeDirectory.EdgeKey(pair.Item1, pair.Item2);

                        if (!edgeDic.Directory.ContainsKey(key))
                        {
                            edgeDic.Directory.Add(key, -1);
                            edgesToSpawn.Add(new Edge(key.GetLowIndex(), key.GetHighIndex()));
                        }
                    }
                }
            }
        }

        private static ClayBase _addFace(ClayBase clay, List<List<int>> connectedGroups)
        {
            var verticesOfFaces = new List<List<List<int>>>();
            foreach (var eachListOfEdges in connectedGroups)
            {
                // Each group is ordered into a chain and then into a vertex sequence. A group that
                // cannot be ordered returns null and is skipped without notice.
                var sortedEdges = Connectivity.Connectivity.SortConnectedEdges(clay, eachListOfEdges, false, uint.MaxValue);
                var verticesIndices = Connectivity.Connectivity.OrderEdgeVertices(clay, sortedEdges);
                if (verticesIndices == null)
                    continue;
                verticesOfFaces.Add(new List<List<int>> { verticesIndices });
            }
            // If every group was skipped, the list is empty and AddFaces returns the clay
            // unchanged.
            return AddFaces(clay, verticesOfFaces, uint.MaxValue);
        }

        /// <summary>
        /// Joins two single edges into one loop whose sides don't cross. The loop returns the clay
        /// unchanged if either edge can't be ordered.
        /// </summary>
        private static ClayBase _addFaceBetweenTwoEdges(ClayBase clay, List<List<int>> connctedGroups)
        {
            var sortedEdges0 = Connectivity.Connectivity.SortConnectedEdges(clay, connctedGroups[0], false, uint.MaxValue);
            var sortedEdges1 = Connectivity.Connectivity.SortConnectedEdges(clay, connctedGroups[1], false, uint.MaxValue);

            var verticesIndices0 = Connectivity.Connectivity.OrderEdgeVertices(clay, sortedEdges0);
            var verticesIndices1 = Connectivity.Connectivity.OrderEdgeVertices(clay, sortedEdges1);
            if (verticesIndices0 == null || verticesIndices1 == null)
            {
                return clay;
            }

            Point3d midPoint0 = (new Point3d(clay.Vertices[verticesIndices0[0]].Location) + new Point3d(clay.Vertices[verticesIndices0[verticesIndices0.Count - 1]].Location)) / 2;
            Point3d midPoint1 = (new Point3d(clay.Vertices[verticesIndices1[0]].Location) + new Point3d(clay.Vertices[verticesIndices1[verticesIndices1.Count - 1]].Location)) / 2;
            // The direction between the two edge midpoints approximates the direction across the
            // gap between the edges.
            Vector3d dir = midPoint0 - midPoint1;

            // This infinite line runs through the first vertex of edge 0, parallel to the gap
            // direction. The endpoint of edge 1 nearest the line is taken as the partner of that
            // vertex.
            Line line = new Line(clay.Vertices[verticesIndices0[0]].Location, dir);
            double distance0 = line.DistanceTo(clay.Vertices[verticesIndices1[0]].Location, false);
            double distance1 = line.DistanceTo(clay.Vertices[verticesIndices1[verticesIndices1.Count - 1]].Location, false);

            List<int> combinedList = new List<int>();
            // Example: edge 0 is (a0,a1) and edge 1 is (b0,b1). If b0 is nearer the line, the loop
            // is a0,a1,b1,b0, so b0 closes back to a0. Otherwise b1 is the partner and the loop is
            // a0,a1,b0,b1.
            if (distance0 < distance1)
            {
                combinedList.AddRange(verticesIndices0);
                for (int i = verticesIndices1.Count - 1; i >= 0; i--)
                {
                    combinedList.Add(verticesIndices1[i]);
                }
            }
            else
            {
                combinedList.AddRange(verticesIndices0);
                combinedList.AddRange(verticesIndices1);
            }

            var verticesOfFaces = new List<List<List<int>>>();
            verticesOfFaces.Add(new List<List<int>> { combinedList });
            // This uses the default tag, so every existing face can drive the orientation of the
            // bridge.
            return AddFaces(clay, verticesOfFaces);
        }
        #endregion


    }
}
