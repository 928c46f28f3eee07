// Stand-in for DevComponents.DotNetBar.eProgressItemType (DotNetBar control suite): a progress bar's kind.
namespace DevComponents.DotNetBar
{
    public enum eProgressItemType
    {
        Standard,
        Marquee
    }
}
