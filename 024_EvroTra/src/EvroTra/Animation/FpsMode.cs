namespace EvroTra.Animation
{
    /// <summary>Frame-rate choice of the animation studio; Custom takes the rate typed by the user.</summary>
    public enum FpsMode
    {
        Low,
        Medium,
        High,
        Custom
    }
}
