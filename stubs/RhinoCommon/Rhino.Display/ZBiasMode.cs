// Stand-in for RhinoCommon's Rhino.Display.ZBiasMode: how drawn geometry is nudged in depth.
namespace Rhino.Display
{
    public enum ZBiasMode
    {
        Disabled = 0,
        TowardsCamera = 1,
        AwayFromCamera = 2,
    }
}
