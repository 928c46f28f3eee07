using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ClayKernel;

namespace ClayKernel.Connectivity
{

    /// <summary>
    /// Managing connection of mesh components
    /// </summary>
    public static class Connectivity 
    {
        /// <summary>
        /// Selects what GetConnectedSelectedGroups groups: faces joined through shared edges, or
        /// edges joined through shared vertices.
        /// </summary>
        public enum ConnectionType
        {
            Face,
            Edge,
        }


        /// <summary>
        /// Sort the selected Edges of a mesh into a continuous strip of connected Edges
        /// </summary>
        /// <param name="clay">The Mesh</param>
        /// <param name="sel">List of Edge indecies</param>
        /// <param name="returnVertex">Bool to return a list of Points (otherwise returns Edge indecies)</param>
        /// <returns>List of indecies</returns>
        public static List<int> SortConnectedEdges(ClayBase clay, List<int> sel, bool returnVertex = false, uint tag = uint.MaxValue)
        {
            // selLines holds the ordered edge chain and points holds the matching vertex chain.
            // Both grow at the front or the back together, so points always has one more entry
            // than selLines.
            var selLines = new List<int>();
            List<int> points = new List<int>();
            
            //initialize
            if (tag == uint.MaxValue) tag = clay.GetTag();
            // selCheck gives constant-time membership for the selection, so every index in sel
            // must be a valid edge index or the assignment throws.
            var selCheck = new BitArray(clay.Edges.Length);
            foreach (var ind in sel)
                selCheck[ind] = true;

            // The stack holds edges whose neighbours still need checking; an empty sel throws at
            // sel[0] below.
            var stack = new Stack<int>();

            //Push first Edge
            stack.Push(sel[0]);
            selLines.Add(sel[0]);
            // start and end are the two free vertex ends of the chain, and each attached edge
            // moves one of them outward.
            int start = clay.Edges[sel[0]].I;
            int end = clay.Edges[sel[0]].J;

            points.Add(start);
            points.Add(end);
            while (stack.Count > 0)
            {
                //Find Adjacent Edges
                List<int> connectedEdges = clay.EdgeConnectedEdges(stack.Pop(), tag);
      
                //evaluate each adjacent edge
                for (int i = 0; i < connectedEdges.Count; i++)
                {
                  
                    int line = connectedEdges[i];
                    // Once start equals end the chain has closed on itself and nothing more can
                    // attach; the break only leaves the inner loop, so later pops break again at
                    // once.
                    if (start == end) break;
                    // selLines.Contains is a linear search, so the cost grows with the square of
                    // the chain length; selCheck limits attachment to selected edges.
                    if (!selLines.Contains(line) && selCheck[line])
                    {
                        // Edges are treated as undirected: whichever end of the candidate touches
                        // a free end decides the side it joins, and its other end becomes the new
                        // free end. Example: seed (1,2) and candidate (2,3) give lineStart 2 equal
                        // to end, so it is appended, points become 1,2,3 and end becomes 3.
                        int lineStart = clay.Edges[line].I;
                        int lineEnd = clay.Edges[line].J;

                        //adds the adjacent edge in line with the Edge end
                        if (lineStart == start)
                        {
                            selLines.Insert(0,line);
                            points.Insert(0, lineEnd);
                            start = lineEnd;
                        }
                        else if (lineStart == end)
                        {
                            selLines.Add(line);
                            points.Add( lineEnd);
                            end = lineEnd;
                        }
                        else if (lineEnd == start)
                        {
                            // The start end is tested before the end end, so an edge touching both
                            // free ends joins at the first match. An edge touching neither is
                            // skipped without being pushed and can still attach when it is
                            // reported again later.
                            selLines.Insert(0, line);
                            points.Insert(0, lineStart);
                            start = lineStart;
                        }
                        else if (lineEnd == end)
                        {
                            selLines.Add(line);
                            points.Add(lineStart);
                            end = lineStart;
                        }
                        else continue;

                        //Push the adjacent Edges into stack
                            stack.Push(line);             
                    }
                }
            }
            // When the chain closed, the vertex list repeats start at its end. Example: triangle
            // edges (1,2),(2,3),(3,1) give points 1,2,3,1.
            if (returnVertex) return points;
            else return selLines;            
        }

