/*
 * Lets the user hover over and drag one handle per slash in the Rhino viewports. SetSlashes wraps
 * each HollowSlash in a HollowGumball. Mouse moves pick the nearest handle as active, and a left
 * press starts a drag that forwards frustum lines to it until release. The overlay draw marks the
 * active handle, and the three mouse handlers share the active gumball and the drag flag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.UI;

namespace RhinoGold.Comandos.Testing
{
    public class HollowSlashUiManager : MouseCallback
    {
        #region Read Only Members
        readonly List<HollowGumball> gumballs;
        #endregion

        #region Dynamic Values
        HollowGumball activeGumball;
        bool isDragging;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor, fa partire l'event di draw
        /// </summary>
        public HollowSlashUiManager()
        {
            gumballs = new List<HollowGumball>();
            // Subscribes to the static overlay event; drawing is still gated by Enabled.
            DisplayPipeline.DrawOverlay += OnDrawOverlay;
        }
        #endregion

        #region Props and Methods
        public bool Enabled
        {
            get => base.Enabled;
            set => base.Enabled = value;
        }

        /// <summary>
        /// Replaces all gumballs. activeGumball is left as is and is reselected on the next mouse
        /// move made outside a drag.
        /// </summary>
        public void SetSlashes(List<HollowSlash> slashes)
        {
            gumballs.Clear();
            foreach (var slash in slashes)
            {
                gumballs.Add(new HollowGumball(slash));
            }
        }
        #endregion

        #region Events
        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            base.OnMouseMove(e);
            Line _frustumLine;
            // Every gumball hit test uses the ray under the cursor, so a move without one is
            // ignored.
            if(!e.View.ActiveViewport.GetFrustumLine(e.ViewportPoint.X, e.ViewportPoint.Y, out _frustumLine))
                return;

            if (isDragging)
            {
                var _activeGumball = activeGumball;
                if (_activeGumball != null)
                    _activeGumball.MouseMove(_frustumLine, out _);
            }
            else
            {
                HollowGumball _gumball = null;
                var _distance = double.MaxValue;
                foreach (var _h in gumballs)
                {
                    // A gumball counts only if its MouseMove reports a hit. The smallest distance
                    // wins, and ties go to the earlier gumball.
                    if(!_h.MouseMove(_frustumLine, out var _d) || _d >= _distance) continue;
                    _distance = _d;
                    _gumball = _h;
                }
                var _redraw = _gumball != activeGumball;
                activeGumball = _gumball;
                // Redrawing only when the highlighted gumball changes avoids a redraw on every
                // move over the same one.
                if(_redraw) RhinoDoc.ActiveDoc.Views.Redraw();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            if(!e.View.ActiveViewport.GetFrustumLine(e.ViewportPoint.X, e.ViewportPoint.Y, out var _frustumLine) ||
               e.Button != MouseButtons.Left)
                return;

            activeGumball?.MouseDown(_frustumLine);
                
            // Set on any left press that gets this far, even with no active gumball, which pauses
            // hover selection until mouse up.
            isDragging = true;
            // The press is withheld from Rhino's default handling only when a gumball is active.
            e.Cancel = activeGumball != null;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {
            isDragging = false;
            e.Cancel = activeGumball != null;
            // Views redraw only when the active gumball's MouseUp returns true.
            if (activeGumball?.MouseUp() ?? false)
                RhinoDoc.ActiveDoc.Views.Redraw();
            base.OnMouseUp(e);
        }

        void OnDrawOverlay(object sender, DrawEventArgs DrawArgs)
        {
            if(!Enabled) return;
            gumballs?.ForEach(gumball =>
            {
                // The flag is true only for the active gumball.
                gumball?.Draw(DrawArgs?.Display,
                              gumball == activeGumball);
            });
        }
        #endregion
    }
}
