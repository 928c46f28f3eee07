// Stand-in for DevComponents.DotNetBar.PanelControl (DotNetBar control suite): base of the suite's panels, with the
// styles they are drawn with; a panel.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelControl : Panel
    {
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
    }
}
