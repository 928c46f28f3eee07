// Stand-in for RhinoCommon's Rhino.Input.GetBoxMode: how a box or rectangle is picked.
namespace Rhino.Input
{
    public enum GetBoxMode
    {
        All,
        Corner,
        ThreePoint,
        Vertical,
        Center
    }
}
