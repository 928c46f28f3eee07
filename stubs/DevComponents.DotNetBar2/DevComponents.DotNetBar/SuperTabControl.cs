// Stand-in for DevComponents.DotNetBar.SuperTabControl (DotNetBar control suite): a tab strip (a tool strip of tab
// buttons on the chosen side) over a page area that shows the selected tab's attached control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTabControl : Panel, ISupportInitialize
    {
        readonly ToolStrip _strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        SuperTabItem _selected;
        eTabStripAlignment _alignment = eTabStripAlignment.Top;

        public SuperTabControl()
        {
            Tabs = new SuperTabItemCollection(this);
            Controls.Add(_strip);
            _strip.MouseClick += (s, e) => TabStripMouseClick?.Invoke(this, e);
        }

        public SuperTabItemCollection Tabs { get; }
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public Font TabFont { get; set; }
        public Font SelectedTabFont { get; set; }
        public bool ReorderTabsEnabled { get; set; }
        public bool CloseButtonOnTabsAlwaysDisplayed { get; set; }
        public bool HorizontalText { get; set; } = true;
        public eSuperTabStyle TabStyle { get; set; }

        public eTabStripAlignment TabAlignment
        {
            get { return _alignment; }
            set
            {
                _alignment = value;
                _strip.Dock = value == eTabStripAlignment.Left ? DockStyle.Left : value == eTabStripAlignment.Right ? DockStyle.Right
                    : value == eTabStripAlignment.Bottom ? DockStyle.Bottom : DockStyle.Top;
                _strip.LayoutStyle = value == eTabStripAlignment.Left || value == eTabStripAlignment.Right
                    ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            }
        }

        public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;
        public event EventHandler<MouseEventArgs> TabStripMouseClick;

        public SuperTabItem SelectedTab
        {
            get { return _selected; }
            set
            {
                if (value == _selected)
                    return;
                var old = _selected;
                _selected = value;
                ShowSelected();
                SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs(old, value));
            }
        }

        public int SelectedTabIndex
        {
            get { return _selected == null ? -1 : Tabs.IndexOf(_selected); }
            set { SelectedTab = value >= 0 && value < Tabs.Count ? Tabs[value] as SuperTabItem : null; }
        }

        internal void TabsChanged()
        {
            _strip.Items.Clear();
            for (int i = 0; i < Tabs.Count; i++)
            {
                var tab = Tabs[i] as SuperTabItem;
                if (tab == null)
                    continue;
                tab.Owner = this;
                var button = new ToolStripButton(tab.Text) { Tag = tab };
                button.Click += (s, e) => { SelectedTab = (SuperTabItem)((ToolStripItem)s).Tag; SelectedTab.RaiseClick(); };
                _strip.Items.Add(button);
            }
            if (_selected != null && Tabs.IndexOf(_selected) < 0)
                _selected = null; // losing every tab leaves no selection; no tab-changed event is raised for it
            if (_selected == null && Tabs.Count > 0)
                SelectedTab = Tabs[0] as SuperTabItem;
            else
                ShowSelected();
        }

        internal void TabTextChanged(SuperTabItem tab)
        {
            foreach (ToolStripItem button in _strip.Items)
                if (button.Tag == tab)
                    button.Text = tab.Text;
        }

        void ShowSelected()
        {
            foreach (ToolStripButton button in _strip.Items.OfType<ToolStripButton>())
                button.Checked = button.Tag == _selected;
            var page = _selected?.AttachedControl;
            foreach (Control c in Controls)
            {
                if (c == _strip)
                    continue;
                c.Visible = c == page;
            }
            page?.BringToFront();
        }

        public void BeginInit() { }
        public void EndInit() { ShowSelected(); }

        public bool AutoCloseTabs { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
        public Image TabCloseButtonHot { get; set; }
        public Image TabCloseButtonNormal { get; set; }
        public Image TabCloseButtonPressed { get; set; }
        public int TabHorizontalSpacing { get; set; }
        public int TabVerticalSpacing { get; set; }
        public eSuperTabLayoutType TabLayoutType { get; set; }
        public bool TabStripTabStop { get; set; }
        public eItemAlignment TextAlignment { get; set; }
        /// <summary>The page of the selected tab; setting it selects the tab whose page it is.</summary>
        public SuperTabControlPanel SelectedPanel { get { return SelectedTab?.AttachedControl as SuperTabControlPanel; } set { for (int i = 0; i < Tabs.Count; i++) if ((Tabs[i] as SuperTabItem)?.AttachedControl == value) SelectedTab = (SuperTabItem)Tabs[i]; } }
    }
}
