/*
 * Draws base and smoothed vertex and polygon counts as text in the lower-right corner of the
 * viewports Rhino redraws. SetCounts stores the numbers as strings. ToggleOverlay flips visibility
 * and attaches or detaches OnDrawOverlay on the static DrawOverlay event, and the handler draws
 * whatever strings were stored last.
 */
using System.Windows.Forms;
using System.Resources;
using System.Drawing;

using System.Drawing.Printing;

using IXVANOR = ClayTools.SettingsSync;

using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Commands;
using Rhino.Input;
using Rhino.Input.Custom;
using Rhino.Collections;
using Rhino.UI;

using LocalizationGlobal;

using LocalizationGlobal.Localization;

using IXVANORGlobal = LocalizationGlobal.Localization.Localize;

namespace ClayTools
{
    public class StatsOverlay
    {
        #region Fields (5) 

        /// <summary>
        /// Tracks whether OnDrawOverlay is attached; only ToggleOverlay changes it, so every attach
        /// is paired with a detach.
        /// </summary>
        private bool isVisible;

        /// <summary>
        /// The counts are kept as text and stay null until SetCounts is first called.
        /// </summary>
        private string baseVertexCount;
        private string basePolygonCount;
        private string smoothVertexCount;
        private string smoothPolygonCount;

        #endregion Fields 

        #region Constructors (1) 

        public StatsOverlay()
        {

        }

        #endregion Constructors 

        #region Properties (1) 

        public bool IsVisible
        {
            get { return isVisible; }
        }

        #endregion Properties 

        #region Methods (3) 

        public void SetCounts(int baseVertices,
                                             int basePolygons,
                                             int smoothVertices,
                                             int smoothPolygons)
        {
            baseVertexCount = baseVertices.ToString();
            basePolygonCount = basePolygons.ToString();
            smoothVertexCount = smoothVertices.ToString();
            smoothPolygonCount = smoothPolygons.ToString();
        }

        /// <summary>
        /// Each call reverses the one before, so two calls in a row leave no handler attached.
        /// </summary>
        public void ToggleOverlay()
        {
            isVisible = !isVisible;

            if (isVisible)
                Rhino.Display.DisplayPipeline.DrawOverlay += OnDrawOverlay;
            else
                Rhino.Display.DisplayPipeline.DrawOverlay -= OnDrawOverlay;
        }

		private void OnDrawOverlay(object sender, DrawEventArgs e)
		{
			// The layout uses fixed offsets from the bottom-right corner. Columns sit 240, 160 and
			// 80 pixels in (labels, base, smooth), and rows 60, 40 and 20 up (headers, polygons,
			// vertices). In an 800×600 viewport the base polygon count is drawn at (640, 560).
			int width = 0;
			int height = 0;
			width = e.Viewport.Size.Width;
			height = e.Viewport.Size.Height;
			e.Display.Draw2dText(IXVANORGlobal.sBasic, Color.DodgerBlue, new Point2d(width - 160, height - 60), false);
			e.Display.Draw2dText(IXVANORGlobal.sSmooth, Color.DodgerBlue, new Point2d(width - 80, height - 60), false);
			e.Display.Draw2dText(IXVANORGlobal.sPolys, Color.DodgerBlue, new Point2d(width - 240, height - 40), false);
			e.Display.Draw2dText(this.basePolygonCount, Color.DodgerBlue, new Point2d(width - 160, height - 40), false);
			e.Display.Draw2dText(this.smoothPolygonCount, Color.DodgerBlue, new Point2d(width - 80, height - 40), false);
			e.Display.Draw2dText(IXVANORGlobal.sVerts, Color.DodgerBlue, new Point2d(width - 240, height - 20), false);
			e.Display.Draw2dText(this.baseVertexCount, Color.DodgerBlue, new Point2d(width - 160, height - 20), false);
			e.Display.Draw2dText(this.smoothVertexCount, Color.DodgerBlue, new Point2d(width - 80, height - 20), false);
		}

        #endregion Methods
    }
}
