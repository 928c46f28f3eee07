// Stand-in for DevComponents.DotNetBar.RibbonBar (DotNetBar control suite): a group of items on a ribbon panel; a plain control.
namespace DevComponents.DotNetBar
{
    public class RibbonBar : ItemControl
    {
        public bool AutoOverflowEnabled { get; set; }
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();
    }
}
