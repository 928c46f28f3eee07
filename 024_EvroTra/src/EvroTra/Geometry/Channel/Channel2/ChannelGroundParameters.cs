namespace EvroTra.Geometry.Channel.Channel2
{
    /// <summary>The floor of a channel under its gems.</summary>
    public class ChannelGroundParameters
    {
        public double Thickness { get; set; } = 0.6;

        public ChannelGroundParameters Duplicate() => (ChannelGroundParameters)MemberwiseClone();
    }
}
