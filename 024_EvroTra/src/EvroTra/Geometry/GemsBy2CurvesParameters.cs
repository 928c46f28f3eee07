using System;
using EvroTra.Materials;

namespace EvroTra.Geometry
{
    /// <summary>
    /// Gems laid between two curves (CurveID1, CurveID2): each gem fills the gap between them, Distance apart;
    /// FlipStones turns them upside down, Reverse runs from the other end.
    /// </summary>
    public class GemsBy2CurvesParameters
    {
        public Guid CurveID1 { get; set; }
        public Guid CurveID2 { get; set; }
        public double Distance { get; set; } = 0.2;
        public bool FlipStones { get; set; }
        public bool Reverse { get; set; }
        public RhinoGoldMaterial Material { get; set; }
    }
}
