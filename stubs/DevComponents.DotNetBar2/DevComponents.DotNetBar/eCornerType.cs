// Stand-in for DevComponents.DotNetBar.eCornerType (DotNetBar control suite): corner shape of a styled element.
namespace DevComponents.DotNetBar
{
    public enum eCornerType
    {
        Square,
        Rounded,
        Diagonal,
        Rectangular
    }
}
