// Stand-in for DevComponents.DotNetBar.ItemContainer (DotNetBar control suite): an item that groups other items.
namespace DevComponents.DotNetBar
{
    public class ItemContainer : BaseItem
    {
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eOrientation LayoutOrientation { get; set; }
        public bool Visible { get; set; } = true;

        public System.Drawing.Size FixedSize { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public bool ResizeItemsToFit { get; set; }
        public ElementStyle TitleStyle { get; } = new ElementStyle();
    }
}
