// Stand-in for Kitware.VTK.vtkRenderWindow: holds the renderers; Render draws nothing.
namespace Kitware.VTK
{
    public class vtkRenderWindow : vtkObject
    {
        readonly vtkRendererCollection renderers = new vtkRendererCollection();

        public vtkRendererCollection GetRenderers() { return renderers; }

        public void Render() { }
    }
}
