// Stand-in for Kitware.VTK.vtkRendererCollection: the renderers of a window.
namespace Kitware.VTK
{
    public class vtkRendererCollection : vtkObject
    {
        internal readonly vtkRenderer First = new vtkRenderer();

        public vtkRenderer GetFirstRenderer() { return First; }
    }
}
