namespace EvroTra.Geometry.Cabochon
{
    /// <summary>The outline of a cabochon seen from above.</summary>
    public enum CabochonType
    {
        Oval,
        Round,
        Cushion,
        Marquise
    }
}
