// Stand-in for RhinoCommon's Rhino.Geometry.PointFaceRelation: where a surface point lies relative to a trimmed face.
namespace Rhino.Geometry
{
    public enum PointFaceRelation
    {
        Exterior = 0,
        Interior = 1,
        Boundary = 2
    }
}
