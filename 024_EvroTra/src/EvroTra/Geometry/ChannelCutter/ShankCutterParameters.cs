namespace EvroTra.Geometry.ChannelCutter
{
    /// <summary>The channel cut along the top of a shank: its depth, the distances it keeps from the start, the end and the sides, and whether gem seats are cut too.</summary>
    public class ShankCutterParameters
    {
        public bool ChannelCutter { get; set; }
        public bool GemCutters { get; set; }
        public double Depth { get; set; } = 1.0;
        public double DistanceInitial { get; set; }
        public double DistanceFinal { get; set; }
        public double DistanceLateral { get; set; } = 0.3;
        public bool Rounded { get; set; }
        public Rhino.Geometry.Curve ProfileFloor { get; set; }

        public ShankCutterParameters Duplicate()
        {
            return (ShankCutterParameters)MemberwiseClone();
        }
    }
}
