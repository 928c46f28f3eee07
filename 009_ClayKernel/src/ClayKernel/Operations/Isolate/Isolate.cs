/*
 * Separates a selection of faces from the rest of a Clay mesh in one of two ways. In Inner mode,
 * InnerIsolate keeps the source's elements and appends a duplicate for each edge returned for the
 * selection's connected face groups and for each of their vertices. UpdateVertices, UpdateEdge,
 * SortVertEdges and SortEdgeFaces then rewire the faces, edges and vertex edge lists outside the
 * selection onto those duplicates, sharing the bit arrays and index maps set up first. In any
 * other mode, CreateBitFields numbers the selected faces, edges and vertices compactly, and Create
 * copies them into a new, smaller Clay. FaceIsolate replaces the Inner step so that every selected
 * face gets its own vertices and edges.
 */
using System;
using System.Linq;
using System.Collections; // for bit array
using System.Collections.Generic;

using ClayKernel.Selection;
using ClayKernel.Connectivity;

namespace ClayKernel.Operations.Isolate
{
    public class Isolate
    {
        #region class variables

        protected Clay _source;
        protected Clay _result;
        protected IsolateMode _mode;

        protected BitArray _selection; // face selection
        protected BitArray _selectionEdge; // selectoon from derived edges - non-selected edges from boundary faces
        protected BitArray _selectionVerts; // vertex selection - verts derived from face edges
        
        /// <summary>
        /// Element counts for the new Clay in the non-Inner path; DoIsolate resets them, and
        /// InnerIsolate leaves them at 0.
        /// </summary>
        protected int _faceCount;
        protected int _edgeCount;
        protected int _vertCount;

        /// <summary>
        /// Map source indices to new ones. In the non-Inner path, unselected entries stay 0. In
        /// InnerIsolate the arrays are sized to the result, and entries without a duplicate are -1.
        /// </summary>
        protected int[] _faceNewFace;
        protected int[] _edgeNewEdge;
        protected int[] _vertNewVert;

        /// <summary>
        /// Visit flags, so that each face and each edge is rewired at most once across all the
        /// vertices passed to UpdateVertices.
        /// </summary>
        protected BitArray _updatedFace;
        protected BitArray _updatedEdge;
        protected BitArray _wholeEdgeSelection; // edges which connect two selected verts (true part of selection)
        protected BitArray _updatedVert;



        #endregion

        #region getters / setters

        /// <summary>
        /// FaceIsolate fills the same arrays but indexes them by new element and stores the source
        /// index, so callers must know which class produced them.
        /// </summary>
        public virtual int[] EdgeNewEdge
        {
            get { return _edgeNewEdge; }
        }

        public virtual int[] VertNewVert
        {
            get { return _vertNewVert; }
        }

        #endregion

        #region constructors

        public Isolate(Clay source, BitArray faceSelection, IsolateMode mode = IsolateMode.CreateNew)
        {
            _source = source;
            _mode = mode;
            _selection = faceSelection;
        }

		internal Isolate()
		{
		}
		/// <summary>
		/// Turns a face index list into the bit array the other members expect; every index must be
		/// below the source face count.
		/// </summary>
		internal Isolate(Clay source, List<int> faceSelection, IsolateMode mode = IsolateMode.CreateNew)
		{
			this._source = source;
			this._mode = mode;
			var selection = new BitArray(this._source.Faces.Length);
			foreach (int f in faceSelection)
			{
				selection[f] = true;
			}
			this._selection = selection;
		}
        #endregion

