// Stand-in for DevComponents.DotNetBar.eOrientation (DotNetBar control suite).
namespace DevComponents.DotNetBar
{
    public enum eOrientation
    {
        Horizontal,
        Vertical
    }
}
