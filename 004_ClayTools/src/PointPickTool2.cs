/*
 * Abstract pick tool that tells a click from a drag by comparing two viewport positions. For the
 * left button only, OnMouseHover stores the cursor position. When ActiveState is true it cancels
 * the event and arms isActive; otherwise, if showPreview is set, it calls the OnPointClicked hook.
 * The next OnMouseDown acts only when armed: it raises Clicked if the position matches the stored
 * one and Dragged if not, then disarms. TryUpdateScale converts a fixed 60-pixel length into world
 * units at the work-plane origin.
 */
using System;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.UI;
using System.Drawing;
using Rhino.Commands;

namespace ClayTools
{
    public abstract class PointPickTool2 : StaticPointTool
    {
        #region members
        protected DisplayBitmap previewBitmap;
        protected bool showPreview;

        /// <summary>
        /// Position recorded by OnMouseHover and compared against in OnMouseDown.
        /// </summary>
        private System.Drawing.Point m_mouse_up_viewport_point;
        #endregion

        #region Constructors
        protected PointPickTool2()
        {
        }


        #endregion

        #region Public Methods

        public event EventHandler Dragged;


        public event EventHandler Clicked;


        public virtual Color ColorOver { get; set; }

        internal override void OnMouseHover(object sender, MouseCallbackEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }

            m_mouse_up_viewport_point = e.ViewportPoint;

            // Returning here skips OnPointClicked while the tool is armed.
            if (ActiveState)
            {
                e.Cancel = true;
                isActive = true;
                return;
            }

            if (showPreview)
            {
                OnPointClicked();
            }
        }

        internal override void OnMouseDown(object sender, MouseCallbackEventArgs e)
        {
            if (!isActive)
                return;


            // Viewport points are whole pixels, so the 0.001 tests amount to exact equality. For
            // example, (100,50) against (100,51) counts as a drag.
            if (Math.Abs(m_mouse_up_viewport_point.X - e.ViewportPoint.X) < 0.001)
            {
                if (Math.Abs(m_mouse_up_viewport_point.Y - e.ViewportPoint.Y) < 0.001)
                {
                    if (this.Clicked != null)
                    {
                        this.Clicked(this, e);
                    }

                    // Disarming on both paths means each armed hover yields at most one Clicked or
                    // Dragged.
                    isActive = false;
                    return;
                }
            }

            if (Dragged != null)
            {
                // Dragged receives null args, unlike Clicked, which gets the mouse args.
                Dragged(this, null);
            }

            isActive = false;
        }


        protected virtual void OnPointClicked()
        {
        }

        protected bool TryUpdateScale(DrawEventArgs e)
        {
            double temp;
            // Fails when the scale cannot be read or is at or below SqrtEpsilon. This avoids a
            // near-zero divisor and leaves SizeOf60Pixels unchanged.
            if (e.Viewport.GetWorldToScreenScale(WorkPlane.Origin, out temp) && temp > RhinoMath.SqrtEpsilon)
            {
                // 60 pixels are divided by the pixels-per-unit scale; at 2 pixels per unit
                // SizeOf60Pixels becomes 30.
                SizeOf60Pixels = 60.0 / temp;
                return true;
            }
            return false;
        }
        #endregion
    }
}
