using System;
using EvroTra.Geometry;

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
        public GemTemplate GemCut { get; set; }
        public GemSize GemSize { get; set; }
        /// <summary>Gap between two gems (the wanted gap).</summary>
        public double Distance { get => DitanceBetweenGemsDesired; set => DitanceBetweenGemsDesired = value; }
        /// <summary>Turn of every gem about its own axis (radians).</summary>
        public double GemsRotation { get; set; }
        /// <summary>Arc the gems cover (radians); a full turn (2 pi) sets gems all round the band.</summary>
        public double GemsAngle { get; set; } = 2.0 * Math.PI;
        /// <summary>Every second gem turned half a turn.</summary>
        public bool Intercalate { get; set; }
        public double Height { get; set; }

        public EternityRingGemParameters Duplicate()
        {
            var copy = (EternityRingGemParameters)MemberwiseClone();
            if (GemSize != null)
            {
                copy.GemSize = new GemSize();
                copy.GemSize.SetSize(GemSize);
            }
            return copy;
        }
    }
}
