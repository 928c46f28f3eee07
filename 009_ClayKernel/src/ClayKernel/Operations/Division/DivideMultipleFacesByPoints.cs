/*
 * Divides several faces of a Clay mesh along cuts given as DivisionParameters, in two stages.
 * First, the break points of every edge-to-edge cut go to DivideEdges, which returns an edge-split
 * mesh and a map from each split edge to its new vertex. Then each cut is revisited. An
 * edge-to-edge cut finds the one face shared by its two edges and splits that face's loop at the
 * two new vertices into two faces. Vertex-based cuts are located and recorded in f_facesToDivide
 * and f_facetype. Finally the split faces are tagged, their halves added and the originals
 * deleted, and GetResult returns the mesh.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Rhino.Geometry;

using ClayKernel;
using ClayKernel.Connectivity;
using App.MeshSubdivision;

namespace ClayKernel.Operations.Division
{
    // common type of way to divide a clay mesh....
    public class DivideMultipleFacesByPoints
    {
        /// <summary>
        /// Input mesh. The vertex, edge and face lookups that sort each cut read from it.
        /// </summary>
        Clay source;
        List<DivisionParameters> l_parameters;

        /// <summary>
        /// Null until DoDivide reaches the DivideEdges step. After that it holds the edge-split
        /// mesh, which the add and delete steps then replace.
        /// </summary>
        Clay result;

        /// <summary>
        /// Holds the pairs recorded for vertex-based cuts, keyed by face index: (vertex, vertex)
        /// for a chord, or (edge, new point index) followed by (0, vertex) for vertex-to-edge.
        /// </summary>
        Dictionary<int, List<Tuple<int, int>>> f_facesToDivide;
        /// <summary>
        /// For each source edge, the index into f_newPoints of the break point assigned by a
        /// vertex-to-edge cut. It is only meaningful where f_edgeCheck is set.
        /// </summary>
        int[] f_edgeToVert;
        List<Point3f> f_newPoints;
        int f_newPointCount;
        /// <summary>
        /// Holds one bit per source edge, marking that a break point has already been recorded for
        /// that edge.
        /// </summary>
        BitArray f_edgeCheck;

        // need to keep track of faces to delete b/c of interior division
        List<int> f_faceprocessed;

        // each face type
        enum SplitKind { VertexChord, VertexToEdge, EdgeToEdge }
        /// <summary>
        /// Indexed by source face and set for each face that a vertex-based cut is recorded on.
        /// </summary>
        SplitKind[] f_facetype;

        public DivideMultipleFacesByPoints(Clay clay, List<DivisionParameters> parameters)
        {
            source = clay;
            l_parameters = parameters;
        }

        /// <summary>
        /// Returns null if DoDivide has not yet reached the DivideEdges step.
        /// </summary>
        public Clay GetResult()
        {
            return result;
        }

        public void DoDivide()
        {
            f_edgeCheck = new BitArray(source.Edges.Length);
            f_facesToDivide = new Dictionary<int, List<Tuple<int, int>>>();
            f_edgeToVert = new int[source.Edges.Length];
            f_faceprocessed = new List<int>();
            f_newPoints = new List<Point3f>();
            f_facetype = new SplitKind[source.Faces.Length];

            /// all edge divisions are completed first, creating edge to brep vertices
            Dictionary<int, Point3f> tempEdgeToDivide = new Dictionary<int, Point3f>();
            // processedEdges keeps each edge only once, so the dictionary never gets a duplicate
            // key. If two cuts share an edge, the first cut's break point is used.
            List<int> processedEdges = new List<int>();
            foreach (DivisionParameters p in l_parameters)
            {
                // only edge-to-edge divisions are pre-processed here
                if (p.IsVertex1 || p.IsVertex2)
                    continue; // nothing to do right now in this method

                // edge division
                if (!processedEdges.Contains(p.EdgeIndex1))
                {
                    tempEdgeToDivide.Add(p.EdgeIndex1, GeometryExtensions.ToPoint3f(p.PBreak1));
                    processedEdges.Add(p.EdgeIndex1);
                }
                if (!processedEdges.Contains(p.EdgeIndex2))
                {
                    tempEdgeToDivide.Add(p.EdgeIndex2, GeometryExtensions.ToPoint3f(p.PBreak2));
                    processedEdges.Add(p.EdgeIndex2);
                }
            }
            // All gathered edges are split in one operation before any face is cut, so each
            // edge-to-edge cut below can find its new vertices in the intermediate mesh.
            DivideEdges divEdges = new DivideEdges(source, processedEdges, tempEdgeToDivide);
            divEdges.DoDivide();

            // map out the edge maps
            int[] edgeVerts = divEdges.GetEdgeToVertexMap();
            // From here on, result is the edge-split mesh. Face loops for edge cuts are read from
            // result, while sorting the cuts still reads source.
            result = divEdges.GetResult();

            /// populate dictionary with face values
            List<List<int>> addFaces = new List<List<int>>();
            // Face indices actually split by edge-to-edge cuts. Only these faces are tagged and
            // deleted at the end.
            List<int> validFaceDivisions = new List<int>();
            foreach(DivisionParameters p in l_parameters)
            {
                if (p.IsVertex1 && p.IsVertex2)
                { 
                    // face divisions that use brep vertices
                    int vert1 = p.VertexIndex1;
                    int vert2 = p.VertexIndex2;

                    // face pair that share both vertices
                    int fi = -1;

                    // Faces touched by earlier cuts are searched first. The last one that holds
                    // both vertices wins.
                    foreach (int i in f_faceprocessed)
                    {
                        List<int> t_vertices = source.Faces[i].Vertices.ToList();
                        if (t_vertices.Contains(vert1))
                        {
                            if (t_vertices.Contains(vert2))
                            {
                                fi = i;
                            }
                        }
                    }

                    // Otherwise the code gathers the faces around vert1 and checks vert2's edge
                    // faces against them. If two different shared faces turn up, DoDivide stops
                    // and result stays the edge-split mesh.
                    if (fi == -1)
                    {
                        // get faces that surround vert 1 & search for vert2 
                        // (i know, not best way to do this)
                        List<int> checkEdges = new List<int>();
                        List<int> checkFaces = new List<int>();
                        for (int i = 0; i < source.Vertices[vert1].CurrentEdges; i++)
                        {
                            checkEdges.Add(source.Vertices[vert1].Edges[i]);
                            for (int j = 0; j < source.Edges[source.Vertices[vert1].Edges[i]].FacesAdj; j++)
                                checkFaces.Add(source.Edges[source.Vertices[vert1].Edges[i]].Faces[j]);
                        }
                        for (int i = 0; i < source.Vertices[vert2].CurrentEdges; i++)
                        {
                            checkEdges.Add(source.Vertices[vert2].Edges[i]);
                            for (int j = 0; j < source.Edges[source.Vertices[vert2].Edges[i]].FacesAdj; j++)
                            {
                                if (checkFaces.Contains(source.Edges[source.Vertices[vert2].Edges[i]].Faces[j]))
                                {
                                    if (fi != -1)
                                    {
                                        if (fi != source.Edges[source.Vertices[vert2].Edges[i]].Faces[j])
                                        {
                                            // no common face
                                            return;
                                        }
                                    }
                                    fi = source.Edges[source.Vertices[vert2].Edges[i]].Faces[j];
                                }
                            }
                        }
                    }

                    if (fi == -1)
                    {
                        // something is wrong
                        return;
                    }
                    // get up to 2 adjacent faces and add all to delete list
                    foreach (int i in Connectivity.Connectivity.GetAdjacentFaces(source, fi))
                    {
                        if (!f_faceprocessed.Contains(i))
                            f_faceprocessed.Add(i);
                    }
                    if(!f_faceprocessed.Contains(fi))
                        f_faceprocessed.Add(fi);

                    // A face crossed by more than one chord keeps all of its pairs in one list.
                    if (!f_facesToDivide.ContainsKey(fi))
                        f_facesToDivide.Add(fi, new List<Tuple<int, int>>());
                    f_facesToDivide[fi].Add(new Tuple<int,int>(vert1, vert2));
                    f_facetype[fi] = SplitKind.VertexChord;
                }
                else if (p.IsVertex1 || p.IsVertex2)
                {
                    // v1 takes the vertex index and v2 the edge index, whichever side of the
                    // parameter each came from.
                    int v1, v2;
                    v1 = -1; v2 = -1;
                    Point3d pt = new Point3d();
                    if (p.IsVertex1)
                    {
                        v1 = p.VertexIndex1;
                        v2 = p.EdgeIndex2;
                        pt = p.PBreak2;
                    }
                    else
                    {
                        v1 = p.VertexIndex2;
                        v2 = p.EdgeIndex1;
                        pt = p.PBreak1;
                    }

                    // which face is the divider
                    int fi = -1;
                    // add faces for edges
                    for (int i = 0; i < source.Edges[v2].FacesAdj; i++)
                    {
                        if (!f_faceprocessed.Contains(source.Edges[v2].Faces[i]))
                            f_faceprocessed.Add(source.Edges[v2].Faces[i]);
                    }

                    // The face is searched for among all faces touched so far, not only those
                    // beside the edge. If a second, different face also holds v1, DoDivide stops
                    // and result stays the edge-split mesh.
                    foreach (int i in f_faceprocessed)
                    {
                        if (source.Faces[i].Vertices.ToList().Contains(v1))
                        {
                            if (fi != -1 && fi != i)
                            {
                                // something is really wrong
                                return;
                            }
                            fi = i;
                        }
                    }

                    if (fi == -1)
                    {
                        // something is really wrong
                        return;
                    }
                    
                    if (!f_facesToDivide.ContainsKey(fi))
                        f_facesToDivide.Add(fi, new List<Tuple<int, int>>());
                    // add edge
                    if (!f_edgeCheck[v2])
                    {
                        // add point
                        f_edgeCheck[v2] = true;
                        f_newPoints.Add(GeometryExtensions.ToPoint3f(pt));
                        // add new vert index
                        f_edgeToVert[v2] = f_newPointCount;
                        f_facesToDivide[fi].Add(new Tuple<int, int>(v2, f_newPointCount));
                        f_newPointCount++;
                    }
                    else
                    {
                        f_facesToDivide[fi].Add(new Tuple<int, int>(v2, f_edgeToVert[v2]));
                    }

                    // add vertex
                    f_facesToDivide[fi].Add(new Tuple<int, int>(0, v1));
                    f_facetype[fi] = SplitKind.VertexToEdge;
                }
                else
                {
                    // Both ends lie on edges. edgesToDelete collects the faces beside both edges,
                    // and tempEdgeFaces the faces beside either edge.
                    List<int> edgesToDelete = new List<int>();
                    List<int> tempEdgeFaces = new List<int>();

                    for (int i = 0; i < source.Edges[p.EdgeIndex1].FacesAdj; i++)
                    {
                        tempEdgeFaces.Add(source.Edges[p.EdgeIndex1].Faces[i]);
                    }

                    for (int i = 0; i < source.Edges[p.EdgeIndex2].FacesAdj; i++)
                    {
                        if (tempEdgeFaces.Contains(source.Edges[p.EdgeIndex2].Faces[i]))
                            edgesToDelete.Add(source.Edges[p.EdgeIndex2].Faces[i]);
                        else
                            tempEdgeFaces.Add(source.Edges[p.EdgeIndex2].Faces[i]);
                    }

                    for (int i = 0; i < tempEdgeFaces.Count; i++)
                    {
                        if (!f_faceprocessed.Contains(tempEdgeFaces[i]))
                            f_faceprocessed.Add(tempEdgeFaces[i]);
                    }

                    // Exactly one face must border both edges. Otherwise DoDivide stops, and
                    // result keeps the split edges but no split face.
                    if (edgesToDelete.Count != 1)
                    {
                        // something is really wrong
                        return;
                    }

                    validFaceDivisions.Add(edgesToDelete[0]);

                    // get brep-edges
                    int[] brepVertsToDivide = result.Faces[edgesToDelete[0]].Vertices;
                    int v1 = edgeVerts[p.EdgeIndex1];
                    int v2 = edgeVerts[p.EdgeIndex2];

                    // find the positions of both new vertices in the face loop
                    int startIndex = -1;
                    int endIndex = -1;
                    // The loop is scanned for the first and second positions holding either new
                    // vertex, whichever of the two comes first.
                    for(int i = 0; i < brepVertsToDivide.Length; i++)
                    {
                        if (brepVertsToDivide[i] == v1 || brepVertsToDivide[i] == v2)
                        {
                            if (startIndex == -1) startIndex = i;
                            else
                            {
                                endIndex = i;
                                break;
                            }
                        }
                    }

                    // Example: for the loop [a, b, X, c, Y, d] with X at 2 and Y at 4, the first
                    // face is [X, c, Y]. f2Count is 6 - 4 = 2, so the second face is [Y, d]
                    // followed by the first 3 entries [a, b, X], giving [Y, d, a, b, X]. Both new
                    // vertices appear in both faces.
                    int[] newFaceVerts1 = new int[endIndex - startIndex + 1];
                    int f2Count = brepVertsToDivide.Length - endIndex; // left over from end of list
                    int[] newFaceVerts2 = new int[f2Count + startIndex + 1]; // from beginning of list

                    System.Array.ConstrainedCopy(brepVertsToDivide, startIndex, 
                        newFaceVerts1, 0, endIndex - startIndex + 1);
                    System.Array.ConstrainedCopy(brepVertsToDivide, endIndex, 
                        newFaceVerts2, 0, f2Count);
                    System.Array.ConstrainedCopy(brepVertsToDivide, 0, 
                        newFaceVerts2, f2Count, startIndex + 1);

                    // add to face
                    addFaces.Add(newFaceVerts1.ToList());
                    addFaces.Add(newFaceVerts2.ToList());
                }
            }

            // delete elements
            uint tag = result.GetTag();
            foreach (int i in validFaceDivisions)
                result.Faces[i].Tag = tag;
            result = Add.AddFaces(result, new List<List<List<int>>>() { addFaces }, tag);
            result = Delete.DeleteItems(result, validFaceDivisions, SelectionMode.Face);
        }
    }
}
