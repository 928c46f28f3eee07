// Stand-in for DevComponents.DotNetBar.Metro.MetroTileItem (DotNetBar control suite): a tile of an item panel, with
// an image and a title; a mouse press on it raises MouseDown.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Metro
{
    public class MetroTileItem : BaseItem
    {
        public MetroTileItem() { }

        public MetroTileItem(string name, string text)
        {
            Name = name;
            Text = text;
        }

        public Size TileSize { get; set; } = new Size(150, 150);
        public string TitleText { get; set; }
        public ContentAlignment TitleTextAlignment { get; set; } = ContentAlignment.BottomLeft;
        public Color TitleTextColor { get; set; }
        public Image Image { get; set; }
        public Point ImageIndent { get; set; }
        public eMetroTileColor TileColor { get; set; }
        public Color SymbolColor { get; set; }
        public ElementStyle TileStyle { get; } = new ElementStyle();
        public object Tag { get; set; }

        public event MouseEventHandler MouseDown;

        /// <summary>Raises MouseDown, as the panel does when the tile is pressed.</summary>
        public void RaiseMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }
    }
}
