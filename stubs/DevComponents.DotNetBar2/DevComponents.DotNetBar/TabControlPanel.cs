// Stand-in for DevComponents.DotNetBar.TabControlPanel (DotNetBar control suite): the page of a TabControl tab; the
// tab's AttachedControl puts it on its page.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class TabControlPanel : System.Windows.Forms.Panel
    {
        public TabItem TabItem { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color CanvasColor { get; set; }
    }
}
