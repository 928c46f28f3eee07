/*
 * Combines several Clay meshes into one and can weld the seams between them. IdentifyEdges finds
 * vertices whose locations occur in more than one source and marks them as border vertices.
 * Merging then copies every source after the first into a result built from the first source. It
 * shifts each copied vertex, edge and face index by that source's running offset. MergeSurfaces
 * runs these two steps in that order and, when weld is true, passes the border vertices to Weld.
 */
using System.Collections;
using System.Collections.Generic;
using ClayKernel.Selection;
using Rhino.Geometry;

namespace ClayKernel.Operations
{
    /// <summary>
    /// Clay Merge tool
    /// </summary>
    public class Merge
    {
        #region public
        /// <summary>
        /// Merge Constructor.
        /// </summary>
        internal Merge(Clay[] sources)
        {
            _sources = sources;
            // These offsets are replaced by CountVertices, which IdentifyEdges calls before any
            // offset is read.
            _vertexOffsets = new int[_sources.Length];
        }

        /// <summary>
        /// Merge constructor
        /// </summary>
        public Merge(Clay source1, Clay source2) : this(new[] {source1, source2})
        {
        }

        /// <summary>
        /// Merge Result
        /// </summary>
        public enum MergeResult
        {
            /// <summary>
            /// Succes merge.
            /// </summary>
            Succes,
            /// <summary>
            /// Failed to merge.
            /// </summary>
            NotOk
        }

        /// <summary>
        /// Merges One Or More Surfaces
        /// </summary>
        public MergeResult MergeSurfaces(bool weld = true)
        {
            // Must precede Merging, which relies on _vertexCount and _vertexOffsets set here.
            IdentifyEdges();
            Merging();
            if (weld)
            {
                var w = new Weld(_result);
                // Only vertices shared between sources are offered for welding.
                w.SetSelection(_borderVertices);
                w.DoWeld();
                _result = w.GetResult();
            }
            // Reports success whenever no exception is thrown.
            return MergeResult.Succes;
        }

        /// <summary>
        /// Result
        /// </summary>
        public Clay Result => _result;
        #endregion
        #region private
        private readonly Clay[] _sources;
        private Clay _result;
        private Dictionary<Point3f, int> _firstVertexAt;
        private int[] _vertexOffsets;
        /// <summary>
        /// Entry i is the index at which source i's faces start in the result; the same holds for
        /// the edge and vertex offset arrays.
        /// </summary>
        private int[] _faceOffsets;
        private int[] _edgeOffsets;
        private int _vertexCount;
        private BitArray _borderVertices;

        /// <summary>
        /// Performs the merge
        /// </summary>
        private void Merging()
        {
            var faceIndex = _sources[0].Faces.Length;
            var edgeIndex = _sources[0].Edges.Length;
            var vertexIndex = _sources[0].Vertices.Length;
            // The first source's elements keep their indices; the extra sizes are the totals minus
            // the first source's counts. Calling CountFaces and CountEdges here also fills the
            // face and edge offsets used below.
            _result = new Clay(
                _sources[0],
                CountFaces() - faceIndex,
                CountEdges() - edgeIndex,
                _vertexCount - vertexIndex);
            for (var sourceIndex = 1; sourceIndex < _sources.Length; sourceIndex++)
            {
                var source = _sources[sourceIndex];
                for (var v = 0; v < source.Vertices.Length; v++)
                {
                    _result.Vertices[vertexIndex] = new Vertex(source.Vertices[v]);
                    for (var k = 0; k < source.Vertices[v].CurrentEdges; k++)
                        _result.Vertices[vertexIndex].Edges[k] += edgeIndex;
                    vertexIndex++;
                }
                for (var e = 0; e < source.Edges.Length; e++)
                {
                    _result.Edges[edgeIndex] = new Edge(ref source.Edges[e]);
                    _result.CreaseEdges[edgeIndex] = source.CreaseEdges[e];
                    // Example: with sources of 4 and 6 vertices, vertex 2 of the second source
                    // becomes index 6.
                    _result.Edges[edgeIndex].I += _vertexOffsets[sourceIndex];
                    _result.Edges[edgeIndex].J += _vertexOffsets[sourceIndex];
                    for (var k = 0; k < source.Edges[e].FacesAdj; k++)
                        _result.Edges[edgeIndex].Faces[k] += _faceOffsets[sourceIndex];
                    edgeIndex++;
                }
                for (var f = 0; f < source.Faces.Length; f++)
                {
                    _result.Faces[faceIndex] = new Face(source.Faces[f]);
                    for (var k = 0; k < _result.Faces[faceIndex].Vertices.Length; k++)
                        _result.Faces[faceIndex].Vertices[k] += _vertexOffsets[sourceIndex];
                    for (var k = 0; k < _result.Faces[faceIndex].CurrentEdges; k++)
                        _result.Faces[faceIndex].Edges[k] += _edgeOffsets[sourceIndex];
                    faceIndex++;
                }
            }
        }

