/*
 * Removes faces, edges or vertices from a Clay mesh and returns a new, compacted Clay. Each entry
 * point first runs a prep step that turns a selection into three index lists (vertices, edges and
 * faces to drop). BuildReducedClay then copies every surviving element into a new Clay and shifts
 * all stored indices down past the removed ones. Face selections arrive as an index list or a bit
 * mask. Edge and vertex prep may replace the caller's Clay through ref, either by deleting faces
 * directly or by adding new faces built from border vertex lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ClayKernel.Selection;
using ClayKernel.Connectivity;

namespace ClayKernel.Operations
{
    /// <summary>
    /// Holds no state: every member is static and works only on the Clay and lists passed in.
    /// </summary>
    public class Delete
    {
        
        #region Public API

        /// <summary>
        /// Delete a user selection from a given Clay
        /// </summary>
        /// <param name="clay">Clay.</param>
        /// <param name="currentSelection">Selection, the index to delete from the provided clay.</param>
        /// <param name="mode">Selection mode, face edge or vertex.</param>
        public static Clay DeleteSelection(Clay clay, Tuple<List<int>, BitArray> currentSelection, SelectionMode mode)
        {
            // Only the index list is used; the BitArray half of the selection is ignored here.
            List<int> selectedFaces = currentSelection.Item1;
            return DeleteItems(clay, selectedFaces, mode);
        }

        /// <summary>
        /// Deletes the items.
        /// </summary>
        /// <returns>The clay without the items.</returns>
        /// <param name="clay">Clay.</param>
        /// <param name="selectedItems">Selected items.</param>
        /// <param name="mode">Selection mode, face edge or vertex.</param>
        public static Clay DeleteItems(
            Clay clay, 
            List<int> selectedItems, 
            SelectionMode mode)
        {
            List<int> vertexToRemove;
            List<int> edgeToRemove;
            List<int> faceToRemove;
            // clay goes by ref because edge and vertex prep can swap in a rebuilt Clay before the
            // removal lists are returned.
            bool success = DeleteGeometryPrep(ref clay, selectedItems, mode,
                out vertexToRemove, out edgeToRemove, out faceToRemove);

            // On failure the possibly rebuilt clay is returned as is. For example, a multi-edge
            // selection that is not a loop has its faces deleted inside the prep and comes back
            // here.
            if (!success)
                return clay;

            return BuildReducedClay(clay, vertexToRemove, edgeToRemove, faceToRemove);
        }


        #endregion

        #region Private methods


        /// <summary>
        /// Overload for callers that do not need the removed indices.
        /// </summary>
        internal static Clay DeleteFacesWithParts(Clay inClay, BitArray mode)
        {
            Tuple<List<int>, List<int>, List<int>> OutDeletedElements;
            return DeleteFacesWithParts(inClay, mode, out OutDeletedElements);
        }


        internal static Clay DeleteFacesWithParts(Clay inClay, BitArray mode, out Tuple<List<int>, List<int>, List<int>> OutDeletedElements)
        {
            // Stays null when nothing is removed, so callers must check it before use.
            OutDeletedElements = null;
            List<int> vertexToRemove;
            List<int> edgeToRemove;
            List<int> faceToRemove;
            bool success = DeleteGeometryPrepVertexOnBorder(inClay, mode,
                out vertexToRemove, out edgeToRemove, out faceToRemove);

            if (success)
            {
                Clay newClay = BuildReducedClay(inClay, vertexToRemove, edgeToRemove, faceToRemove);
                // The tuple order is faces, edges, vertices, the reverse of the out parameter
                // order used by the prep step.
                OutDeletedElements = new Tuple<List<int>, List<int>, List<int>>(faceToRemove, edgeToRemove, vertexToRemove);
                return newClay;
            }
            else
                return inClay;
        }


        /// <summary>
        /// Main function to delete geometry elements
        /// </summary>
        /// <param name="inClay">In clay.</param>
        /// <param name="vertexToRemove">Vertex to remove.</param>
        /// <param name="edgeToRemove">Edge to remove.</param>
        /// <param name="faceToRemove">Face to remove.</param>
        internal static Clay BuildReducedClay(
            Clay inClay,
            List<int> vertexToRemove, 
            List<int> edgeToRemove, 
            List<int> faceToRemove)
        {
            // New Clay is instantiated with the right number of faces, vertices and edges
            Clay outClay = new Clay(
                inClay.Faces.Length - faceToRemove.Count,
                inClay.Vertices.Length - vertexToRemove.Count,
                inClay.Edges.Length - edgeToRemove.Count);


            // Creating new vertices
            // j is the iterator for the NEW list of vertices, length is that of relabelled indices (new)

            int j = 0;

            // i is the iterator for the OLD list of vertices, length is that of the OLD indices
            for (int i = 0; i < inClay.Vertices.Length; i++)
            {
                // The sizes above assume each removal list holds no duplicates and only valid
                // indices. Lookups use List.Contains, so each pass costs the element count times
                // the list length.
                if (!vertexToRemove.Contains(i))
                {
                    Vertex currentVertex = inClay.Vertices[i];
                    Vertex newVertex = new Vertex(currentVertex.Location);
                    for (int k = 0; k < currentVertex.CurrentEdges; k++)
                    {
                        // Removed edges are dropped from the vertex's adjacency, and the rest are
                        // renumbered by subtracting how many removed edge indices are not above
                        // them. Example: removing edges 2 and 5 turns edge 7 into 5. The >= test
                        // acts as > here because a kept index never equals a removed one.
                        if (!edgeToRemove.Contains(currentVertex.Edges[k]))
                        {
                            int offset = 0;
                            foreach (var index in edgeToRemove)
                            {
                                if (currentVertex.Edges[k] >= index)
                                    offset++;
                            }
                            newVertex.AddEdge(currentVertex.Edges[k] - offset);
                        }
                    }
                    outClay.Vertices[j] = newVertex;
                    j++;
                }
            }

            // Creating new edges
            // Iterator j works also for new edges
            // Same as vertices, i is the iterator for the OLD list of edges, length is that of the OLD indices

            j = 0;
            for (int i = 0; i < inClay.Edges.Length; i++)
            {
                // Similar problem here as in the faces case: 
                // I could avoid looping through the edges to reset their vertex indices if vertices
                // had no references to their Id
                if (!edgeToRemove.Contains(i))
                {
                    Edge currentEdge = inClay.Edges[i];
                    // Endpoints shift by how many removed vertices have a smaller index. Example:
                    // with vertices 1 and 4 removed, an edge 3–6 becomes 2–4.
                    int newI = currentEdge.I;
                    int newJ = currentEdge.J;
                    int offsetI = 0;
                    int offsetJ = 0;
                    for (int k = 0; k < vertexToRemove.Count; k++)
                    {
                        if (newI > vertexToRemove[k])
                            offsetI++;
                        if (newJ > vertexToRemove[k])
                            offsetJ++;
                    }
                    newI -= offsetI;
                    newJ -= offsetJ;

                    Edge newEdge = new Edge(newI, newJ);
                    for (int k = 0; k < currentEdge.FacesAdj; k++)
                    {
                        // Adjacent faces that are being deleted are dropped, and the others are
                        // renumbered the same way as the edge indices above.
                        if (!faceToRemove.Contains(currentEdge.Faces[k]))
                        {
                            int offset = 0;
                            foreach (var index in faceToRemove)
                            {
                                if (currentEdge.Faces[k] >= index)
                                    offset++;
                            }
                            newEdge.AddFaceIndex(currentEdge.Faces[k] - offset);
                        }
                    }

                        // Crease flags are carried from the old index i to the new index j. Edges
                        // past the end of the old crease list keep the new clay's default.
                        if (i < inClay.CreaseEdges.Count)
                        {
                            if (inClay.CreaseEdges[i])
                            {
                                outClay.CreaseEdges[j] = true;
                            }
                        }
                    outClay.Edges[j] = newEdge;
                    j++;
                }
            }

            // Creating new faces
            // Iterator j works also for new faces
            // Same as vertices, i is the iterator for the OLD list of faces, length is that of the OLD indices

            j = 0;
            for (int i = 0; i < inClay.Faces.Length; i++)
            {
                if (!faceToRemove.Contains(i))
                {
                    List<int> newEdgeIndices = new List<int>();
                    Face inFace = inClay.Faces[i];
                    // The edges and vertices of a kept face are renumbered but not filtered
                    // against the removal lists.
                    for (int k = 0; k < inFace.CurrentEdges; k++)
                    {
                        int offset = 0;
                        foreach (var index in edgeToRemove)
                        {
                            if (inFace.Edges[k] >= index)
                                offset++;
                        }
                        newEdgeIndices.Add(inFace.Edges[k] - offset);
                    }
                    List<int> newVertexIndices = new List<int>();
                    for (int k = 0; k < inFace.Vertices.Length; k++)
                    {
                        int offset = 0;
                        foreach (var index in vertexToRemove)
                        {
                            if (inFace.Vertices[k] >= index)
                                offset++;
                        }
                        newVertexIndices.Add(inFace.Vertices[k] - offset);
                    }
                    // Guards the output array: if more faces survive than the size computed from
                    // faceToRemove.Count allows, the extra ones are skipped.
                    if (j >= outClay.Faces.Count<Face>())
                        continue;
                    // The parent value is carried over from the source face unchanged.
                    Face newFace = new Face(
                        newVertexIndices.ToArray(),
                          newEdgeIndices.ToArray(), inFace.Parent);
                    outClay.Faces[j] = newFace;
                    j++;
                }
            }

            // Setting Clay type back to NGons
            outClay.ClayType = ClayMeshType.NGons;

            return outClay;
        }



        /// <summary>
        /// Face selection given as a bit mask over the faces.
        /// </summary>
        /// <param name="inClay">In clay.</param>
        /// <param name="mode">Selected faces.</param>
        private static bool DeleteGeometryPrepVertexOnBorder(Clay inClay, BitArray mode,
            out List<int> vertexToRemove,
            out List<int> edgeToRemove,
            out List<int> faceToRemove)
        {
            // Applies the same rules as DeleteGeometryPrepFace, but reads the selection from a bit
            // mask. The mask needs a bit for every face index it is asked about, since BitArray
            // throws ArgumentOutOfRangeException otherwise.
            vertexToRemove = new List<int>();
            edgeToRemove = new List<int>();
            faceToRemove = new List<int>();

            BitArray removedEdgeArray = new BitArray(inClay.Edges.Length);

            //Find edges to remove given selection of faces
            for (int i = 0; i < inClay.Edges.Length; i++)
            {
                Edge tempEdge = inClay.Edges[i];

                if (removedEdgeArray[i])
                    continue;

                // An edge goes when none of its adjacent faces survives. count starts at the
                // number of adjacent faces and drops for each selected one, so an edge with no
                // faces at all is removed too. Example: an edge between faces 3 and 8 with only
                // bit 3 set ends at 1 and stays.
                uint count = tempEdge.FacesAdj;
                for (int j = 0; j < tempEdge.FacesAdj; j++)
                {
                    if (mode[tempEdge.Faces[j]])
                        count--;
                }

                if (count == 0)
                {
                    edgeToRemove.Add(i);
                    // Recorded in the mask so the vertex pass below can test each edge by index
                    // instead of searching the list.
                    removedEdgeArray[i] = true;
                }
            }

            //Find vertices to remove given selection of faces and given edges to remove
            int m = 0;
            while (m < inClay.Vertices.Length)
            {
                Vertex tempVertex = inClay.Vertices[m];

                // A vertex goes once every incident edge is going; a vertex with no edges is
                // removed as well.
                uint count = tempVertex.CurrentEdges;
                for (int q = 0; q < tempVertex.CurrentEdges; q++)
                {
                    if (removedEdgeArray[tempVertex.Edges[q]])
                        count--;
                }

                if (count == 0)
                    vertexToRemove.Add(m);

                m++;
            }

            //Find faces to remove from user selection
            int n = 0;
            while (n < inClay.Faces.Length)
            {
                if (mode[n])
                    faceToRemove.Add(n);
                n++;
            }

            // Success needs at least one set bit within the face range; otherwise
            // DeleteFacesWithParts returns the input clay.
            return faceToRemove.Count > 0;
        }

        #region Delete Prep


        private static bool DeleteGeometryPrep(
            ref Clay inClay,
            List<int> selectedItems,
            SelectionMode mode,
            out List<int> vertexToRemove,
            out List<int> edgeToRemove,
            out List<int> faceToRemove)
        {
            vertexToRemove = new List<int>();
            edgeToRemove = new List<int>();
            faceToRemove = new List<int>();

            // Face prep never changes the clay, while edge and vertex prep get it by ref and may
            // replace it. An unlisted mode reports failure with empty lists.
            switch (mode)
            {
                case SelectionMode.Face:
                    return DeleteGeometryPrepFace(inClay, selectedItems,
                        out vertexToRemove, out edgeToRemove, out faceToRemove);
               
                case SelectionMode.Edge:
                    return DeleteGeometryPrepEdge(ref inClay, selectedItems,
                        out vertexToRemove, out edgeToRemove, out faceToRemove);
               
                case SelectionMode.Vertex:
                    return DeleteGeometryPrepVertex(ref inClay, selectedItems,
                        out vertexToRemove, out edgeToRemove, out faceToRemove);
             
                default:
                    return false;
            }
            
        }

        /// <summary>
        /// Edge selection
        /// </summary>
        /// <param name="inClay">In clay.</param>
        /// <param name="selectedEdges">Selected edges.</param>
        private static bool DeleteGeometryPrepEdge(ref Clay inClay, List<int> selectedEdges,
            out List<int> vertexToRemove,
            out List<int> edgeToRemove,
            out List<int> faceToRemove)

        {
            // Initialize lists for the final removal
            vertexToRemove = new List<int>();
            edgeToRemove = new List<int>();
            faceToRemove = new List<int>();

            // Stays None for a single selected edge, which sends GetSelectedBorderItems down its
            // open-chain branch.
            LoopAnalysis result = LoopAnalysis.None;

            if (selectedEdges == null || selectedEdges.Count == 0)
                return false;

            if (selectedEdges.Count > 1)
            {
                // For several edges, a result of None triggers the fallback below: the faces
                // reached through the edges' vertices are deleted outright.
                result = Connectivity.Connectivity.CheckEdgeLoop(inClay, selectedEdges, false);
                if (result == LoopAnalysis.None)
                {
                    BitArray vertexBit;
                    var newSelection = Selection.Selection.GetSelectedVertex(inClay, 
                        SelectionMode.Edge, selectedEdges, 
                        out vertexBit);

                    // vertexBit is reused: it receives the mask from this second call, and both
                    // results must be non-null for the deletion to run.
                    var faces = Selection.Selection.GetSelectedGeometry(inClay, SelectionMode.Face, newSelection,  out vertexBit, false);

                    if (faces != null && vertexBit != null)
                    {
                        inClay = DeleteSelection(inClay,
                            new Tuple<List<int>, BitArray>(faces, vertexBit), SelectionMode.Face);
                    }

                    // Returns false even after deleting, so DeleteItems hands back the clay
                    // produced here without a second reduction.
                    return false;
                }
            }
            else
            {
                // For a single edge, this collects the edge list of each adjacent face (the list
                // named vertexList holds edge indices). It then counts how many edges of the first
                // face also appear in the others. The selected edge itself gives one match, so two
                // faces sharing only that edge give counter 1 and go on, while a second shared
                // edge gives 2 and the delete is refused.
                int selectedEdge = selectedEdges[0];
                List<int> faceAdj = new List<int>();
                List<List<int>> edgeList = new List<List<int>>();

                for (int j = 0; j < inClay.Edges[selectedEdge].FacesAdj; j++)
                {
                    faceAdj.Add(inClay.Edges[selectedEdge].Faces[j]);
                }
                foreach (var f in faceAdj)
                {
                    List<int> vertexList = new List<int>();
                    for (int j = 0; j < inClay.Faces[f].CurrentEdges; j++)
                    {
                        vertexList.Add(inClay.Faces[f].Edges[j]);
                    }
                    edgeList.Add(vertexList);
                }

                int counter = 0;
                for (int i = 1; i < edgeList.Count; i++)
                {
                    for (int j = 0; j < edgeList[0].Count; j++)
                    {
                        if (edgeList[i].Contains(edgeList[0][j]))
                            counter++;
                    }
                }

                if (counter > 1)
                    return false;
            }

            // Create a list of lists, each of the lists will have 1 item, the naked edge which was selected
            List<List<List<int>>> faceElimList = new List<List<List<int>>>();

            // Find the edges to delete
            List<List<int>> borderItems;

            // GetSelectedBorderItems may itself replace inClay and return false. Its out lists are
            // then empty, so the final reduction only copies the clay.
            if (GetSelectedBorderItems(ref inClay, selectedEdges, result, out borderItems, out vertexToRemove, out edgeToRemove, out faceToRemove))
            {
                // Each border vertex list is wrapped in its own single-item list, giving one outer
                // entry per new face.
                foreach (var e in borderItems)
                    faceElimList.Add(new List<List<int>>() {e});
            }
            if (faceElimList.Count > 0)
            {
                // The faces about to be removed are tagged with the clay's tag, which is also
                // passed to Add.AddFaces as the parent for the added faces.
                var parent = inClay.GetTag();

                foreach (var f in faceToRemove)
                    inClay.Faces[f].Tag = parent;


                inClay = Add.AddFaces(inClay, faceElimList, parent);
            }


            // True past the checks, so DeleteItems reduces whatever clay this method left in
            // inClay, using the lists collected above.
            return true;
        }

        private static bool DeleteGeometryPrepVertex(ref Clay inClay, List<int> selectedVertices,
            out List<int> vertexToRemove,
            out List<int> edgeToRemove,
            out List<int> faceToRemove)
        {
            // The copy is made before the count check, so on failure vertexToRemove still holds
            // the selection; DeleteItems ignores it because the call returns false.
            vertexToRemove = selectedVertices == null ? new List<int>() : new List<int>(selectedVertices);
            edgeToRemove = new List<int>();
            faceToRemove = new List<int>();

            // Check only one vertex is selected
            if (selectedVertices == null || selectedVertices.Count != 1)
                return false;

            // Delete vertices and adjacent edges and faces

            foreach (var vertexIndex in vertexToRemove)
            {
                // Low-valence branch: with fewer than three edges, each incident edge is removed
                // along with the faces of the vertex's first edge. A vertex with no edges is
                // removed alone.
                int[] vertexEdges = inClay.Vertices[vertexIndex].Edges;
                // If self intersecting face remove other edges and faces
                if (inClay.Vertices[vertexIndex].CurrentEdges < 3)
                {
                    for (int j = 0; j < inClay.Vertices[vertexIndex].CurrentEdges; j++)
                    {
                        int edge = vertexEdges[j];
                        if (!edgeToRemove.Contains(edge))
                        {
                            edgeToRemove.Add(edge);
                        }
                        // Reads Edges[0] on every pass, so only faces adjacent to the first edge
                        // are collected in this branch.
                        Edge tempEdge = inClay.Edges[inClay.Vertices[vertexIndex].Edges[0]];
                        if (tempEdge.FacesAdj > 0)
                        {
                            for (int k = 0; k < tempEdge.FacesAdj; k++)
                            {
                                if (!faceToRemove.Contains(tempEdge.Faces[k]))
                                    faceToRemove.Add(tempEdge.Faces[k]);
                            }
                        }
                    }
                    // Skips the general branch for this vertex.
                    continue;
                }

                // General case: every incident edge and every face touching any of them is
                // removed, while the far endpoints of those edges are kept. The Contains checks
                // keep the lists free of duplicates, which BuildReducedClay's sizing relies on.
                for (int i = 0; i < inClay.Vertices[vertexIndex].CurrentEdges; i++)
                {
                    int edge = vertexEdges[i];
                    if (!edgeToRemove.Contains(edge))
                    {
                        edgeToRemove.Add(edge);

                        Edge tempEdge = inClay.Edges[edge];
                        int[] tempFaces = tempEdge.Faces;

                        // Both branches collect the same faces; an edge with no adjacent faces
                        // adds none.
                        if (tempEdge.FacesAdj == 1)
                        {
                            int face = tempFaces[0];
                            if (!faceToRemove.Contains(face))
                                faceToRemove.Add(face);
                        }
                        else
                        {
                            for (int j = 0; j < tempEdge.FacesAdj; j++)
                            {
                                int face = tempFaces[j];
                                if (!faceToRemove.Contains(face))
                                    faceToRemove.Add(face);
                            }
                        }
                    }
                }

            }

            return true;
        }

        private static bool DeleteGeometryPrepFace(Clay inClay, List<int> selectedFaces,
            out List<int> vertexToRemove,
            out List<int> edgeToRemove,
            out List<int> faceToRemove)
        {
            vertexToRemove = new List<int>();
            edgeToRemove = new List<int>();
            faceToRemove = new List<int>();

            // A null or empty selection fails; otherwise success is reported even if no selected
            // index is a real face.
            if (selectedFaces == null || selectedFaces.Count == 0)
                return false;

            //Find edges to remove given selection of faces
            int i = 0;
            while (i < inClay.Edges.Length)
            {
                Edge tempEdge = inClay.Edges[i];

                // An edge goes when every adjacent face is selected. Example: an edge with faces 2
                // and 4 and selection {2, 4} reaches count 0, but with selection {2} it stays.
                uint count = tempEdge.FacesAdj;
                for (int j = 0; j < tempEdge.FacesAdj; j++)
                {
                    if (selectedFaces.Contains(tempEdge.Faces[j]))
                        count--;
                }

                if (count == 0)
                {
                    if (!edgeToRemove.Contains(i))
                        edgeToRemove.Add(i);
                }
                i++;
            }

            //Find vertices to remove given selection of faces and given edges to remove
            int j1 = 0;
            while (j1 < inClay.Vertices.Length)
            {
                Vertex tempVertex = inClay.Vertices[j1];

                // A vertex goes when all its edges go, which here means every face it touches is
                // selected.
                uint count = tempVertex.CurrentEdges;
                for (int k = 0; k < tempVertex.CurrentEdges; k++)
                {
                    if (edgeToRemove.Contains(tempVertex.Edges[k]))
                        count--;
                }

                if (count == 0)
                {
                    if (!vertexToRemove.Contains(j1))
                        vertexToRemove.Add(j1);
                }

                j1++;
            }

            //Find faces to remove from user selection
            int l = 0;
            // Scanning face indices rather than the selection gives an ascending list without
            // duplicates and skips out-of-range entries.
            while (l < inClay.Faces.Length)
            {
                if (selectedFaces.Contains(l))
                    faceToRemove.Add(l);

                l++;
            }
            return true;
        }

        #endregion

        
        #endregion

        #region Border Elements


        /// <summary>
        /// Parses the entire clay to find border edges not sharing two faces
        /// </summary>
        /// <param name="inClay">In clay.</param>
        /// <param name="selectedEdges">Selected edges.</param>
        private static bool GetSelectedBorderItems(ref Clay inClay, List<int> selectedEdges, LoopAnalysis loopMode,
            out List<List<int>> borderItems,
            out List<int> vertexToRemove,
            out List<int> edgeToRemove,
            out List<int> faceToRemove)
        {
            vertexToRemove = new List<int>();
            edgeToRemove = new List<int>();
            faceToRemove = new List<int>();

            // Collects every face to delete: the faces on each selected edge and any end face
            // merged in below. It becomes faceToRemove at the end.
            var lastElementIds = new List<int>();

            // Create a list of lists, each of the lists will have 1 item, the naked edge which was selected
            borderItems = new List<List<int>>();

            if (selectedEdges.Count == 0)
                return false;

            // Create a dictionary of the first element index as key and 
            // its connected edges as values to reorganize the edge group with the first element
            bool firstInternal = true;
            // True when the first edge has two faces. The loop then rejects selections that mix
            // two-face and one-face edges: with firstExternal set, any one-face edge aborts, and
            // otherwise any two-face edge aborts. Edges with other face counts are not checked.
            bool firstExternal = inClay.Edges[selectedEdges[0]].FacesAdj == 2;

            foreach (var edge in selectedEdges)
            {
                if (firstExternal)
                {
                    if((inClay.Edges[edge].FacesAdj) != 1)
                        continue;
                    firstInternal = false;
                    break;
                }

                if (inClay.Edges[edge].FacesAdj != 2)
                    continue;
                firstInternal = false;
                break;
            }

            // Just stop the act we cannot handle mixed border+internal
            if (!firstInternal)
                return false;
            
            // When the first edge is not a two-face edge, the first face of each edge is deleted
            // through the face path and false is returned, with inClay already replaced. Repeated
            // faces are harmless because face prep tests membership.
            if (!firstExternal)
            {
                List<int> faceList = new List<int>();
                foreach (var edge in selectedEdges)
                {
                    faceList.Add(inClay.Edges[edge].Faces[0]);
                }

                inClay = DeleteItems(inClay, faceList, SelectionMode.Face);

                return false;
            }

            // Maps each open chain's end vertex to the faces around it. Dictionary.Add throws if
            // two chains share an end vertex.
            var edgeToSortedVertexDictionary = new Dictionary<int, List<int>>();

            // Unsorted groups for deformation
            var inputgroup = new EdgeConnectivity(inClay, selectedEdges);

            // A closed loop has no ends, so all its vertices are removed. An open chain keeps its
            // two end vertices and removes only those between.
            if (loopMode == LoopAnalysis.ClosedLoop)
            {
                foreach (var item in inputgroup.SortedVerticesGroups)
                {
                    foreach (var vIndex in item)
                        vertexToRemove.Add(vIndex);
                }
            }
            else
            {
                foreach (var adjVertices in inputgroup.SortedVerticesGroups)
                {
                    edgeToSortedVertexDictionary.Add(adjVertices[0], Connectivity.Connectivity.GetVertexFaces(inClay, adjVertices[0]));


                    for (int i = 1; i < adjVertices.Count - 1; i++)
                    {
                        vertexToRemove.Add(adjVertices[i]);
                    }

                    edgeToSortedVertexDictionary.Add(adjVertices[adjVertices.Count - 1], Connectivity.Connectivity.GetVertexFaces(inClay, adjVertices[adjVertices.Count - 1]));
                }

            }

            // For each selected edge, the edges of its adjacent faces minus all selected edges
            // must form one connected group. That group's vertex order, with removed vertices
            // dropped, becomes the outline of one replacement face. Example: two quads sharing the
            // selected edge give eight edge slots, the shared edge twice, leaving six edges.
            for (int j = 0; j < selectedEdges.Count; j++)
            {
                var selectedEdge = selectedEdges[j];
                List<int> allFaces = new List<int>();

                for (int i = 0; i < inClay.Edges[selectedEdge].FacesAdj; i++)
                {
                    allFaces.Add(inClay.Edges[selectedEdge].Faces[i]);
                }

                var allEdges = new List<int>();

                foreach (int face in allFaces)
                {
                    var edgesFace = inClay.Faces[face].Edges;

                    for (int i = 0; i < inClay.Faces[face].CurrentEdges; i++)
                        allEdges.Add(edgesFace[i]);
                }

                int originalCount = allEdges.RemoveAll(selectedEdges.Contains);

                var inputedgegroup = new EdgeConnectivity(inClay, allEdges);

                // More than one group aborts the whole operation with partly filled lists, which
                // the caller then ignores because false is returned.
                if (inputedgegroup.SortedVerticesGroups.Count != 1)
                    return false;
                
                var borderitemlist = inputedgegroup.SortedVerticesGroups[0];

                var counttotal = borderitemlist.RemoveAll(vertexToRemove.Contains);

                borderItems.Add(borderitemlist);

                // lastElement to prune
                lastElementIds.AddRange(allFaces);

            }

            // End vertices get a second pass that drops faces already being deleted from each
            // vertex's face list. If exactly one face remains and it has five or more edges, the
            // end vertex is removed and that face is rebuilt as a new outline. Example: an end
            // vertex on three faces, two already deleted, leaves one; a pentagon there is merged,
            // a quad is not.
            foreach (var refList in edgeToSortedVertexDictionary)
            {
                //dictionary to remove elements
                int count = refList.Value.RemoveAll(v => lastElementIds.Contains(v));

                if (refList.Value.Count != 1)
                    continue;

                int lastElement = refList.Value[0];

                // check only pentagons or higher being added.
                if (inClay.Faces[lastElement].CurrentEdges < 5)
                    continue;

                vertexToRemove.Add(refList.Key);
                lastElementIds.Add(lastElement);

                var edgesFaceList = new List<int>();
                var edgesFace = inClay.Faces[lastElement].Edges;
                for (int i = 0; i < inClay.Faces[lastElement].CurrentEdges; i++)
                    edgesFaceList.Add((edgesFace[i]));


                int cantRemoveCount = edgesFaceList.RemoveAll(selectedEdges.Contains);


                var inputedgegroup = new EdgeConnectivity(inClay, edgesFaceList);

                if (inputedgegroup.SortedVerticesGroups.Count != 1)
                    return false;
                
                    var borderitemlist = inputedgegroup.SortedVerticesGroups[0];

                    int cantAddCount = borderitemlist.RemoveAll(vertexToRemove.Contains);

                    // check if refList[0] is part of any of the borderItems and remove.
                    foreach (var borderItem in borderItems)
                    {
                        // The removed end vertex is taken out of outlines built earlier so no new
                        // face refers to it.
                        if (borderItem.Contains(refList.Key))
                            borderItem.Remove(refList.Key);
                    }

                    borderItems.Add(borderitemlist);
                
            }

            // delete connected vertices to lastelements
            foreach (int vert in vertexToRemove)
            {
                // Every non-selected edge at a removed vertex is deleted; the selected edges are
                // added once after this loop.
                var vertEdge = inClay.Vertices[vert].Edges;
                for (int j = 0; j < inClay.Vertices[vert].CurrentEdges; j++)
                {
                    if (!selectedEdges.Contains(vertEdge[j]))
                        edgeToRemove.Add(vertEdge[j]);

                }

            }

            // faceToRemove becomes the same list object as lastElementIds.
            faceToRemove = lastElementIds;

            // get edges/vertex from selection for deletion
            edgeToRemove.AddRange(selectedEdges);

            return true;

        }



        #endregion


    }
}
