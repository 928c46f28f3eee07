// Stand-in for Kitware.VTK.vtkTriangle: a three-point cell.
namespace Kitware.VTK
{
    public class vtkTriangle : vtkCell
    {
    }
}
