// Stand-in for DevComponents.DotNetBar.ColorEx (DotNetBar control suite): a colour given directly or as a colour scheme part.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ColorEx
    {
        public Color Color { get; set; }
        public int Alpha { get; set; } = 255;
        public eColorSchemePart ColorSchemePart { get; set; }
    }
}
