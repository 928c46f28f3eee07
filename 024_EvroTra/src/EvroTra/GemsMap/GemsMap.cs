using Rhino.Geometry;

namespace EvroTra.GemsMap
{
    /// <summary>A colour map of the gems of a piece drawn on a plane, kept by a report (not serialised with it).</summary>
    public class GemsMap
    {
        public GemsMap(Plane plane)
        {
            Plane = plane;
        }

        public Plane Plane { get; private set; }
    }
}