        #region private methods
        /// <summary>
        /// The steps run in a fixed order. Duplicate vertices and edges are appended, some edges
        /// off the selected faces are re-pointed, the whole-edge selection is built, each affected
        /// vertex is rewired, and finally the edges collected in toBeDeleted are returned to their
        /// source vertices.
        /// </summary>
        public virtual void InnerIsolate(BitArray selection)
        {
            List<int> selSelection = new List<int>();

            for (int f = 0; f < _source.Faces.Length; f++ )
            {
                if (selection[f])
                    selSelection.Add(f);
            }

            List<List<int>> edgeGroups;
            // Yields one list of edges per connected group of selected faces; every edge in these
            // lists gets a duplicate below.
            Connectivity.Connectivity.GetConnectedFaceGroups(_source, out edgeGroups, selSelection, selection, _source.GetTag());

            int edgecount = 0;

            List<int> edgeSel = new List<int>();

            _selectionEdge = new BitArray(_source.Edges.Length);

            for(int fg = 0; fg < edgeGroups.Count; fg++)
            {
                foreach(int e in edgeGroups[fg])
                {
                    _selectionEdge[e] = true;
                }
                edgeSel.AddRange(edgeGroups[fg]);

                edgecount += edgeGroups[fg].Count;
            }

            BitArray vertBits;
            List<int> vertsForBits = Selection.Selection.GetSelectedVertex(_source, SelectionMode.Edge, edgeSel, out vertBits);

            // Built from the source with room for edgecount extra edges and one extra vertex per
            // vertex of those edges. The extra slots start at the source's own counts, which the
            // indexing below relies on.
            _result = new Clay(_source, faces: 0, edges: edgecount, vertices: vertsForBits.Count);

            BitArray tempEdgeSel;
            List<int> toFillVert = Selection.Selection.GetSelectedGeometry(_source, SelectionMode.Edge, vertsForBits, out tempEdgeSel);

            // Xor keeps the edges marked in exactly one of the two arrays, changes tempEdgeSel in
            // place, and requires both arrays to have the same length. The toFillVert list
            // computed above is discarded and rebuilt from this result.
            tempEdgeSel = tempEdgeSel.Xor(_selectionEdge);
            toFillVert = new List<int>();
            for (int te = 0; te < tempEdgeSel.Length; te++)
            {
                if (tempEdgeSel[te])
                    toFillVert.Add(te);
            }

            // Sized to the result so it can be read with any result vertex index; -1 means the
            // vertex has no duplicate.
            _vertNewVert = new int[_result.Vertices.Length];
            for(int nv = 0; nv < _vertNewVert.Length; nv++)
            {
                _vertNewVert[nv] = -1;
            }
            int vc = _source.Vertices.Length;
            // Duplicates are numbered in source order from the source count. Example: with 100
            // source vertices and marked vertices 3 and 7, 3 maps to 100 and 7 maps to 101.
            for (int v = 0; v < _source.Vertices.Length; v++)
            {
                if (vertBits[v])
                {
                    _vertNewVert[v] = vc;
                    _result.Vertices[vc++] = new Vertex(_source.Vertices[v].Location);
                }
            }

            _edgeNewEdge = new int[_result.Edges.Length];
            for (int ne = 0; ne < _edgeNewEdge.Length; ne++)
            {
                _edgeNewEdge[ne] = -1;
            }
            int count = _source.Edges.Length;
            // The i-th group edge gets its duplicate at source edge count plus i, joining the
            // duplicates of its two endpoints.
            for (int i = 0; i < edgeSel.Count; i++)
            {
                int e = edgeSel[i];
                _edgeNewEdge[e] = count;

                int newI = _vertNewVert[_source.Edges[e].I];
                int newJ = _vertNewVert[_source.Edges[e].J];

                _result.Vertices[newI].AddEdge(count);
                _result.Vertices[newJ].AddEdge(count);

                _result.Edges[count] = new Edge(newI, newJ);

                // A crease flag moves from the original edge to its duplicate instead of being
                // copied.
                if (_result.CreaseEdges[e])
                {
                    _result.CreaseEdges[count] = true;
                    _result.CreaseEdges[e] = false;
                }

                count++;
            }

            List<int> toBeDeleted = new List<int>();
            if (toFillVert.Count > 0)
            {
                // Despite its name, this array marks edges: every edge of every selected face.
                BitArray boundaryFaceVerts = new BitArray(_source.Edges.Length);
                foreach (int fs in selSelection)
                {
                    foreach (int e in _source.Faces[fs].Edges)
                        boundaryFaceVerts[e] = true;
                }
                // Edges lying on a selected face are only recorded for the final restore; the
                // others are pointed at the duplicates of their endpoints.
                foreach (int te in toFillVert)
                {
                    if (boundaryFaceVerts[te])
                        toBeDeleted.Add(te);
                    else
                    {
                        _result.Edges[te].I = _vertNewVert[_source.Edges[te].I];
                        _result.Edges[te].J = _vertNewVert[_source.Edges[te].J];
                    }    
                }
            }

            _updatedFace = new BitArray(_source.Faces.Length);
            _updatedEdge = new BitArray(_source.Edges.Length);

            // _wholeEdgeSelection is derived from every vertex of the selected faces.
            // SortVertEdges leaves its edges on the original vertex, and UpdateEdge leaves their
            // endpoints unchanged.
            List<int> _boundaryVerts = Selection.Selection.GetSelectedVertex(_source, SelectionMode.Face, selSelection, out _);
            Selection.Selection.GetSelectedGeometry(_source, SelectionMode.Edge, _boundaryVerts, out _wholeEdgeSelection);

            // Needs _updatedFace, _updatedEdge and _wholeEdgeSelection to be set before it runs.
            foreach(int v in vertsForBits)
            {
                UpdateVertices(v);
            }

            // Runs last so it overrides whatever UpdateVertices did to these edges: each edge is
            // detached from its current endpoints and re-attached to its source endpoints.
            foreach(int td in toBeDeleted)
            {
                _result.Vertices[_result.Edges[td].I].RemoveEdge(td);
                _result.Vertices[_result.Edges[td].J].RemoveEdge(td);

                _result.Edges[td].I = _source.Edges[td].I;
                _result.Edges[td].J = _source.Edges[td].J;

                _result.Vertices[_source.Edges[td].I].AddEdge(td);
                _result.Vertices[_source.Edges[td].J].AddEdge(td);
            }
        }

