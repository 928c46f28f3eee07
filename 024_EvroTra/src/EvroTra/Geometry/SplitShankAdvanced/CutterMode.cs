namespace EvroTra.Geometry.SplitShankAdvanced
{
    /// <summary>How the cutter under the gems of a split shank is laid out.</summary>
    public enum CutterMode
    {
        Proportion,
        Distance,
        Curve,
        Projection,
        Lateral,
        Corners,
        _3DCurve,
        _3DPoint
    }
}
