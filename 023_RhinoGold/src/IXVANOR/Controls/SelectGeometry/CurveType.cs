/*
 * Curve conditions for geometry selection: open or closed, planar or non-planar, or a pair of
 * these; Any is 0.
 */
namespace RhinoGold.IXVANOR.Controls.SelectGeometry
{
    public enum CurveType
    {
        Any,
        Open,
        Closed,
        Plannar,
        NonPlanar,
        OpenPlanar,
        ClosedPlanar,
        OpenNonPlanar,
        ClosedNonPlanar
    }
}
