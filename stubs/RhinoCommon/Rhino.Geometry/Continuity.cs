// Stand-in for RhinoCommon's Rhino.Geometry.Continuity: kinds of curve continuity.
namespace Rhino.Geometry
{
    public enum Continuity
    {
        None = 0,
        C0_continuous = 1,
        C1_continuous = 2,
        C2_continuous = 3,
        G1_continuous = 4,
        G2_continuous = 5
    }
}
