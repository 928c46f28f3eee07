// Stand-in for RhinoCommon's Rhino.UI.MouseCallbackEventArgs: one mouse event in a view.
using System.Drawing;
using System.Windows.Forms;
using Rhino.Display;

namespace Rhino.UI
{
    public class MouseCallbackEventArgs : System.ComponentModel.CancelEventArgs
    {
        public MouseCallbackEventArgs(RhinoView view, MouseButtons button, Point viewportPoint)
        {
            View = view;
            MouseButton = button;
            ViewportPoint = viewportPoint;
        }

        public RhinoView View { get; }
        public MouseButtons MouseButton { get; }
        public MouseButtons Button { get { return MouseButton; } }
        public Point ViewportPoint { get; }
        public bool ShiftKeyDown { get { return (Control.ModifierKeys & Keys.Shift) != 0; } }
        public bool CtrlKeyDown { get { return (Control.ModifierKeys & Keys.Control) != 0; } }
    }
}
