using System.Collections.Generic;
using System.Drawing;
using Rhino.Geometry;

namespace EvroTra.Geometry.SplitShankAdvanced
{
    /// <summary>
    /// A split shank: a band of the finger's radius whose top splits into two branches, with optional cathedral, gems along the
    /// branches, a cutter under them, a fish tail and a rounded cap. Lengths in model units, angles in radians.
    /// </summary>
    public class SplitShankAdvancedParameters
    {
        public double Radius { get; set; } = 8.5;
        /// <summary>The front angle the branches span (120 degrees: the front arc is half of it).</summary>
        public double Angle { get; set; } = 2 * System.Math.PI / 3;
        public Curve FrontCurve { get; set; }
        public List<Curve> SideCurves { get; set; } = new List<Curve>();
        public bool SideCurveSymmetry { get; set; }
        public List<List<PointF>> SideNativePoints { get; set; } = new List<List<PointF>>();
        public List<List<PointF>> FrontNativePoints { get; set; } = new List<List<PointF>>();
        public float PpuSide { get; set; }
        public float PpuFront { get; set; }

        public double ShankWidth { get; set; } = 2.0;
        public double ShankHeight { get; set; } = 1.6;
        public double ShankBottomWidth { get; set; } = 2.0;
        public double ShanktBottomHeigh { get; set; } = 1.6;
        public double BranchWidth { get; set; } = 1.4;
        public double BranchHeight { get; set; } = 1.4;
        public double BranchIntersectionHeight { get; set; }
        public double BranchAdaptationDistance { get; set; }
        public double AdaptationInitialAngle { get; set; }
        public RGCurve ProfileBranch { get; set; }
        public RGCurve ProfileShank { get; set; }
        public RGCurve ProfileCathedral { get; set; }

        public bool CathedralEnabled { get; set; }
        public double CathedralHeight { get; set; } = 2.0;
        public double CathedralWidth { get; set; } = 6.0;

        public SegmentationMode SegmentationMode { get; set; } = SegmentationMode.Length;
        public double ProfileSegmentsDistance { get; set; } = 1.0;
        public int ProfileSegmentsCount { get; set; } = 20;
        public double MindistanceBetweenSegment { get; set; }
        public double MindistanceInitProfile { get; set; }
        public double MinDistanceProfileRail { get; set; }
        public bool FairCorrection { get; set; }
        public double Fairdistance { get; set; }
        public bool RotateCopy { get; set; }

        public bool GemsEnable { get; set; }
        public GemTemplate GemTemplate { get; set; }
        public double GemsInitialDistance { get; set; }
        public double GemsIntersectionDistance { get; set; }
        public double GemsWallMargin { get; set; }
        public double GemsMaxRadius { get; set; } = 0.75;
        public double GemsMinRadius { get; set; } = 0.5;
        public double GemsDistanceBetween { get; set; } = 0.2;
        public double GemsUnderLineDistance { get; set; }

        public bool CutterEnabled { get; set; }
        public CutterMode CutterMode { get; set; } = CutterMode.Proportion;
        public double CutterWallThickessTop { get; set; }
        public double CutterHeight { get; set; }
        public double CutterBottomEnds { get; set; }
        public double CutterBottomLength { get; set; }

        public bool FishTailEnabled { get; set; }
        public double FishTailHeight { get; set; }
        public double FishTailwidth { get; set; }
        public RGCurve FishTailProfile { get; set; }

        public bool ProngSplitEnabled { get; set; }
        public double ProngSplitwidth { get; set; }
        public double ProngSplitHeight { get; set; }

        public bool CapRounded { get; set; }
        public double CapRoundedHeight { get; set; }

        public SplitShankAdvancedParameters Duplicate()
        {
            var copy = (SplitShankAdvancedParameters)MemberwiseClone();
            copy.FrontCurve = FrontCurve?.DuplicateCurve();
            copy.SideCurves = SideCurves == null ? null : SideCurves.ConvertAll(c => c?.DuplicateCurve());
            return copy;
        }
    }
}
