// Stand-in for RhinoCommon's Rhino.Display.DisplayConduit: extra drawing in the viewports while Enabled. The host
// shows no viewports, so the drawing methods are not called.
namespace Rhino.Display
{
    public abstract class DisplayConduit
    {
        public bool Enabled { get; set; }

        protected virtual void CalculateBoundingBox(CalculateBoundingBoxEventArgs e) { }
        protected virtual void PostDrawObjects(DrawEventArgs e) { }
        protected virtual void DrawOverlay(DrawEventArgs e) { }
    }
}
