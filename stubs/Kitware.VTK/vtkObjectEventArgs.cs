// Stand-in for Kitware.VTK.vtkObjectEventArgs: the arguments of a VTK event.
using System;

namespace Kitware.VTK
{
    public class vtkObjectEventArgs : EventArgs
    {
    }
}
