// Stand-in for DevComponents.DotNetBar.ItemStyleFrame (DotNetBar control suite): the style of a PanelEx (colours, border,
// text alignment); the panel paints its background, border and text with it.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ItemStyleFrame
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
        public StringAlignment Alignment { get; set; }

        public System.Drawing.Image BackgroundImage { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
    }
}
