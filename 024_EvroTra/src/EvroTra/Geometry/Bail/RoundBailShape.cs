namespace EvroTra.Geometry.Bail
{
    /// <summary>The cross-section of a round bail's ring.</summary>
    public enum RoundBailShape
    {
        Rounded,
        UnderTaper,
        Cylindrical,
        Spherical,
        Rectangular,
        Hemispherical
    }
}
