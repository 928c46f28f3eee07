namespace EvroTra.Geometry.Channel.Channel2
{
    /// <summary>
    /// How the gems fill a channel: their cut (GemTemplate, by name) and girdle size (Grids), the spacing between them,
    /// the margin kept at the channel's ends (Border), whether they are flipped, and how many there are
    /// (DivideInEqualPartsSelected; -1 fills the channel).
    /// </summary>
    public class ChannelFinalSurface
    {
        public ChannelFinalSurface()
        {
            Grids = new GemSize();
            Grids.SetSize(1.5);
        }

        /// <summary>Name of the gems' template.</summary>
        public string GemTemplate { get; set; }
        public GemSize Grids { get; set; }
        public double Spacing { get; set; } = 0.1;
        public double Border { get; set; }
        public bool Flip { get; set; }
        public int DivideInEqualPartsSelected { get; set; } = -1;

        public ChannelFinalSurface Duplicate()
        {
            var copy = (ChannelFinalSurface)MemberwiseClone();
            copy.Grids = Grids?.Duplicate();
            return copy;
        }
    }
}
