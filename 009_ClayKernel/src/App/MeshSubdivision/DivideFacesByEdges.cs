/*
 * Splits chosen faces of a Clay mesh along straight cuts. Each cut is a DivisionParameters whose
 * two ends are either existing vertices or break points on edges. DoDivide makes two passes. The
 * first sorts each cut as vertex-to-vertex, vertex-to-edge or edge-to-edge, finds the single face
 * the cut crosses, records new edge points through _newPoints and _edgeToVert, and gathers every
 * touched face into faceProcessed. The second pass turns each recorded face into two loops and
 * rebuilds touched neighbours so they include the new edge points. The touched faces are then
 * tagged, the new loops added under that tag, and the originals deleted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using ClayKernel;
using ClayKernel.Operations;
using ClayKernel.Operations.Division;
using ClayKernel.Connectivity;
using Rhino.Geometry;

namespace App.MeshSubdivision
{
    /// <summary>
    /// DoDivide works through the base class state: it reads _source, collects inserted vertices in
    /// _newPoints, _newPointCount and _edgeToVert, and writes the divided mesh to _result.
    /// </summary>
    class DivideFacesByEdges : Divide
    {
        /// <summary>
        /// Cuts are handled in list order, and each cut sees the bookkeeping left by the cuts
        /// before it.
        /// </summary>
        List<DivisionParameters> parameters;

        /// <summary>
        /// The key is a face index in _source. The pairs in the value depend on patchKinds for that
        /// face: one (vertex, vertex) pair for a chord; (edge, new vertex) then (0, vertex) for
        /// vertex-to-edge; and two (edge, new vertex) pairs for edge-to-edge.
        /// </summary>
        Dictionary<int, List<Tuple<int, int>>> facesToDivide;
        /// <summary>
        /// Holds one bit per source edge, set once that edge has a break point. A later cut through
        /// the same edge then reuses that vertex.
        /// </summary>
        BitArray edgeCheck;

        // need to keep track of faces to delete b/c of interior division
        List<int> faceProcessed;

        // each face type
        enum PatchKind { VertexChord, VertexToEdge, EdgeToEdge }
        /// <summary>
        /// Indexed by source face. It is read only for faces that are keys of facesToDivide.
        /// </summary>
        PatchKind[] patchKinds;

        internal DivideFacesByEdges(Clay clay, List<DivisionParameters> divisionParameters) : base(clay)
        {
            parameters = divisionParameters;
        }
        
        public override void DoDivide()
        {
            // All per-run state is allocated here, sized from the edge and face counts of _source.
            edgeCheck = new BitArray(_source.Edges.Length);
            facesToDivide = new Dictionary<int, List<Tuple<int, int>>>();
            _edgeToVert = new int[_source.Edges.Length];
            faceProcessed = new List<int>();

            patchKinds = new PatchKind[_source.Faces.Length];

            foreach(DivisionParameters p in parameters)
            {
                // Both ends are existing vertices, so the code finds the face that holds both and
                // records a chord across it.
                if (p.IsVertex1 && p.IsVertex2)
                {
                    int vert1 = p.VertexIndex1;
                    int vert2 = p.VertexIndex2;

                    // face pair that share both vertices
                    int fi = -1;

                    // Faces touched by earlier cuts are searched first. If several contain both
                    // vertices, the last one in the list wins.
                    foreach (int i in faceProcessed)
                    {
                        List<int> faceVertices = _source.Faces[i].Vertices.ToList();
                        if (faceVertices.Contains(vert1))
                        {
                            if (faceVertices.Contains(vert2))
                            {
                                fi = i;
                            }
                        }
                    }

                    // Otherwise the code gathers every face around vert1 through its edges, then
                    // checks the faces of vert2's edges against that set. If it finds two
                    // different shared faces, the whole division stops and _result is never built.
                    if (fi == -1)
                    {
                        // get faces that surround vert 1 & search for vert2 (i know, not best way to do this)
                        List<int> checkEdges = new List<int>();
                        List<int> checkFaces = new List<int>();
                        for (int i = 0; i < _source.Vertices[vert1].CurrentEdges; i++)
                        {
                            checkEdges.Add(_source.Vertices[vert1].Edges[i]);
                            for (int j = 0; j < _source.Edges[_source.Vertices[vert1].Edges[i]].FacesAdj; j++)
                                checkFaces.Add(_source.Edges[_source.Vertices[vert1].Edges[i]].Faces[j]);
                        }
                        for (int i = 0; i < _source.Vertices[vert2].CurrentEdges; i++)
                        {
                            checkEdges.Add(_source.Vertices[vert2].Edges[i]);
                            for (int j = 0; j < _source.Edges[_source.Vertices[vert2].Edges[i]].FacesAdj; j++)
                            {
                                if (checkFaces.Contains(_source.Edges[_source.Vertices[vert2].Edges[i]].Faces[j]))
                                {
                                    if (fi != -1)
                                    {
                                        if (fi != _source.Edges[_source.Vertices[vert2].Edges[i]].Faces[j])
                                        {
                                            // no common face
                                            return;
                                        }
                                    }
                                    fi = _source.Edges[_source.Vertices[vert2].Edges[i]].Faces[j];
                                }
                            }
                        }
                    }

                    // No face holds both vertices, so the division stops here as well.
                    if (fi == -1)
                    {
                        // something is wrong
                        return;
                    }
                    // get up to 2 adjacent faces and add all to delete list
                    foreach (int i in Connectivity.GetAdjacentFaces(_source, fi))
                    {
                        if (!faceProcessed.Contains(i))
                            faceProcessed.Add(i);
                    }
                    if(!faceProcessed.Contains(fi))
                        faceProcessed.Add(fi);

                    facesToDivide.Add(fi, new List<Tuple<int, int>>());
                    facesToDivide[fi].Add(new Tuple<int,int>(vert1, vert2));
                    // The second pass chooses how to split the face based on this kind.
                    patchKinds[fi] = PatchKind.VertexChord;
                }
                else if (p.IsVertex1 || p.IsVertex2)
                {
                    // One end is a vertex and the other is a break point on an edge. Whichever
                    // side each came from, v1 takes the vertex index and v2 takes the edge index.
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

                    int fi = -1;
                    // add faces for edges
                    for (int i = 0; i < _source.Edges[v2].FacesAdj; i++)
                    {
                        if (!faceProcessed.Contains(_source.Edges[v2].Faces[i]))
                            faceProcessed.Add(_source.Edges[v2].Faces[i]);
                    }
                    
                    // The face to cut is the face beside edge v2 that contains v1. It has to be
                    // unique among the faces beside that edge.
                    for (int k = 0; k < _source.Edges[v2].FacesAdj; k++)
                    {
                        // The face to cut is looked up only among the faces beside edge v2.
                        int i = _source.Edges[v2].Faces[k];
                        if (_source.Faces[i].Vertices.ToList().Contains(v1))
                        {
                            if (fi != -1 && fi != i)
                            {
                                // something is really wrong
                                return;
                            }
                            fi = i;
                        }
                    }
                    
                    if(fi == -1)
                    {
                        // something is really wrong
                        return;
                    }
                    
                    facesToDivide.Add(fi, new List<Tuple<int, int>>());

                    // On the first cut through this edge, the break point becomes a new vertex and
                    // its index is stored for the edge. Example: with _newPointCount at 5, edge 12
                    // maps to 5 and the counter moves to 6; a later cut through edge 12 adds (12,
                    // 5) again instead of a new point.
                    if (!edgeCheck[v2])
                    {
                        edgeCheck[v2] = true;
                        _newPoints.Add(GeometryExtensions.ToPoint3f(pt));
                        _edgeToVert[v2] = _newPointCount;
                        facesToDivide[fi].Add(new Tuple<int, int>(v2, _newPointCount));
                        _newPointCount++;
                    }
                    else
                    {
                        facesToDivide[fi].Add(new Tuple<int, int>(v2, _edgeToVert[v2]));
                    }

                    // add vertex
                    facesToDivide[fi].Add(new Tuple<int, int>(0, v1));
                    // The 0 in the (0, v1) pair above is only a placeholder, because the second
                    // pass reads only Item2, the existing vertex.
                    patchKinds[fi] = PatchKind.VertexToEdge;
                }
                else
                {
                    // Both ends are edge break points. edgesToDelete collects the faces that lie
                    // beside both edges, and tempEdgeFaces the faces beside either edge.
                    List<int> edgesToDelete = new List<int>();
                    List<int> tempEdgeFaces = new List<int>();
                    for (int i = 0; i < _source.Edges[p.EdgeIndex1].FacesAdj; i++)
                    {
                        tempEdgeFaces.Add(_source.Edges[p.EdgeIndex1].Faces[i]);
                    }
                    for (int i = 0; i < _source.Edges[p.EdgeIndex2].FacesAdj; i++)
                    {
                        if (tempEdgeFaces.Contains(_source.Edges[p.EdgeIndex2].Faces[i]))
                            edgesToDelete.Add(_source.Edges[p.EdgeIndex2].Faces[i]);
                        else
                            tempEdgeFaces.Add(_source.Edges[p.EdgeIndex2].Faces[i]);
                    }

                    for (int i = 0; i < tempEdgeFaces.Count; i++) 
                    {
                        if (!faceProcessed.Contains(tempEdgeFaces[i]))
                            faceProcessed.Add(tempEdgeFaces[i]);
                    }

                    // The cut must cross exactly one face that borders both edges. Otherwise the
                    // division stops without building _result.
                    if (edgesToDelete.Count != 1)
                        // something is really wrong
                        return;

                    facesToDivide.Add(edgesToDelete[0], new List<Tuple<int, int>>());
                    // add edges
                    if (!edgeCheck[p.EdgeIndex1])
                    {
                        edgeCheck[p.EdgeIndex1] = true;
                        _newPoints.Add(GeometryExtensions.ToPoint3f(p.PBreak1));
                        _edgeToVert[p.EdgeIndex1] = _newPointCount;
                        facesToDivide[edgesToDelete[0]].Add(new Tuple<int, int>(p.EdgeIndex1, _newPointCount));
                        _newPointCount++;
                    }
                    else
                    {
                        facesToDivide[edgesToDelete[0]].Add(new Tuple<int, int>(p.EdgeIndex1, _edgeToVert[p.EdgeIndex1]));
                    }
                    if (!edgeCheck[p.EdgeIndex2])
                    {
                        edgeCheck[p.EdgeIndex2] = true;
                        _newPoints.Add(GeometryExtensions.ToPoint3f(p.PBreak2));
                        _edgeToVert[p.EdgeIndex2] = _newPointCount;
                        facesToDivide[edgesToDelete[0]].Add(new Tuple<int, int>(p.EdgeIndex2, _newPointCount));
                        _newPointCount++;
                    }
                    else
                    {
                        facesToDivide[edgesToDelete[0]].Add(new Tuple<int, int>(p.EdgeIndex2, _edgeToVert[p.EdgeIndex2]));
                    }

                    patchKinds[edgesToDelete[0]] = PatchKind.EdgeToEdge;
                }
            }

            // newFaces gathers every loop to be added. Each divided face contributes two loops.
            List<List<int>> newFaces = new List<List<int>>();
            List<int> tempVerts = new List<int>();

            foreach(KeyValuePair<int, List<Tuple<int, int>>> kvp in facesToDivide)
            {
                switch (patchKinds[kvp.Key])
                {
                    // A chord splits the original loop directly at its two existing vertices.
                    case PatchKind.VertexChord:
                        // vertex case...
                        Tuple<List<int>, List<int>> vertexDivs = SplitLoopAtVertices(_source.Faces[kvp.Key].Vertices, kvp.Value[0].Item1, kvp.Value[0].Item2);
                        newFaces.Add(vertexDivs.Item1);
                        newFaces.Add(vertexDivs.Item2);
                        break;
                    // The edge's new vertex is first inserted into the loop on that edge. The loop
                    // is then split between that vertex and the existing one.
                    case PatchKind.VertexToEdge:
                        // one edge one vertex case
                        tempVerts = InsertEdgeVertex(_source.Faces[kvp.Key].Vertices.ToList(), kvp.Value[0].Item1);
                        Tuple<List<int>, List<int>> vertexEdgeDivs = SplitLoopAtVertices(tempVerts.ToArray(), kvp.Value[0].Item2, kvp.Value[1].Item2);
                        newFaces.Add(vertexEdgeDivs.Item1);
                        newFaces.Add(vertexEdgeDivs.Item2);
                        break;
                    // Both new vertices are inserted, one per edge, before the loop is split
                    // between them.
                    case PatchKind.EdgeToEdge:
                        tempVerts = InsertEdgeVertex(_source.Faces[kvp.Key].Vertices.ToList(), kvp.Value[0].Item1);
                        tempVerts = InsertEdgeVertex(tempVerts, kvp.Value[1].Item1);
                        Tuple<List<int>, List<int>> edgeDivs = SplitLoopAtVertices(tempVerts.ToArray(), kvp.Value[0].Item2, kvp.Value[1].Item2);
                        newFaces.Add(edgeDivs.Item1);
                        newFaces.Add(edgeDivs.Item2);
                        break;
                }
            }

            // make sure center faces don't contain vert pt
            for (int i = 0; i < faceProcessed.Count; i++)
            {
                // A touched face that is not cut itself is copied with the new vertices of its
                // edges inserted, so it stays joined to the halves of the cut face. An edge counts
                // as split when its _edgeToVert entry is nonzero.
                if (!facesToDivide.ContainsKey(faceProcessed[i]))
                {
                    Face f = _source.Faces[faceProcessed[i]];
                    tempVerts = new List<int>(f.Vertices);
                    for (int j = 0; j < f.CurrentEdges; j++)
                    {
                        if (_edgeToVert[f.Edges[j]] != 0)
                        {
                            tempVerts = InsertEdgeVertex(tempVerts, f.Edges[j]);
                        }
                    }
                    newFaces.Add(tempVerts);
                }
            }
            
            // The tag and face edits below act on _result, so it is set up here first.
            InitializeResultMesh();

            // The touched faces get a fresh tag, the new loops are added under that tag, and
            // deleting the originals by index comes last.
            uint tag = _result.GetTag();
            foreach (int i in faceProcessed)
                _result.Faces[i].Tag = tag;
            _result = Add.AddFaces(_result, new List<List<List<int>>>() { newFaces }, tag);
            _result = Delete.DeleteItems(_result, faceProcessed, SelectionMode.Face);
        }
    }
}
