// Stand-in for DevComponents.DotNetBar.eBorderSide (DotNetBar control suite): which sides of a border are drawn.
using System;

namespace DevComponents.DotNetBar
{
    [Flags]
    public enum eBorderSide
    {
        None = 0,
        Left = 1,
        Right = 2,
        Top = 4,
        Bottom = 8,
        All = 15,
    }
}
