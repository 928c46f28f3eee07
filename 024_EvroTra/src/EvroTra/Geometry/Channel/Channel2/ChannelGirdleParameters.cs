namespace EvroTra.Geometry.Channel.Channel2
{
    /// <summary>
    /// The gems of a channel: their size (Slope, the girdle size of each gem), how many (Width; -1 fills
    /// the channel), the distance between them (Height) and their offset across the channel.
    /// </summary>
    public class ChannelGirdleParameters
    {
        public ChannelGirdleParameters()
        {
            Slope = new GemSize();
        }

        public bool IsCustomWidth { get; set; }
        public double Width { get; set; }
        public GemSize Slope { get; set; }
        public double Height { get; set; }
        public double Offset { get; set; }

        public static ChannelGirdleParameters Default
        {
            get
            {
                var p = new ChannelGirdleParameters { Width = -1, Height = 0.1 };
                p.Slope.SetSize(1.5);
                return p;
            }
        }

        public ChannelGirdleParameters Duplicate()
        {
            var copy = (ChannelGirdleParameters)MemberwiseClone();
            copy.Slope = new GemSize();
            copy.Slope.SetSize(Slope);
            return copy;
        }
    }
}
