// Stand-in for Kitware.VTK.vtkCell: a polygon given by point ids, with its points once taken from a poly data.
namespace Kitware.VTK
{
    public class vtkCell : vtkObject
    {
        readonly vtkIdList pointIds = new vtkIdList();
        internal vtkPoints Points = new vtkPoints();

        public vtkIdList GetPointIds() { return pointIds; }

        public vtkPoints GetPoints() { return Points; }

        public long GetNumberOfPoints() { return pointIds.Items.Count; }
    }
}
