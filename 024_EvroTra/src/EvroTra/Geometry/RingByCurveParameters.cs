using System;

namespace EvroTra.Geometry
{
    /// <summary>
    /// A ring shaped by two curves: the side curve (the ring seen from the side) and the second ring curve (seen from the
    /// front), with the thicknesses at the top, bottom and sides of the finger circle (Diameter), the profiles and their heights,
    /// the comfort and the angles (radians). Region and Size name the ring size the diameter comes from.
    /// </summary>
    [Serializable]
    public class RingByCurveParameters
    {
        public RingByCurveParameters()
        {
        }

        public RingByCurveParameters(RingByCurveParameters other)
        {
            Top = other.Top;
            Bottom = other.Bottom;
            Lateral = other.Lateral;
            SideTop = other.SideTop;
            SideBottom = other.SideBottom;
            Diameter = other.Diameter;
            Region = other.Region;
            Size = other.Size;
            SideCurve = other.SideCurve;
            SecondRingCurve = other.SecondRingCurve;
            ProfileTop = other.ProfileTop;
            ProfileSide = other.ProfileSide;
            ProfileBottom = other.ProfileBottom;
            ProfileTopHeight = other.ProfileTopHeight;
            ProfileSideHeight = other.ProfileSideHeight;
            ProfileBottomHeight = other.ProfileBottomHeight;
            Comfort = other.Comfort;
            AngleMain = other.AngleMain;
            AngleLocal = other.AngleLocal;
        }

        public double Top { get; set; } = 2.0;
        public double Bottom { get; set; } = 1.5;
        public double Lateral { get; set; } = 1.5;
        public double SideTop { get; set; } = 3.0;
        public double SideBottom { get; set; } = 2.0;
        public double Diameter { get; set; } = 17.0;
        public string Region { get; set; }
        public string Size { get; set; }
        public RGCurve SideCurve { get; set; }
        public RGCurve SecondRingCurve { get; set; }
        public RGCurve ProfileTop { get; set; }
        public RGCurve ProfileSide { get; set; }
        public RGCurve ProfileBottom { get; set; }
        public double ProfileTopHeight { get; set; }
        public double ProfileSideHeight { get; set; }
        public double ProfileBottomHeight { get; set; }
        public double Comfort { get; set; }
        public double AngleMain { get; set; }
        public double AngleLocal { get; set; }

        public RingByCurveParameters Duplicate()
        {
            return new RingByCurveParameters(this);
        }
    }
}
