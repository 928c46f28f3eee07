// Stand-in for DevComponents.DotNetBar.eTooltipColor (DotNetBar control suite): colour scheme of a super tooltip.
namespace DevComponents.DotNetBar
{
    public enum eTooltipColor
    {
        Default,
        Gray
    }
}
