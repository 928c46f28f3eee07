namespace EvroTra.Geometry.SplitShankAdvanced
{
    /// <summary>How the profiles of a split shank's branches are spaced along them.</summary>
    public enum SegmentationMode
    {
        Length,
        Density,
        AutoDistributed,
        ByDistance,
        Normal,
        Smooth,
        _3DCurve,
        _3DPoint
    }
}
