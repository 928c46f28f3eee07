using System;

namespace EvroTra.Geometry.EternityRing.Parameters
{
    /// <summary>The gems of an eternity ring: their cut (template name), girdle size, depth offset, wanted gap and whether they are turned.</summary>
    [Serializable]
    public class EternityRingGemParameters
    {
        public string GemTemplate { get; set; }
        public double XSize { get; set; }
        public double YSize { get; set; }
        public double Zoffset { get; set; }
        public double DitanceBetweenGemsDesired { get; set; }
        public bool Rotate { get; set; }

        public EternityRingGemParameters Duplicate() => (EternityRingGemParameters)MemberwiseClone();
    }
}
