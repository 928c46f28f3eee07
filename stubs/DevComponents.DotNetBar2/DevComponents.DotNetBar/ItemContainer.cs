// Stand-in for DevComponents.DotNetBar.ItemContainer (DotNetBar control suite): an item that groups other items.
namespace DevComponents.DotNetBar
{
    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eOrientation LayoutOrientation { get; set; }
        public System.Drawing.Size MinimumSize { get; set; }

        public System.Drawing.Size FixedSize { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public bool ResizeItemsToFit { get; set; }
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public int ItemSpacing { get; set; }
        public bool MultiLine { get; set; }

        /// <summary>Nothing to repaint here: the panel that holds the container draws its items.</summary>
        public void Refresh() { }
    }
}
