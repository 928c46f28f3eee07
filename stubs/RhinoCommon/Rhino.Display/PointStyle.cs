// Stand-in for RhinoCommon's Rhino.Display.PointStyle: how the pipeline draws a point.
namespace Rhino.Display
{
    public enum PointStyle
    {
        Simple = 0,
        ControlPoint = 1,
        ActivePoint = 2,
        X = 3,
        RoundSimple = 4,
        RoundControlPoint = 5,
        RoundActivePoint = 6,
    }
}
