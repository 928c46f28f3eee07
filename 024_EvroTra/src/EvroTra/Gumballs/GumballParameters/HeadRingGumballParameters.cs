namespace EvroTra.Gumballs.GumballParameters
{
    /// <summary>
    /// What a ring gumball sets on a head ring: position below the girdle, rail diameter, profile size
    /// factors and orientation, and blend radius. The difference of two is the change between them.
    /// </summary>
    public class HeadRingGumballParameters
    {
        public HeadRingGumballParameters()
        {
        }

        public HeadRingGumballParameters(HeadRingGumballParameters other)
        {
            Position = other.Position;
            RailDiameter = other.RailDiameter;
            XProfileSizeFactor = other.XProfileSizeFactor;
            YProfileSizeFactor = other.YProfileSizeFactor;
            ProfileOrientation = other.ProfileOrientation;
            RadiusBend = other.RadiusBend;
        }

        public double Position { get; set; }
        public double RailDiameter { get; set; }
        public double XProfileSizeFactor { get; set; }
        public double YProfileSizeFactor { get; set; }
        public double ProfileOrientation { get; set; }
        public double RadiusBend { get; set; }

        public static HeadRingGumballParameters operator -(HeadRingGumballParameters a, HeadRingGumballParameters b)
        {
            return new HeadRingGumballParameters
            {
                Position = a.Position - b.Position,
                RailDiameter = a.RailDiameter - b.RailDiameter,
                XProfileSizeFactor = a.XProfileSizeFactor - b.XProfileSizeFactor,
                YProfileSizeFactor = a.YProfileSizeFactor - b.YProfileSizeFactor,
                ProfileOrientation = a.ProfileOrientation - b.ProfileOrientation,
                RadiusBend = a.RadiusBend - b.RadiusBend
            };
        }
    }
}
