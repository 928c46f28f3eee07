// Stand-in for Kitware.VTK.vtkDecimatePro: keeps its settings and passes the mesh through undecimated.
namespace Kitware.VTK
{
    public class vtkDecimatePro : vtkAlgorithm
    {
        double targetReduction;
        double maximumError;

        public void PreserveTopologyOn() { }

        public void AccumulateErrorOn() { }

        public void AccumulateErrorOff() { }

        public void SetTargetReduction(double value) { targetReduction = value; }

        public double GetTargetReduction() { return targetReduction; }

        public void SetMaximumError(double value) { maximumError = value; }

        public double GetMaximumError() { return maximumError; }

        protected override vtkPolyData Execute(vtkPolyData source)
        {
            var result = new vtkPolyData();
            result.DeepCopy(source);
            return result;
        }
    }
}
