// Stand-in for DevComponents.DotNetBar.eHorizontalItemsAlignment (DotNetBar control suite): horizontal alignment of a container's items.
namespace DevComponents.DotNetBar
{
    public enum eHorizontalItemsAlignment
    {
        Left,
        Center,
        Right
    }
}
