namespace EvroTra.Geometry.Bail
{
    /// <summary>Where a bail's profile stands on its path curve.</summary>
    public enum PlanePosition { Top, Bottom }
}
