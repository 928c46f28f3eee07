/*
 * Extrudes a set of selected edges into a strip of quads, one quad per edge, joining the edge to
 * copies of its two endpoints. NewVertices gives each distinct endpoint one copy index after the
 * source's vertices and writes one four-vertex face definition per edge. DoExtrusion then places
 * the copies at the original locations and adds all the quads to the result. GetResult and
 * GetEdgeSelection read state that DoExtrusion sets, so they must be called after it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;

using Rhino.Geometry;

using ClayKernel.Selection;

namespace ClayKernel.Operations.Isolate
{
    public class ExtrudeEdges
    {
        #region class variables

        private Clay _source;
        private Clay _result;
        private List<int> _selection;
        /// <summary>
        /// Indexed by source vertex; holds the index of that vertex's copy, or 0 when it is not an
        /// endpoint of a selected edge. Copy indices start at the source vertex count, so 0 never
        /// matches a real copy once any edge is selected.
        /// </summary>
        private int[] _vertNewVert;
        /// <summary>
        /// One four-index vertex list per selected edge, in the order later passed to Add.AddFaces.
        /// </summary>
        private List<List<int>> _faceDef;

        #endregion

        #region getters / setters

        #endregion

        #region constructors

        public ExtrudeEdges(Clay source, Tuple<List<int>, BitArray> selection)
        {
            _source = source;
            // Only the edge index list is kept; the bit array half of the selection is not read.
            _selection = selection.Item1;
        }

        #endregion

        #region public methods

        public void DoExtrusion()
        {
            int newVert = NewVertices();

            // The count passed is the number of copies made. Example: 10 source vertices and 4
            // distinct endpoints make NewVertices return 14, so 4 extra vertex slots.
            _result = new Clay(_source, vertices: newVert - _source.Vertices.Length);

            for (int v = 0; v < _source.Vertices.Length; v++)
            {
                // A nonzero entry marks an endpoint that received a copy, and the copy starts at
                // the same location as its source vertex.
                if (_vertNewVert[v] != 0)
                    _result.Vertices[_vertNewVert[v]] = new Vertex(_source.Vertices[v].Location);
            }

            // All quads are added as a single group of face definitions.
            _result = Add.AddFaces(_result, new List<List<List<int>>> { _faceDef }, uint.MaxValue);
        }

        public Clay GetResult()
        {
            return _result;
        }

        public Tuple<List<int>, BitArray> GetEdgeSelection()
        {
            // Gathers the copy vertices, then asks for the edges of the result that the Edge-mode
            // selection derives from those vertices.
            List<int> verts = new List<int>();
            for (int v = 0; v < _source.Vertices.Length; v++)
            {
                if (_vertNewVert[v] != 0)
                    verts.Add(_vertNewVert[v]);
            }

            BitArray selBits;

            List<int> sel = Selection.Selection.GetSelectedGeometry(_result, SelectionMode.Edge, verts, out selBits);

            return new Tuple<List<int>, BitArray>(sel, selBits);
        }

        #endregion

        #region private methods

        private int NewVertices()
        {
            // The tag marks endpoints already given a copy. A vertex whose Tag is below it has not
            // been visited yet, and raising it stops an endpoint shared by two selected edges from
            // being copied twice. This writes into the source's vertices.
            uint _tag = _source.GetTag();
            int vertCount = _source.Vertices.Length;
            _vertNewVert = new int[vertCount];
            _faceDef = new List<List<int>>();

            foreach (int edg in _selection)
            {
                int v1 = _source.Edges[edg].I;
                int v2 = _source.Edges[edg].J;

                if (_source.Vertices[v1].Tag < _tag)
                {
                    _vertNewVert[v1] = vertCount++;
                    _source.Vertices[v1].Tag = _tag;
                }
                if (_source.Vertices[v2].Tag < _tag)
                {
                    _vertNewVert[v2] = vertCount++;
                    _source.Vertices[v2].Tag = _tag;
                }

                // Winding is taken from the edge's first adjacent face only.
                int f = _source.Edges[edg].Faces[0];
                int f1Pos = -1;
                int f2Pos = -1;
                int fLen = _source.Faces[f].Vertices.Length;

                for (int v = 0; v < fLen; v++)
                {
                    if (_source.Faces[f].Vertices[v] == v1)
                        f1Pos = v;
                    else if (_source.Faces[f].Vertices[v] == v2)
                        f2Pos = v;
                }

                // True when v1 comes directly before v2 going around the face, including the wrap
                // from the last slot back to slot 0. Example: for face [a,b,c,d], both v1 = b, v2
                // = c and v1 = d (pos 3), v2 = a (pos 0) take this branch.
                if ((f1Pos < f2Pos && !(f1Pos == 0 && f2Pos == fLen - 1)) || (f2Pos == 0 && f1Pos == fLen - 1))
                {
                    // The quad runs v2 to v1 along the shared edge, against the face's own
                    // direction, then returns through the two copies.
                    _faceDef.Add(new List<int>() { v2, v1, _vertNewVert[v1], _vertNewVert[v2] }.ToList());
                }
                else
                {
                    // Otherwise the quad walks v1 to v2 and back through the copies in reverse
                    // order.
                    _faceDef.Add(new List<int>() { v1, v2, _vertNewVert[v2], _vertNewVert[v1] }.ToList());
                }
            }

            // Next free index, which equals the source vertex count plus the number of copies.
            return vertCount;
        }

        #endregion
    }
}
