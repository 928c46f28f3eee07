using System.Collections.Generic;
using Rhino;
using Rhino.Geometry;

namespace BandGeneration
{
    /// <summary>Joins a curve's segments that meet smoothly, so that only its corners separate them.</summary>
    internal static class SmoothSegmentJoiner
    {
        /// <summary>
        /// The segments in order, each one joined to the previous one where they meet end to start with the same
        /// tangent (within the document's angle tolerance); the pieces between corners.
        /// </summary>
        internal static List<Curve> JoinSmoothSegments(List<Curve> segments)
        {
            var result = new List<Curve>();
            var tolerance = RhinoDoc.ActiveDoc.ModelAbsoluteTolerance;
            var angle = RhinoDoc.ActiveDoc.ModelAngleToleranceRadians;
            foreach (var segment in segments)
            {
                var last = result.Count > 0 ? result[result.Count - 1] : null;
                if (last != null && last.PointAtEnd.DistanceTo(segment.PointAtStart) < tolerance
                    && Vector3d.VectorAngle(last.TangentAtEnd, segment.TangentAtStart) < angle)
                {
                    var joined = Curve.JoinCurves(new[] { last, segment });
                    if (joined != null && joined.Length == 1)
                    {
                        result[result.Count - 1] = joined[0];
                        continue;
                    }
                }
                result.Add(segment);
            }
            return result;
        }
    }
}
