// Stand-in for DevComponents.WinForms.Drawing.GradientFill (DotNetBar control suite): a two-colour linear fill.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevComponents.WinForms.Drawing
{
    public class GradientFill
    {
        public GradientFill(Color color1, Color color2)
        {
            Color1 = color1;
            Color2 = color2;
        }

        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public float GradientAngle { get; set; } = 90;

        public Brush CreateBrush(Rectangle bounds)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return new SolidBrush(Color1);
            return new LinearGradientBrush(bounds, Color1, Color2, GradientAngle);
        }
    }
}
