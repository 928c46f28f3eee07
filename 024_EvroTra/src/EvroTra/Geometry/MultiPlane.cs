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
    }
}
