// Stand-in for DevComponents.DotNetBar.ItemPanel (DotNetBar control suite): a panel listing its items one under
// another; a check box item shows as a check box bound to the item, a control container item as its control.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ItemPanel : Panel
    {
        public ItemPanel()
        {
            Items = new SubItemsCollection();
            Items.Changed += ShowItems;
        }

        public SubItemsCollection Items { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public eOrientation LayoutOrientation { get; set; }
        public string LicenseKey { get; set; }

        void ShowItems()
        {
            Controls.Clear();
            int y = 0;
            foreach (var item in Items)
            {
                var checkItem = item as CheckBoxItem;
                var hosted = item as ControlContainerItem;
                Control control;
                if (hosted != null && hosted.Control != null)
                    control = hosted.Control;
                else if (checkItem != null)
                {
                    var box = new CheckBox { Checked = checkItem.Checked };
                    box.CheckedChanged += (s, e) => checkItem.Checked = box.Checked;
                    control = box;
                }
                else
                    control = new Label();
                if (control != hosted?.Control)
                {
                    control.Text = item.Text;
                    control.SetBounds(0, y, ClientSize.Width, 20);
                }
                else
                    control.Top = y;
                Controls.Add(control);
                y += control.Height;
            }
        }

        /// <summary>Shows the items again.</summary>
        public void RefreshItems() { ShowItems(); }
    }
}