        /// <summary>
        /// Turns edges that are already in chain order into their vertex sequence in one pass, with
        /// no neighbour search. An edge touching neither end of the list is dropped silently.
        /// Example: for (1,2),(2,3) the points start as [1]; the first edge matches the front and
        /// gives [2,1], then the second has I 2 at the front and gives [3,2,1].
        /// </summary>
        internal static List<int> OrderEdgeVertices(ClayBase clay, List<int> sel)
        {
            List<int> points = new List<int>();

            int start = clay.Edges[sel[0]].I;
            points.Add(start);

            foreach (int iEdge in sel)
            {
                int startPt = clay.Edges[iEdge].I;
                int endPt = clay.Edges[iEdge].J;

                // The front is tested before the back, so while the list holds one vertex, or both
                // ends are equal, a matching edge goes to the front.
                if (points[0] == startPt)
                {
                    points.Insert(0, endPt);
                    continue;
                }
                if (points[points.Count-1] == startPt)
                {
                    points.Add( endPt);
                    continue;
                }
                if (points[0] == endPt)
                {
                    points.Insert(0, startPt);
                    continue;
                }
                if (points[points.Count - 1] == endPt)
                {
                    points.Add(startPt);
                    continue;
                }
            }

            return points;
        }


        /// <summary>
        /// Checks for Welded or Open loop. See Enum: "LoopAnalysis"
        /// </summary>
        /// <param name="clay">Mesh</param>
        /// <param name="sel">List of Edge Indecies to analyze</param>
        /// <param name="multipleEdges">Boolean to allow multiple Edges on a Face</param>
        public static LoopAnalysis CheckEdgeLoop(ClayBase clay, List<int> sel, BitArray selectedEdges, bool multipleEdges = true)
        {
            int selLen = sel.Count;

            // A single edge counts as an open loop. An empty selection finds no neighbour and
            // falls through to None.
            if (selLen == 1) return LoopAnalysis.OpenLoop;
            bool edgeFind = false;
            // Both arrays are indexed by mesh face and edge index and live for the whole call, so
            // counts add up over all selected edges.
            BitArray facesCounted = new BitArray(clay.Faces.Length,false);
            int[] edgesCounted = new int[clay.Edges.Length];
            for (int i = 0; i < selLen; i++)
            {
                //Count connected Edges for each Edge

                //Find connected Edges
                uint tag = clay.GetTag();
                // Each selected edge gets its own fresh tag, written on the edge before its
                // neighbours are fetched with that same tag.
                clay.Edges[sel[i]].Tag = tag;
                List<int> edges = clay.EdgeConnectedEdges(sel[i], tag);
                // With multipleEdges false, two selected edges may not touch the same face: the
                // second edge to reach an already counted face makes the result None.
                if (!multipleEdges)
                {
                    for (int j = 0; j < clay.Edges[sel[i]].FacesAdj; j++)
                    {
                        if (facesCounted[clay.Edges[sel[i]].Faces[j]])
                            return LoopAnalysis.None;
                        facesCounted[clay.Edges[sel[i]].Faces[j]] = true;
                    }
                    
                    
                }
    
                for (int j = 0; j < edges.Count; j++)
                {
                    // Only neighbours set in selectedEdges count, so selectedEdges must agree with
                    // sel; the overload below builds it from sel.
                    if (selectedEdges[edges[j]])
                    {
                        edgeFind = true;
                        //count edgecount and return if greater than 2
                        if (++edgesCounted[edges[j]] > 2)
                            return LoopAnalysis.None;
                    }
                }
            }
            
            
            // No selected edge had a selected neighbour, so the selection is isolated pieces
            // rather than a loop.
            if (!edgeFind) return LoopAnalysis.None;

            // Edges scored exactly once are chain ends. Example: in a chain a-b-c where a and c
            // report only b, a and c score 1 and b scores 2, so edCount is 2 and the result is
            // OpenLoop. In a ring every edge scores 2 and edCount is 0.
            int edCount = 0;
            for (int i = 0; i < sel.Count; i++)
            {
              if(edgesCounted[sel[i]] == 1)
                    edCount++;
            }
            // Any other number of ends, such as four from two separate chains, gives None.
            switch (edCount)
            {
                case 2:
                    return LoopAnalysis.OpenLoop;
                case 0:
                    return LoopAnalysis.ClosedLoop;
                default:
                    return LoopAnalysis.None;
            }
        }

