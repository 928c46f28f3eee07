// Stand-in for RhinoCommon's Rhino.Display.DrawEventArgs: what a conduit draws with.
namespace Rhino.Display
{
    public class DrawEventArgs : System.EventArgs
    {
        public DisplayPipeline Display { get; } = new DisplayPipeline();
        public RhinoViewport Viewport { get { return Display.Viewport; } }
    
        public RhinoDoc RhinoDoc { get { return RhinoDoc.ActiveDoc; } }
}
}
