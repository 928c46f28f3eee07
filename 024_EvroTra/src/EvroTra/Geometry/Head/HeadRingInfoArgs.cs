using System;

namespace EvroTra.Geometry.Head
{
    /// <summary>The values of a head ring shown in the panel: ring count, diameter, position, profile factors and orientation, blend radius and profile.</summary>
    public class HeadRingInfoArgs : EventArgs
    {
        public HeadRingInfoArgs()
        {
        }

        public HeadRingInfoArgs(HeadRingParameters p)
        {
            if (p == null) return;
            Diameter = p.RailDiameter;
            Position = p.Position;
            XFactor = p.XProfileSizeFactor;
            YFactor = p.YProfileSizeFactor;
            Orient = p.ProfileOrientation;
            RadiusBend = p.RadiusBend;
            Shape = p.Shape;
        }

        public int RingsNum { get; set; }
        public double Diameter { get; set; }
        public double Position { get; set; }
        public double XFactor { get; set; }
        public double YFactor { get; set; }
        /// <summary>Profile orientation, in radians.</summary>
        public double Orient { get; set; }
        public double RadiusBend { get; set; }
        public RGCurve Shape { get; set; }
    }
}
