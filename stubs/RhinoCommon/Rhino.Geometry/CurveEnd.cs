// Stand-in for RhinoCommon's Rhino.Geometry.CurveEnd.
namespace Rhino.Geometry
{
    public enum CurveEnd
    {
        None = 0,
        Start = 1,
        End = 2,
        Both = 3
    }
}
