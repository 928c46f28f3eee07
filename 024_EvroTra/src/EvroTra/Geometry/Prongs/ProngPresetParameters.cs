using System;
using System.Collections.Generic;

namespace EvroTra.Geometry.Prongs
{
    /// <summary>A prong setting as saved in a preset: count, sizes, cap, shape and metal names, and each prong's place.</summary>
    [Serializable]
    public class ProngPresetParameters
    {
        public int ProngsNumber { get; set; } = 4;
        public int GemInside { get; set; }
        public double TotalHeight { get; set; } = 1.0;
        public double DepthBellowGem { get; set; } = 0.5;
        public double TopDiameter { get; set; } = 0.5;
        public double MidDiameter { get; set; } = 0.5;
        public double BottomDiameter { get; set; } = 0.5;
        public double CapHeight { get; set; }
        public bool SmoothCap { get; set; }
        public string ShapeName { get; set; }
        public string MetalMaterialName { get; set; }
        public List<SingleProngPresetParameters> SingleProngParameters { get; set; } = new List<SingleProngPresetParameters>();
    }
}
