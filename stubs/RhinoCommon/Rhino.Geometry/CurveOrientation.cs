// Stand-in for RhinoCommon's Rhino.Geometry.CurveOrientation.
namespace Rhino.Geometry
{
    public enum CurveOrientation
    {
        Undefined = 0,
        Clockwise = -1,
        CounterClockwise = 1
    }
}
