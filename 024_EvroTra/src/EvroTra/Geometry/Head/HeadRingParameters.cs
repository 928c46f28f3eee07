using Rhino.Geometry;

namespace EvroTra.Geometry.Head
{
    /// <summary>
    /// One ring of a head or cluster: a profile (Shape) swept round the gem's girdle at a distance
    /// (Position) below it, with the rail's diameter, the profile's size factors and orientation,
    /// and the blend radius where it meets the prongs.
    /// </summary>
    public class HeadRingParameters
    {
        public HeadRingParameters()
        {
            RailDiameter = 1.0;
            XProfileSizeFactor = 0.6;
            YProfileSizeFactor = 0.6;
            GemPlane = Plane.WorldXY;
        }

        /// <summary>A first ring for the gem: on its outline and plane, the rail as wide as the gem.</summary>
        public static HeadRingParameters Default(EvroTra.Objects.IGem gem)
        {
            return new HeadRingParameters { RailDiameter = gem.GetX(), GemCurve = gem.GetCurve(), GemPlane = gem.GetPlane() };
        }

        public HeadRingParameters(HeadRingParameters other)
        {
            RailDiameter = other.RailDiameter;
            ProfileOrientation = other.ProfileOrientation;
            Shape = other.Shape;
            XProfileSizeFactor = other.XProfileSizeFactor;
            YProfileSizeFactor = other.YProfileSizeFactor;
            Position = other.Position;
            RadiusBend = other.RadiusBend;
            GemPlane = other.GemPlane;
            GemCurve = other.GemCurve;
        }

        public double RailDiameter { get; set; }
        public double ProfileOrientation { get; set; }
        public RGCurve Shape { get; set; }
        public double XProfileSizeFactor { get; set; }
        public double YProfileSizeFactor { get; set; }
        public double Position { get; set; }
        public double RadiusBend { get; set; }
        public Plane GemPlane { get; set; }
        public Curve GemCurve { get; set; }
        /// <summary>The ring's rail: the gem's outline moved down by the ring's position (set by the head editor).</summary>
        public Curve Rail { get; set; }
    }
}
