/*
 * Builds a shell from a Clay mesh by pairing it with a copy and bridging the two along their naked
 * edges. DoShell merges the source with a copy without welding, so the copy's elements follow the
 * source's. It adds one quad per naked edge, flips the faces of the first half and then calls
 * ApplyDistance. ApplyDistance moves the second half's vertices along the source vertex normals by
 * the change from the last applied distance. It flips all faces whenever the total distance
 * changes sign against the current orientation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;
using static System.Math;
using Q = System.Collections.Generic.List<int>;
namespace ClayKernel.Operations
{
    /// <summary>
    /// Shell tool
    /// </summary>
    public class Shell
    {
        #region private
        private Clay _source;
        private Clay _result;
        private double _lastDistance;
        private double _totalDistance;
        private bool _isOutward = true;
        #endregion
        #region public
        /// <summary>
        /// Shell tool constructor.
        /// </summary>
        public Shell(Clay source, Tuple<Q, BitArray> selection)
        {
            // When the selection covers every face, the source is used as is; otherwise the
            // selected faces are removed first.
            if (source.Faces.Length == selection.Item1.Count)
            {
                _source = source;
                return;
            }
            _source = Delete.DeleteSelection(source, selection, SelectionMode.Face);
        }

        /// <summary>
        /// Result.
        /// </summary>
        public Clay Result => _result;

        /// <summary>
        /// Shells.
        /// </summary>
        public void DoShell(double distance)
        {
            if (_source == null)
            {
                return;
            }
            var original = new Clay(_source);
            BitArray edges;
            // Naked edges are found on the source before merging; the source's edges keep their
            // indices in the merged clay, so these indices stay valid there.
            var selectNakedEdges = ClayKernel.Selection.Selection.SelectNakedEdges(_source, out edges);
            _source.ComputeVerticesNormals();
            // Merging without weld puts the copy's edges at source index plus edgesCount and its
            // vertices at source index plus the source vertex count, which the quad and offset
            // code below depend on.
            var merge = new Merge(_source, original);
            merge.MergeSurfaces(false);
            var clay = merge.Result;
            var list = new List<List<Q>>();
            int edgesCount = _source.Edges.Length;
            foreach (int i in selectNakedEdges)
            {
                var vertIndexes = new Q(new[]
                {
                    clay.Edges[i].J,
                    clay.Edges[i].I,
                    clay.Edges[i + edgesCount].I,
                    clay.Edges[i + edgesCount].J
                });
                var p = new List<Q>(1) {vertIndexes};
                list.Add(p);
            }
            var faceIndexes = new Q();
            for (var faceIndex = 0; faceIndex < _source.Faces.Length; faceIndex++)
            {
                faceIndexes.Add(faceIndex);
            }
            // Only the source half, the first _source.Faces.Length faces, is flipped, so the two
            // halves face opposite ways.
            clay = Flip.GetFlip(clay, faceIndexes);
            _result = Add.AddFaces(clay, list, uint.MaxValue);
            ApplyDistance(distance);
        }
        /// <summary>
        /// Applies shell final distance.
        /// </summary>
        /// <param name="distance">Shell distance.</param>
        public void ApplyDistance(double distance)
        {
            double delta = distance - _lastDistance;
            // Changes under 0.001 are ignored; the last distance is kept, so small steps add up
            // until they pass it.
            if (Abs(delta) < 0.001)
                return;
            _totalDistance += delta;
            // Example: applying 2 then -1 gives deltas of 2 and -3; the total drops to -1 while
            // outward, so every face is flipped before the move.
            if (_totalDistance < 0.0 && _isOutward || _totalDistance > 0.0 && !_isOutward)
            {
                _isOutward = !_isOutward;
                var faceIndexes = new Q();
                for (var faceIndex = 0; faceIndex < _result.Faces.Length; faceIndex++)
                {
                    faceIndexes.Add(faceIndex);
                }
                _result = Flip.GetFlip(_result, faceIndexes);
            }
            int verticesCount = _source.Vertices.Length;
            for (int vertexIndex = 0; vertexIndex < verticesCount; vertexIndex++)
            {
                var p = (Vector3d)_source.Vertices[vertexIndex].Normal;
                // Only the second half moves, each vertex by its source normal times delta, so
                // repeated calls add up to the requested distance; DoShell must have set _result
                // first.
                _result.Vertices[vertexIndex + verticesCount].Location.Transform(Transform.Translation(p * delta));
            }
            _lastDistance = distance;
        }

        /// <summary>
        /// Result.
        /// </summary>
        public Clay GetResult()
        {
            return _result;
        }
        #endregion
    }
}