        #endregion

        #region public methods
        public void DoIsolate()
        {
            _faceCount = 0;

            _edgeCount = 0;

            _vertCount = 0;

            // Inner mode returns early, so _faceNewFace and _selectionVerts are only filled in the
            // other path.
            if (_mode == IsolateMode.Inner)
            {
                InnerIsolate(_selection);

                return;
            }

            CreateBitFields();

			Create();
        }

        public Clay GetResult()
        {
            return _result;
        }

        /// <summary>
        /// Moves every unselected face of an edge onto that edge's duplicate and leaves selected
        /// faces on the original. It is only reached for edges in _selectionEdge, and in
        /// InnerIsolate each of those has a duplicate index.
        /// </summary>
        protected void SortEdgeFaces(int edgeIndex)
        {
            for (int edgeFace = 0; edgeFace < _source.Edges[edgeIndex].FacesAdj; edgeFace++)
            {
                int faceBudy = _source.Edges[edgeIndex].Faces[edgeFace];

                if (!_selection[faceBudy])
                {
                    _result.Edges[edgeIndex].RemoveFace(faceBudy);
                    _result.Edges[_edgeNewEdge[edgeIndex]].AddFaceIndex(faceBudy);
                }
            }
        }

		/// <summary>
		/// Moves each edge of the vertex that lies outside _wholeEdgeSelection from the original
		/// vertex to its duplicate. It can be reached several times for the same vertex through
		/// different edges; the add goes through AddEdgeDuplicateCheck.
		/// </summary>
		protected void SortVertEdges(int vertIndex)
        {
            for (int edge = 0; edge < _source.Vertices[vertIndex].CurrentEdges; edge++)
            {
                int edgeNeigh = _source.Vertices[vertIndex].Edges[edge];

                if (!_wholeEdgeSelection[edgeNeigh])
                {
                    _result.Vertices[vertIndex].RemoveEdge(edgeNeigh);
                    _result.Vertices[_vertNewVert[vertIndex]].AddEdgeDuplicateCheck(edgeNeigh);
                }
            }
        }

