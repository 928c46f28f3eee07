using System;
using System.Drawing;
using Point = System.Drawing.Point;
using System.Linq;
using System.Windows.Forms;

using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.UI;

namespace ClayTools
{
    public abstract class PointPickTool
    {
        /// <summary>
        /// True if the viewports need a redraw after the last mouse move
        /// </summary>
        protected Boolean NeedsRedraw;

        /// <summary>
        /// Reference point used for the screen scale
        /// </summary>
        protected Point3d AnchorPoint;
        /// <summary>
        /// Scale used for sizing geometries for easier selection
        /// </summary>
        protected Double SizeOf60Pixels;

        /// <summary>
        /// Plane defined by the points
        /// </summary>
        protected Plane WorkPlane;

        /// <summary>
        /// Popup window shown next to the cursor.
        /// </summary>
        protected DistanceInputDialog PopupWindow;
        protected PickerMouseCallback MouseListenerField;
        /// <summary>
        /// Last Recorded Frustum Line
        /// </summary>
        protected Line PickLine;

        /// <summary>
        /// Indicates whether all required Points have been defined
        /// </summary>
        public abstract Boolean IsPointPicked { get; protected set; }

        /// <summary>
        /// Indicates whether the tool is active.
        /// </summary>
        public abstract Boolean IsToolActive { get; protected set; }

        /// <summary>
        /// Draw and Overlay shown in all viewports.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected abstract void OnDrawOverlay(object sender, DrawEventArgs e);

        /// <summary>
        /// Calculate Bounding Box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected abstract void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e);

        /// <summary>
        /// Indicates whether a point can be picked
        /// </summary>
        protected abstract Boolean CanPick();

        internal abstract void OnMouseDown(object sender, MouseCallbackEventArgs e);

        internal abstract void OnMouseHover(object sender, MouseCallbackEventArgs e);

        protected abstract void OnPointPicked();
        protected abstract void OnPointRejected();

        protected GizmoPalette Options = new GizmoPalette();

        /// <summary>
        /// Pass false for a tool that only draws. In that case no mouse handlers exist, and Enabled
        /// only switches the display hooks.
        /// </summary>
        protected PointPickTool(Boolean attachMouse = true)
        {
            if (attachMouse)
            {
                MouseListenerField = new PickerMouseCallback();
                //  Connect various Handlers
                MouseListenerField.Pressed += HandlePressed;
                MouseListenerField.Moved += HandleMoved;
                MouseListenerField.Released += HandleReleased;
                MouseListenerField.DoubleClicked += HandleDoubleClicked;
            }
        }

        private Boolean shiftPressed = false;
        public Boolean ShiftPressed { get { return shiftPressed; } protected set { shiftPressed = value; } }

        /// <summary>
        /// Use this function to deactivate all the Mouse events
        /// </summary>
        public Boolean Enabled
        {
            get
            {
                // Without a mouse listener the tool always reports itself as disabled.
                if (MouseListenerField != null)
                    return MouseListenerField.Enabled;
                else
                    return false;
            }
            set
            {
                // The display hooks follow this flag even when no mouse listener was created.
                // Drawing can then run while the getter still reports false.
                HookDisplayEvents(value);

                if (MouseListenerField != null) MouseListenerField.Enabled = value;
            }
        }

        /// <summary>
        /// Force stop the current Interaction no matter what.
        /// </summary>
        public virtual void Deactivate()
        {
            // Setting Enabled to false already detaches all three display handlers. The removals
            // below repeat two of them, and removing a handler that is not attached has no effect.
            Enabled = false;

            Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
            Rhino.Display.DisplayPipeline.DrawOverlay -= OnDrawOverlay;

            // Detaching the handlers stops the listener from calling back into this tool once it
            // is deactivated.
            if (MouseListenerField != null)
            {
                MouseListenerField.Pressed -= HandlePressed;
                MouseListenerField.Moved -= HandleMoved;
                MouseListenerField.Released -= HandleReleased;
                MouseListenerField.DoubleClicked -= HandleDoubleClicked;

                MouseListenerField.Enabled = false;
            }
        }

        protected virtual void OnPostDrawObjects(object sender, DrawEventArgs e)
        {
        }

