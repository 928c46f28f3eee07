// Stand-in for Kitware.VTK.vtkPolygon: an n-point cell.
namespace Kitware.VTK
{
    public class vtkPolygon : vtkCell
    {
    }
}
