/*
 * Single mouse callback that relays Rhino's double-click, down, move and up events to static
 * events, so tutorial code can subscribe without holding the instance. Enable creates the instance
 * on the first call and switches it on; each override raises the matching event before calling the
 * base handler.
 */
using System;
using Rhino;
using Rhino.Commands;
using Rhino.UI;
using Rhino.Input;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Display;
using System.Drawing.Drawing2D;

namespace Icons
{
    internal class TutorialMouseCallback : MouseCallback
    {
        static TutorialMouseCallback instance;


        internal static void Enable()
        {
            if (instance == null)
                instance = new TutorialMouseCallback();

            instance.Enabled = true;
        }

        internal static void ReEnable()
        {
            // Before the first Enable call there is no instance, so this does nothing.
            if (instance != null) instance.Enabled = true;
        }

        private TutorialMouseCallback()
        {
            instance = this;
        }

        internal static event EventHandler<MouseCallbackEventArgs> DoubleClick;
        internal static event EventHandler<MouseCallbackEventArgs> MouseDown;
        internal static event EventHandler<MouseCallbackEventArgs> MouseMove;
        internal static event EventHandler<MouseCallbackEventArgs> MouseUp;
        protected override void OnMouseDoubleClick(MouseCallbackEventArgs e)
        {
            // Handlers receive the single instance as sender; with no subscribers the
            // null-conditional skips the call.
            DoubleClick?.Invoke(this, e);
            base.OnMouseDoubleClick(e);
        }

        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            MouseDown?.Invoke(this, e);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            MouseMove?.Invoke(this, e);
            base.OnMouseMove(e);
        }
        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {
            MouseUp?.Invoke(this, e);
            base.OnMouseUp(e);
        }
    }
}
