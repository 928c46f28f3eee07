// Stand-in for DevComponents.DotNetBar.eBallonStyle (DotNetBar control suite): look of a Balloon window.
namespace DevComponents.DotNetBar
{
    public enum eBallonStyle
    {
        Alert
    }
}
