/*
 * Splits a set of selected faces across the edges they share with one another, placing a midpoint
 * on each such edge. For each selected face, it finds edges whose first two adjacent faces are
 * both flagged in the BitArray and gives each one a midpoint through CheckEdge. It then cuts the
 * face loop between the first two midpoints. After all faces are processed, the mesh is copied
 * with the new vertices, the new loops are added and the selected faces are deleted.
 */
using System.Linq;
using System.Collections;
using System.Collections.Generic;

using ClayKernel.Connectivity;

namespace ClayKernel.Operations.Division
{
    public class DivideFaceLoop : Divide
    {
        private List<int> _selection;
        /// <summary>
        /// Indexed by face index, so it must cover every face reached through a selected face's
        /// edges.
        /// </summary>
        private BitArray _checkSelection;

        public DivideFaceLoop(Clay source, LoopAnalysis type, List<int> selection, BitArray checkSel)
            : base(source)
        {
            _selection = selection;
            _checkSelection = checkSel;
        }

        public override void DoDivide()
        {
            var faces = new List<List<List<int>>>();
            _edgeToVert = new int[_source.Edges.Length];

            foreach ( var item in _selection )
            {
                List<int> edges = new List<int>();
                for ( int i = 0; i < _source.Faces[item].CurrentEdges; i++ )
                {
                    var clayEdge = _source.Faces[item].Edges[i];
                    // Only edges with more than one adjacent face qualify, and only their first
                    // two adjacent faces are checked.
                    if ( _source.Edges[clayEdge].FacesAdj > 1 )
                    {
                        if ( _checkSelection[_source.Edges[clayEdge].Faces[0]] )
                        {
                            if ( _checkSelection[_source.Edges[clayEdge].Faces[1]] )
                            {
                                // CheckEdge reuses a midpoint an earlier face already created, so
                                // two selected neighbours get the same vertex and their new faces
                                // stay joined.
                                CheckEdge(clayEdge);
                                edges.Add(clayEdge);
                            }
                        }
                    }
                }

               // Each face needs at least two such edges; only the first two are used, and with
               // fewer than two the face is kept whole, taking the midpoint of any split edge.
               List<int> arrange = _source.Faces[item].Vertices.ToList();
                if ( edges.Count < 2 )
                {
                    foreach ( var edge in edges )
                    {
                        arrange = InsertEdgeVertex(arrange, edge);
                    }
                    faces.Add(new List<List<int>>() { arrange });
                    continue;
                }
                arrange = InsertEdgeVertex(arrange, edges[0]);
                arrange = InsertEdgeVertex(arrange, edges[1]);


                // Cuts at the midpoint vertex indices, not the edge indices, giving the two halves
                // of the face.
                var tuple = SplitLoopAtVertices(arrange.ToArray(), _edgeToVert[edges[0]], _edgeToVert[edges[1]]);
                var list = new List<List<int>>() { tuple.Item1, tuple.Item2 };
                faces.Add(list);
            }
            InitializeResultMesh();
            // Tags the original faces in the copy before the new faces are added and the selected
            // ones deleted.
            uint _tag = _result.GetTag();
            foreach ( var item in _selection )
            {
                _result.Faces[item].Tag = _tag;
            }
            _result = Add.AddFaces(_result, faces, _tag);
            _result = Delete.DeleteItems(_result, _selection, SelectionMode.Face);
        }
    }
}
