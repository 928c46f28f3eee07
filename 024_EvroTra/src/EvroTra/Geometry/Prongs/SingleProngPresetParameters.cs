using System;

namespace EvroTra.Geometry.Prongs
{
    /// <summary>Where one prong of a preset sits on the gem's outline (0..1 along it) and how it is turned.</summary>
    [Serializable]
    public class SingleProngPresetParameters
    {
        public double PositionOnCurve { get; set; }
        public double Orientation { get; set; }
    }
}
