// Stand-in for Kitware.VTK.vtkCellArray: a list of cells, each a list of point ids.
using System.Collections.Generic;

namespace Kitware.VTK
{
    public class vtkCellArray : vtkObject
    {
        internal readonly List<long[]> Items = new List<long[]>();

        public long InsertNextCell(vtkCell cell)
        {
            Items.Add(cell.GetPointIds().Items.ToArray());
            return Items.Count - 1;
        }
    }
}
