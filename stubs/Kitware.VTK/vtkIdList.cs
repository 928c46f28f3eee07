// Stand-in for Kitware.VTK.vtkIdList: a list of point ids.
using System.Collections.Generic;

namespace Kitware.VTK
{
    public class vtkIdList : vtkObject
    {
        internal readonly List<long> Items = new List<long>();

        public void InsertId(long index, long id)
        {
            while (Items.Count <= index)
                Items.Add(0);
            Items[(int)index] = id;
        }

        public long InsertNextId(long id)
        {
            Items.Add(id);
            return Items.Count - 1;
        }
    }
}
