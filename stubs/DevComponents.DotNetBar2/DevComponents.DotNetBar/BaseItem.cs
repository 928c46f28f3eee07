// Stand-in for DevComponents.DotNetBar.BaseItem (DotNetBar control suite): an item of a button's drop-down or a bar.
namespace DevComponents.DotNetBar
{
    public class BaseItem
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public bool GlobalItem { get; set; }
        public bool Visible { get; set; } = true;
        public string Tooltip { get; set; }
        public SubItemsCollection SubItems { get; } = new SubItemsCollection();

        public event System.EventHandler Click;

        public void RaiseClick()
        {
            Click?.Invoke(this, System.EventArgs.Empty);
        }
    }
}
