using Rhino.Geometry;

namespace EvroTra.Geometry.Veni
{
    /// <summary>
    /// The threads of a Veni: how many wind around the rail, at what distance (RadiusTotal), how thick (RadiusThread),
    /// how fast they turn (Pitch, the rail length of one turn) and how many profiles are placed per turn. Rotations are in radians.
    /// </summary>
    public class VeniParameters
    {
        public double RotationStart { get; set; }
        public double RotationProfiles { get; set; }
        public double Pitch { get; set; } = 5.0;
        public double RadiusTotal { get; set; } = 1.0;
        public double RadiusThread { get; set; } = 0.3;
        public int ThreadsNumber { get; set; } = 3;
        public RGCurve Profile { get; set; }
        public int ProfilesPerTurn { get; set; } = 8;
        public Curve RailCurve { get; set; }

        public VeniParameters Duplicate()
        {
            var copy = (VeniParameters)MemberwiseClone();
            copy.Profile = Profile;
            copy.RailCurve = RailCurve?.DuplicateCurve();
            return copy;
        }
    }
}
