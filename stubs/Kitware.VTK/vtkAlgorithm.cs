// Stand-in for Kitware.VTK.vtkAlgorithm: a poly data filter with an input, an output, progress and abort.
namespace Kitware.VTK
{
    public abstract class vtkAlgorithm : vtkObject
    {
        vtkPolyData input;
        vtkAlgorithmOutput inputConnection;
        vtkPolyData output = new vtkPolyData();
        double progress;

        public event vtkObjectEventHandler ProgressEvt;

        public void SetInput(vtkPolyData data) { input = data; inputConnection = null; }

        public void SetInputConnection(vtkAlgorithmOutput port) { inputConnection = port; input = null; }

        public vtkAlgorithmOutput GetOutputPort() { return new vtkAlgorithmOutput { Producer = this }; }

        public vtkPolyData GetOutput() { return output; }

        public double GetProgress() { return progress; }

        public void AbortExecuteOn() { }

        /// <summary>Runs the upstream filters, then this one.</summary>
        public virtual void Update()
        {
            vtkPolyData source = input;
            if (inputConnection != null)
            {
                inputConnection.Producer.Update();
                source = inputConnection.Producer.GetOutput();
            }
            output = Execute(source ?? new vtkPolyData());
            progress = 1;
            if (ProgressEvt != null)
                ProgressEvt(this, new vtkObjectEventArgs());
        }

        protected abstract vtkPolyData Execute(vtkPolyData source);
    }
}
