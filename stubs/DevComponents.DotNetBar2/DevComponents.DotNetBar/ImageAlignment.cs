// Stand-in for DevComponents.DotNetBar.ImageAlignment (DotNetBar control suite): where an item's image sits.
namespace DevComponents.DotNetBar
{
    public enum ImageAlignment
    {
        Default,
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }
}
