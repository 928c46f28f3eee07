// Stand-in for RhinoCommon's Rhino.Geometry.Intersect.LineSphereIntersection: how many points a line shares with a sphere.
namespace Rhino.Geometry.Intersect
{
    public enum LineSphereIntersection
    {
        None = 0,
        Single = 1,
        Multiple = 2
    }
}