		/// <summary>
		/// Rewires every face around one vertex that has a duplicate, handling each face once
		/// across all calls through _updatedFace.
		/// </summary>
		protected void UpdateVertices(int vertIndex)
        {
            List<int> connectedFaces = _source.VertexConnectedFaces(vertIndex);

            for (int cf = 0; cf < connectedFaces.Count; cf++)
            {
                int face = connectedFaces[cf];

                if (!_updatedFace[face])
                {
                    // update vert order within face
                    if (!_selection[face])
                    {
                        for (int v = 0; v < _source.Faces[face].Vertices.Length; v++)
                        {
                            int vIndex = _source.Faces[face].Vertices[v];

                            if (_vertNewVert[vIndex] != -1)
                            {
                                _result.Faces[face].Vertices[v] = _vertNewVert[vIndex];
                            }
                        }
                    }
                    // update edge order within face
                    for (int fEdge = 0; fEdge < _source.Faces[face].CurrentEdges; fEdge++)
                    {
                        int fEdgeIndex = _source.Faces[face].Edges[fEdge];

                        int vi = _source.Edges[fEdgeIndex].I;
                        int vj = _source.Edges[fEdgeIndex].J;

                        int newEi = _vertNewVert[vi];
                        int newEj = _vertNewVert[vj];

                        // Edges with neither end duplicated are left untouched.
                        if (newEi != -1 || newEj != -1)
                        {
                            // A non-group edge with both ends duplicated is moved entirely onto
                            // the duplicates, in both the edge and the vertex edge lists, once per
                            // edge.
                            if (!_selectionEdge[fEdgeIndex] && newEi != -1 && newEj != -1)
                            {
                                if (!_updatedEdge[fEdgeIndex])
                                {
                                    _result.Edges[fEdgeIndex].I = newEi;
                                    _result.Edges[fEdgeIndex].J = newEj;

                                    _result.Vertices[vi].RemoveEdge(fEdgeIndex);
                                    _result.Vertices[vj].RemoveEdge(fEdgeIndex);

                                    _result.Vertices[newEj].AddEdge(fEdgeIndex);
                                    _result.Vertices[newEi].AddEdge(fEdgeIndex);

                                    _updatedEdge[fEdgeIndex] = true;
                                }
                            }
                            else
                            {
                                // Unselected faces switch to the duplicate of a group edge, while
                                // selected faces keep the original.
                                if (_edgeNewEdge[fEdgeIndex] != -1 && !_selection[face])
                                {
                                    _result.Faces[face].Edges[fEdge] = _edgeNewEdge[fEdgeIndex];
                                }
                                if (!_updatedEdge[fEdgeIndex])
                                {
                                    UpdateEdge(fEdgeIndex);
                                    _updatedEdge[fEdgeIndex] = true;
                                }
                            }
                        }
                    }

                    _updatedFace[face] = true;
                }
            }
        }

        /// <summary>
        /// Example: for an edge (a, b) outside _wholeEdgeSelection where only a has a duplicate a',
        /// the first branch turns it into (b, a'). Where only b has a duplicate b', the second
        /// branch turns it into (a, b').
        /// </summary>
        protected void UpdateEdge(int edgeIndex)
        {
            // A group edge first hands its unselected faces over to its duplicate edge.
            if (_selectionEdge[edgeIndex])
                SortEdgeFaces(edgeIndex);

            int vI = _vertNewVert[_source.Edges[edgeIndex].I];
            int vJ = _vertNewVert[_source.Edges[edgeIndex].J];

            if (vI != -1)
            {
                SortVertEdges(_source.Edges[edgeIndex].I);
                if (!_wholeEdgeSelection[edgeIndex])
                {
                    int oldJ = _result.Edges[edgeIndex].J;

                    _result.Edges[edgeIndex].J = vI;
                    _result.Edges[edgeIndex].I = oldJ;
                }
            }
            if (vJ != -1)
			{
				SortVertEdges(_source.Edges[edgeIndex].J);
				if (!_wholeEdgeSelection[edgeIndex])
				{
					_result.Edges[edgeIndex].J = vJ;
				}
            }
        }
        #endregion
		
