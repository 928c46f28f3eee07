using System;

namespace EvroTra.Geometry.EternityRing.Parameters
{
    /// <summary>An eternity ring: its gems, band, prongs and top and bottom rails.</summary>
    [Serializable]
    public class EternityRingParameters
    {
        public EternityRingGemParameters Gem { get; set; }
        public EternityRingShankParameters Shank { get; set; }
        public EternityRingProngParameters Prong { get; set; }
        public EternityRingRailParameters RailTop { get; set; }
        public EternityRingRailParameters RailBottom { get; set; }
        public EternityRingGemParameters GemParameters { get => Gem; set => Gem = value; }
        public EternityRingShankParameters ShankParameters { get => Shank; set => Shank = value; }
        public EternityRingProngParameters ProngParameters { get => Prong; set => Prong = value; }
        /// <summary>The rails under the gems (the top rail and the ones stacked below it).</summary>
        public EternityRingRailParameters RailParameters { get => RailTop; set => RailTop = value; }

        public EternityRingParameters()
        {
        }

        public EternityRingParameters(EternityRingParameters other)
        {
            Gem = other.Gem?.Duplicate();
            Shank = other.Shank?.Duplicate();
            Prong = other.Prong?.Duplicate();
            RailTop = other.RailTop?.Duplicate();
            RailBottom = other.RailBottom?.Duplicate();
        }

        public EternityRingParameters Clone() => Duplicate();

        public EternityRingParameters Duplicate() => new EternityRingParameters(this);
    }
}
