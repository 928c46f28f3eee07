// Stand-in for DevComponents.DotNetBar.RibbonPanel (DotNetBar control suite): the panel of one ribbon tab; a plain panel.
namespace DevComponents.DotNetBar
{
    public class RibbonPanel : PanelControl
    {
    }
}
