// Stand-in for RhinoNestKernel.Kernel.Sheet.RhinoNestSheet: the rectangle parts are placed on, from the origin.
using Rhino;

namespace RhinoNestKernel.Kernel.Sheet
{
    public class RhinoNestSheet
    {
        public RhinoNestSheet(double sizeX, double sizeY, UnitSystem units)
        {
            SizeX = sizeX;
            SizeY = sizeY;
            Units = units;
        }

        public double SizeX { get; }
        public double SizeY { get; }
        public UnitSystem Units { get; }
    }
}
