namespace EvroTra.Geometry.Channel
{
    /// <summary>Where a channel's walls sit relative to its rail.</summary>
    public enum ChannelMode
    {
        OutSideChannel,
        InSideChannel
    }
}
