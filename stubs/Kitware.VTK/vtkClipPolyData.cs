// Stand-in for Kitware.VTK.vtkClipPolyData: keeps the cells whose points all lie on or above the clip value
// of the implicit function (cells crossing it are dropped whole, not cut).
using System.Linq;

namespace Kitware.VTK
{
    public class vtkClipPolyData : vtkAlgorithm
    {
        vtkPlane function;
        double value;

        public void SetClipFunction(vtkPlane plane) { function = plane; }

        public void SetValue(double v) { value = v; }

        protected override vtkPolyData Execute(vtkPolyData source)
        {
            var result = new vtkPolyData();
            result.DeepCopy(source);
            if (function != null)
                result.Polys.Items.RemoveAll(c => c.Any(id => function.EvaluateFunction(result.Points.Items[(int)id]) < value));
            return result;
        }
    }
}
