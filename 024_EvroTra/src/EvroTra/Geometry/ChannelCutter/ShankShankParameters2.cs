namespace EvroTra.Geometry.ChannelCutter
{
    /// <summary>
    /// The band of a shank: its finger radius and comfort, the profiles and sizes at its top, sides and bottom, how far the top
    /// opens (AngleOpen, degrees) and the local adaptation angle; CurveExtern, when set, replaces the round finger curve.
    /// </summary>
    public class ShankShankParameters2
    {
        public double Radius { get; set; } = 8.5;
        public double Comfort { get; set; }
        public double AngleOpen { get; set; }
        public double AngleLocal { get; set; }
        public RGCurve CurveExtern { get; set; }
        public RGCurve ProfileTop { get; set; }
        public RGCurve ProfileSide { get; set; }
        public RGCurve ProfileBottom { get; set; }
        public double WidthTop { get; set; } = 3.0;
        public double HeightTop { get; set; } = 1.8;
        public double WidthSide { get; set; } = 2.5;
        public double HeightSide { get; set; } = 1.6;
        public double WidthBottom { get; set; } = 2.0;
        public double HeightBottom { get; set; } = 1.4;

        public ShankShankParameters2 Duplicate()
        {
            return (ShankShankParameters2)MemberwiseClone();
        }
    }
}
