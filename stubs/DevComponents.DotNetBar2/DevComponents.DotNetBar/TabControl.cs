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

        /// <summary>The page shown for the selected tab.</summary>
        public TabControlPanel SelectedPanel
        {
            get { return SelectedTab?.AttachedControl as TabControlPanel; }
        }

        public event System.EventHandler<TabStripTabChangedEventArgs> SelectedTabChanged;

        TabItem _lastTab;

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var tab = SelectedTab;
            SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(_lastTab, tab));
            _lastTab = tab;
        }

        /// <summary>A tab's panel (TabControlPanel) is added by the designer too; it is shown on its tab's page through
        /// TabItem.AttachedControl, so only real pages join the control's own children.</summary>
        protected override System.Windows.Forms.Control.ControlCollection CreateControlsInstance()
        {
            return new PanelControls(this);
        }

        class PanelControls : System.Windows.Forms.TabControl.ControlCollection
        {
            public PanelControls(TabControl owner) : base(owner) { }

            public override void Add(System.Windows.Forms.Control value)
            {
                if (value is System.Windows.Forms.TabPage)
                    base.Add(value);
            }
        }

        public bool CanReorderTabs { get; set; }
        public System.Drawing.Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
    }
}
