// Stand-in for RhinoCommon's Rhino.Geometry.RegionContainment: how two closed planar curves lie relative to each other.
namespace Rhino.Geometry
{
    public enum RegionContainment
    {
        Disjoint = 0,
        MutualIntersection = 1,
        AInsideB = 2,
        BInsideA = 3
    }
}
