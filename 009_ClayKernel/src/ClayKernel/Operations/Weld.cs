/*
 * Merges vertices of a Clay mesh that share a location, across all vertices or only a selected
 * set, and rebuilds the affected edges and faces. DoWeld runs four steps in a fixed order: a
 * vertex pass fills the shift map, an edge pass remaps edges through it into existing or appended
 * edges, a face pass rewrites faces and flags collapsed ones, and Delete.BuildReducedClay removes
 * what the earlier passes listed. Each pass reads the arrays and lists filled by the one before
 * it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace ClayKernel.Operations
{
    public class Weld
    {
        Clay surface;
        /// <summary>
        /// Built from surface in the constructor; it receives the appended edges and rewritten
        /// faces, and is replaced by the reduced mesh at the end of DoWeld.
        /// </summary>
        Clay result;
        BitArray weldVertices;
        bool hasWeldVertices = false;

        /// <summary>
        /// shift[v] is the vertex that v merges into, or v itself. edgeShift plays the same role
        /// for edges, and indices at or past the original edge count name appended edges.
        /// </summary>
        int[] shift;
        int[] edgeShift;

        EdgeDirectory edgeDirectory;
        List<int> unusedVertices;
        List<int> unusedEdges;
        /// <summary>
        /// Marks original edges that are dropped, either because both endpoints merged into one
        /// vertex or because an endpoint moved.
        /// </summary>
        BitArray isSplitEdge;
        List<int> degenerateFaces;

        public Weld(Clay surface)
        {
            this.surface = surface;
            result = new Clay(this.surface);
        }

        internal void SetSelection(List<int> vertices)
        {
            // Each listed index must be below the vertex count, or the BitArray indexer throws.
            BitArray weldVertices = new BitArray(surface.Vertices.Length);
            foreach (int vertex in vertices)
            {
                weldVertices[vertex] = true;
            }
            this.weldVertices = weldVertices;
            hasWeldVertices = true;
        }

        internal void SetSelection(BitArray weldVertices)
        {
            // The array is kept by reference. FindSharedVertices reads one entry per surface
            // vertex, so it must be at least that long.
            this.weldVertices = weldVertices;
            hasWeldVertices = true;
        }

        public void DoWeld()
        {
            // The vertex pass has to run first, because DoWeldShared and CheckFace both read
            // shift.
            if (hasWeldVertices)
            	FindSharedVertices();
            else
            	FindAllSharedVertices();
            DoWeldShared();
            MarkDegenerateFaces();
            result = Delete.BuildReducedClay(result, unusedVertices, unusedEdges, degenerateFaces);
        }

        public Clay GetResult()
        {
            return result;
        }

        void MarkDegenerateFaces()
        {
            degenerateFaces = new List<int>();
            // Counts faces on surface but edits the faces of result, so both are expected to hold
            // the same number of faces.
            for(int i=0;i<this.surface.Faces.Length;i++)
            {
                Face face = result.Faces[i];
                int faceIndexCheck = CheckFace(face, i);
                if(faceIndexCheck == 2)
                {
                    degenerateFaces.Add(i);
                }
            }
        }

        // 0 unchanged
        // 1 good shared
        // 2 degenerated shared
        int CheckFace(Face face, int schemaFaceIndex)
        {
            BitArray vertexBasket = new BitArray(result.Vertices.Length);
            List<int> newFaceVertices = new List<int>();
            bool hasShared = false;
            foreach (int vertexIndex in face.Vertices)
            {
                // Repeated targets are kept once. For a triangle 0,3,5 with shift[5] = 0, the new
                // vertex list is 0,3.
                int sharedVertex = shift[vertexIndex];
                // If something changed
                if (sharedVertex != vertexIndex)
                {
                    hasShared = true;
                }
                if(vertexBasket[sharedVertex]==false)
                {
                    vertexBasket[sharedVertex] = true;
                    newFaceVertices.Add(sharedVertex);
                }
            }
            // A face with no moved vertex is left as it is, and none of its edges gain a face
            // index.
            if (hasShared == false)
            {
                return 0;
            }
            // In the 0,3,5 example only two distinct vertices remain, so the face is reported as
            // degenerate.
            if(newFaceVertices.Count < 3)
            {
                return 2;
            }

            BitArray edgeBasket = new BitArray(result.Edges.Length);
            List<int> newFaceEdges = new List<int>();
            foreach(int eIndex in face.Edges)
            {
                int edgeIndex = edgeShift[eIndex];
                if(edgeBasket[edgeIndex]==false)
                {
                    edgeBasket[edgeIndex] = true;
                    // A remapped edge records this face so that the merged or appended edge knows
                    // its neighbours.
                    if(edgeIndex != eIndex)
                    {
                        result.Edges[edgeIndex].AddFaceIndex(schemaFaceIndex);
                    }
                    else
                    {
                        // An edge that kept its index but is marked split has collapsed to a
                        // single point, so it is dropped from the face.
                        if (isSplitEdge[edgeIndex]==true)
                        {
                            continue;
                        }
                    }
                    
                    newFaceEdges.Add(edgeIndex);
                }
            }
            if (newFaceEdges.Count < 3)
            {
                return 2;
            }
            
            // The face is rewritten only when it keeps at least three vertices and three edges.
            // Degenerate faces keep their old lists and are removed later.
            face.Vertices = newFaceVertices.ToArray();
            face.CurrentEdges = newFaceEdges.Count;
            face.Edges = newFaceEdges.ToArray();
            return 1;
        }

        void FindSharedVertices()
        {
            shift = new int[surface.Vertices.Length];

            // Only selected vertices are registered, so an unselected vertex at the same point
            // stays separate.
            Dictionary<Point3f, int> vertexRegister = new Dictionary<Point3f, int>(new JoinMesh.Point3fComparer());

            unusedVertices = new List<int>();

           

            for (int i=0;i<surface.Vertices.Length;i++)
            {
                Point3f p = surface.Vertices[i].Location;
                if (weldVertices[i] == true)
                {
                	if (vertexRegister.ContainsKey(p))
	                {
	                    // The first vertex seen at a point keeps its index. If vertices 2 and 9
	                    // coincide, shift[9] = 2 and 9 is listed as unused.
	                    shift[i] = vertexRegister[p];
	                    unusedVertices.Add(i);
	                }
	                else
	                {
	                    vertexRegister.Add(p, i);
	                    shift[i] = i;
	                }
                }else
                {
                	shift[i] = i;
                }
            }
        }
        
        void FindAllSharedVertices()
        {
            shift = new int[surface.Vertices.Length];

            // This dictionary uses the default Point3f equality, so here only exactly equal
            // locations merge.
            Dictionary<Point3f, int> vertexRegister = new Dictionary<Point3f, int>();

            unusedVertices = new List<int>();
            for(int i=0;i<surface.Vertices.Length;i++)
            {
                Point3f p = surface.Vertices[i].Location;
                if (vertexRegister.ContainsKey(p))
                {
                    shift[i] = vertexRegister[p];
                    unusedVertices.Add(i);
                }
                else
                {
                    vertexRegister.Add(p, i);
                    shift[i] = i;
                }
            }
        }
        

        void DoWeldShared()
        {
            unusedEdges = new List<int>();
            isSplitEdge = new BitArray(surface.Edges.Length);
            edgeDirectory = new EdgeDirectory();

            // The directory is seeded with the mesh's own edges, so a remapped edge that lands on
            // an existing pair reuses that edge's index.
            edgeDirectory.AddMeshEdges(surface);
            edgeShift = new int[surface.Edges.Length];
            
            // Appended edges are numbered from the original edge count upward.
            int edgeIndex = surface.Edges.Length;
            for(int i=0;i < surface.Edges.Length; i++)
            {
                int I = surface.Edges[i].I;
                int J = surface.Edges[i].J;

                int shiftI = shift[I];
                int shiftJ = shift[J];
                
                
                if (shiftI == shiftJ) // Edge Degenerate 
                {
                    // Both endpoints merged into one vertex. The edge is dropped and keeps its own
                    // index, which is how CheckFace recognises it.
                    unusedEdges.Add(i);
                    isSplitEdge[i] = true;
                    edgeShift[i] = i;
                }
                else if ((I != shiftI) || (J != shiftJ))
                {
                    // The moved edge is always dropped. Its endpoints are ordered low to high so
                    // that 5-0 and 0-5 give the same key.
                    unusedEdges.Add(i);
                    isSplitEdge[i] = true;
                    int newI;
                    int newJ;
                    if (shiftI < shiftJ)
                    {
                        newI = shiftI;
                        newJ = shiftJ;
                    }
                    else
                    {
                        newJ = shiftI;
                        newI = shiftJ;
                    }
                    EdgeDirectory.EdgeKey key = new EdgeDirectory.EdgeKey(newI, newJ);
                    
                    if(edgeDirectory.Directory.ContainsKey(key)==false)
                    {
                        edgeDirectory.Directory.Add(key, edgeIndex);
                        edgeShift[i] = edgeIndex;
                        edgeIndex++;  // Resulting Mesh should have new edge
                    }
                    else
                    {
                        // For example, edge 9-7 with shift[9] = 2 becomes key 2-7. If 2-7 already
                        // exists, both faces now share that edge.
                        edgeShift[i] = edgeDirectory.Directory[key];
                    }
                }
                else
                {
                    edgeShift[i] = i;
                }
            }

            int E = surface.Edges.Length;
            // dE is the number of distinct new endpoint pairs, and the result grows by exactly
            // that many edges.
            int dE = edgeIndex - E;

            result.AddNewEdges(dE);
            
            
            EdgeDirectory.EdgeKey[] newEdges = new EdgeDirectory.EdgeKey[edgeDirectory.Directory.Count];
            edgeDirectory.Directory.Keys.CopyTo(newEdges, 0);
            

            // Each appended edge is built from the low and high index of the key at the same
            // position in the directory's key array.
            for (int i = E; i < result.Edges.Length; i++)
            {
                EdgeDirectory.EdgeKey edgeKey = newEdges[i];


                int I = edgeKey.GetLowIndex();
                int J = edgeKey.GetHighIndex();
                
                Edge newEdge = new Edge(I, J);
                // Both endpoint vertices of the result list the new edge.
                result.Vertices[I].AddEdge(i);
                result.Vertices[J].AddEdge(i);

                result.Edges[i] = newEdge;
            }

        }
    }
}