        public static LoopAnalysis CheckEdgeLoop(ClayBase clay, List<int> sel, bool multipleEdges = true)
        {
            // Builds the selection mask from sel, sized to the mesh edge count, and defers to the
            // main overload.
            BitArray selection = new BitArray(clay.Edges.Length, false);
            foreach (int ind in sel)
                selection[ind] = true;

            return CheckEdgeLoop(clay, sel, selection, multipleEdges);
        }

        /// <summary>
        /// Returns a pair of new, empty lists; neither the mesh nor the selection affects the
        /// result.
        /// </summary>
        internal static Tuple<List<int>, List<int>> CreateEmptyEdgePair(Clay clay, List<int> sel)
        {
            var first = new List<int>();
            var second = new List<int>();
            return new Tuple<List<int>, List<int>>(first, second);
        }


        /// <summary>
        /// Step recursively through connected Edges until a bounding Edge is reached
        /// <para>Find the 'orientation' of a strip of Edges (i.e. which side the faces face relative to)</para>
        /// <para>Sort the Edges into connected order. List of Points and Edges also returned for reference</para>
        /// </summary>
        /// <param name="clayStructure"></param>
        /// <param name="group">List of Edge Indecies..</param>
        /// <param name="direction">Bool representing clockwise or counterclockwise direction of edges </param>
        /// <returns></returns>
        public static List<int> GetSortEdgeGroups(ClayBase clayStructure, List<int> group, out bool direction)
        {
          
            // direction stays true when no placed edge lies on the mesh boundary. Null or empty
            // input returns null with direction true.
            direction = true;
            if (group == null )return null;
            if (group.Count == 0) return null;
            
            var sortGroup = new List<int>(0);
            uint tag = clayStructure.GetTag();
            
            // Every group edge gets the fresh tag, meaning in the group but not yet placed; placed
            // edges are re-marked tag - 1 so they never match again.
            for (int i = 0; i < group.Count;i++)
            {
                clayStructure.Edges[group[i]].Tag = tag;
                clayStructure.Vertices[ clayStructure.Edges[group[i]].I].Tag = tag;
                clayStructure.Vertices[clayStructure.Edges[group[i]].J].Tag = tag;
            }

            int index = group[0];
            clayStructure.Edges[index].Tag = tag;
            clayStructure.Vertices[clayStructure.Edges[index].I].Tag = tag;
            clayStructure.Vertices[clayStructure.Edges[index].J].Tag = tag;
     
            // A list used as a stack: the last element is popped each round.
            var stack = new List<int>(0);
            stack.Add(index);

            while (stack.Count > 0)
            {
                var id_A = stack[ stack.Count-1];
                stack.RemoveAt(stack.Count-1);

                int A = clayStructure.Edges[id_A].I;
                int B = clayStructure.Edges[id_A].J;

                for ( int i = 0; i< clayStructure.Vertices[B].CurrentEdges; i++)
                {
                    int nextEdge = clayStructure.Vertices[B].Edges[i];
                    if (clayStructure.Edges[nextEdge].Tag == tag)
                    {
                        clayStructure.Edges[nextEdge].Tag = tag - 1;
                        stack.Add(nextEdge);
                        sortGroup.Add(nextEdge);
                    }
                }
                // Example: e0 (1,2), e1 (2,3), e2 (0,1). Popping e0 appends e0 and e1 at vertex 2,
                // then puts e2 in front at vertex 1, giving e2, e0, e1. Group edges not reachable
                // from group[0] through shared vertices are left out.
                for (int i = 0; i < clayStructure.Vertices[A].CurrentEdges; i++)
                {

                    int prevEdge = clayStructure.Vertices[A].Edges[i];
                    if (clayStructure.Edges[prevEdge].Tag == tag)
                    {
                        clayStructure.Edges[prevEdge].Tag = tag - 1;
                        stack.Add(prevEdge);
                        sortGroup.Insert(0, prevEdge);
                    }
                }

            }

            // Looks for the first placed edge with a single adjacent face; the loop variable
            // faceIndex holds an edge index.
            int index_Edge = -1;

            for (int i = 0; i < sortGroup.Count; i++)
            {
                int faceIndex = sortGroup[i];
                if ( clayStructure.Edges[faceIndex].FacesAdj == 1)
                {
                    index_Edge = faceIndex;
                    break;
                }
            }

            if (index_Edge != -1)
            {              
                var faceID = clayStructure.Edges[index_Edge].Faces[0];
                var A = clayStructure.Edges[index_Edge].I;
                var B = clayStructure.Edges[index_Edge].J;
                for (int i = 0; i < clayStructure.Faces[faceID].Vertices.Length;i++)
                {
                    int indA = clayStructure.Faces[faceID].Vertices[i];
                    if ( indA == A && clayStructure.Faces[faceID].Vertices[(i + 1) % clayStructure.Faces[faceID].Vertices.Length] == B)
                    {
                        direction = false;
                        break;
                    }
                    else if (indA == B && clayStructure.Faces[faceID].Vertices[(i + 1) % clayStructure.Faces[faceID].Vertices.Length] == A)
                    {
                        break;
                    }
                }
            }

            return sortGroup;
        }



