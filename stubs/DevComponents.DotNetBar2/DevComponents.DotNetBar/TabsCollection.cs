// Stand-in for DevComponents.DotNetBar.TabsCollection (DotNetBar control suite): the tabs of a TabControl; adding or
// removing a tab adds or removes its page.
using System.Collections.Generic;

namespace DevComponents.DotNetBar
{
    public class TabsCollection
    {
        readonly TabControl _owner;
        readonly List<TabItem> _items = new List<TabItem>();

        internal TabsCollection(TabControl owner)
        {
            _owner = owner;
        }

        public int Count => _items.Count;

        public TabItem this[int index] => _items[index];

        public int Add(TabItem tab)
        {
            _items.Add(tab);
            _owner.TabPages.Add(tab.Page);
            return _items.Count - 1;
        }

        public int IndexOf(TabItem tab) => _items.IndexOf(tab);

        public void RemoveAt(int index)
        {
            var tab = _items[index];
            _items.RemoveAt(index);
            _owner.TabPages.Remove(tab.Page);
        }

        internal TabItem ForPage(System.Windows.Forms.TabPage page) => _items.Find(t => t.Page == page);
    }
}
