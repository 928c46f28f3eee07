namespace EvroTra.Geometry.Channel.Channel2
{
    /// <summary>How a channel is laid out along its rail: gems sit on the rail, the channel runs round them.</summary>
    public class ChannelSetup
    {
        /// <summary>Distance kept between neighbouring gems.</summary>
        public double GemSpacing { get; set; }
        /// <summary>Whether the gems are turned to follow the rail's normal.</summary>
        public bool FollowNormal { get; set; }

        public static ChannelSetup Default => new ChannelSetup { GemSpacing = 0.1, FollowNormal = true };

        public ChannelSetup Duplicate() => (ChannelSetup)MemberwiseClone();
    }
}
