// Stand-in for DevComponents.DotNetBar.RibbonControl (DotNetBar control suite): the ribbon with its tabs; a plain control.
namespace DevComponents.DotNetBar
{
    public class RibbonControl : System.Windows.Forms.Control
    {
    }
}
