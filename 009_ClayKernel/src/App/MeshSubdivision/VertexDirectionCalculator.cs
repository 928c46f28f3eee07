/*
 * Computes a direction vector for each vertex of a Clay mesh, starting from a set of selected
 * faces and a per-vertex status array. A first pass gives each vertex with a non-negative status a
 * direction from its edges inside the selection. The same pass seeds a breadth-first front with
 * the endpoints of those edges. A second pass spreads outward from that front along selected
 * edges, layer by layer. Vertex tags mark which vertices are finished, and the resulting vectors
 * are exposed through Directions once ComputeDirections has run.
 */
namespace App.MeshSubdivision
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using ClayKernel;
    using Rhino.Geometry;

    internal class VertexDirectionCalculator
    {
        #region private
        private Clay _clay;
        private List<int> _faces;
        /// <summary>
        /// One bit per clay face, set for every face in the input list; ComputeVertexDirection
        /// counts only adjacent faces whose bit is set.
        /// </summary>
        private BitArray _faceMask;
        /// <summary>
        /// Marks vertices already queued within one pass; it is reallocated each propagation round,
        /// so it only stops duplicates inside a single round.
        /// </summary>
        private BitArray _visited;
        /// <summary>
        /// Current breadth-first layer; filled by ComputeVertexDirection during the first pass,
        /// then replaced by each round's newly reached vertices.
        /// </summary>
        private List<int> _front;
        /// <summary>
        /// Indexed by vertex: values of zero or more get a first-pass direction, and any non-zero
        /// value is tagged before propagation, which blocks its edges.
        /// </summary>
        private int[] _vertexStatus;
        private Dictionary<int, Vector3d> _directions;
        #endregion

        #region ctor
        internal VertexDirectionCalculator(Clay clay, List<int> faces, int[] vertexStatus)
        {
            _clay = clay;
            _faces = faces;
            _faceMask = new BitArray(_clay.Faces.Length);
            foreach (int face in _faces)
            {
                _faceMask[face] = true;
            }
            _vertexStatus = vertexStatus;
        }
        #endregion

        /// <summary>
        /// Null until ComputeDirections has run.
        /// </summary>
        internal Dictionary<int, Vector3d> Directions => _directions;

        internal void ComputeDirections()
        {
            BitArray vertexMask;
            // The vertices of the selected faces are collected here, and the edge pass below turns
            // them into edgeMask, the only selection result used afterwards.
            List<int> selectedVertices = ClayKernel.Selection.Selection.GetSelectedVertex(_clay, ClayKernel.SelectionMode.Face, _faces, out vertexMask);
            BitArray edgeMask;
            ClayKernel.Selection.Selection.GetSelectedGeometry(_clay, ClayKernel.SelectionMode.Edge, selectedVertices, out edgeMask, false);
            _directions = new Dictionary<int, Vector3d>();
            // Vertices whose Tag is below this value count as not yet finished in the propagation
            // loop; setting a vertex's Tag to it removes its edges from further use.
            uint tag = _clay.GetTag();
            // Must exist before the first pass, because ComputeVertexDirection writes into both
            // _visited and _front.
            _visited = new BitArray(_clay.Vertices.Length);
            _front = new List<int>();
            for (int i = 0; i < _vertexStatus.Length; i++)
            {
                if (_vertexStatus[i] >= 0)
                {
                    Vector3d direction = ComputeVertexDirection(i, edgeMask, tag);
                    _directions.Add(i, direction);
                }
            }
            // Runs after the first pass, so non-zero-status vertices keep their first-pass
            // direction and their edges are skipped during propagation.
            for (int j = 0; j < _vertexStatus.Length; j++)
            {
                if (_vertexStatus[j] != 0)
                {
                    _clay.Vertices[j].Tag = tag;
                }
            }
            // Each round takes one layer, for example a status-zero vertex A with untagged
            // neighbours B and C along selected edges. A's direction becomes the sum of unit
            // vectors A→B and A→C, and B and C form the next layer. The loop ends when a layer
            // reaches no untagged vertex.
            while (_front.Count > 0)
            {
                List<int> next = new List<int>();
                _visited = new BitArray(_clay.Vertices.Length);
                for (int k = 0; k < _front.Count; k++)
                {
                    int vertex = _front[k];
                    Vector3d sum = new Vector3d(0.0, 0.0, 0.0);
                    int used = 0;
                    for (int l = 0; l < _clay.Vertices[vertex].CurrentEdges; l++)
                    {
                        int edge = _clay.Vertices[vertex].Edges[l];
                        if (edgeMask[edge])
                        {
                            int start = _clay.Edges[edge].I;
                            int end = _clay.Edges[edge].J;
                            // An edge counts only if neither end is tagged, so edges back into
                            // finished vertices never contribute.
                            if (_clay.Vertices[start].Tag < tag && _clay.Vertices[end].Tag < tag)
                            {
                                // In both branches the vector ends up pointing from the current
                                // vertex to its neighbour, and that neighbour is queued for the
                                // next layer.
                                Vector3d item = (Vector3d)(_clay.Vertices[start].Location - _clay.Vertices[end].Location);
                                item.Unitize();
                                if (end != vertex)
                                {
                                    item.Reverse();
                                    if (!_visited[end])
                                    {
                                        next.Add(end);
                                        _visited[end] = true;
                                    }
                                }
                                else if (!_visited[start])
                                {
                                    next.Add(start);
                                    _visited[start] = true;
                                }
                                sum += item;
                                used++;
                            }
                        }
                    }
                    // The sum is left unnormalised and replaces any first-pass value; a vertex
                    // with no qualifying edge keeps what it had.
                    if (used > 0)
                    {
                        if (_directions.ContainsKey(vertex))
                        {
                            _directions[vertex] = sum;
                        }
                        else
                        {
                            _directions.Add(vertex, sum);
                        }
                    }
                }
                // Tags are set only after the whole layer is processed, so vertices in the same
                // layer still use the edges between them.
                foreach (int current in _front)
                {
                    _clay.Vertices[current].Tag = tag;
                }
                _front = new List<int>(next);
            }
        }

        /// <summary>
        /// Adds both endpoints of every selected edge at the vertex to the front. It then picks a
        /// method: if those edges touch exactly one selected face, it sums the edge vectors;
        /// otherwise it uses the planar method.
        /// </summary>
        private Vector3d ComputeVertexDirection(int vertex, BitArray edgeMask, uint tag)
        {
            Vector3d direction = new Vector3d(0.0, 0.0, 0.0);
            List<int> edges = new List<int>();
            for (int i = 0; i < _clay.Vertices[vertex].CurrentEdges; i++)
            {
                int edge = _clay.Vertices[vertex].Edges[i];
                if (edgeMask[edge])
                {
                    int start = _clay.Edges[edge].I;
                    int end = _clay.Edges[edge].J;
                    // The vertex itself is added once per selected edge, so the front can hold
                    // duplicates; _visited does not filter here.
                    _front.Add(start);
                    _visited[start] = true;
                    _front.Add(end);
                    _visited[end] = true;
                    edges.Add(edge);
                }
            }
            Dictionary<int, int> faceCounts = new Dictionary<int, int>();
            BitArray innerEdges = new BitArray(_clay.Edges.Length);
            foreach (int edge in edges)
            {
                int adjacent = 0;
                for (int k = 0; k < _clay.Edges[edge].FacesAdj; k++)
                {
                    int face = _clay.Edges[edge].Faces[k];
                    if (_faceMask[face])
                    {
                        if (!faceCounts.ContainsKey(face))
                        {
                            faceCounts.Add(face, 0);
                        }
                        faceCounts[face] = faceCounts[face] + 1;
                        adjacent++;
                    }
                }
                // An edge is inner when at least two of its adjacent faces are selected.
                innerEdges[edge] = (adjacent > 1);
            }
            if (faceCounts.Count == 1)
            {
                direction = SumEdgeDirections(edges, vertex);
            }
            else
            {
                direction = ComputePlanarDirection(edges, innerEdges, vertex);
            }
            return direction;
        }

        /// <summary>
        /// Sums unit vectors from the vertex along its inner edges only. From the third edge on,
        /// each far endpoint must lie within the active document's absolute tolerance of the plane
        /// spanned by the first two. If one does not, the result is the zero vector.
        /// </summary>
        private Vector3d ComputePlanarDirection(ICollection<int> edges, BitArray innerEdges, int vertex)
        {
            Vector3d direction = new Vector3d(0.0, 0.0, 0.0);
            List<Vector3d> list = new List<Vector3d>();
            foreach (int edge in edges)
            {
                if (innerEdges[edge])
                {
                    int start = _clay.Edges[edge].I;
                    int end = _clay.Edges[edge].J;
                    Vector3d edgeDirection = (Vector3d)(_clay.Vertices[end].Location - _clay.Vertices[start].Location);
                    edgeDirection.Unitize();
                    if (vertex != start)
                    {
                        edgeDirection.Reverse();
                    }
                    list.Add(edgeDirection);
                    // Example: with four inner edges, the third and fourth far endpoints are each
                    // tested against the plane of the first two.
                    if (list.Count > 2)
                    {
                        Plane plane = new Plane(_clay.Vertices[vertex].Location, list[0], list[1]);
                        if (Math.Abs(plane.DistanceTo(_clay.Vertices[vertex == start ? end : start].Location)) > Rhino.RhinoDoc.ActiveDoc.ModelAbsoluteTolerance)
                        {
                            return new Vector3d(0.0, 0.0, 0.0);
                        }
                    }
                    direction += edgeDirection;
                }
            }
            // Unlike SumEdgeDirections, the planar result is returned at unit length.
            direction.Unitize();
            return direction;
        }

        /// <summary>
        /// Sums unit vectors from the vertex toward the far end of each edge, without normalising
        /// the total.
        /// </summary>
        private Vector3d SumEdgeDirections(IEnumerable<int> edges, int vertex)
        {
            Vector3d direction = new Vector3d(0.0, 0.0, 0.0);
            foreach (int edge in edges)
            {
                int start = _clay.Edges[edge].I;
                int end = _clay.Edges[edge].J;
                Vector3d edgeDirection = (Vector3d)(_clay.Vertices[end].Location - _clay.Vertices[start].Location);
                edgeDirection.Unitize();
                // When the vertex is the J end, reversing makes the vector point from J to I, so
                // it points away from the vertex in both cases.
                if (vertex != start)
                {
                    edgeDirection.Reverse();
                }
                direction += edgeDirection;
            }
            return direction;
        }
    }
}
