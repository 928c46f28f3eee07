// Stand-in for RhinoCommon's Rhino.Geometry.BlendContinuity: how smoothly a blend curve meets the curves it joins.
namespace Rhino.Geometry
{
    public enum BlendContinuity
    {
        Position = 0,
        Tangency = 1,
        Curvature = 2
    }
}
