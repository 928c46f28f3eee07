namespace EvroTra.Geometry.Text
{
    /// <summary>Which edge of the letters lies on the rail.</summary>
    public enum AlignVertical
    {
        Top,
        Middle,
        Bottom
    }
}
