// Stand-in for Kitware.VTK.vtkProperty: how an actor is drawn (plain settings, nothing is drawn).
namespace Kitware.VTK
{
    public class vtkProperty : vtkObject
    {
        public void SetRepresentationToWireframe() { }

        public void SetRepresentationToPoints() { }

        public void SetRepresentationToSurface() { }

        public void SetColor(double r, double g, double b) { }
    }
}
