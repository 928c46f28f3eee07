using System;
using EvroTra.Geometry;
using Rhino.Geometry;

namespace EvroTra.Geometry.EternityRing.Parameters
{
    /// <summary>The band of an eternity ring: its inner radius, the profiles of its sides and bottom, and the number of blocks it is built in.</summary>
    [Serializable]
    public class EternityRingShankParameters
    {
        public double Radius { get; set; }
        public ProfileParameters ProfileSide { get; set; }
        public ProfileParameters ProfileBottom { get; set; }
        /// <summary>Number of blocks the band is built in (0: one piece).</summary>
        public int ShankBlocks { get; set; }
        public Plane ShankPlane { get; set; } = Plane.WorldXY;
        public double Diameter { get => Radius * 2.0; set => Radius = value / 2.0; }
        public ProfileParameters ProfileParametersSides { get => ProfileSide; set => ProfileSide = value; }
        public ProfileParameters ProfileParametersBottom { get => ProfileBottom; set => ProfileBottom = value; }
        public RingRegion RingRegion { get; set; }
        /// <summary>The ring size (in the region's sizes) the diameter was taken from.</summary>
        public string RingSize { get; set; }

        public EternityRingShankParameters Duplicate()
        {
            var copy = (EternityRingShankParameters)MemberwiseClone();
            copy.ProfileSide = ProfileSide?.Duplicate();
            copy.ProfileBottom = ProfileBottom?.Duplicate();
            return copy;
        }
    }
}
