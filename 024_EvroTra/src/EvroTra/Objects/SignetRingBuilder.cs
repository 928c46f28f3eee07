using System;
using System.Collections.Generic;
using Rhino;
using Rhino.Geometry;
using EvroTra.Geometry;
using EvroTra.Geometry.SignetRingAdvanced;
using EvroTra.Objects.DynamicProfile;

namespace EvroTra.Objects
{
    /// <summary>
    /// Builds an advanced signet ring on a plane (the finger axis is its normal): the band goes round the finger with the bottom
    /// profile at the bottom and the mid and bottom side profiles on the sides, and rises at the top to the signet's top
    /// (TopWidth wide, TopDistanceToFinger plus TopHeight above the finger). The five presets are ready-made shapes the panel
    /// previews.
    /// </summary>
    public class SignetRingBuilder
    {
        readonly Plane plane;

        public SignetRingBuilder(Plane plane)
        {
            this.plane = plane;
        }

        public SignetRingAdvancedParameters Parameters { get; set; }
        public Brep Geometry { get; private set; }
        public ComputeError State { get; private set; } = ComputeError.None;

        public SignetRingAdvancedParameters FirstPreset => Preset(8, 3, 2);
        public SignetRingAdvancedParameters SecondPreset => Preset(10, 3.5, 2.5);
        public SignetRingAdvancedParameters ThirdPreset => Preset(12, 4, 2.5);
        public SignetRingAdvancedParameters FourthPreset => Preset(14, 4, 3);
        public SignetRingAdvancedParameters FifthPreset => Preset(16, 5, 3);

        SignetRingAdvancedParameters Preset(double topWidth, double topHeight, double sideWidth)
        {
            SignetRingAdvancedParameters p = Parameters?.Duplicate() ?? new SignetRingAdvancedParameters { Radius = 8.5 };
            p.TopWidth = topWidth;
            p.TopHeight = topHeight;
            p.SideProfileMidLeftWidth = p.SideProfileMidRightWidth = sideWidth;
            p.SideProfileBottomWidthLeft = p.SideProfileBottomWidthRight = sideWidth * 0.8;
            p.BottomProfileWidth = sideWidth * 0.7;
            return p;
        }

        public ComputeError Compute(bool preview)
        {
            Geometry = null;
            SignetRingAdvancedParameters p = Parameters;
            if (p == null || p.Radius <= 0)
                return State = ComputeError.InvalidParameters;
            var profiles = new Dictionary<int, ProfileParametersNew>
            {
                [0] = Profile(p.TopProfile, p.TopWidth, p.TopDistanceToFinger + p.TopHeight),
                [9] = Profile(p.SideProfileMidRight, p.SideProfileMidRightWidth, p.SideProfileMidRightHeight),
                [14] = Profile(p.SideProfileBottomRight, p.SideProfileBottomWidthRight, p.SideProfileBottomHeightRight),
                [18] = Profile(p.BottomProfile, p.BottomProfileWidth, p.BottomProfileHeight),
                [22] = Profile(p.SideProfileBottomLeft, p.SideProfileBottomWidthLeft, p.SideProfileBottomHeightLeft),
                [27] = Profile(p.SideProfileMidLeft, p.SideProfileMidLeftWidth, p.SideProfileMidLeftHeight)
            };
            Geometry = RingWizard.CreateRing(new RingWizardParameters(plane, p.Radius, 0, profiles));
            return State = Geometry != null ? ComputeError.None : ComputeError.GeometryFailed;
        }

        static ProfileParametersNew Profile(RGCurve curve, double width, double height)
        {
            return new ProfileParametersNew
            {
                ProfileTemplateCurve = curve,
                Width = Math.Max(width, RhinoMath.SqrtEpsilon),
                Height = Math.Max(height, RhinoMath.SqrtEpsilon)
            };
        }
    }
}
