// Stand-in for Kitware.VTK.vtkPolyData: points plus polygons.
namespace Kitware.VTK
{
    public class vtkPolyData : vtkObject
    {
        internal vtkPoints Points = new vtkPoints();
        internal vtkCellArray Polys = new vtkCellArray();

        public static vtkPolyData New() { return new vtkPolyData(); }

        public void SetPoints(vtkPoints points) { Points = points; }

        public void SetPolys(vtkCellArray polys) { Polys = polys; }

        public long GetNumberOfPoints() { return Points.Items.Count; }

        public long GetNumberOfCells() { return Polys.Items.Count; }

        public vtkCell GetCell(long id)
        {
            var cell = new vtkCell();
            foreach (long pointId in Polys.Items[(int)id])
            {
                cell.GetPointIds().InsertNextId(pointId);
                double[] p = Points.Items[(int)pointId];
                cell.Points.InsertNextPoint(p[0], p[1], p[2]);
            }
            return cell;
        }

        public void DeepCopy(vtkPolyData source)
        {
            Points = new vtkPoints();
            foreach (double[] p in source.Points.Items)
                Points.Items.Add((double[])p.Clone());
            Polys = new vtkCellArray();
            foreach (long[] c in source.Polys.Items)
                Polys.Items.Add((long[])c.Clone());
        }
    }
}
