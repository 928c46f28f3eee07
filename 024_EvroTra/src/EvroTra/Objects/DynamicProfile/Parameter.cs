namespace EvroTra.Objects.DynamicProfile
{
    /// <summary>Which value of a profile an edit changed; All when every value is taken.</summary>
    public enum Parameter
    {
        All,
        Height,
        Width,
        Thickness,
        HRotation,
        VRotation,
        PositionH,
        PositionV
    }
}
