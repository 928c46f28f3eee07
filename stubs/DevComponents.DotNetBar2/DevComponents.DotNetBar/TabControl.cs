// Stand-in for DevComponents.DotNetBar.TabControl (DotNetBar control suite): a tab control.
namespace DevComponents.DotNetBar
{
    public class TabControl : System.Windows.Forms.TabControl
    {
    }
}
