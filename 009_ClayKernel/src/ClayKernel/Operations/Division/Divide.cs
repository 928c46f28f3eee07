/*
 * Holds the shared state and helpers for dividing a Clay mesh. New vertex positions are queued in
 * _newPoints, while _edgeToVert records, for each source edge, the vertex index placed on it. Face
 * vertex loops are then rewritten around those indices. A subclass's DoDivide must create
 * _edgeToVert and register points, either through CheckEdge or directly. It then builds the new
 * loops with InsertEdgeVertex and SplitLoopAtVertices and finally calls InitializeResultMesh,
 * which copies the queued points into _result after the source vertices. GetResult returns
 * whatever DoDivide left in _result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using R = Rhino.Geometry;

using ClayKernel.Connectivity;

namespace ClayKernel.Operations.Division
{
    public abstract class Divide
    {
        protected Clay _source;
        protected Clay _result;
        /// <summary>
        /// Positions of vertices still to be created; the k-th entry becomes vertex
        /// _source.Vertices.Length + k in the result.
        /// </summary>
        protected List<R.Point3f> _newPoints;
        /// <summary>
        /// Index the next new vertex will get; it starts right after the source vertices, so every
        /// assigned new index is at least the source vertex count.
        /// </summary>
        protected int _newPointCount;

        /// <summary>
        /// A value of 0 means the edge has no new vertex yet; this works because assigned indices
        /// start at the source vertex count, which is nonzero whenever the mesh has edges.
        /// </summary>
        protected int[] _edgeToVert;       //keeps track of what edge turned to a vertex
        protected bool _firstIndexI;       // important for adding new points on the mesh CCW or CW

        internal Divide(Clay s)
        {
            _source = s;
            _newPoints = new List<R.Point3f>();
            _newPointCount = _source.Vertices.Length;
        }

        #region public methods
        public abstract void DoDivide();
        public Clay GetResult()
        { return _result; }
        #endregion

        /// <summary>
        /// Cuts a closed vertex loop into two loops at the first two positions holding either
        /// value, and both parts keep the two cut vertices. For [a,b,c,d,e] cut at b and d, the
        /// first loop is [b,c,d] and the second is [d,e,a,b]. Both values must occur in the array.
        /// </summary>
        internal Tuple<List<int>, List<int>> SplitLoopAtVertices(int[] originalArray, int valueOfI, int valueOfJ)
        {
            int[] first;
            int[] second;

            int firstValue = -1;
            int secondValue = -1;

            for ( int i = 0; i < originalArray.Length; i++ )
            {
                if ( originalArray[i] == valueOfI || originalArray[i] == valueOfJ )
                {
                    if ( firstValue == -1 )
                    { firstValue = i; }
                    else
                    {
                        secondValue = i;
                        break;
                    }
                }
            }

            int firstCount, secondCount;
            firstCount = secondValue - firstValue + 1;
            first = new int[firstCount];
            // The second loop runs from the second cut to the end, then wraps from index 0 through
            // the first cut, hence its length of (Length - secondValue) + firstValue + 1.
            secondCount = originalArray.Length - secondValue;
            second = new int[secondCount + firstValue + 1];


            Array.ConstrainedCopy(originalArray, firstValue, first, 0, secondValue - firstValue + 1);
            Array.ConstrainedCopy(originalArray, secondValue, second, 0, secondCount);
            Array.ConstrainedCopy(originalArray, 0, second, secondCount, firstValue + 1);

            return new Tuple<List<int>, List<int>>(first.ToList(), second.ToList());
        }

        /// <summary>
        /// Inserts the vertex planned for edgeIndex between the edge's two endpoints in a face
        /// loop, mutating and returning the same list; if neither endpoint is found the list comes
        /// back unchanged. Endpoints are read from _source, so the loop must still hold the
        /// original endpoints, and _edgeToVert must already hold the planned index.
        /// </summary>
        internal List<int> InsertEdgeVertex ( List<int> faceVertices, int edgeIndex )
        {
            _firstIndexI = false;
            int eIndexFirst = _source.Edges[edgeIndex].I;
            int eIndexLast = _source.Edges[edgeIndex].J;
            int planned = _edgeToVert[edgeIndex];

            for ( int i = 0; i < faceVertices.Count; i++ )
            {
                if ( faceVertices[i] == eIndexFirst || faceVertices[i] == eIndexLast )
                {
                    #region ordering
                    if ( i == 0 )
                    {
                        if (faceVertices[i] == eIndexFirst )
                        {
                            if ( faceVertices[faceVertices.Count - 1] != eIndexLast )
                            { _firstIndexI = true; }
                        }
                           if (faceVertices[i] == eIndexLast)
                            if (faceVertices[faceVertices.Count - 1] == eIndexFirst)
                                {  _firstIndexI = true;  }
                        }
                    else if ( ( faceVertices[i] == eIndexFirst ) )
                           { _firstIndexI = true; }
                    #endregion
                    // When the edge spans the wrap, with endpoints at 0 and at the end, the new
                    // vertex is appended; otherwise it goes right after position i, between the
                    // two endpoints.
                    if ( i == 0 )
                    {
                        if ( faceVertices[faceVertices.Count - 1] == eIndexFirst || faceVertices[faceVertices.Count - 1] == eIndexLast )
                        {
                            faceVertices.Add(planned);
                            return faceVertices;
                        }
                    }
                    faceVertices.Insert(i + 1, planned);
                    return faceVertices;
                }
            }
            return faceVertices;
        }

        protected void CheckEdge ( int edgeIndex )
        {
            // Only the first call for an edge creates a midpoint, so faces sharing an edge reuse
            // the same new vertex.
            if ( _edgeToVert[edgeIndex] == 0 )
            {
                int eIndexFirst = _source.Edges[edgeIndex].I;
                int eIndexLast = _source.Edges[edgeIndex].J;

                R.Point3f initialPoint = _source.Vertices[eIndexFirst].Location;
                R.Point3f secondPoint = _source.Vertices[eIndexLast].Location;

                // Midpoint of the two endpoints, e.g. (0,0,0) and (2,4,0) give (1,2,0).
                R.Point3f newPoint = new R.Point3f((initialPoint.X + secondPoint.X) / 2f, (initialPoint.Y + secondPoint.Y) / 2f, (initialPoint.Z + secondPoint.Z) / 2f);
                _newPoints.Add(newPoint);
                _edgeToVert[edgeIndex] = _newPointCount;
                _newPointCount++;
            }
        }

        protected void InitializeResultMesh ( )
        {
            // The last argument is the number of new points; the loop below writes indices up to
            // _newPointCount - 1, so the result's vertex array must hold that many.
            _result = new Clay(_source, 0, 0, _newPointCount - _source.Vertices.Length);

            int index = _source.Vertices.Length;
            int counter = 0;
            while ( index < _newPointCount )
            {
                _result.Vertices[index] = new Vertex(_newPoints[counter]);
                index++; counter++;
            }
        }

    }
}
