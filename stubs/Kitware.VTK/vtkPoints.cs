// Stand-in for Kitware.VTK.vtkPoints: a list of 3D points.
using System.Collections.Generic;

namespace Kitware.VTK
{
    public class vtkPoints : vtkObject
    {
        internal readonly List<double[]> Items = new List<double[]>();

        public long InsertNextPoint(double x, double y, double z)
        {
            Items.Add(new[] { x, y, z });
            return Items.Count - 1;
        }

        public double[] GetPoint(long id) { return (double[])Items[(int)id].Clone(); }

        public long GetNumberOfPoints() { return Items.Count; }
    }
}
