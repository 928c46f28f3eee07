// Stand-in for DevComponents.DotNetBar.Metro.MetroTileFrame (DotNetBar control suite): the frame settings a tile panel
// draws its tiles with (colour and style).
namespace DevComponents.DotNetBar.Metro
{
    public class MetroTileFrame
    {
        public eMetroTileColor TileColor { get; set; }
        public ElementStyle TileStyle { get; } = new ElementStyle();
    }
}
