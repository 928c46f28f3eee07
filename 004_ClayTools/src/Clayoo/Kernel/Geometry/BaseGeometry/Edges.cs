/*
 * Maintains the edge table of a mesh: a list whose positions are edge indexes, a directory from
 * sorted vertex pairs to those indexes, and a map from each vertex to its incident edges. AddEdge
 * returns the existing index when a pair is already present; otherwise it appends an edge and
 * records the two vertices as neighbours in the Vertexs table given to the constructor. RemoveEdge
 * deletes an edge from every table and renumbers each later index down by one, crease list
 * included, so indexes held by callers go stale after a removal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace Clayoo.Kernel.Geometry.BaseGeometry
{
    [Serializable]
    public class Edges : IDisposable
    {
        /// <summary>
        /// The position in this list is the edge index that EdgeDirectory, VertexEdges, CreaseEdges
        /// and callers refer to.
        /// </summary>
        private readonly List<Edge> _mEdges;

        public Dictionary<EdgeKey, int> EdgeDirectory;

        /// <summary>
        /// Vertex table whose ConnectedVertexs map AddEdge and RemoveEdge update; the first
        /// constructor stores the caller's object, so the caller sees those updates.
        /// </summary>
        private readonly Vertexs _mVertexs;

        /// <summary>
        /// Indexes of edges marked as creases; null until assigned, and renumbered by RemoveEdge
        /// along with the other tables.
        /// </summary>
        public List<int> CreaseEdges
        {
            get { return _mCreaseEdges; }
            set { _mCreaseEdges = value; }
        }

        private List<int> _mCreaseEdges;

        public Dictionary<int, List<int>> VertexEdges;

        public Edges(ref Vertexs mVertexs)
        {
            _mEdges = new List<Edge>();
            // The EdgeKey comparer makes lookup depend on the sorted index pair, so (2,5) and
            // (5,2) find the same entry.
            EdgeDirectory = new Dictionary<EdgeKey, int>(new EdgeKey.EqualityComparer());
            VertexEdges = new Dictionary<int, List<int>>();
            _mVertexs = mVertexs;
        }


        /// <summary>
        /// The edge list and the edge directory are shallow copies: the Edge objects are shared
        /// with the source, while the per-vertex lists are copied.
        /// </summary>
        public Edges(Edges otherEdges)
        {
            _mEdges = new List<Edge>(otherEdges._mEdges);
            EdgeDirectory = new Dictionary<EdgeKey, int>(otherEdges.EdgeDirectory);
            VertexEdges = otherEdges.VertexEdges.ToDictionary(kv => kv.Key, kv => new List<int>(kv.Value));
            _mVertexs = new Vertexs(otherEdges._mVertexs);
            CreaseEdges = new List<int>(otherEdges._mCreaseEdges);
        }


        public int Count
        {
            get { return _mEdges.Count; }
        }

        public Edge this[int edgeIndex]
        {
            get { return _mEdges[edgeIndex]; }
        }


        /// <summary>
        /// Besides clearing the tables this disposes the vertex table, which after the first
        /// constructor is the caller's own object.
        /// </summary>
        public void Dispose()
        {
            _mEdges.Clear();
            EdgeDirectory.Clear();
            VertexEdges.Clear();
            _mVertexs.Dispose();
            _mCreaseEdges.Clear();
        }


        public int AddEdge(int v0, int v1)
        {
            bool isValid;
            var edgeKey = new EdgeKey(v0, v1, out isValid);
            // A negative index or a pair with equal ends yields -1 and adds nothing.
            if (!isValid) return -1;

            if (EdgeDirectory.ContainsKey(edgeKey))
            {
                // For an existing pair the earlier index is returned and no table changes, so
                // AddEdge(5,2) after AddEdge(2,5) returns the same index.
                return EdgeDirectory[edgeKey];
            }
            else
            {
                // The edge is stored with its smaller vertex first, whatever order the caller
                // passed.
                _mEdges.Add(new Edge(edgeKey.GetMinIndex(), edgeKey.GetMaxIndex()));

                var edgeIndex = _mEdges.Count - 1;

                // Adding new edges to the directionary
                EdgeDirectory.Add(edgeKey, edgeIndex);


                if (!VertexEdges.ContainsKey(v0))
                {
                    VertexEdges.Add(v0, new List<int>(new[] {edgeIndex}));
                }
                else if (!VertexEdges[v0].Contains(edgeIndex))
                {
                    VertexEdges[v0].Add(edgeIndex);
                }

                if (!VertexEdges.ContainsKey(v1))
                {
                    VertexEdges.Add(v1, new List<int>(new[] {edgeIndex}));
                }
                else if (!VertexEdges[v1].Contains(edgeIndex))
                {
                    VertexEdges[v1].Add(edgeIndex);
                }

                // Adding new connections to the directionary

                if (_mVertexs.ConnectedVertexs.ContainsKey(v0))
                {
                    if (!_mVertexs.ConnectedVertexs[v0].Contains(v1))
                    {
                        _mVertexs.ConnectedVertexs[v0].Add(v1);
                    }
                }
                else
                {
                    _mVertexs.ConnectedVertexs.Add(v0, new List<int>(new[] {v1}));
                }

                if (_mVertexs.ConnectedVertexs.ContainsKey(v1))
                {
                    if (!_mVertexs.ConnectedVertexs[v1].Contains(v0))
                    {
                        _mVertexs.ConnectedVertexs[v1].Add(v0);
                    }
                }
                else
                {
                    _mVertexs.ConnectedVertexs.Add(v1, new List<int>(new[] {v0}));
                }

                return edgeIndex;
            }
        }

        internal void RemoveEdge(int edgeIndex)
        {
            // Both endpoints must have entries in VertexEdges and ConnectedVertexs, as AddEdge
            // ensures; a missing key makes the dictionary indexer throw KeyNotFoundException.
            var edge = _mEdges[edgeIndex];

            // Sort End Indexes
            bool edgeKeyIsValid;
            // Argument order does not matter, since EdgeKey sorts its two indexes.
            var edgeKey = new EdgeKey(edge.EndVertex, edge.StartVertex, out edgeKeyIsValid);

            // In all Tables
            var removeEdgeDirectory = EdgeDirectory.Remove(edgeKey);
            var removeEdit1 = VertexEdges[edge.StartVertex].Remove(edgeIndex);
            var removeEdit2 = VertexEdges[edge.EndVertex].Remove(edgeIndex);
            var removeConn1 = _mVertexs.ConnectedVertexs[edge.StartVertex].Remove(edge.EndVertex);
            var removeConn2 = _mVertexs.ConnectedVertexs[edge.EndVertex].Remove(edge.StartVertex);


            // Delete One and Shift any items above
            _mEdges.RemoveAt(edgeIndex);

            // Shift Dictionary
            var newEdgeDir = new Dictionary<EdgeKey, int>(new EdgeKey.EqualityComparer());
            // The directory is rebuilt with decremented values and the field replaced, so a
            // reference to the old dictionary held elsewhere keeps the old numbering. Removing
            // edge 3 of six maps edges 4 and 5 to 3 and 4.
            foreach (var d in EdgeDirectory)
            {
                if (d.Value > edgeIndex)
                {
                    newEdgeDir.Add(d.Key, d.Value - 1);
                }
                else
                {
                    newEdgeDir.Add(d.Key, d.Value);
                }
            }
            EdgeDirectory = newEdgeDir;

            // Shift Vertex Dictionary
            var newVertInd = new Dictionary<int, List<int>>();
            // Same renumbering for each vertex's edge list; a vertex left with an empty list keeps
            // its key.
            foreach (var d in VertexEdges)
            {
                var newList = new List<int>();
                var listIndex = d.Key;
                foreach (var oldValue in d.Value)
                {
                    if (oldValue > edgeIndex)
                    {
                        newList.Add(oldValue - 1);
                    }
                    else
                    {
                        newList.Add(oldValue);
                    }
                }
                newVertInd.Add(listIndex, newList);
            }
            VertexEdges = newVertInd;

            // Shift Crease Indexes
            if (_mCreaseEdges != null)
            {
                // The removed index leaves the crease list and higher crease indexes drop by one
                // to match the shifted list.
                _mCreaseEdges.RemoveAll(c => c == edgeIndex);
                for (var c = 0; c < _mCreaseEdges.Count; c++)
                {
                    if (_mCreaseEdges[c] > edgeIndex)
                    {
                        _mCreaseEdges[c] = _mCreaseEdges[c] - 1;
                    }
                }
            }
        }

        Edge GetEdge(int edgeIndex)
        {
            return _mEdges[edgeIndex];
        }

        public int[] GetEdgeVertices(int edgeIndex)
        {
            // An out-of-range index returns null rather than throwing; for edges added by AddEdge
            // the smaller vertex comes first.
            if ((edgeIndex >= 0) && (edgeIndex < Count))
            {
                return new[] { _mEdges[edgeIndex].StartVertex, _mEdges[edgeIndex].EndVertex };
            }
            return null;
        }

        public List<int> GetAdjacentEdges(int edgeIndex)
        {
            var outlist = new List<int>();
            var e = GetEdge(edgeIndex);

            var i = e.StartVertex;
            var j = e.EndVertex;

            // Scans the whole directory, so cost grows with edge count; the result lists every
            // other edge sharing either endpoint, each once.
            foreach (var ekp in EdgeDirectory)
            {
                if (!ekp.Key.ContainsVertex(i) && !ekp.Key.ContainsVertex(j))
                {
                    continue;
                }
                if (ekp.Value != edgeIndex)
                {
                    if (!outlist.Contains(ekp.Value))
                    {
                        outlist.Add(ekp.Value);
                    }
                }
            }
            return outlist;
        }

        internal int FindEdgeIndex(int v0, int v1)
        {
            bool isValid;
            var edgeKey = new EdgeKey(v0, v1, out isValid);
            // -1 means the pair itself is invalid; -2 means a valid pair with no edge.
            if (!isValid) return -1;

            if (EdgeDirectory.ContainsKey(edgeKey))
            {
                return EdgeDirectory[edgeKey];
            }
            return -2;
        }

        internal Point3d GetEdgeMidpoint(int edgeIndex)
        {
            var i = new Point3d(_mVertexs[_mEdges[edgeIndex].StartVertex].MPoint);
            var j = new Point3d(_mVertexs[_mEdges[edgeIndex].EndVertex].MPoint);

            // Averages the two endpoint positions, so (0,0,0) and (2,4,0) give (1,2,0).
            return (i + j) / 2;
        }


        internal bool TryGetPolylines(out List<Polyline> edgePolylines)
        {
            edgePolylines = null;

            if (_mEdges == null)
            {
                return false;
            }

            // One two-point polyline per edge, in edge-index order.
            edgePolylines = _mEdges.Select(Vertices).ToList();
            return true;
        }

        internal IEnumerable<int> GetNonCreaseEdges()
        {
            var intList = new List<int>();
            for (var i = 0; i < _mEdges.Count; i++)
            {
                // List.Contains is linear, so this loop costs edge count times crease count.
                if (!CreaseEdges.Contains(i))
                {
                    intList.Add(i);
                }
            }
            return intList;
        }

        private Polyline Vertices(Edge edge)
        {
            var polyLine = new Polyline
            {
                new Point3d(_mVertexs[edge.StartVertex].MPoint),
                new Point3d(_mVertexs[edge.EndVertex].MPoint)
            };
            return polyLine;
        }
    }

    /// <summary>
    /// Plain pair of endpoint indexes with no ordering check of its own; AddEdge supplies them
    /// sorted.
    /// </summary>
    [Serializable]
    public class Edge
    {
        public int StartVertex;
        public int EndVertex;

        public Edge(int i, int j)
        {
            StartVertex = i;
            EndVertex = j;
        }

        public Edge(Edge et)
        {
            StartVertex = et.StartVertex;
            EndVertex = et.EndVertex;
        }

        public int[] GetVertices()
        {
            return new[] { StartVertex, EndVertex };
        }
    }
}
