using System;

namespace EvroTra.Geometry.EternityRing.Parameters
{
    /// <summary>
    /// The prongs of an eternity ring: their profile, size (diameters at bottom, middle and top, height, cap), how
    /// far the gem sits inside, their turns (radians), their spacing and how many stand between two gems.
    /// </summary>
    [Serializable]
    public class EternityRingProngParameters
    {
        /// <summary>How the prongs stand between the gems.</summary>
        public enum ProngsNumber
        {
            N0,
            Single,
            Double,
            Wires,
            Two,
            Four,
            Five
        }

        public bool Enabled { get; set; } = true;
        public RGCurve Profile { get; set; }
        public double RotationArroundSelf { get; set; }
        public double Angle { get; set; }
        public double RotationArroundGem { get; set; }
        public double TotalHeigth { get; set; }
        public double DiameterTop { get; set; }
        public double DiameterMiddle { get; set; }
        public double DiameterBottom { get; set; }
        public double CapHeigth { get; set; }
        public double GemInside { get; set; }
        public bool Straight { get; set; }
        public bool StraightTop { get; set; }
        public ProngsNumber Number { get; set; }
        public double DistanceBetweenProngs { get; set; }

        public EternityRingProngParameters Duplicate() => (EternityRingProngParameters)MemberwiseClone();
    }
}
