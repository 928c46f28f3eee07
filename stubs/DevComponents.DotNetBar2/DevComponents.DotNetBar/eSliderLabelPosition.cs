// Stand-in for DevComponents.DotNetBar.eSliderLabelPosition (DotNetBar control suite): where a slider shows its label.
namespace DevComponents.DotNetBar
{
    public enum eSliderLabelPosition
    {
        Left,
        Right,
        Top,
        Bottom
    }
}
