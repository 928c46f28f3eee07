namespace EvroTra.Geometry.Channel.Channel2
{
    /// <summary>
    /// The cross-section of a channel setting: wall Thickness, GroundThickness under the gems, the walls'
    /// outward slope (Degrees), the lift of the whole section (MoveInZ), the cutter under the gems (position,
    /// width, height), an optional wall profile, and the free-design sizes the user typed (length and area).
    /// </summary>
    public class ChannelSection
    {
        public double Thickness { get; set; } = 0.6;
        public double GroundThickness { get; set; } = 0.6;
        public double Degrees { get; set; }
        public double MoveInZ { get; set; }
        public double CutterPosition { get; set; } = 0.5;
        public double CutterWidth { get; set; } = 0.8;
        public double CutterHeight { get; set; } = 1.0;
        public RGCurve ChannelProfile { get; set; }
        public double LengthByUser { get; set; }
        public double AreaByUser { get; set; }

        public ChannelSection Duplicate() => (ChannelSection)MemberwiseClone();
    }
}
