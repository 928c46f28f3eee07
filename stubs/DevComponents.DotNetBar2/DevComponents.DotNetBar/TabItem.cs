// Stand-in for DevComponents.DotNetBar.TabItem (DotNetBar control suite): one tab of a TabControl, shown as a tab page
// holding its attached control.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class TabItem
    {
        internal readonly TabPage Page = new TabPage();
        Control _attached;

        public string Text
        {
            get { return Page.Text; }
            set { Page.Text = value; }
        }

        public TabItem() { }

        public TabItem(System.ComponentModel.IContainer container)
        {
            container?.Add(Page);
        }

        public string Name
        {
            get { return Page.Name; }
            set { Page.Name = value; }
        }

        public System.Drawing.Color TextColor
        {
            get { return Page.ForeColor; }
            set { Page.ForeColor = value; }
        }

        public object Tag { get; set; }

        public string Tooltip { get; set; }

        public System.Drawing.Image Image { get; set; }

        public bool Visible { get; set; } = true;

        /// <summary>Raised when the tab is clicked (selected by the user).</summary>
        public event System.EventHandler Click;

        internal void RaiseClick() => Click?.Invoke(this, System.EventArgs.Empty);

        public Control AttachedControl
        {
            get { return _attached; }
            set
            {
                if (_attached != null)
                    Page.Controls.Remove(_attached);
                _attached = value;
                if (value != null)
                    Page.Controls.Add(value);
            }
        }
    }
}