        /// <summary>
        /// Method to calculate the world size of 60 pixels
        /// at the anchor point in the current viewport.
        /// </summary>
        /// <param name="e"></param>
        protected Boolean TryUpdateScreenScale(DrawEventArgs e)
        {
            Double pixelsPerWorldUnit;

            // If the viewport cannot give a scale, SizeOf60Pixels is left unchanged.
            if (!e.Viewport.GetWorldToScreenScale(AnchorPoint, out pixelsPerWorldUnit)) return false;

            // A near-zero scale would make the division blow up, so SizeOf60Pixels keeps its
            // previous value and the caller gets false.
            if (pixelsPerWorldUnit <= RhinoMath.SqrtEpsilon)
                return false;

            else
            {
                // The world length covered by 60 pixels at AnchorPoint. For example, at 12 pixels
                // per unit this is 5 units, so handles sized from it keep a constant on-screen
                // size while zooming.
                double v = 60 / pixelsPerWorldUnit;

                SizeOf60Pixels = v;
                return true;
            }
        }
        /// <summary>
        /// Method to Show the popup window
        /// </summary>
        /// <param name="e"></param>
        protected void ShowPopup(MouseCallbackEventArgs e)
        {
            Point location = e.View.ClientToScreen(e.ViewportPoint);
            // The 10-pixel drop places the popup just below the cursor rather than under it.
            location.Offset(0, 10);
            PopupWindow.Location = location;
            PopupWindow.Show(RhinoApp.MainWindow());
            // The handler is added on every call, so repeated calls on the same window make
            // OnPopupClosed run more than once when it closes.
            PopupWindow.FormClosed += OnPopupClosed;
            e.Cancel = true; // prevents RightClick Menu from Showing
        }
        /// <summary>
        /// Default method attached to the popup window closed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnPopupClosed(Object sender, FormClosedEventArgs e)
        {
        }
        private void HandleDoubleClicked(object sender, MouseCallbackEventArgs e)
        {
            OnMouseUp(sender, e);
        }
        private void HandleReleased(object sender, MouseCallbackEventArgs e)
        {
            OnMouseDown(sender, e);
        }
        private void HandleMoved(object sender, MouseCallbackEventArgs e)      // Store Mouse move and call handler method       
        {
            // This is true only when Shift is the sole modifier held; Shift together with Ctrl or
            // Alt gives false.
            ShiftPressed = Control.ModifierKeys == Keys.Shift;

            // PickLine is overwritten on every move, even when the call fails, so OnFrustumUpdated
            // and the pick handlers always see the line for the current cursor position.
            e.View.ActiveViewport.GetFrustumLine(e.ViewportPoint.X, e.ViewportPoint.Y, out PickLine);

            OnFrustumUpdated(sender, e);

            // Reset before the picked or rejected handler runs, so only what those handlers set
            // during this move decides whether the view is redrawn.
            NeedsRedraw = false;   // if true redraws viewports   

            // IsPointPicked is read after OnFrustumUpdated, so a tool can update its pick state
            // from the new line before this branch runs.
            if (IsPointPicked)
                OnPointPicked();

            else
                OnPointRejected();

            if (NeedsRedraw) e.View.Redraw();
        }
        private void HandlePressed(object sender, MouseCallbackEventArgs e)
        {
            OnMouseHover(sender, e);
        }
        internal virtual void OnFrustumUpdated(object sender, MouseCallbackEventArgs e)
        {
        }
        internal virtual void OnMouseUp(object sender, MouseCallbackEventArgs e)
        {
        }
        /// <summary>
        /// Both branches must handle the same three events, so that turning the tool off removes
        /// exactly what turning it on added.
        /// </summary>
        private void HookDisplayEvents(Boolean enable)
        {
            if (enable)
            {
                Rhino.Display.DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
                Rhino.Display.DisplayPipeline.DrawOverlay += OnDrawOverlay;
                Rhino.Display.DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
            }
            else
            {
                Rhino.Display.DisplayPipeline.CalculateBoundingBox -= OnCalculateBoundingBox;
                Rhino.Display.DisplayPipeline.DrawOverlay -= OnDrawOverlay;
                Rhino.Display.DisplayPipeline.PostDrawObjects -= OnPostDrawObjects;
            }
        }

    }
    /// <summary>
    /// A tool whose points can always be picked and which adds nothing to the viewport bounding
    /// box.
    /// </summary>
    public abstract class StaticPointTool : GumballBase
    {
        protected Boolean ActiveState;

        protected StaticPointTool()
        {
        }

        /// <summary>
        /// The setter ignores its value; derived tools change the active state through ActiveState.
        /// </summary>
        public override Boolean IsToolActive { get { return ActiveState; } protected set { } }

        protected override Boolean CanPick()
        {
            return true;
        }
        protected override void OnCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
        {
        }
    }
}
