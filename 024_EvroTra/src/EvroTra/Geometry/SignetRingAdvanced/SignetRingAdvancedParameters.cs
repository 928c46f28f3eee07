using System.Collections.Generic;

namespace EvroTra.Geometry.SignetRingAdvanced
{
    /// <summary>
    /// An advanced signet ring: the finger radius; the top (its profile, size, height over the finger, offset, rotation and
    /// curvature); the profiles, sizes and angles (radians) of the sides at mid height and at the bottom, left and right; the
    /// bottom profile; the distances of the vertical curve points on each side; and the pushed/pulled top, side and custom parts.
    /// </summary>
    public class SignetRingAdvancedParameters
    {
        public double Radius { get; set; }
        public RGCurve TopProfile { get; set; }
        public double TopDistanceToFinger { get; set; }
        public double TopWidth { get; set; }
        public double TopHeight { get; set; }
        public double TopOffsetX { get; set; }
        public double TopOffsetY { get; set; }
        public double TopRotation { get; set; }
        public double TopCurvatureHeight { get; set; }
        public List<double> VerticalPointsFront { get; set; } = new List<double>();
        public List<double> VerticalPointsRear { get; set; } = new List<double>();
        public List<double> VerticalPointsLeft { get; set; } = new List<double>();
        public List<double> VerticalPointsRight { get; set; } = new List<double>();
        public RGCurve SideProfileMidLeft { get; set; }
        public double SideProfileMidLeftWidth { get; set; }
        public double SideProfileMidLeftHeight { get; set; }
        public double SideProfileMidAngleLeft { get; set; }
        public double SideProfileMidAngleLocalLeft { get; set; }
        public RGCurve SideProfileMidRight { get; set; }
        public double SideProfileMidRightWidth { get; set; }
        public double SideProfileMidRightHeight { get; set; }
        public double SideProfileMidAngleRight { get; set; }
        public double SideProfileMidAngleLocalRight { get; set; }
        public RGCurve SideProfileBottomLeft { get; set; }
        public double SideProfileBottomHeightLeft { get; set; }
        public double SideProfileBottomWidthLeft { get; set; }
        public double SideProfilBottomAngleLeft { get; set; }
        public RGCurve SideProfileBottomRight { get; set; }
        public double SideProfileBottomHeightRight { get; set; }
        public double SideProfileBottomWidthRight { get; set; }
        public double SideProfileBottomAngleRight { get; set; }
        public RGCurve BottomProfile { get; set; }
        public double BottomProfileHeight { get; set; }
        public double BottomProfileWidth { get; set; }
        public bool PullPushTopEnabled { get; set; }
        public double PullPushTophDepth { get; set; }
        public double PullPushTopOffset { get; set; }
        public bool PullPushSideEnabled { get; set; }
        public RGCurve PullPushSideCurve { get; set; }
        public double PullPushSideWidth { get; set; }
        public double PullPushCustomOffset { get; set; }
        public double PullPushCustomZPosition { get; set; }
        public double PullPushCustomHeight { get; set; }
        public double PullPushCustomDepth { get; set; }

        public SignetRingAdvancedParameters Duplicate()
        {
            var copy = (SignetRingAdvancedParameters)MemberwiseClone();
            copy.VerticalPointsFront = VerticalPointsFront == null ? null : new List<double>(VerticalPointsFront);
            copy.VerticalPointsRear = VerticalPointsRear == null ? null : new List<double>(VerticalPointsRear);
            copy.VerticalPointsLeft = VerticalPointsLeft == null ? null : new List<double>(VerticalPointsLeft);
            copy.VerticalPointsRight = VerticalPointsRight == null ? null : new List<double>(VerticalPointsRight);
            return copy;
        }
    }
}
