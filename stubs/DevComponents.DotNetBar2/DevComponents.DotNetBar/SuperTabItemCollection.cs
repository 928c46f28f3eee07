// Stand-in for the Tabs collection of a DotNetBar SuperTabControl: adding, removing or clearing tabs updates the strip.
using System.Collections.Generic;

namespace DevComponents.DotNetBar
{
    public class SuperTabItemCollection
    {
        readonly SuperTabControl _owner;
        readonly List<BaseItem> _items = new List<BaseItem>();

        internal SuperTabItemCollection(SuperTabControl owner)
        {
            _owner = owner;
        }

        public int Count => _items.Count;

        public BaseItem this[int index] => _items[index];

        public int Add(BaseItem item)
        {
            _items.Add(item);
            _owner.TabsChanged();
            return _items.Count - 1;
        }

        public void AddRange(BaseItem[] items)
        {
            _items.AddRange(items);
            _owner.TabsChanged();
        }

        public void Remove(BaseItem item)
        {
            _items.Remove(item);
            _owner.TabsChanged();
        }

        public void Clear()
        {
            _items.Clear();
            _owner.TabsChanged();
        }

        public int IndexOf(BaseItem item) => _items.IndexOf(item);
    }
}
