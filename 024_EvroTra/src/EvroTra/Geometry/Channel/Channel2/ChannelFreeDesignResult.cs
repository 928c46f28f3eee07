namespace EvroTra.Geometry.Channel.Channel2
{
    /// <summary>The measures of a free-design (alternate) channel's gem, as ratios of the section's sizes.</summary>
    public class ChannelFreeDesignResult
    {
        public double OriginalWidth { get; set; } = 1.0;
        public double OriginalLength { get; set; } = 1.0;
        public double OriginalHeightStoneOverGirdle { get; set; } = 1.0;
        public double OriginalBoundingBoxHeight { get; set; } = 1.0;

        public ChannelFreeDesignResult Duplicate() => (ChannelFreeDesignResult)MemberwiseClone();
    }
}
