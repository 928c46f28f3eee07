// Stand-in for DevComponents.DotNetBar.Rendering.Office2007SliderStateColorTable (DotNetBar control
// suite): slider colours of one state, plain properties.
using System.Drawing;

namespace DevComponents.DotNetBar.Rendering
{
    public class Office2007SliderStateColorTable
    {
        public Color TrackLineColor { get; set; }
        public Color PartForeColor { get; set; }
        public GradientColorTable PartBackground { get; set; } = new GradientColorTable();
    }
}
