// Stand-in for DevComponents.DotNetBar.RadialMenu (DotNetBar control suite): a round button that opens its items
// as a pop-up menu at MenuLocation; ItemClick is raised with the chosen item as sender.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Events;

namespace DevComponents.DotNetBar
{
    public class RadialMenu : Control
    {
        public SubItemsCollection Items { get; } = new SubItemsCollection();
        public Image Image { get; set; }
        public string BackButtonSymbol { get; set; }
        public int CenterButtonDiameter { get; set; }
        public int Diameter { get; set; }
        public Point MenuLocation { get; set; }

        public event CancelableEventSourceHandler BeforeMenuOpen;
        public event EventHandler MenuOpened;
        public event EventHandler ItemClick;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Image != null)
                e.Graphics.DrawImage(Image, new Rectangle(Point.Empty, Size));
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var args = new CancelableEventSourceArgs(this);
            BeforeMenuOpen?.Invoke(this, args);
            if (args.Cancel)
                return;
            var menu = new ContextMenuStrip();
            foreach (BaseItem item in Items)
            {
                BaseItem chosen = item;
                var entry = new ToolStripMenuItem(item.Text, (item as RadialMenuItem)?.Image);
                entry.Click += (s, a) => ItemClick?.Invoke(chosen, EventArgs.Empty);
                menu.Items.Add(entry);
            }
            menu.Show(MenuLocation.IsEmpty ? PointToScreen(Point.Empty) : MenuLocation);
            MenuOpened?.Invoke(this, EventArgs.Empty);
        }
    }
}
