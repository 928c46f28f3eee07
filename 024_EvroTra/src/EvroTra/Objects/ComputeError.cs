namespace EvroTra.Objects
{
    /// <summary>The outcome of building a model's geometry.</summary>
    public enum ComputeError
    {
        None,
        InvalidParameters,
        GeometryFailed
    }
}
