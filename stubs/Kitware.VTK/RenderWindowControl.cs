// Stand-in for Kitware.VTK.RenderWindowControl: the Windows Forms control hosting a VTK render window (a blank control).
using System.Windows.Forms;

namespace Kitware.VTK
{
    public class RenderWindowControl : UserControl
    {
        public bool AddTestActors { get; set; }

        public vtkRenderWindow RenderWindow { get; } = new vtkRenderWindow();
    }
}
