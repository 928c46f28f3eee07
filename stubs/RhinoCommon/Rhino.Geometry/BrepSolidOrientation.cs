// Stand-in for RhinoCommon's Rhino.Geometry.BrepSolidOrientation.
namespace Rhino.Geometry
{
    public enum BrepSolidOrientation
    {
        None = 0,
        Outward = 1,
        Inward = -1,
        Unknown = 2
    }
}
