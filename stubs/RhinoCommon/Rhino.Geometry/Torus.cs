// Stand-in for the CAD host SDK's Rhino.Geometry.Torus (a torus). Callers so far only name the type (002's AxisSystem
// properties); members are added as callers need them.
namespace Rhino.Geometry
{
    public struct Torus
    {
    }
}
