// Stand-in for RhinoCommon's Rhino.DocObjects.ViewInfo: a saved view (a named view) with its viewport's camera.
namespace Rhino.DocObjects
{
    public class ViewInfo
    {
        public ViewInfo(Rhino.Display.RhinoView view)
        {
            Name = view.ActiveViewport.Name;
            Viewport = new Rhino.Display.RhinoViewport();
            Viewport.Name = Name;
            Viewport.SetCameraLocations(view.ActiveViewport.CameraTarget, view.ActiveViewport.CameraLocation);
            Viewport.Size = view.ActiveViewport.Size;
        }

        public string Name { get; set; }
        public Rhino.Display.RhinoViewport Viewport { get; }
    }
}
