// Stand-in for DevComponents.DotNetBar.TabControl (DotNetBar control suite): a tab control.
namespace DevComponents.DotNetBar
{
    public class TabControl : System.Windows.Forms.TabControl, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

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
            set { if (value < TabCount) { SelectedIndex = value; selectedBeforeWindow = !IsHandleCreated; } }
        }

        bool selectedBeforeWindow;

        /// <summary>Windows Forms raises no change for a tab selected before the control has a window; DotNetBar raises
        /// SelectedTabChanged for it all the same, once the window is there.</summary>
        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            if (selectedBeforeWindow)
            {
                selectedBeforeWindow = false;
                OnSelectedIndexChanged(System.EventArgs.Empty);
            }
        }

        /// <summary>The page shown for the selected tab.</summary>
        public TabControlPanel SelectedPanel
        {
            get { return SelectedTab?.AttachedControl as TabControlPanel; }
            set { for (int i = 0; i < Tabs.Count; i++) if (Tabs[i].AttachedControl == value) SelectedTab = Tabs[i]; }
        }

        /// <summary>Selects the tab after the selected one; false when it is the last.</summary>
        public bool SelectNextTab()
        {
            if (SelectedIndex < 0 || SelectedIndex >= TabCount - 1) return false;
            SelectedIndex++;
            return true;
        }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        TabItem _lastTab;

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var tab = SelectedTab;
            SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(_lastTab, tab));
            tab?.RaiseClick();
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

            public override void SetChildIndex(System.Windows.Forms.Control child, int newIndex)
            {
                if (child is System.Windows.Forms.TabPage)
                    base.SetChildIndex(child, newIndex);
            }
        }

        public bool CanReorderTabs { get; set; }
        public bool ShowFocusRectangle { get; set; }
        public System.Drawing.Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        /// <summary>Size of every tab header (the tab control's item size).</summary>
        public System.Drawing.Size FixedTabSize { get { return ItemSize; } set { if (value.Width > 0 && value.Height > 0) { SizeMode = System.Windows.Forms.TabSizeMode.Fixed; ItemSize = value; } } }
    }
}
