// Stand-in for RhinoCommon's Rhino.Geometry.Intersect.IntersectionEvent: one curve intersection.
namespace Rhino.Geometry.Intersect
{
    public class IntersectionEvent
    {
        public Point3d PointA { get; set; }
        public Point3d PointB { get; set; }
        public double ParameterA { get; set; }
        public double ParameterB { get; set; }
        /// <summary>True for an overlap (a shared stretch) rather than a single point.</summary>
        public bool IsOverlap { get; set; }
    }
}