        /// <summary>
        /// Computes the vertex offset of each Clay input and returns the number of vertices for the final surface.
        /// </summary>
        private int CountVertices()
        {
            var total = 0;
            // Called twice by IdentifyEdges; each call rebuilds the same offsets and total.
            _vertexOffsets = new int[_sources.Length];
            for (var i = 0; i < _sources.Length; i++)
            {
                _vertexOffsets[i] = total;
                total += _sources[i].Vertices.Length;
            }
            return total;
        }

        /// <summary>
        /// Gets the number of edges for the final surface.
        /// </summary>
        private int CountEdges()
        {
            var edgeCount = 0;
            _edgeOffsets = new int[_sources.Length];
            for (var i = 0; i < _sources.Length; i++)
            {
                _edgeOffsets[i] = edgeCount;
                edgeCount += _sources[i].Edges.Length;
            }
            return edgeCount;
        }

        /// <summary>
        /// Gets the number of final faces
        /// </summary>
        private int CountFaces()
        {
            var faceCount = 0;
            _faceOffsets = new int[_sources.Length];
            for (var i = 0; i < _sources.Length; i++)
            {
                _faceOffsets[i] = faceCount;
                faceCount += _sources[i].Faces.Length;
            }
            return faceCount;
        }

        /// <summary>
        /// Identify edge vertices.
        /// </summary>
        private void IdentifyEdges()
        {
            // Maps a location to the global index of the first vertex seen there across all
            // sources.
            _firstVertexAt = new Dictionary<Point3f, int>(new JoinMesh.Point3fComparer());
            _borderVertices = new BitArray(CountVertices());
            _vertexCount = CountVertices();
            int current = 0;
            for (int i = 0; i < _sources.Length; i++)
            {
                Vertex[] vertices = _sources[i].Vertices;
                int count = vertices.Length;
                // Each source gets its own set, so repeats within one source are told apart from
                // matches with earlier sources.
                var hashset = new HashSet<Point3f>(new JoinMesh.Point3fComparer(2, 0.001));
                //find all double vertices and compute which are naked vertices.
                for (var j = 0; j < count; j++)
                {
                    Point3f location = vertices[j].Location;
                    if (hashset.Contains(location))
                    {
                        // A location repeated inside the same source clears the border flag of the
                        // vertex first recorded there.
                        _borderVertices[_firstVertexAt[location]] = false;
                        continue;
                    }
                    hashset.Add(location);
                    // A location first recorded by an earlier source marks both that vertex and
                    // this one as border. For example, vertex 3 of source 0 and vertex 1 of a
                    // second source, offset 4, set bits 3 and 5.
                    if (_firstVertexAt.ContainsKey(location))
                    {
                        _borderVertices[_firstVertexAt[location]] = true;
                        _borderVertices[j + current] = true;
                    }
                    else
                    {
                        _firstVertexAt.Add(location, j + current);
                    }
                }
                // Turns the per-source index j into a global index, matching the offsets used by
                // Merging.
                current += count;
            }
        }
        #endregion
    }
}
