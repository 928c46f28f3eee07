/*
 * Copies a selected set of faces out of a Clay mesh into a new, smaller Clay. GetExtract first
 * stamps the selected faces, their edges and their vertices with the source mesh's tag and records
 * the largest index of each. It then builds three old-to-new index maps that number the kept
 * elements compactly in ascending original order. Faces, edges and vertices are copied with every
 * cross-reference rewritten through those maps, and adjacency lists are filtered down to elements
 * carrying the tag. The tags stay set on the source mesh, and the caller's selection list is
 * sorted in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace ClayKernel.Operations.Isolate
{
    /// <summary>
    /// Static class with methods for selecting/extracting 
    /// </summary>
    public static class Extract
    {
            /// <summary>
            /// Internal utility method to extract clay from the mesh, by using label tags as backup fields
            /// </summary>
            /// <param name="clay"></param>
            /// <param name="currentSelection"></param>
            /// <returns></returns>
            public static Clay GetExtract(Clay clay, List<int> currentSelection)
            {
                var faceList = currentSelection;

                int maxE = 0;
                int maxV = 0;
                int nMaxF = 0;

                // The same tag value is written to every selected element below and later compared
                // to decide which adjacent faces and edges survive the copy.
                var readTag = clay.GetTag();

                bool checkNGons = false;
                bool checkRhinoMesh = false;

                foreach (var face in faceList)
                {
                    clay.Faces[face].Tag = readTag;

                    // A face with more than four edges marks the result as an n-gon mesh;
                    // otherwise a triangle marks it as a Rhino mesh. Quads set neither flag.
                    if (clay.Faces[face].CurrentEdges > 4)
                    {
                        checkNGons = true;
                    }
                    else if(clay.Faces[face].CurrentEdges == 3)
                    {
                        checkRhinoMesh = true;
                    }

                    // set the max as mesh has no count information
                    if (face > nMaxF)
                    {
                        nMaxF = face;
                    }

                    for (int j = 0; j < clay.Faces[face].CurrentEdges; j++)
                    {
                    
                        var e = clay.Faces[face].Edges[j];

                        clay.Edges[e].Tag = readTag;
                        if (e > maxE)
                        {
                            maxE = e;
                        }
                    }


                    for (int j = 0; j < clay.Faces[face].Vertices.Length; j++)
                    {
                    
                        var v = clay.Faces[face].Vertices[j];

                        clay.Vertices[v].Tag = readTag;
                        if (v > maxV)
                        {
                            maxV = v;
                        }
                    }
                }

                // Maps are sized by the highest index seen, not by the element count, so they can
                // be indexed directly by original index. A value of -1 means the element is not
                // part of the extract.
                int[] OFaceMap = new int[nMaxF + 1];
                int[] OEdgeMap = new int[maxE + 1];
                int[] OVertMap = new int[maxV + 1];


                for (int i = 0; i < OFaceMap.Length; i++)
                {
                    OFaceMap[i] = -1;
                }
                for (int i = 0; i < OEdgeMap.Length; i++)
                {
                    OEdgeMap[i] = -1;
                }
                for (int i = 0; i < OVertMap.Length; i++)
                {
                    OVertMap[i] = -1;
                }


                for (int i = 0; i < faceList.Count; i++)
                {
                    var f = faceList[i];

                    OFaceMap[f] = 1;

                    for (int j = 0; j < clay.Faces[f].CurrentEdges; j++)
                    {
                        OEdgeMap[clay.Faces[f].Edges[j]] = 1;
                    }

                    for (int j = 0; j < clay.Faces[f].Vertices.Length; j++)
                    {
                        OVertMap[clay.Faces[f].Vertices[j]] = 1;
                    }
                }



                int eCount = 0;
                int vCount = 0;
                int fCount = 0;

                // Renumbers marked entries in ascending order of original index. For example,
                // selected edges 2, 5 and 7 become 0, 1 and 2, while unselected entries stay -1.
                for (int i = 0; i < OEdgeMap.Length; i++)
                {
                    if (OEdgeMap[i] != -1)
                    {
                        OEdgeMap[i] = eCount++;
                    }
                }
                for (int i = 0; i < OVertMap.Length; i++)
                {
                    if (OVertMap[i] != -1)
                    {
                        OVertMap[i] = vCount++;
                    }
                }
                for (int i = 0; i < OFaceMap.Length; i++)
                {
                    if (OFaceMap[i] != -1)
                    {
                        OFaceMap[i] = fCount++;
                    }
                }




                // The face count comes from the selection list, while the vertex and edge counts
                // come from the compacted maps.
                Clay O = new Clay(faceList.Count, vCount, eCount);

                // Sort selection after counting
                faceList.Sort();

                // Sorting puts faces in ascending original index, the same order OFaceMap numbered
                // them, so output slot i matches the new index that edges refer to.
                for (int i = 0; i < faceList.Count; i++)
                {
                    var curF = faceList[i];

                    // The copied face keeps its other data; only its edge and vertex indices are
                    // replaced by their mapped values.
                    var F = new Face(clay.Faces[curF]);

                    for (int j = 0; j < clay.Faces[curF].CurrentEdges; j++)
                    {
                        F.Edges[j] = OEdgeMap[clay.Faces[curF].Edges[j]];
                    }

                    for (int j = 0; j < clay.Faces[curF].Vertices.Length; j++)
                    {
                        F.Vertices[j] = OVertMap[clay.Faces[curF].Vertices[j]];
                    }

                    O.Faces[i] = F;
                }


                // ----------------------------------------------------------------------------------------
                int k = 0;
                // edges
                for (int i = 0; i < OEdgeMap.Length; i++)
                {
                    // Edges are emitted in ascending original index, matching the numbers OEdgeMap
                    // assigned, so slot k is the edge's new index.
                    if (OEdgeMap[i] != -1)
                    {
                        var E = new Edge(ref clay.Edges[i]);

                        var fa = new System.Collections.Generic.List<int>(0);

                        // Only adjacent faces carrying the tag are kept. For example, an edge
                        // whose second face lacks the tag ends with one adjacent face instead of
                        // two.
                        for (int j = 0; j < clay.Edges[i].FacesAdj; j++)
                        {
                            if (clay.Faces[clay.Edges[i].Faces[j]].Tag == readTag)
                            {
                                fa.Add(OFaceMap[clay.Edges[i].Faces[j]]);
                            }
                        }

                        E.Faces = fa.ToArray();
                        E.FacesAdj = (uint)fa.Count;
                        // Endpoints are remapped through OVertMap so they point into the new
                        // vertex array.
                        E.I = OVertMap[E.I];
                        E.J = OVertMap[E.J];

                        O.Edges[k++] = E;
                    }
                }

                // ----------------------------------------------------------------------------------------

                k = 0;
                for (int i = 0; i < OVertMap.Length; i++)
                {
                    if (OVertMap[i] != -1)
                    {
                        var Vv = new Vertex(clay.Vertices[i]);
                        var ee = new System.Collections.Generic.List<int>(0);

                        for (int j = 0; j < clay.Vertices[i].CurrentEdges; j++)
                        {
                            var ed = clay.Vertices[i].Edges[j];
                            // Vertex edge lists are filtered the same way, by edge tag. Edges
                            // without the tag are dropped, and CurrentEdges shrinks to match.
                            if (clay.Edges[ed].Tag == readTag)
                            {
                                ee.Add(OEdgeMap[clay.Vertices[i].Edges[j]]);
                            }
                        }

                        Vv.Edges = ee.ToArray();
                        Vv.CurrentEdges = (uint)ee.Count;
                        O.Vertices[k++] = Vv;
                    }
                }





                // ----------------------------------------------------------------------------------------

                if (checkNGons == true)
                {
                    // NGons takes precedence over RhinoMesh. If neither flag was set, the type is
                    // left as the new Clay set it.
                    O.ClayType = ClayMeshType.NGons;
                }
                else if (checkRhinoMesh == true)
                {
                    O.ClayType = ClayMeshType.RhinoMesh;
                }

                return O;
            }

        
       
    }
}
