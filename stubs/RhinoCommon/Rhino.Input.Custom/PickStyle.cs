// Stand-in for RhinoCommon's Rhino.Input.Custom.PickStyle: point, window or crossing pick.
namespace Rhino.Input.Custom
{
    public enum PickStyle
    {
        None = 0,
        PointPick = 1,
        WindowPick = 2,
        CrossingPick = 3,
    }
}
