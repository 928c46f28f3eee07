// Stand-in for DevComponents.DotNetBar.RibbonBar (DotNetBar control suite): a group of items on a ribbon panel; a plain control.
namespace DevComponents.DotNetBar
{
    public class RibbonBar : System.Windows.Forms.Control
    {
    }
}