        /// <summary>
        /// Find connected groups of clay components (Faces or Edges)
        /// </summary>
        /// <param name="clayStructure">The Mesh</param>
        /// <param name="selected">List of inidices of component type (Faces or Edges)</param>
        /// <param name="connectionType">Face or Edge</param>
        /// <returns>List of connected component indecies</returns>
        public static List<List<int>> GetConnectedSelectedGroups(ClayBase clayStructure, List<int> selected, ConnectionType connectionType)
        {
            // Each path tags its components with a fresh tag. A value outside the two enum members
            // returns null.
            switch (connectionType)
            {
                case ConnectionType.Face:
                return GetConnectedFaceGroups(clayStructure, selected);            

                case ConnectionType.Edge:
                return GetConnectedEdgeGroups(clayStructure, selected);

                default:
                return null;
                    
            }
                     
        }



        private static List<List<int>> GetConnectedEdgeGroups(ClayBase clayStructure, List<int> selected)
        {
            if (selected == null) return null;

            var groups = new List<List<int>>();
            // All selected edges get the fresh tag as unvisited; visited edges drop to tag - 1.
            uint tag = clayStructure.GetTag();
            
            for (int i = 0; i < selected.Count; i++)
                clayStructure.Edges[ selected[i]].Tag = tag;
            
            // Each selected edge seeds a depth-first walk. An unvisited seed is found again
            // through its own end vertices and so joins its group. A seed reached by an earlier
            // walk finds every neighbour marked and yields an empty group, which is discarded.
            for (int i = 0; i < selected.Count; i++)
            {
                int index = selected[i];
                var group = new List<int>(0);     

                var stack = new List<int>(0);
                stack.Add(index);

                while (stack.Count > 0)
                {
                    var id_A = stack[stack.Count - 1];
        
                    stack.RemoveAt(stack.Count - 1);

                    int A = clayStructure.Edges[id_A].I;
                    int B = clayStructure.Edges[id_A].J;
                    var points = new List<int>(0);
                    points.Add(A);
                    points.Add( B);

                    // Both end vertices are scanned, so edges join a group when they share either
                    // vertex, whatever their direction.
                    for (int p = 0; p < points.Count; p++)
                    {
                        int point = points[p];
                        for (int j = 0; j < clayStructure.Vertices[point].CurrentEdges; j++)
                        {
                            int nextEdge = clayStructure.Vertices[point].Edges[j];
                            if (clayStructure.Edges[nextEdge].Tag == tag)
                            {
                                group.Add(nextEdge);
                                stack.Add(nextEdge);
                                clayStructure.Edges[nextEdge].Tag = tag - 1;
                            }
                        }
                    }

                }
                if (group.Count > 0)
                    groups.Add(group);
             
            }
           

            return groups;

        }



        private static List<List<int>> GetConnectedFaceGroups(ClayBase clayStructure, List<int> selected)
        {
            if (selected == null) return null;

            var groups = new List<List<int>>();

            // Faces already carrying the fresh tag were reached by an earlier fill and are
            // skipped, so each group is built once.
            uint tag = clayStructure.GetTag();
            foreach ( int f in selected)
            {
                if (clayStructure.Faces[f].Tag != tag)
                {
                    var result = FloodFill(clayStructure, selected, f, tag);
                    groups.Add(result);
                }
                      
            }      

            return groups;
        }


