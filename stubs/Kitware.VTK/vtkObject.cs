// Stand-in for Kitware.VTK.vtkObject: the base of every VTK object.
using System;

namespace Kitware.VTK
{
    public class vtkObject : IDisposable
    {
        public delegate void vtkObjectEventHandler(vtkObject sender, vtkObjectEventArgs e);

        public virtual void Modified() { }

        public void Dispose() { }
    }
}
