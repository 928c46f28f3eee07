// Stand-in for DevComponents.DotNetBar.TabStripTabChangedEventArgs (DotNetBar control suite): the tab a TabControl
// left and the one it selected.
using System;

namespace DevComponents.DotNetBar
{
    public class TabStripTabChangedEventArgs : EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab)
        {
            OldTab = oldTab;
            NewTab = newTab;
        }

        public TabItem OldTab { get; }
        public TabItem NewTab { get; }
    }
}
