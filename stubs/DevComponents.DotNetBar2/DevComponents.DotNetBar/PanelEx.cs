// Stand-in for DevComponents.DotNetBar.PanelEx (DotNetBar control suite): a panel with a styled background.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
    }
}
