namespace EvroTra.Geometry.Band
{
    /// <summary>Which side of a band carries gems.</summary>
    public enum BandSide
    {
        Front,
        Back,
        Both
    }
}
