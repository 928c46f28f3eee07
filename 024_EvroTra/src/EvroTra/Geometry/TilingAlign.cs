namespace EvroTra.Geometry
{
    /// <summary>Which height of a tile sits on the target surface.</summary>
    public enum TilingAlign
    {
        Bottom,
        Middle,
        Top
    }
}