        /// <summary>
        /// Recursive depth-first fill over selected faces through shared edges. Each face is listed
        /// after the faces reached from it, ending with faceIndex itself, and recursion depth can
        /// reach the group size.
        /// </summary>
        private static List<int> FloodFill(ClayBase clayStructure, List<int> selected, int faceIndex, uint mask)
        {
            Face face = clayStructure.Faces[faceIndex];

            if (face.Tag == mask)
                return new List<int>();

            // Marking before visiting neighbours keeps the recursion from returning to this face.
            // This relies on the mark written to face being what later calls read from
            // clayStructure.Faces.
            face.Tag = mask;

            var result = new List<int>();

            for (int i = 0; i < face.CurrentEdges; i++)
            {
                int[] faceE = clayStructure.Edges[face.Edges[i]].Faces;
                uint faceECount =  clayStructure.Edges[face.Edges[i]].FacesAdj;
                for (int j = 0; j < faceECount; j++)
                {
                    // selected.Contains is a linear search per neighbour. The faceIndex test skips
                    // the face itself, which each of its edges lists.
                    if (selected.Contains(faceE[j]) && faceE[j] != faceIndex)
                    {
                        result.AddRange(FloodFill(clayStructure, selected, faceE[j], mask));
                    }
                }
               
                
            }

            result.Add(faceIndex);

            return result;
        }

        /// <summary>
        /// Collects the other faces on each edge of the face without removing repeats, so a
        /// neighbour sharing two edges appears twice, and CheckFaceLoop counts it twice.
        /// </summary>
        public static List<int> GetAdjacentFaces(ClayBase clay, int faceIndex)
        {
            var adjFaces = new List<int>();
            var face = clay.Faces[faceIndex];
            for ( int i = 0; i < face.CurrentEdges;i++)
            {
                int edgeIndex = face.Edges[i];
                for (int j = 0; j < clay.Edges[edgeIndex].FacesAdj; j++)
                {
                    int facesEdgeIndex = clay.Edges[edgeIndex].Faces[j];
                    if (facesEdgeIndex != faceIndex)
                        adjFaces.Add(facesEdgeIndex);
                }
            }

            return adjFaces;
        }

        internal static List<int> GetVertexFaces(ClayBase clay, int vertexIndex)
        {
            // The HashSet drops repeats, because a face holding two edges at the vertex is reached
            // from both.
            var vertexFaces = new HashSet<int>();
            for (int i = 0; i < clay.Vertices[vertexIndex].CurrentEdges; i++)
            {
                int edgeIndex = clay.Vertices[vertexIndex].Edges[i];
                for (int j = 0; j < clay.Edges[edgeIndex].FacesAdj; j++)
                {
                    vertexFaces.Add(clay.Edges[edgeIndex].Faces[j]);
                }
            }

            return vertexFaces.ToList();
        }

        /// <summary>
        /// Scans every edge of the mesh rather than the vertex edge lists, so the cost grows with
        /// the total edge count. Each edge sharing either end vertex is returned once, and the edge
        /// itself is excluded.
        /// </summary>
        public static List<int> GetAdjacentEdges(ClayBase clay, int edgeIndex)
        {
            int A = clay.Edges[edgeIndex].I;
            int B = clay.Edges[edgeIndex].J;
            var adjEdges = new List<int>(0);

            for (int i = 0; i < clay.Edges.Length; i++)
            {
                int C = clay.Edges[i].I;
                int D = clay.Edges[i].J;
                if (edgeIndex == i) continue;
                if (C == A || C == B || D == A || D == B)
                    adjEdges.Add(i);
            }
            return adjEdges;
        }

        /// <summary>
        /// Iterative flood fill over selected faces that also gathers each group's boundary edges
        /// into bounds, at the same position as the group. selCheck marks selected faces by index.
        /// Faces or edges already carrying the caller's tag count as visited, so the tag must not
        /// already be on the components to walk.
        /// </summary>
        public static List<List<int>> GetConnectedFaceGroups(ClayBase source, out List<List<int>> bounds, List<int> selectedFaces, BitArray selCheck, uint tag)
        {
            var groups = new List<List<int>>();
            bounds = new List<List<int>>();
            // A null or empty selection returns no groups and an empty bounds.
            if (selectedFaces == null || selectedFaces.Count == 0) return groups;

            //Loop through each face in selection
            foreach (int f in selectedFaces)
            {
                //Check if the face has been visited
                if (source.Faces[f].Tag != tag)
                {
                    //Flood fill connected faces
                    var group = new List<int>();
                    var edges = new List<int>();
                    var stack = new Stack<int>();
                    stack.Push(f);
                    while (stack.Count > 0)
                    {
                        // A face can be pushed several times, from each shared edge and even from
                        // its own edges, so the visited test repeats at pop time.
                        int faceIndex = stack.Pop();
                        
                        //Verify the face has not been visited
                        if (source.Faces[faceIndex].Tag != tag)
                        {                            
                            //flag face as visited
                            source.Faces[faceIndex].Tag = tag;
                            group.Add(faceIndex);
                            //Visit the neighboring faces to current face
                            for (int i = 0; i < source.Faces[faceIndex].CurrentEdges; i++)
                            {
                                int eIndex = source.Faces[faceIndex].Edges[i];

                                // Each edge is handled once, when first reached: its tag is set,
                                // its faces are pushed and its boundary status is decided.
                                if (source.Edges[eIndex].Tag != tag)
                                {
                                    source.Edges[eIndex].Tag = tag;


                                    for (int j = 0; j < source.Edges[eIndex].FacesAdj; j++)
                                    {
                                        
                                        int fIndex = source.Edges[eIndex].Faces[j];
                                      
                                        //if the face adhears to the selected face selection criteria
                                        if (selCheck[fIndex])
                                        {
                                            stack.Push(fIndex);
                                                                                      
                                            //Flag the edge as a boundary                                        
                                            if (source.Edges[eIndex].FacesAdj == 1)                                            
                                                edges.Add(eIndex);
                                                                                           
                                        }
                                        else
                                        edges.Add(eIndex);
                                    }
                                }

                            }
                        }

                    }
                    
                    //add to return lists
                    groups.Add(group);
                    bounds.Add(edges);
                }
            }

            return groups;
        }
       
