// Stand-in for Kitware.VTK.vtkActor: a mapped object in a renderer.
namespace Kitware.VTK
{
    public class vtkActor : vtkObject
    {
        readonly vtkProperty property = new vtkProperty();
        internal vtkPolyDataMapper Mapper;

        public static vtkActor New() { return new vtkActor(); }

        public void SetMapper(vtkPolyDataMapper mapper) { Mapper = mapper; }

        public vtkProperty GetProperty() { return property; }
    }
}
