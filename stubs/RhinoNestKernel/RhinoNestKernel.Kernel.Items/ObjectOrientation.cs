// Stand-in for RhinoNestKernel.Kernel.Items.ObjectOrientation: how a part may be turned when it is placed.
namespace RhinoNestKernel.Kernel.Items
{
    public enum ObjectOrientation
    {
        Free,
        _0,
        Gold1
    }
}
