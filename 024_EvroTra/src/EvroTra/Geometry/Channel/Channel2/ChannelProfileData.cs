namespace EvroTra.Geometry.Channel.Channel2
{
    /// <summary>
    /// The section of an open-sided channel: the opening's width and height, the wall and ground
    /// thickness, the cutter's size and position, and an optional profile curve for the walls.
    /// </summary>
    public class ChannelProfileData
    {
        public double openChannelWidth;
        public double openChannelHeight;
        public double wallThickness;
        public double groundThickness;
        public double cutterHeight;
        public double cutterWidth;
        public double cutterPosition;
        public RGCurve channelProfile;

        public static ChannelProfileData Default => new ChannelProfileData
        {
            openChannelWidth = 1.0,
            openChannelHeight = 1.5,
            wallThickness = 0.6,
            groundThickness = 0.6,
            cutterHeight = 1.0,
            cutterWidth = 0.8,
            cutterPosition = 0.5,
        };

        public ChannelProfileData Duplicate()
        {
            var copy = (ChannelProfileData)MemberwiseClone();
            copy.channelProfile = channelProfile?.Duplicate();
            return copy;
        }
    }
}
