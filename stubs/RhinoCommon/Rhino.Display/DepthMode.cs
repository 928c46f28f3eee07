// Stand-in for RhinoCommon's Rhino.Display.DepthMode: how drawing tests the depth buffer.
namespace Rhino.Display
{
    public enum DepthMode
    {
        Neutral = 0,
        AlwaysInFront = 1,
        AlwaysInBack = 2
    }
}
