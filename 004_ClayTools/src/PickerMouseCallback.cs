using System;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.UI;

namespace ClayTools
{
    public class PickerMouseCallback : MouseCallback
    {
        #region Constructors
        public PickerMouseCallback()
        {
            // Enabled at construction, so events are relayed as soon as an instance exists.
            base.Enabled = true;
        }
        #endregion

        #region Events
        public event EventHandler<Rhino.UI.MouseCallbackEventArgs> Moved;

        public event EventHandler<Rhino.UI.MouseCallbackEventArgs> Pressed;

        public event EventHandler<Rhino.UI.MouseCallbackEventArgs> Released;

        public event EventHandler<Rhino.UI.MouseCallbackEventArgs> DoubleClicked;
        #endregion

        #region Methods

        /// <summary>
        /// Occurs when the mouse is double-clicked on the Rhino viewport.
        /// </summary>
        /// <param name="e">
        /// Contains event data about the state of the mouse when the double-click is performed.
        /// </param>
        protected override void OnMouseDoubleClick(Rhino.UI.MouseCallbackEventArgs e)
        {
            // The base handler runs before subscribers are notified, and the same order holds for
            // the other three overrides.
            base.OnMouseDoubleClick(e);

            // With no subscribers the null-conditional call does nothing.
            this.DoubleClicked?.Invoke(this, e);
        }

        /// <summary>
        /// Occurs when the mouse is depressed on the Rhino viewport.
        /// </summary>
        /// <param name="e">
        /// Contains event data about the state of the mouse when the mouse-down is performed.
        /// </param>
        protected override void OnMouseDown(Rhino.UI.MouseCallbackEventArgs e)
        {
            base.OnMouseDown(e);

            this.Pressed?.Invoke(this, e);
        }


        /// <summary>
        /// Occurs when the mouse is moving on the Rhino viewport.
        /// </summary>
        /// <param name="e">
        /// Contains event data about the state of the mouse when the mouse is moved.
        /// </param>
        protected override void OnMouseMove(Rhino.UI.MouseCallbackEventArgs e)
        {
            base.OnMouseMove(e);

            this.Moved?.Invoke(this, e);
        }

        /// <summary>
        /// Occurs when the mouse is released on the Rhino viewport.
        /// </summary>
        /// <param name="e">
        /// Contains event data about the state of the mouse when the mouse-up is performed.
        /// </param>
        protected override void OnMouseUp(Rhino.UI.MouseCallbackEventArgs e)
        {
            base.OnMouseUp(e);

            this.Released?.Invoke(this, e);
        }
        #endregion
    }
}
