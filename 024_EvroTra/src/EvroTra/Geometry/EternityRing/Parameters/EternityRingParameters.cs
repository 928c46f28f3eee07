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

        public EternityRingParameters Clone() => Duplicate();

        public EternityRingParameters Duplicate()
        {
            return new EternityRingParameters
            {
                Gem = Gem?.Duplicate(),
                Shank = Shank?.Duplicate(),
                Prong = Prong?.Duplicate(),
                RailTop = RailTop?.Duplicate(),
                RailBottom = RailBottom?.Duplicate()
            };
        }
    }
}
