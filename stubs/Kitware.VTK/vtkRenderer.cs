// Stand-in for Kitware.VTK.vtkRenderer: a list of actors and a camera; nothing is drawn.
using System.Collections.Generic;

namespace Kitware.VTK
{
    public class vtkRenderer : vtkObject
    {
        readonly vtkCamera camera = new vtkCamera();
        internal readonly List<vtkActor> Actors = new List<vtkActor>();

        public void AddActor(vtkActor actor) { Actors.Add(actor); }

        public vtkCamera GetActiveCamera() { return camera; }

        public void DrawOn() { }

        public void DrawOff() { }

        public void ResetCamera() { }

        public void ResetCameraClippingRange() { }
    }
}
