// Stand-in for DevComponents.DotNetBar.eStyleBorderType (DotNetBar control suite): a border side's line.
namespace DevComponents.DotNetBar
{
    public enum eStyleBorderType
    {
        None,
        Solid
    }
}
