// Stand-in for DevComponents.DotNetBar.eTabStripAlignment (DotNetBar control suite): the side a tab strip sits on.
namespace DevComponents.DotNetBar
{
    public enum eTabStripAlignment
    {
        Top,
        Bottom,
        Left,
        Right,
    }
}
