namespace EvroTra.UI.Geometry.Profile
{
    /// <summary>Which of a profile's handles raised a ProfileUI event (None: the profile itself, e.g. on selection).</summary>
    public enum Sender
    {
        None,
        Width,
        Height,
        PositionH,
        PositionV,
    }
}
