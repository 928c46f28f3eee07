// Stand-in for DevComponents.DotNetBar.SubItemsCollection (DotNetBar control suite): the items under a button or item.
using System.Collections.Generic;

namespace DevComponents.DotNetBar
{
    public class SubItemsCollection : List<BaseItem>
    {
        /// <summary>Raised after an item is added or the items are cleared, so the owner can show them.</summary>
        internal event System.Action Changed;

        /// <summary>Adds the item and returns its index.</summary>
        public new int Add(BaseItem item)
        {
            base.Add(item);
            Changed?.Invoke();
            return Count - 1;
        }

        public new void Clear()
        {
            base.Clear();
            Changed?.Invoke();
        }
    }
}
