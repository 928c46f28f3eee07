// Stand-in for Kitware.VTK.vtkCamera: position, focal point and up vector as plain values.
namespace Kitware.VTK
{
    public class vtkCamera : vtkObject
    {
        double fx, fy, fz;

        public void GetFocalPoint(ref double x, ref double y, ref double z) { x = fx; y = fy; z = fz; }

        public void SetPosition(double x, double y, double z) { }

        public void SetViewUp(double x, double y, double z) { }
    }
}