        public static LoopAnalysis CheckFaceLoop(ClayBase clay, Tuple<List<int>, BitArray> selection, uint tag = uint.MaxValue)
        {
            // Exactly four selected faces go to AnalyzeFaceLoop. Any other count is graded by each
            // face's number of selected neighbours from GetAdjacentFaces.
            if (selection.Item1.Count == 4)
            {
                return AnalyzeFaceLoop(clay, selection, uint.MaxValue);
                
            }
            else
            {
                // The queue is a copy, so removing from it leaves selection.Item1 intact; it is
                // consumed front to back.
                var queue = new List<int>(selection.Item1);
                int openCount = 0;

                while (queue.Count != 0)
                {
                    int start = queue[0];

                    var neighbours = GetAdjacentFaces(clay, start);

                    int count = 0;
                    foreach (var nb in neighbours)
                    {
                        if (selection.Item2[nb]) count++;
                    }

                    // Each face needs exactly two selected neighbours for a closed loop; faces
                    // with one are counted as ends, and an open loop needs exactly two.
                    if (count != 2)
                    {
                        if (count != 1) return LoopAnalysis.None;
                        openCount++;
                    }

                    queue.RemoveAt(0);
                    
                }
                
                // Example: in a strip f1-f2-f3, f1 and f3 see one selected neighbour each and f2
                // sees two, so openCount is 2 and the result is OpenLoop. An empty selection
                // leaves openCount 0 and returns ClosedLoop.
                if (openCount == 2) return LoopAnalysis.OpenLoop;
                if (openCount != 0) return LoopAnalysis.None;
                return LoopAnalysis.ClosedLoop;
            }
           
        }

        internal static LoopAnalysis AnalyzeFaceLoop(ClayBase clay, Tuple<List<int>, BitArray> selection, uint tag = uint.MaxValue)
        {
            if (tag == uint.MaxValue)
                tag = clay.GetTag();

            // Each selected face scores how many selected faces list it among their
            // FaceConnectedFaces results, skipping index 0 of each list. faceCount spans the whole
            // mesh but is read only for selected faces.
            int[] faceCount = new int[clay.Faces.Length];

            foreach (int face in selection.Item1)
            {
                List<int> adjFaces = clay.FaceConnectedFaces(face);

                for (int i = 1; i < adjFaces.Count; i++)
                {
                    int index = adjFaces[i];
                    if (selection.Item2[index])
                        faceCount[index]++;                   
                }
            }

            int openCount = 0;
            //test each connection count
            foreach (int f in selection.Item1)
            {
                // A selected face that no selected face lists, or one listed more than twice,
                // cannot be part of a loop.
                if (faceCount[f] == 0 || faceCount[f] > 2) return LoopAnalysis.None;
                if (faceCount[f] == 1) openCount++;
            }

            // Exactly two faces scoring 1 make an open loop, and none makes a closed one; any
            // other number of ends gives None.
            if (openCount > 0)
            {
                if (openCount != 2) return LoopAnalysis.None;
                return LoopAnalysis.OpenLoop;
            }

            return LoopAnalysis.ClosedLoop;

        }





    }
}
