// Stand-in for RhinoCommon's Rhino.Geometry.PlaneFitResult: how well points fit a plane.
namespace Rhino.Geometry
{
    public enum PlaneFitResult
    {
        Success = 0,
        Inconclusive = 1,
        Failure = -1,
    }
}
