// Stand-in for DevComponents.DotNetBar.TabControl (DotNetBar control suite): a tab control.
namespace DevComponents.DotNetBar
{
    public class TabControl : System.Windows.Forms.TabControl
    {
        public TabControl()
        {
            Tabs = new TabsCollection(this);
        }

        public TabsCollection Tabs { get; }

        public new TabItem SelectedTab
        {
            get { return base.SelectedTab == null ? null : Tabs.ForPage(base.SelectedTab); }
            set { base.SelectedTab = value == null ? null : value.Page; }
        }

        public int SelectedTabIndex
        {
            get { return SelectedIndex; }
            set { if (value < TabCount) SelectedIndex = value; }
        }

        public bool CanReorderTabs { get; set; }
        public System.Drawing.Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
    }
}
