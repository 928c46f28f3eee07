using System;
using System.Collections.Generic;
using System.Linq;
using Rhino.Geometry;

namespace EvroTra.KeyFrame
{
    /// <summary>
    /// The key frames of one animated object (or of the camera, with an empty id): its states sorted by position,
    /// the geometry it had before animating and the curve its origin traces.
    /// </summary>
    public class KeyFrameStates
    {
        public KeyFrameStates()
        {
            States = new List<KeyFrameState>();
        }

        /// <summary>A new track whose first state is the given frame.</summary>
        public KeyFrameStates(Guid objectId, GeometryBase originalGeometry, KeyFrameState firstFrame)
        {
            ObjectId = objectId;
            OriginalGeometry = originalGeometry?.Duplicate();
            States = new List<KeyFrameState> { firstFrame };
        }

        public Guid ObjectId { get; set; }
        public GeometryBase OriginalGeometry { get; set; }
        public Curve TraceCurve { get; set; }
        public List<KeyFrameState> States { get; set; }

        /// <summary>
        /// The curve through the frame origins in position order, with samples points between two frames on the
        /// straight segment joining them; null with fewer than two frames.
        /// </summary>
        public static Curve ComputeTraceCurve(List<KeyFrameState> states, int samples)
        {
            if (states == null || states.Count < 2)
                return null;
            var sorted = states.OrderBy(s => s.Position).ToList();
            var points = new List<Point3d>();
            int steps = Math.Max(1, samples);
            for (int i = 0; i < sorted.Count - 1; i++)
            {
                Point3d a = sorted[i].Plane.Origin, b = sorted[i + 1].Plane.Origin;
                for (int k = 0; k < steps; k++)
                    points.Add(a + (b - a) * ((double)k / steps));
            }
            points.Add(sorted[sorted.Count - 1].Plane.Origin);
            return new PolylineCurve(points);
        }
    }
}
