// Stand-in for DevComponents.DotNetBar.RibbonTabItem (DotNetBar control suite): the tab of a ribbon panel.
namespace DevComponents.DotNetBar
{
    public class RibbonTabItem : ButtonItem
    {
        public RibbonPanel Panel { get; set; }
    }
}
