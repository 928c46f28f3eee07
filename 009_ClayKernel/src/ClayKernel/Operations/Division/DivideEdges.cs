/*
 * Splits each selected edge in two by placing a vertex on it, either its midpoint or a point
 * supplied per edge, and then rewires the connectivity by hand. DoDivide registers the new
 * vertices and copies the mesh with room for them and for one extra edge per selected edge. It
 * then runs three passes in order. SplitSelectedEdges shortens each original edge to end at the
 * new vertex and creates the second half. UpdateFacesAndEndVertices inserts the vertex into every
 * adjacent face and moves the far endpoint onto the new edge. ConnectMiddleVertices links the new
 * vertex to both halves. The result is marked as an n-gon mesh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using R = Rhino.Geometry;

using ClayKernel.Connectivity;

namespace ClayKernel.Operations.Division
{
    public class DivideEdges : Divide
    {
        private List<int> _selection;

        /// <summary>
        /// Maps each selected edge index to the index of the new edge that holds its second half.
        /// </summary>
        private Dictionary<int, int> _newEdgesToFaces;      // kept info about edges
        private int _newEdgeCount;

        /// <summary>
        /// True when positions were supplied; every selected edge must then have an entry in
        /// _edgeToPoint.
        /// </summary>
        private bool _checkTag;
        private Dictionary<int, R.Point3f> _edgeToPoint;

        public DivideEdges(Clay source, List<int> selectedEdges, Dictionary<int, R.Point3f> edgeToPoint = null)
            : base(source)
        {
            _selection = selectedEdges;
            if ( edgeToPoint != null )
            {
                _checkTag = true;
                _edgeToPoint = edgeToPoint;
            }
        }

        public override void DoDivide()
        {
            _edgeToVert = new int[_source.Edges.Length];

            _newEdgesToFaces = new Dictionary<int, int>();

            if ( _checkTag )
            {
                // Supplied points bypass CheckEdge, so each selected edge gets exactly the
                // position given for it.
                for ( int i = 0; i < _selection.Count; i++ )
                {
                    _newPoints.Add(_edgeToPoint[_selection[i]]);
                    _edgeToVert[_selection[i]] = _newPointCount;
                    _newPointCount++;
                    // The value -1 is a placeholder; SplitSelectedEdges replaces it with the index
                    // of the second half-edge.
                    _newEdgesToFaces.Add(_selection[i], -1);
                }
            }
            else
            {
                // CheckEdge places the midpoint; a repeated edge index in the selection would make
                // Dictionary.Add throw here, as in the branch above.
                for ( int i = 0; i < _selection.Count; i++ )
                {
                    CheckEdge(_selection[i]);
                    _newEdgesToFaces.Add(_selection[i], -1);
                }
            }
            InitializeResultMesh();
            // Read before the edge array is grown by the selection count, so it is the first index
            // the new half-edges will occupy.
            _newEdgeCount = _result.Edges.Length;

            _result = new Clay(_result, 0, _selection.Count, 0);

            // SplitSelectedEdges must run first: it creates the new edges and records their indices,
            // which UpdateFacesAndEndVertices and ConnectMiddleVertices read from _newEdgesToFaces.
            SplitSelectedEdges();
            UpdateFacesAndEndVertices();
            ConnectMiddleVertices();
            _result.ClayType = ClayMeshType.NGons;
        }

        /// <summary>
        /// Returns the edgesToVert array which references the edgeIndex as key to
        /// a vertIndex as value.
        /// </summary>
        #region result creation
        internal int[] GetEdgeToVertexMap()
        { return _edgeToVert; }
        #endregion

        private void UpdateFacesAndEndVertices()
        {
            foreach ( KeyValuePair<int, int> kvp in _newEdgesToFaces )
            {
                // The split edge keeps all its adjacent faces, so each of them receives the new
                // vertex. InsertEdgeAdjacent is called right after InsertEdgeVertex because it
                // reads the _firstIndexI that call has just set.
                for ( int i = 0; i < _result.Edges[kvp.Key].FacesAdj; i++ )
                {
                    int index = _result.Edges[kvp.Key].Faces[i];
                    var newFaceVertices = InsertEdgeVertex(_result.Faces[index].Vertices.ToList(), kvp.Key);
                    _result.Faces[index].Vertices = newFaceVertices.ToArray();

                    _result.Faces[index].InsertEdgeAdjacent(kvp.Value, kvp.Key, _firstIndexI);
                }
            }
            // IMPORTANT FOR NEW VERTICES
            foreach ( var item in _selection )
            {
                int index = _source.Edges[item].J;
                _result.Vertices[index].RemoveEdge(item);
                _result.Vertices[index].AddEdge(_newEdgesToFaces[item]);
            }
        }

        private void ConnectMiddleVertices()
        {
            foreach ( var item in _selection )
            {
                // The new vertex is an endpoint of both halves.
                int index = _edgeToVert[item];
                _result.Vertices[index].AddEdge(item);
                _result.Vertices[index].AddEdge(_newEdgesToFaces[item]);
            }
        }

        private void SplitSelectedEdges()
        {
            foreach ( var index in _selection )
            {
                // KEPT SORTED
                int indexI = _result.Edges[index].I;
                int middle = _edgeToVert[index];
                int indexJ = _result.Edges[index].J;

                Tuple<int, int> sorted;
                sorted = Edge.GetSortedIndexs(indexI, middle);
                _result.Edges[index].I = sorted.Item1;
                _result.Edges[index].J = sorted.Item2;

                Edge newEdge = new Edge(Edge.GetSortedIndexs(middle, indexJ));

                // The second half borders the same faces as the original edge.
                for ( int i = 0; i < _result.Edges[index].FacesAdj; i++ )
                {
                    newEdge.AddFaceIndex(_result.Edges[index].Faces[i]);
                }

                _result.Edges[_newEdgeCount] = newEdge;
                _newEdgesToFaces[index] = _newEdgeCount;
                _newEdgeCount++;
            }
        }
    }
}
