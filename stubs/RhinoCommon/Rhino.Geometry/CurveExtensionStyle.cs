// Stand-in for RhinoCommon's Rhino.Geometry.CurveExtensionStyle.
namespace Rhino.Geometry
{
    public enum CurveExtensionStyle
    {
        Line = 0,
        Arc = 1,
        Smooth = 2
    }
}
