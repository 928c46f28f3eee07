// Stand-in for Kitware.VTK.vtkTransformPolyDataFilter: moves every point of the input by a transform.
namespace Kitware.VTK
{
    public class vtkTransformPolyDataFilter : vtkAlgorithm
    {
        vtkTransform transform = new vtkTransform();

        public void SetTransform(vtkTransform value) { transform = value; }

        protected override vtkPolyData Execute(vtkPolyData source)
        {
            var result = new vtkPolyData();
            result.DeepCopy(source);
            for (int i = 0; i < result.Points.Items.Count; i++)
                result.Points.Items[i] = transform.TransformPoint(result.Points.Items[i]);
            return result;
        }
    }
}
