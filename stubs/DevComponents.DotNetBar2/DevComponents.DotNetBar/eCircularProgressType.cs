// Stand-in for DevComponents.DotNetBar.eCircularProgressType (DotNetBar control suite): the look of a circular progress.
namespace DevComponents.DotNetBar
{
    public enum eCircularProgressType
    {
        Line,
        Dot,
        Pie,
        Spoke,
        Donut
    }
}
