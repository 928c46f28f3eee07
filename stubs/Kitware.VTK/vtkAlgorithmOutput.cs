// Stand-in for Kitware.VTK.vtkAlgorithmOutput: the output port of a filter, used to chain filters.
namespace Kitware.VTK
{
    public class vtkAlgorithmOutput : vtkObject
    {
        internal vtkAlgorithm Producer;
    }
}
