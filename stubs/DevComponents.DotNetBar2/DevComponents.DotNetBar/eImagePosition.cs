// Stand-in for DevComponents.DotNetBar.eImagePosition (DotNetBar control suite): where a control shows its image.
namespace DevComponents.DotNetBar
{
    public enum eImagePosition
    {
        Left,
        Right,
        Top,
        Bottom
    }
}
