// Stand-in for DevComponents.DotNetBar.eSuperTabLayoutType (DotNetBar control suite): how a SuperTabControl lays out its tabs.
namespace DevComponents.DotNetBar
{
    public enum eSuperTabLayoutType
    {
        SingleLine,
        SingleLineFit,
        MultiLine,
        MultiLineFit
    }
}
