// Stand-in for DevComponents.DotNetBar.Metro.eMetroTileColor (DotNetBar control suite): the colour of a metro tile.
namespace DevComponents.DotNetBar.Metro
{
    public enum eMetroTileColor
    {
        Default,
        Azure,
        Blue,
        Green,
        Orange,
        Red
    }
}
