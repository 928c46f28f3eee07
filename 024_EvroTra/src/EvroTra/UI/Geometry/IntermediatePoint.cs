namespace EvroTra.UI.Geometry
{
    /// <summary>
    /// The extra points a bezel's wall profile can have, each a bump in the middle of one side: the top,
    /// the outer side, the bottom and the inner side (several names reach the same side).
    /// </summary>
    public enum IntermediatePoint
    {
        Top,
        Out,
        Bottom,
        In,
        TopCorner,
        MiddlePoint,
        BottomCorner,
        BottomRef,
        IntermediatePointTop,
        IntermediatePointMiddle,
        IntermediatePointBottomMiddle,
        IntermediatePointBottom,
    }
}
