// Stand-in for RhinoCommon's Rhino.Geometry.PointContainment: where a point lies relative to a closed curve.
namespace Rhino.Geometry
{
    public enum PointContainment
    {
        Unset,
        Inside,
        Outside,
        Coincident
    }
}
