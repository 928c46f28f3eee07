using EvroTra.Geometry;

namespace EvroTra.Presets
{
    /// <summary>
    /// The ring a design is made for: the size region, the size name in it, the finger diameter and the
    /// length of the piece.
    /// </summary>
    public class RingRegionParameters
    {
        public RingRegion Region { get; set; }

        public string Size { get; set; }

        public double Length { get; set; }

        public double Diameter { get; set; }

        public RingRegionParameters Duplicate()
        {
            return (RingRegionParameters)MemberwiseClone();
        }
    }
}
