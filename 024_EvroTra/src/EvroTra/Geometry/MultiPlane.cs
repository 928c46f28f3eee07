using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>The planes of one position along a rail: the central one, and at a corner the planes of the segments on either side.</summary>
    public class MultiPlane
    {
        public Plane CentralPlane { get; set; }
        public Plane LeftPlane { get; set; }
        public Plane RightPlane { get; set; }

        /// <summary>True at a corner, where the position has planes for the segments on either side.</summary>
        public bool IsMultiple => LeftPlane.IsValid && RightPlane.IsValid;

        /// <summary>A copy with each plane turned over (same origin and X axis, Y and so Z reversed).</summary>
        public MultiPlane FlipPlaneOverZ()
        {
            return new MultiPlane { CentralPlane = Flip(CentralPlane), LeftPlane = Flip(LeftPlane), RightPlane = Flip(RightPlane) };
        }

        static Plane Flip(Plane plane) => plane.IsValid ? new Plane(plane.Origin, plane.XAxis, -plane.YAxis) : plane;
    }
}
