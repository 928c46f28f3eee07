using Rhino.Geometry;

namespace EvroTra.Geometry.Pave
{
    /// <summary>The line between the rims of two neighbouring gems, the least distance wanted (MinDist) and the gap allowed above it.</summary>
    public class UnionsParams
    {
        public Line Lin { get; set; }
        public double Dist { get; set; }
        public double MinDist { get; set; }
        public double Gap { get; set; }
    }
}
