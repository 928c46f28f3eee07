// Stand-in for RhinoCommon's Rhino.Input.Custom.GetPointMouseEventArgs: the mouse over a view during GetPoint.
using System.Windows.Forms;
using Rhino.Display;
using Rhino.Geometry;

namespace Rhino.Input.Custom
{
    public class GetPointMouseEventArgs : System.EventArgs
    {
        public GetPointMouseEventArgs(RhinoViewport viewport, Point3d point, System.Drawing.Point windowPoint, MouseButtons button)
        {
            Viewport = viewport;
            Point = point;
            WindowPoint = windowPoint;
            LeftButtonDown = button == MouseButtons.Left;
            RightButtonDown = button == MouseButtons.Right;
        }

        public RhinoViewport Viewport { get; }
        /// <summary>The getter the mouse event belongs to.</summary>
        public GetPoint Source { get; internal set; }
        public Point3d Point { get; }
        public System.Drawing.Point WindowPoint { get; }
        public bool LeftButtonDown { get; }
        public bool RightButtonDown { get; }
        public bool ShiftKeyDown { get { return (Control.ModifierKeys & Keys.Shift) != 0; } }
        public bool ControlKeyDown { get { return (Control.ModifierKeys & Keys.Control) != 0; } }
        public bool Cancel { get; set; }
    }
}
