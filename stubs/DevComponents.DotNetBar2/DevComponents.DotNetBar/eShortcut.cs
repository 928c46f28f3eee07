// Stand-in for DevComponents.DotNetBar.eShortcut (DotNetBar control suite): a keyboard shortcut of an item.
namespace DevComponents.DotNetBar
{
    public enum eShortcut
    {
        None,
        F2
    }
}
