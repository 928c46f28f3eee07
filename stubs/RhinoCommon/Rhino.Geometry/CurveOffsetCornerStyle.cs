// Stand-in for RhinoCommon's Rhino.Geometry.CurveOffsetCornerStyle: how offset curves fill the gaps at corners.
namespace Rhino.Geometry
{
    public enum CurveOffsetCornerStyle
    {
        None = 0,
        Sharp = 1,
        Round = 2,
        Smooth = 3,
        Chamfer = 4
    }
}
