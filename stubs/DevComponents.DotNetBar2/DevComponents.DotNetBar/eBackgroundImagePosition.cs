// Stand-in for DevComponents.DotNetBar.eBackgroundImagePosition (DotNetBar control suite): how a background image is placed.
namespace DevComponents.DotNetBar
{
    public enum eBackgroundImagePosition
    {
        Stretch,
        Center,
        Tile,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
