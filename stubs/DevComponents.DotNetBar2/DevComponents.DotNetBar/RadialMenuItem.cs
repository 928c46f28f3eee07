// Stand-in for DevComponents.DotNetBar.RadialMenuItem (DotNetBar control suite): an entry of a radial menu.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class RadialMenuItem : BaseItem
    {
        public Image Image { get; set; }
        public bool TextVisible { get; set; } = true;
        public string Tooltip { get; set; }
    }
}
