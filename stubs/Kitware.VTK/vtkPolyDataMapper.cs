// Stand-in for Kitware.VTK.vtkPolyDataMapper: maps a filter's output to the renderer; Update runs the filter.
namespace Kitware.VTK
{
    public class vtkPolyDataMapper : vtkObject
    {
        vtkAlgorithmOutput input;

        public static vtkPolyDataMapper New() { return new vtkPolyDataMapper(); }

        public void SetInputConnection(vtkAlgorithmOutput port) { input = port; }

        public void Update()
        {
            if (input != null)
                input.Producer.Update();
        }

        internal vtkPolyData GetInput() { return input == null ? new vtkPolyData() : input.Producer.GetOutput(); }
    }
}
