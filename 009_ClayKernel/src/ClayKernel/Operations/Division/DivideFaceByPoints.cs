/*
 * Splits one face along a cut between two points taken from DivisionParameters, where each point
 * is either an existing vertex or a position on an edge. DoDivide handles three cases in order,
 * and each ends in its own return: both points are vertices, only one is, or both lie on edges.
 * Each case finds the single face touched by both points and cuts its vertex loop in two. When a
 * new vertex is placed on an edge, the other faces of that edge are rebuilt with it. The replaced
 * faces are tagged, the new faces are added with Add.AddFaces, and the replaced ones are removed
 * with Delete.DeleteItems. On success the resulting mesh is written back into the parameters; a
 * case that cannot find exactly one shared face returns early and leaves _result and the
 * parameters untouched.
 */
using System.Collections.Generic;
using System.Linq;
using R = Rhino.Geometry;

using App.MeshSubdivision;

namespace ClayKernel.Operations.Division {
    public class DivideFaceByPoints : Divide {
        private DivisionParameters _parameters;

        /// <summary>
        /// Faces to be replaced; they are tagged before AddFaces and removed afterwards.
        /// </summary>
        private List<int> _toDelete;

        public DivideFaceByPoints(DivisionParameters parameters)
            : base(parameters.Clay) {
            _parameters = parameters;
        }

