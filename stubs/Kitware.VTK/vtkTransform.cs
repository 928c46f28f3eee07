// Stand-in for Kitware.VTK.vtkTransform: a scale and a translation, applied scale first.
namespace Kitware.VTK
{
    public class vtkTransform : vtkObject
    {
        double sx = 1, sy = 1, sz = 1, tx, ty, tz;

        public void Scale(double x, double y, double z) { sx *= x; sy *= y; sz *= z; }

        public void Translate(double x, double y, double z) { tx += x; ty += y; tz += z; }

        internal double[] TransformPoint(double[] p)
        {
            return new[] { p[0] * sx + tx, p[1] * sy + ty, p[2] * sz + tz };
        }
    }
}
