// Stand-in for Kitware.VTK.vtkPlane: an implicit plane with VTK's default normal (0, 0, 1).
namespace Kitware.VTK
{
    public class vtkPlane : vtkObject
    {
        double ox, oy, oz;

        public void SetOrigin(double x, double y, double z) { ox = x; oy = y; oz = z; }

        internal double EvaluateFunction(double[] p) { return p[2] - oz; }
    }
}
