// Stand-in for Kitware.VTK.vtkFeatureEdges: the edge extraction filter (only switched on by callers).
namespace Kitware.VTK
{
    public class vtkFeatureEdges : vtkObject
    {
        public void BoundaryEdgesOn() { }
    }
}
