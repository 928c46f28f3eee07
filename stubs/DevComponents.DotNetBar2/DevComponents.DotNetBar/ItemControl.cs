// Stand-in for DevComponents.DotNetBar.ItemControl (DotNetBar control suite): base of the controls that host items.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ItemControl : Control
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public SubItemsCollection Items { get; } = new SubItemsCollection();
        public eDotNetBarStyle Style { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public string LicenseKey { get; set; }
    }
}
