/*
 * Runs the on-screen controls of a technical report page view. It draws three buttons (close both
 * pages, print to PDF, save a bitmap) in the page's main viewport and routes mouse events to them.
 * Moving the mouse over a detail makes that detail active. While a detail is active, newly added
 * objects are tagged with its id and are then drawn only in that detail. The constructor
 * subscribes to static document and display events, so Dispose must be called to detach them. The
 * isObjectReplaced flag is shared between the replace and add handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevComponents.DotNetBar;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Geometry.Intersect;
using Rhino.Input.Custom;
using Rhino.UI;
using RhinoGold.Properties;

namespace RhinoGold.Comandos.File.TechReport
{
	public class TechReportUiManager : MouseCallback, IDisposable
    {
        private readonly DisplayButton[] buttons;
        private readonly DetailViewObject[] detailViewObjects;
        private readonly RhinoPageView pageView;
        /// <summary>
        /// Set by the replace event and cleared by the next add event, which then skips tagging
        /// that object.
        /// </summary>
        private bool isObjectReplaced;
        private const float ButtonSize = 32f;
        private const int Spacing = (int)ButtonSize * 2;
        /// <summary>
        /// The buttons sit at x = 32 and at y = 64, 128 and 192, so each one is a ButtonDimension
        /// (64) below the one before.
        /// </summary>
        private const float ButtonDimension = ButtonSize * 2f;
        /// <summary>
        /// Key in a geometry user dictionary whose value is the Guid of the detail viewport the
        /// object belongs to.
        /// </summary>
        private const string DetailViewId = "TechReportDetailedElement";
        /// <summary>
        /// The {0} placeholder takes the printer name. The leading "!" cancels any running command,
        /// and "-_" runs the English, dialog-free form of Print.
        /// </summary>
        private const string ScriptPrintPDF = "!-_Print Setup Destination Printer {0} _Enter View Scale 1 _Enter _Enter go _Enter";
        /// <summary>
        /// The quotes keep the space-separated printer name together as a single script token.
        /// </summary>
        private const string printerPDF = "\"Microsoft Print to PDF\"";

		public TechReportUiManager(RhinoPageView pageView)
        {
            this.pageView = pageView;
            // Details are read once here, so details added to the page later are neither
            // hit-tested nor used for tagging.
            detailViewObjects = pageView.GetDetailViews();
            RhinoDoc.AddRhinoObject += RhinoDocOnAddRhinoObject;
            RhinoDoc.ReplaceRhinoObject += RhinoDocOnReplaceRhinoObject;
            DisplayPipeline.PreDrawObject += DisplayPipelineOnPreDrawObject;
            DisplayPipeline.DrawOverlay += DisplayPipelineOnDrawOverlay;
            // Each button takes normal, hover and pressed images, a position, a size and a click
            // action.
            buttons = new[]
            {
                new DisplayButton(Resources.close_techreport_normal, Resources.close_techreport_over,
                        Resources.close_techreport_focus,
                        new Point2d(ButtonSize, ButtonSize * 2f), ButtonDimension,
                    (sender, args) =>
                    {
                        var commandRunned =
                            RhinoApp.RunScript(TechnicalConstructionReportCloseBothPagesCmd.CommandEnglishName,
                                false);
                    }),

                new DisplayButton(Resources.pdf_download_normal, Resources.pdf_download_over,
                    Resources.pdf_download_focus,
                    new Point2d(ButtonSize, ButtonSize * 4f), ButtonDimension,
                    (sender, args) =>
                    {
	                    var scriptToRun = string.Format(ScriptPrintPDF, printerPDF);
						var result = RhinoApp.RunScript(scriptToRun, true);
                    }),

                new DisplayButton(Resources.img_download_normal, Resources.img_download_over,
                        Resources.img_download_focus,
                        new Point2d(ButtonSize, ButtonSize * 6f), ButtonDimension,
                        (sender, args) => SaveAsBitmap())

            };

			// Switching on the mouse callback also opens the Enabled guard that every handler
			// checks.
			Enabled = true;
            
        }

        /// <summary>
        /// Detaching the static event handlers stops the overlay drawing and object tagging;
        /// without this, the events would keep this instance alive.
        /// </summary>
        public void Dispose()
        {
            Enabled = false;
            RhinoDoc.AddRhinoObject -= RhinoDocOnAddRhinoObject;
            RhinoDoc.ReplaceRhinoObject -= RhinoDocOnReplaceRhinoObject;
            DisplayPipeline.PreDrawObject -= DisplayPipelineOnPreDrawObject;
            DisplayPipeline.DrawOverlay -= DisplayPipelineOnDrawOverlay;
        }

        /// <summary>
        /// Every button receives the event, not just the first match. Each button that returns true
        /// triggers a redraw, and the base handler always runs.
        /// </summary>
        protected override void OnMouseDown(MouseCallbackEventArgs e)
        {
            if (!Enabled)
            {
	            return;
            }

			foreach (var button in buttons)
            {
                if (!button.OnMouseDown(e))
                {
	                continue;
                }

				RhinoDoc.ActiveDoc.Views.Redraw();
            }

			base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseCallbackEventArgs e)
        {
            if (!Enabled)
            {
                return;
            }

            // The detail under the cursor becomes active, or else the page does. This decides
            // which detail id RhinoDocOnAddRhinoObject writes to new objects.
            var detail = GetDetailViewObjectForScreenPoint(e);

            if (detail != null)
            {
                pageView.SetActiveDetail(detail.Id);
            }
            else
            {
                pageView.SetPageAsActive();

            }

            foreach (var button in buttons)
            {
                if (!button.OnMouseMove(e))
                {
	                continue;
                }

				RhinoDoc.ActiveDoc.Views.Redraw();
            }

			base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseCallbackEventArgs e)
        {
            if (!Enabled)
            {
	            return;
            }

            foreach (var button in buttons)
            {
                if (!button.OnMouseUp(e))
                {
	                continue;
                }

                RhinoDoc.ActiveDoc.Views.Redraw();
            }

			base.OnMouseUp(e);
        }

        /// <summary>
        /// Stores each view's active-viewport construction-axes and world-axes flags in a
        /// dictionary and then hides both; the caller uses the dictionary to restore them.
        /// </summary>
        private static Dictionary<RhinoViewport, Tuple<bool, bool>> HideAxisAndWorldIcons()
        {
            var hiddenViewports = new Dictionary<RhinoViewport, Tuple<bool, bool>>();

            using (var enumerator = RhinoDoc.ActiveDoc.Views.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var view = enumerator.Current;
                    var viewport = view.ActiveViewport;
                    hiddenViewports.Add(viewport,
                        new Tuple<bool, bool>(viewport.ConstructionAxesVisible, viewport.WorldAxesVisible));
                    viewport.ConstructionAxesVisible = false;
                    viewport.WorldAxesVisible = false;
                }
            }
            return hiddenViewports;
        }



        /// <summary>
        /// Captures the active view at 2450 x 3500 pixels with the axes hidden. The axes flags are
        /// restored right after the capture, before the dialog opens. If the dialog is cancelled,
        /// the bitmap is never written.
        /// </summary>
        private static void SaveAsBitmap()
        {
            var hiddenViewports = HideAxisAndWorldIcons();
            var bitmap =
                RhinoDoc.ActiveDoc.Views.ActiveView.CaptureToBitmap(new Size(2450, 3500));

            using (var enumerator =
                hiddenViewports.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var keyValuePair = enumerator.Current;
                    keyValuePair.Key.ConstructionAxesVisible = keyValuePair.Value.Item1;
                    keyValuePair.Key.WorldAxesVisible = keyValuePair.Value.Item2;
                }
            }

            var dialog = new SaveFileDialog
            {
                       Filter = RGLocalization.Localize.Image_Files_____BMP___JPG___TIF______jpg___png___tif
            };

            
			if (!dialog.ShowSaveDialog())
			{
				return;
			}

			bitmap.Save(dialog.FileName);
		}

        private void DisplayPipelineOnDrawOverlay(object sender, DrawEventArgs e)
        {
            // Buttons are drawn only in the page's main viewport and never inside one of its
            // details.
            var shouldAvoidDrawing = !Enabled || pageView == null || detailViewObjects == null
                                     ||
                                     pageView.MainViewport.Id != e.Viewport.Id
                                     ||
                                     detailViewObjects.Any(consideredDetail => consideredDetail.Id == e.Viewport.Id);

			if (shouldAvoidDrawing)
			{
				return;
			}

			foreach (var button in buttons)
			{
				button.Draw(e);
			}
        }

        /// <summary>
        /// Inside detail viewports, an object tagged with a detail id is drawn only in that detail.
        /// Untagged objects, and all viewports other than the details, are left alone. For example,
        /// an object tagged with detail A is hidden in detail B.
        /// </summary>
        private void DisplayPipelineOnPreDrawObject(object sender, DrawObjectEventArgs e)
		{
            if (!Enabled|| detailViewObjects == null)
            {
                return;
            }

            if (detailViewObjects.All(consideredDetail => consideredDetail.Id != e.Viewport.Id))
            {
	            return;
            }

            var usr = e.RhinoObject.Geometry.UserDictionary;
            if (!usr.TryGetGuid(DetailViewId, out var detailViewId))
            {
	            return;
            }

			e.DrawObject = e.Viewport.Id == detailViewId;
		}
        

        #region private methods

        /// <summary>
        /// Casts the frustum line through the mouse point in the page's main viewport and returns
        /// the first detail whose geometry bounding box that line hits, using a 0.01 tolerance. It
        /// returns null if the manager is disabled, there are no details, or no line can be made.
        /// </summary>
        private DetailViewObject GetDetailViewObjectForScreenPoint(MouseCallbackEventArgs e)
        {
            if (Enabled)
            {
                if (detailViewObjects != null)
                {
                    if (pageView.MainViewport.GetFrustumLine(e.ViewportPoint.X, e.ViewportPoint.Y, out var line))
                    {
                        return detailViewObjects.FirstOrDefault(detailViewObject =>
                            Intersection.LineBox(line, detailViewObject.DetailGeometry.GetBoundingBox(false), 0.01, out _));
                    }
                }
            }
            return null;
        }

        #endregion
		
		#region RhinoDoc Callbacks

		/// <summary>
		/// Tags a newly added object with the id of the active viewport, but only when that
		/// viewport is one of this page's details.
		/// </summary>
		private void RhinoDocOnAddRhinoObject(object sender, RhinoObjectEventArgs e)
        {
            if (!Enabled || detailViewObjects == null)
            {
                return;
            }

            // The add event that follows a replace is consumed here, so the replacement object is
            // not tagged again.
            if (isObjectReplaced)
            {
                isObjectReplaced = false;
                return;
            }
            var viewDoesntExists = detailViewObjects.All(consideredDetail =>
			                                             consideredDetail.Id != RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewportID);
			if (viewDoesntExists)
			{
				return;
			}

            foreach (var detailViewObject in detailViewObjects)
            {
                if (detailViewObject.Id != RhinoDoc.ActiveDoc.Views.ActiveView.ActiveViewportID)
                {
                    continue;
                }

                var userDictionarySucceed = e.TheObject.Geometry.UserDictionary.Set(DetailViewId, detailViewObject.Id);
            }
            
        }

        private void RhinoDocOnReplaceRhinoObject(object sender, RhinoReplaceObjectEventArgs e)
        {
            isObjectReplaced = true;
        }
        #endregion
    }
}
