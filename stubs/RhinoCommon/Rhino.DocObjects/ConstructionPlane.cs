// Stand-in for RhinoCommon's Rhino.DocObjects.ConstructionPlane: a plane with its grid settings.
using Rhino.Geometry;

namespace Rhino.DocObjects
{
    public class ConstructionPlane
    {
        public string Name { get; set; }
        public Plane Plane { get; set; } = Plane.WorldXY;
        public double GridSpacing { get; set; } = 1.0;
        public int GridLineCount { get; set; } = 70;
        public double SnapSpacing { get; set; } = 1.0;
        public int ThickLineFrequency { get; set; } = 5;
        public System.Drawing.Color ThinLineColor { get; set; } = System.Drawing.Color.FromArgb(130, 130, 130);
        public System.Drawing.Color ThickLineColor { get; set; } = System.Drawing.Color.FromArgb(105, 105, 105);
        public System.Drawing.Color GridXColor { get; set; } = System.Drawing.Color.FromArgb(150, 75, 75);
        public System.Drawing.Color GridYColor { get; set; } = System.Drawing.Color.FromArgb(75, 150, 75);
    }
}
