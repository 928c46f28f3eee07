// Stand-in for the CAD host SDK's Rhino.Geometry.Circle (a circle in a plane). Callers so far only name the type (002's AxisSystem
// properties); members are added as callers need them.
namespace Rhino.Geometry
{
    public struct Circle
    {
    }
}
