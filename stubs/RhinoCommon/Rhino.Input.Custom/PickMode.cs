// Stand-in for RhinoCommon's Rhino.Input.Custom.PickMode: whether the view picks as wireframe or shaded.
namespace Rhino.Input.Custom
{
    public enum PickMode
    {
        Wireframe = 1,
        Shaded = 2,
    }
}
