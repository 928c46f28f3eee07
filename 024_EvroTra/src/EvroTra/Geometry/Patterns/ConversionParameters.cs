using System;

namespace EvroTra.Geometry.Patterns
{
    /// <summary>How a curve is turned into a row of beads (millgrain): the bead diameter and the gap between beads.</summary>
    [Serializable]
    public class ConversionParameters
    {
        public double Diameter { get; set; } = 0.5;
        public double Gap { get; set; }
    }
}
