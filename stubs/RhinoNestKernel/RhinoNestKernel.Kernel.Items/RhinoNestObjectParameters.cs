// Stand-in for RhinoNestKernel.Kernel.Items.RhinoNestObjectParameters: how many copies of a part to place and how
// it may be turned.
namespace RhinoNestKernel.Kernel.Items
{
    public class RhinoNestObjectParameters
    {
        public int Copies { get; set; } = 1;
        public ObjectOrientation Orientation { get; set; }
    }
}
