namespace EvroTra.Geometry.Text
{
    /// <summary>Where the text sits along its rail (Justify spreads the letters over the whole rail).</summary>
    public enum AlignHorizontal
    {
        Left,
        Center,
        Right,
        Justify
    }
}
