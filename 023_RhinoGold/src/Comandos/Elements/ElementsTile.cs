using DevComponents.DotNetBar.Metro;

namespace RhinoGold.Comandos.Elements
{
    /// <summary>A tile of the elements library window: a category or a model, with the selector its models are picked with.</summary>
    public class ElementsTile : MetroTileItem
    {
        public ElementsTile(string name, string text) : base(name, text)
        {
        }

        /// <summary>The selector mode of the tile's category (empty for a model or a plain category).</summary>
        public string SelectorMode { get; set; }
    }
}