        #region custom subdivisions
        public override void DoDivide() {
            #region if both vertices exist
            // Both points are existing vertices, so no new vertex is made and the shared face is
            // simply cut between them.
            if ( _parameters.IsVertex1 )
            {
                if ( _parameters.IsVertex2 )
                {
                    List<List<int>> listOfFaces = new List<List<int>>();
                    int commonFace = -1;

                    _toDelete = new List<int>();
                    List<int> clayEdgesList = new List<int>();

                    // Collects every face around the first vertex, once per adjacent edge, so a
                    // face may appear twice; the duplicates do no harm because only membership is
                    // tested.
                    List<int> clayFacesList = new List<int>();
                    for ( int i = 0; i < _source.Vertices[_parameters.VertexIndex1].CurrentEdges; i++ )
                    {
                        clayEdgesList.Add(_source.Vertices[_parameters.VertexIndex1].Edges[i]);
                        for ( int j = 0; j < _source.Edges[_source.Vertices[_parameters.VertexIndex1].Edges[i]].FacesAdj; j++ )
                        {
                            clayFacesList.Add(_source.Edges[_source.Vertices[_parameters.VertexIndex1].Edges[i]].Faces[j]);
                        }
                    }

                    for ( int i = 0; i < _source.Vertices[_parameters.VertexIndex2].CurrentEdges; i++ )
                    {
                        clayEdgesList.Add(_source.Vertices[_parameters.VertexIndex2].Edges[i]);
                        for ( int j = 0; j < _source.Edges[_source.Vertices[_parameters.VertexIndex2].Edges[i]].FacesAdj; j++ )
                        {
                            // A face around the second vertex that is also around the first is a
                            // shared face; a second, different shared face makes the cut
                            // ambiguous, and the division is abandoned.
                            if ( clayFacesList.Contains(_source.Edges[_source.Vertices[_parameters.VertexIndex2].Edges[i]].Faces[j]) )
                            {
                                if ( commonFace != -1 )
                                {
                                    if ( commonFace != _source.Edges[_source.Vertices[_parameters.VertexIndex2].Edges[i]].Faces[j] )
                                    { return; }
                                }
                                commonFace = _source.Edges[_source.Vertices[_parameters.VertexIndex2].Edges[i]].Faces[j];
                            }
                        }
                    }
                    if ( commonFace == -1 )
                    { return; }

                    List<int> firstList = new List<int>();
                    List<int> secondList = new List<int>(_source.Faces[commonFace].Vertices.ToList());


                    // Walks the face loop cyclically from the first vertex. The run up to the
                    // second vertex becomes one loop, and the run from the second vertex back to
                    // the first becomes the other. For face [3,8,5,9,1] with vertices 5 and 1,
                    // this yields [5,9,1] and [1,3,8,5].
                    for ( int i = secondList.IndexOf(_parameters.VertexIndex1); i < secondList.Count; i++ )
                    {
                        firstList.Add(secondList[i]);
                        if ( listOfFaces.Count > 0 )
                        {
                            if ( secondList[i] == _parameters.VertexIndex1 )
                            {
                                listOfFaces.Add(firstList);
                                // Setting i to Count ends the walk once the continue increments
                                // it.
                                i = secondList.Count;
                                continue;
                            }
                        }
                        if ( secondList[i] == _parameters.VertexIndex2 )
                        {
                            listOfFaces.Add(firstList);
                            firstList = new List<int>();
                            firstList.Add(secondList[i]);
                        }
                        if ( i == secondList.Count - 1 )
                        {
                            // Resetting to -1 lets the increment wrap the walk back to index 0.
                            i = -1;
                        }
                    }

                    if ( commonFace != -1 )
                    { _toDelete.Add(commonFace); }

                    // The faces are tagged on _source itself, and AddFaces starts from _source,
                    // since this case adds no vertices and never calls InitializeResultMesh.
                    uint tag = _source.GetTag();
                    foreach ( var item in _toDelete )
                    {
                        _source.Faces[item].Tag = tag;
                    }

                    _result = Add.AddFaces(_source, new List<List<List<int>>>() { listOfFaces }, tag);
                    _result = Delete.DeleteItems(_result, _toDelete, SelectionMode.Face);
                    _parameters.Clay = _result;
                    return;
                }
            }
            #endregion
            #region if one of clay vertices is a custom one
            // Exactly one point is an existing vertex here, because the both-vertices case always
            // returns; the other point lies on the edge whose index is held in otherVertex.
            if ( _parameters.IsVertex1 || _parameters.IsVertex2 )
            {
                int commonFace = -1;
                int otherVertex = -1;

                int customIndex;
                R.Point3d breakPoint;
                if ( _parameters.IsVertex1 )
                {
                    customIndex = _parameters.VertexIndex1;
                    otherVertex = _parameters.EdgeIndex2;
                    breakPoint = _parameters.PBreak2;
                }
                else
                {
                    customIndex = _parameters.VertexIndex2;
                    otherVertex = _parameters.EdgeIndex1;
                    breakPoint = _parameters.PBreak1;
                }

                List<List<List<int>>> listOfFaces = new List<List<List<int>>>();

                _toDelete = new List<int>();
                // Every face on that edge gains the new vertex, so all of them are replaced; the
                // one that also contains the existing vertex is the face that gets cut.
                for ( int i = 0; i < _source.Edges[otherVertex].FacesAdj; i++ )
                {
                    _toDelete.Add(_source.Edges[otherVertex].Faces[i]);
                }
                #region common face
                foreach ( var item in _toDelete )
                {
                    if ( _source.Faces[item].Vertices.ToList().Contains(customIndex) )
                    {
                        if ( commonFace != -1 )
                        {
                            if ( commonFace != item )
                            { return; }
                        }
                        commonFace = item;
                    }
                }
                #endregion
                if ( commonFace == -1 )
                { return; }

                // The break point becomes vertex _source.Vertices.Length, the first index after
                // the source vertices, which is why that value is passed as a cut point below.
                _newPoints.Add(GeometryExtensions.ToPoint3f(breakPoint));

                // A fresh map leaves only this edge nonzero, so the loop over the other faces
                // inserts the new vertex on this edge alone.
                _edgeToVert = new int[_source.Edges.Length];
                _edgeToVert[otherVertex] = _newPointCount;
                _newPointCount++;

                List<int> edgesOfCommon = InsertEdgeVertex(_source.Faces[commonFace].Vertices.ToList(), otherVertex);
                var splitLists = SplitLoopAtVertices(edgesOfCommon.ToArray(), customIndex, _source.Vertices.Length);
                List<List<int>> splitList = new List<List<int>>() { splitLists.Item1, splitLists.Item2 };
                listOfFaces.Add(splitList);
                // The remaining faces on the edge stay whole but get the new vertex between the
                // edge's endpoints.
                for ( int i = 0; i < _toDelete.Count; i++ )
                {
                    if ( commonFace != _toDelete[i] )
                    {
                        var face = _source.Faces[_toDelete[i]];
                        edgesOfCommon = face.Vertices.ToList();
                        for ( int j = 0; j < face.CurrentEdges; j++ )
                        {
                            if ( _edgeToVert[face.Edges[j]] != 0 )
                            {
                                edgesOfCommon = InsertEdgeVertex(edgesOfCommon, face.Edges[j]);
                            }
                        }
                        listOfFaces.Add(new List<List<int>>(){edgesOfCommon});
                    }
                }
                // Copies the mesh with the break point appended; tags, new faces and deletions are
                // then applied to this copy.
                InitializeResultMesh();

                uint tag = _result.GetTag();
                foreach ( var item in _toDelete )
                {
                    _result.Faces[item].Tag = tag;
                }

                _result = Add.AddFaces(_result, listOfFaces, tag);
                _result = Delete.DeleteItems(_result, _toDelete, SelectionMode.Face);

                _parameters.Clay = _result;
                // Records the new vertex as the second point, so the parameters now describe it as
                // an existing vertex of the result.
                _parameters.IsVertex2 = true;
                _parameters.VertexIndex2 = _newPointCount - 1;
                return;

            }
            #endregion

            #region if both points lie on edges
            // Neither point is a vertex: both lie on edges, and each gets a new vertex.
            List<List<List<int>>> faces = new List<List<List<int>>>();

            List<int> edges = new List<int>();
            _toDelete = new List<int>();

            #region treat clay edge 1
            // Gathers the faces of both edges without repeats; a face adjacent to both edges goes
            // into edges instead, and exactly one such face is required.
            for ( int i = 0; i < _source.Edges[_parameters.EdgeIndex1].FacesAdj; i++ )
            {
                _toDelete.Add(_source.Edges[_parameters.EdgeIndex1].Faces[i]);
            }
            for ( int i = 0; i < _source.Edges[_parameters.EdgeIndex2].FacesAdj; i++ )
            {
                var current = _source.Edges[_parameters.EdgeIndex2].Faces[i];
                if ( _toDelete.Contains(current) )
                {
                    edges.Add(current);
                    continue;
                }
                _toDelete.Add(current);
            }
            #endregion
            if ( edges.Count != 1 )
            { return; }

            _newPoints.Add(GeometryExtensions.ToPoint3f(_parameters.PBreak1));
            _newPoints.Add(GeometryExtensions.ToPoint3f(_parameters.PBreak2));

            // The point on the first edge becomes vertex _source.Vertices.Length and the point on
            // the second becomes the next index, e.g. 100 and 101 for a 100-vertex source. These
            // are the cut points passed to SplitLoopAtVertices.
            _edgeToVert = new int[_source.Edges.Length];
            _edgeToVert[_parameters.EdgeIndex1] = _newPointCount;
            _newPointCount++;
            _edgeToVert[_parameters.EdgeIndex2] = _newPointCount;
            _newPointCount++;

            List<int> edgesOfFace;


            // Both new vertices go into the shared face loop before it is cut; the second
            // insertion works on the loop that already holds the first.
            edgesOfFace = InsertEdgeVertex(_source.Faces[edges[0]].Vertices.ToList(), _parameters.EdgeIndex1);
            edgesOfFace = InsertEdgeVertex(edgesOfFace, _parameters.EdgeIndex2);
            var lists = SplitLoopAtVertices(edgesOfFace.ToArray(), _source.Vertices.Length, _source.Vertices.Length + 1);
            List<List<int>> list = new List<List<int>>() { lists.Item1, lists.Item2 };
            faces.Add(list);
            // Other faces of either edge stay whole, gaining whichever of the two new vertices
            // lies on their edges.
            for ( int i = 0; i < _toDelete.Count; i++ )
            {
                if ( edges[0] != _toDelete[i] )
                {
                    var face = _source.Faces[_toDelete[i]];
                    edgesOfFace = face.Vertices.ToList();
                    for ( int j = 0; j < face.CurrentEdges; j++ )
                    {
                        if ( _edgeToVert[face.Edges[j]] != 0 )
                        {
                            edgesOfFace = InsertEdgeVertex(edgesOfFace, face.Edges[j]);
                        }
                    }
                    faces.Add(new List<List<int>>() { edgesOfFace });
                }
            }
            InitializeResultMesh();


            uint tagCustom = _result.GetTag();
            foreach ( var item in _toDelete )
            {
                _result.Faces[item].Tag = tagCustom;
            }

            _result = Add.AddFaces(_result, faces, tagCustom);
            _result = Delete.DeleteItems(_result, _toDelete, SelectionMode.Face);


            _parameters.Clay = _result;
            // The point on the second edge is recorded as the second point, now an existing vertex
            // of the result.
            _parameters.IsVertex2 = true;
            _parameters.VertexIndex2 = _newPointCount - 1;
            #endregion
        }
        #endregion


        public DivisionParameters GetParametersResult()
        { return _parameters; }
    }
}
