// Stand-in for RhinoCommon's Rhino.Display.DrawObjectEventArgs: the object the pipeline is about to draw; a handler
// may set DrawObject to false to skip it.
namespace Rhino.Display
{
    public class DrawObjectEventArgs : DrawEventArgs
    {
        public DrawObjectEventArgs(Rhino.DocObjects.RhinoObject rhinoObject)
        {
            RhinoObject = rhinoObject;
        }

        public Rhino.DocObjects.RhinoObject RhinoObject { get; }
        public bool DrawObject { get; set; } = true;
    }
}
