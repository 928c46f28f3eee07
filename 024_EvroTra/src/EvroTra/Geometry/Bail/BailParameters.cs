using System;
using Rhino.Geometry;
using EvroTra.Geometry.EternityRing.Parameters;

namespace EvroTra.Geometry.Bail
{
    /// <summary>
    /// A bail: a path curve (BailCurve, an ellipse of Width x Height when none is chosen) in Plane, swept
    /// with TopProfile at its top and BottomProfile at its bottom, and an optional ring (RoundBail) whose
    /// document object is RoundBailId.
    /// </summary>
    public class BailParameters
    {
        public Plane Plane;

        public BailParameters()
        {
            Plane = Plane.WorldXY;
            Width = 4.0;
            Height = 6.0;
            TopProfile = new ProfileParameters { Width = 1.2, Height = 1.0 };
            BottomProfile = new ProfileParameters { Width = 1.2, Height = 1.0 };
            RoundBail = new RoundBailParameters();
        }

        public BailParameters(BailParameters other)
        {
            Plane = other.Plane;
            Width = other.Width;
            Height = other.Height;
            BailCurve = other.BailCurve?.Duplicate();
            TopProfile = new ProfileParameters(other.TopProfile);
            BottomProfile = new ProfileParameters(other.BottomProfile);
            RoundBailActive = other.RoundBailActive;
            RoundBail = new RoundBailParameters(other.RoundBail);
            RoundBailId = other.RoundBailId;
        }

        public double Width { get; set; }
        public double Height { get; set; }
        public RGCurve BailCurve { get; set; }
        public ProfileParameters TopProfile { get; set; }
        public ProfileParameters BottomProfile { get; set; }
        public bool RoundBailActive { get; set; }
        public RoundBailParameters RoundBail { get; set; }
        public Guid RoundBailId { get; set; }
    }
}
