namespace EvroTra.Objects.DynamicProfile
{
    /// <summary>How a profile of a dynamic profile is turned on its rail.</summary>
    public enum Orientation
    {
        Normal,
        RailPlane,
        Front,
        Right,
        Top,
        Surface,
        UserSelected,
        WorldCPlane,
        World_XY,
        World_YZ,
        Side
    }
}
