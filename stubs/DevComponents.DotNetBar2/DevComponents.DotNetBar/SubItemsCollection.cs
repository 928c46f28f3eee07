// Stand-in for DevComponents.DotNetBar.SubItemsCollection (DotNetBar control suite): the items under a button or item.
using System.Collections.Generic;

namespace DevComponents.DotNetBar
{
    public class SubItemsCollection : List<BaseItem>
    {
    }
}
