// Stand-in for DevComponents.DotNetBar.ControlContainerItem (DotNetBar control suite): an item that hosts a control.
namespace DevComponents.DotNetBar
{
    public class ControlContainerItem : BaseItem
    {
        public System.Windows.Forms.Control Control { get; set; }
        public bool AllowItemResize { get; set; } = true;
    }
}
