namespace EvroTra.Manufacturing
{
    /// <summary>State of one slice of a sliced mesh: Valid when its outlines could be made closed and non-crossing.</summary>
    public enum SliceState
    {
        NotValid,
        Valid,
        Single,
        Conjunction,
        Solid,
        Void
    }
}