		#region setup
        /// <summary>
        /// Marks every edge and vertex of each selected face, then numbers faces, vertices and
        /// edges separately in ascending source order. Example: selected faces 2 and 5 become 0 and
        /// 1, and their vertices are numbered 0 to n-1 by source index.
        /// </summary>
        private void CreateBitFields()
        {
            _faceNewFace = new int[_source.Faces.Length];

            _edgeNewEdge = new int[_source.Edges.Length];

            _vertNewVert = new int[_source.Vertices.Length];

            _selectionEdge = new BitArray(_source.Edges.Length);

            _selectionVerts = new BitArray(_source.Vertices.Length);

            for (int face = 0; face < _source.Faces.Length; face++)
            {
                if (_selection[face])
                {
                    _faceNewFace[face] = _faceCount++;

                    for (int edge = 0; edge < _source.Faces[face].CurrentEdges; edge++)
                    {
                        int edgeIndex = _source.Faces[face].Edges[edge];

                        if (!_selectionEdge[edgeIndex])
                        {
                            _selectionEdge[edgeIndex] = true;
                        }
                    }

                    for (int vert = 0; vert < _source.Faces[face].Vertices.Length; vert++)
                    {
                        int vertIndex = _source.Faces[face].Vertices[vert];

                        if (!_selectionVerts[vertIndex])
                        {
                            _selectionVerts[vertIndex] = true;
                        }
                    }
                }
            }

            _vertCount = 0;

            for (int vert = 0; vert < _source.Vertices.Length; vert++)
            {
                if (_selectionVerts[vert])
                {
                    _vertNewVert[vert] = _vertCount++;
                }
            }

            _edgeCount = 0;

            for (int edge = 0; edge < _source.Edges.Length; edge++)
            {
                if (_selectionEdge[edge])
                {
                    _edgeNewEdge[edge] = _edgeCount++;
                }
            }
        }

        /// <summary>
        /// Relies on CreateBitFields. These loops walk the source in the same ascending order, so
        /// each new vertex, edge and face lands at the index the maps already assigned.
        /// </summary>
        private void Create()
        {
            _result = new Clay(_faceCount, _vertCount, _edgeCount);

            int vertCount = 0;

            for (int vert = 0; vert < _source.Vertices.Length; vert++)
            {
                if (_selectionVerts[vert])
                {
                    _result.Vertices[vertCount++] = new Vertex(_source.Vertices[vert].Location);
                }
            }

            int edgeCount = 0;

            for (int edge = 0; edge < _source.Edges.Length; edge++)
            {
                if (_selectionEdge[edge])
                {
                    int v1 = _vertNewVert[_source.Edges[edge].I];
                    int v2 = _vertNewVert[_source.Edges[edge].J];

                    _result.Vertices[v1].AddEdge(edgeCount);
                    _result.Vertices[v2].AddEdge(edgeCount);

                    _result.Edges[edgeCount++] = new Edge(v1, v2);
                }
            }

            int faceCount = 0;

            for (int face = 0; face < _source.Faces.Length; face++)
            {
                if (_selection[face])
                {
                    int[] verts = new int[_source.Faces[face].Vertices.Length];

                    for (int vert = 0; vert < verts.Length; vert++)
                    {
                        verts[vert] = _vertNewVert[_source.Faces[face].Vertices[vert]];
                    }

                    List<int> edges = new List<int>();

                    for (int edge = 0; edge < _source.Faces[face].CurrentEdges; edge++)
                    {
                        int edgeIndex = _source.Faces[face].Edges[edge];

                        // Always true here, because CreateBitFields marked every edge of each
                        // selected face.
                        if (_selectionEdge[edgeIndex])
                        {
                            int newEdge = _edgeNewEdge[edgeIndex];

                            edges.Add(newEdge);

                            _result.Edges[newEdge].AddFaceIndex(faceCount);
                        }
                    }

                    _result.Faces[faceCount++] = new Face(verts, edges.ToArray(), -1);
                }
            }
        }
		#endregion
        
    }
}

namespace App.MeshSubdivision
{
	using ClayKernel;
	using ClayKernel.Operations.Isolate;

	/// <summary>
	/// Inner isolation in which each selected face is cut loose separately: every corner and edge
	/// of every selected face gets a new vertex and a new edge, even where two selected faces share
	/// them.
	/// </summary>
	internal class FaceIsolate : Isolate
	{
		internal FaceIsolate(Clay source, BitArray faceSelection, IsolateMode mode = IsolateMode.CreateNew)            : base(source, faceSelection, mode)
		{
		}

		internal FaceIsolate(Clay source, List<int> faceSelection, IsolateMode mode = IsolateMode.CreateNew)            : base(source, faceSelection, mode)
		{
		}

