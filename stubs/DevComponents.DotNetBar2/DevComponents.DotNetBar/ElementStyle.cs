// Stand-in for DevComponents.DotNetBar.ElementStyle (DotNetBar control suite): plain style properties.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ElementStyle
    {
        public Color TextColor { get; set; }

        public eCornerType CornerType { get; set; }
    }
}
