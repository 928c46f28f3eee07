using Rhino.Geometry;

namespace EvroTra.Geometry
{
    /// <summary>The settings of a polar array: how many copies over which angle, around which centre and plane.</summary>
    public class DynamicPolarArrayParameters
    {
        /// <summary>The number of items, the original included.</summary>
        public int Copies { get; set; }
        public double AngleToFill { get; set; }
        public bool BothSides { get; set; }
        /// <summary>Extra rings of the array, ExtendDistance apart, stacked along the plane's normal or round a sphere.</summary>
        public int ExtendCopies { get; set; }
        public double ExtendDistance { get; set; }
        public ExtendMode ExtendMode { get; set; }
        /// <summary>Spreads the extra rings' items half a step between the ring below's.</summary>
        public bool Interpolate { get; set; }
        public double Radius { get; set; }
        public PlaneType PlaneType { get; set; }
        public JustifyType Justify { get; set; }
        public Point3d CenterPoint { get; set; }

        public DynamicPolarArrayParameters Duplicate()
        {
            return (DynamicPolarArrayParameters)MemberwiseClone();
        }
    }
}
