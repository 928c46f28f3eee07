// Stand-in for RhinoCommon's Rhino.UI.MouseCallback: a plug-in's hook on the viewports' mouse events. The host shows no
// viewports, so events reach an enabled callback only through Raise (a host or test feeding it mouse input).
using System.Collections.Generic;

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
