using System.Drawing;
using Rhino.Geometry;

namespace EvroTra.GemsMap
{
    /// <summary>One gem as a gems map draws it: its outline on the map's plane, its size text and its colour.</summary>
    public class GemMapInfo
    {
        public Curve Curve { get; set; }
        public Brep Brep { get; set; }
        public double Diameter { get; set; }
        public double TextSize { get; set; }
        public Point3d TargetPoint { get; set; }
        public Color Color { get; set; }
    }
}
