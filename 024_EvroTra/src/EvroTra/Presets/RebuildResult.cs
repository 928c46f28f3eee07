namespace EvroTra.Presets
{
    /// <summary>Whether a model's geometry could be rebuilt from its parameters.</summary>
    public enum RebuildResult
    {
        Success,
        Failed
    }
}
