// Stand-in for DevComponents.DotNetBar.BackgroundColorBlend (DotNetBar control suite): one gradient
// stop, a colour at a position from 0 to 1.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class BackgroundColorBlend
    {
        public BackgroundColorBlend(Color color, float position)
        {
            Color = color;
            Position = position;
        }

        public Color Color { get; set; }
        public float Position { get; set; }
    }
}
