namespace EvroTra.Geometry
{
    /// <summary>What a ring part is scaled to: the ring size (of a region's table) and the opening angle, in degrees, of the part scaled (centred on the bottom of the ring).</summary>
    public class ScaleRingParameters
    {
        public double Angle { get; set; }
        public string Size { get; set; }
        public RingRegion Region { get; set; }
    }
}
