using System;

namespace EvroTra.Geometry.CathedralRing
{
    /// <summary>
    /// The parameters of a cathedral ring (the split shank's parameters extend them): the ring's radius and
    /// comfort, the shank's profiles (bottom, middle and top, each with its width and height), the branches
    /// (start Angle and end AngleEnd round the ring, how far they run on, their top offset and cap), the
    /// bridge under the gem, the split of the shank, and the gem seated on top (cut, size, culet height).
    /// </summary>
    [Serializable]
    public class CathedralParameters
    {
        public double Radius { get; set; } = 8.5;
        public double Comfort { get; set; }
        public double Angle { get; set; } = Math.PI / 6.0;
        public double AngleEnd { get; set; } = Math.PI / 3.0;
        public double DistanceLastPoint { get; set; } = 1.0;
        public RGCurve ProfileBottom { get; set; }
        public double ProfileBottomWidth { get; set; } = 2.0;
        public double ProfileBottomHeight { get; set; } = 1.6;
        public RGCurve ProfileMid { get; set; }
        public double ProfileMidWidth { get; set; } = 2.2;
        public double ProfileMidHeight { get; set; } = 1.8;
        public RGCurve ProfileTop { get; set; }
        public double ProfileTopWidth { get; set; } = 1.6;
        public double ProfileTopHeight { get; set; } = 1.2;
        public RGCurve ProfileBridge { get; set; }
        public double ProfileBridgelWidth { get; set; } = 1.0;
        public double ProfileBridgeHeight { get; set; } = 0.8;
        public double TopOffsetWidth { get; set; } = 1.0;
        public double TopOffsetHeight { get; set; } = 1.0;
        public double CapHeight { get; set; }
        public bool BridgeEnabled { get; set; } = true;
        public double BridgeDistance { get; set; } = 1.0;
        public bool BridgeSplitEnabled { get; set; }
        public double BridgeHeightTrim { get; set; }
        public bool SplitShankEnable { get; set; }
        public double SplitShankTopDepth { get; set; }
        public double SplitShankMidDepth { get; set; }
        public double SplitShankTopAngle { get; set; }
        public GemTemplate GemTemplate { get; set; }
        public GemSize GemSize { get; set; }
        public double GemCuletHeight { get; set; } = 0.5;

        /// <summary>A ring needs a radius and a middle (shank) and top (branch) profile of some size.</summary>
        public bool IsValid() => Radius > 0 && ProfileMidWidth > 0 && ProfileMidHeight > 0 && ProfileTopWidth > 0 && ProfileTopHeight > 0;

        /// <summary>A copy of the parameters (its own gem size).</summary>
        public CathedralParameters Duplicate
        {
            get
            {
                var copy = (CathedralParameters)MemberwiseClone();
                if (GemSize != null)
                {
                    copy.GemSize = new GemSize();
                    copy.GemSize.SetSize(GemSize);
                }
                return copy;
            }
        }
    }
}
