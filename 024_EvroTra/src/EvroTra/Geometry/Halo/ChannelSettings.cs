namespace EvroTra.Geometry.Halo
{
    /// <summary>
    /// The section of a halo's channel: its outer Width and InnerWidth (the wall is the difference), Depth below the
    /// gems, Angle of the walls, the Base offset of the floor, the Offset of the whole section from the rail, the
    /// seat Size (the gem size or the tips' overlap) and the Profile of the section.
    /// </summary>
    public class ChannelSettings
    {
        public static ChannelSettings Default => new ChannelSettings { Width = 2.0, InnerWidth = 1.6, Depth = 1.0, Size = 1.0 };

        public double Offset { get; set; }
        public double Angle { get; set; }
        public double Depth { get; set; }
        public double Size { get; set; }
        public double InnerWidth { get; set; }
        public double Width { get; set; }
        public double Base { get; set; }
        public RGCurve Profile { get; set; }

        public double TipOverlap => Size;
        public RGCurve ChannelProfiles => Profile;
        public double BaseOffset => Base;

        public ChannelSettings Duplicate() => (ChannelSettings)MemberwiseClone();
    }
}
