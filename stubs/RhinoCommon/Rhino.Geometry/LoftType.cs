// Stand-in for RhinoCommon's Rhino.Geometry.LoftType: how a loft fits its section curves.
namespace Rhino.Geometry
{
    public enum LoftType
    {
        Normal = 0,
        Loose = 1,
        Tight = 2,
        Straight = 3,
        Developable = 4,
        Uniform = 5
    }
}
