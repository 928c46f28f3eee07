// Stand-in for RhinoCommon's Rhino.UI.MouseCallback: a plug-in's hook on the viewports' mouse events. The host shows no
// viewports, so events reach an enabled callback only through Raise: the host's click at a point typed outside a command.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Rhino.UI
{
    public abstract class MouseCallback
    {
        static readonly List<MouseCallback> s_enabled = new List<MouseCallback>();

        public bool Enabled
        {
            get { return s_enabled.Contains(this); }
            set
            {
                s_enabled.Remove(this);
                if (value)
                    s_enabled.Add(this);
            }
        }

        /// <summary>A left click at this point of the view: the enabled callbacks see the mouse move there, go down and come up,
        /// each event with its Begin and End calls, as the host's view raises them.</summary>
        internal static void Raise(Rhino.Display.RhinoView view, Point point)
        {
            var callbacks = s_enabled.ToArray();
            var move = new MouseCallbackEventArgs(view, MouseButtons.None, point);
            foreach (var c in callbacks) { c.OnBeginMouseMove(move); c.OnMouseMove(move); c.OnEndMouseMove(move); }
            var down = new MouseCallbackEventArgs(view, MouseButtons.Left, point);
            foreach (var c in callbacks) { c.OnBeginMouseDown(down); c.OnMouseDown(down); c.OnEndMouseDown(down); }
            var up = new MouseCallbackEventArgs(view, MouseButtons.Left, point);
            foreach (var c in callbacks) { c.OnBeginMouseUp(up); c.OnMouseUp(up); c.OnEndMouseUp(up); }
        }

        protected virtual void OnMouseDown(MouseCallbackEventArgs e) { }
        protected virtual void OnMouseUp(MouseCallbackEventArgs e) { }
        protected virtual void OnMouseMove(MouseCallbackEventArgs e) { }
        protected virtual void OnMouseDoubleClick(MouseCallbackEventArgs e) { }
        protected virtual void OnMouseEnter(Rhino.Display.RhinoView view) { }
        protected virtual void OnMouseLeave(Rhino.Display.RhinoView view) { }
        protected virtual void OnMouseHover(MouseCallbackEventArgs e) { }
        protected virtual void OnBeginMouseDown(MouseCallbackEventArgs e) { }
        protected virtual void OnBeginMouseUp(MouseCallbackEventArgs e) { }
        protected virtual void OnBeginMouseMove(MouseCallbackEventArgs e) { }
        protected virtual void OnEndMouseDown(MouseCallbackEventArgs e) { }
        protected virtual void OnEndMouseUp(MouseCallbackEventArgs e) { }
        protected virtual void OnEndMouseMove(MouseCallbackEventArgs e) { }
    }
}
