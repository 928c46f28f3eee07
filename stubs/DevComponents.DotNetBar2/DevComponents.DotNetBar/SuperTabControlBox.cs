// Stand-in for the control box of a DotNetBar SuperTabControl (the strip's menu and close buttons).
namespace DevComponents.DotNetBar
{
    public class SuperTabControlBox : BaseItem
    {
        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItem MenuBox { get; } = new BaseItem();
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();
    }
}