		/// <summary>
		/// Reads the selection from _selection rather than from the argument. Unlike the base
		/// class, _vertNewVert and _edgeNewEdge are indexed here by new element and hold the source
		/// index; unused slots stay -1.
		/// </summary>
		public override void InnerIsolate(BitArray selection)
		{
			List<int> selectedFaces = new List<int>();
			for (int f = 0; f < this._source.Faces.Length; f++)
			{
				if (this._selection[f])
				{
					selectedFaces.Add(f);
				}
			}
			int edgeCount = 0;
			this._selectionEdge = new BitArray(this._source.Edges.Length);
			List<int> selectedEdges = new List<int>();
			BitArray selectedVertBits = new BitArray(this._source.Vertices.Length);
			List<int> selectedVerts = new List<int>();
			// Counts one slot per face-edge and per face-corner occurrence. Example: two selected
			// quads sharing an edge give 8 new edges and 8 new vertices.
			foreach (int face in selectedFaces)
			{
				for (int fe = 0; fe < this._source.Faces[face].CurrentEdges; fe++)
				{
					int edge = this._source.Faces[face].Edges[fe];
					selectedEdges.Add(edge);
					this._selectionEdge[edge] = true;
					edgeCount++;
				}
				foreach (int vert in this._source.Faces[face].Vertices)
				{
					selectedVertBits[vert] = true;
					selectedVerts.Add(vert);
				}
			}
			this._result = new Clay(this._source, 0, edgeCount, selectedVerts.Count);
			this._edgeNewEdge = new int[this._result.Edges.Length];
			this._vertNewVert = new int[this._result.Vertices.Length];
			for (int ne = 0; ne < this._edgeNewEdge.Length; ne++)
			{
				this._edgeNewEdge[ne] = -1;
			}
			for (int nv = 0; nv < this._vertNewVert.Length; nv++)
			{
				this._vertNewVert[nv] = -1;
			}
			int newVertIndex = this._source.Vertices.Length;
			int newEdgeIndex = this._source.Edges.Length;
			foreach (int face in selectedFaces)
			{
				// The face is first removed from the face lists of its current edges.
				for (int fe = 0; fe < this._result.Faces[face].CurrentEdges; fe++)
				{
					int edge = this._result.Faces[face].Edges[fe];
					for (int ef = 0; ef < this._result.Edges[edge].FacesAdj; ef++)
					{
						if (face == this._result.Edges[edge].Faces[ef])
						{
							this._result.Edges[edge].RemoveFace(face);
						}
					}
				}
				// Maps new vertex index to source vertex for this face only and is reset per face,
				// so the endpoint search below finds only this face's own copies.
				int[] oldVertices = new int[this._result.Vertices.Length];
				for (int ov = 0; ov < oldVertices.Length; ov++)
				{
					oldVertices[ov] = -1;
				}
				for (int fv = 0; fv < this._source.Faces[face].Vertices.Length; fv++)
				{
					int sourceVert = this._source.Faces[face].Vertices[fv];
					this._vertNewVert[newVertIndex] = sourceVert;
					oldVertices[newVertIndex] = sourceVert;
					this._result.Faces[face].Vertices[fv] = newVertIndex;
					this._result.Vertices[newVertIndex++] = new Vertex(this._source.Vertices[sourceVert].Location);
				}
				for (int fe = 0; fe < this._source.Faces[face].CurrentEdges; fe++)
				{
					int sourceEdge = this._source.Faces[face].Edges[fe];
					this._edgeNewEdge[newEdgeIndex] = sourceEdge;
					int vi = this._source.Edges[sourceEdge].I;
					int vj = this._source.Edges[sourceEdge].J;
					int newI = -1;
					int newJ = -1;
					// Scans only the appended range, starting at the source vertex count.
					for (int v = this._source.Vertices.Length; v < oldVertices.Length; v++)
					{
						if (vi == oldVertices[v])
						{
							newI = v;
						}
						if (vj == oldVertices[v])
						{
							newJ = v;
						}
					}
					this._result.Vertices[newI].AddEdge(newEdgeIndex);
					this._result.Vertices[newJ].AddEdge(newEdgeIndex);
					if (newI < newJ)
					{
						this._result.Edges[newEdgeIndex] = new Edge(newI, newJ);
					}
					else
					{
						this._result.Edges[newEdgeIndex] = new Edge(newJ, newI);
					}
					this._result.Edges[newEdgeIndex].AddFaceIndex(face);
					this._result.Faces[face].Edges[fe] = newEdgeIndex;
					newEdgeIndex++;
				}
			}
		}
	}
}
