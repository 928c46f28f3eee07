/*
 * Part of the basket control: it finishes the background work, opens a pattern picker that updates
 * the ring, and closes the control when one of its objects is selected. When the worker completes,
 * the selection and display-pipeline handlers are detached, the views are redrawn and KillControl
 * is called with leaveWasher true. A selection that includes any id in objectIds calls KillControl
 * with leaveWasher false instead. Choosing a pattern in the picker sets it on the ring parameters,
 * recomputes the ring, reapplies the face inlay and redraws.
 */
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.Comandos.Jewellery;
using RhinoGold.UI.Controls;
using Belronix;
using BelvaTec.RingBuilder;
using BelvaTec.RingBuilder.Models;
using BelvaTec.RingBuilder.Patterns;
using BelvaTec.RingBuilder.RingElements;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dover;
using RGLocalization;
using RhinoGold.Controller;
using BelvaTec.RingBuilder.Shanks;
using BelvaTec.RingBuilder.Settings;
using Rhino.UI;
using RhinoGold.UI.SelectorDialogs;
using RhinoGold.UI;

namespace RhinoGold.Comandos.Jewellery.Basket
{
	public partial class BasketUserControl : RhinoGoldPresetsUserControl
	{
		#region Initialize

		#region RunWorker

		private void Worker_DoWork(object sender, DoWorkEventArgs e)
		{
			DoWork();
		}

		private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// The handlers are removed before KillControl so that no selection or drawing
			// callbacks reach the control after its work is done. The redraw then repaints the
			// views without the PostDrawObjects handler.
			Rhino.RhinoDoc.SelectObjects -= Rhino_SelectObjects;
			Rhino.Display.DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
			Rhino.Display.DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBoxZoomExtents;
			Rhino.Display.DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
			Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
			KillControl(leaveWasher: true);
		}

		#endregion RunWorker

		#endregion Initialize

		#region Methods

		private bool LoadPatterns()
		{
			RhinoGold.UI.SelectorDialogs.PatternSelector patternSelector = new RhinoGold.UI.SelectorDialogs.PatternSelector();
			patternSelector.ShowBaseOption = false;

			patternSelector.FormClosed += (sender, e) =>
				{
					// If the selector closes with no brep chosen, or the ring or its parameters
					// are missing, the ring is left unchanged.
					if (patternSelector.SelectedBrep == null || ring == null || ring.Parameters == null)
					{
						return;
					}

					if (patternSelector.ImageSelected != null && basketPartsParameters != null)
					{
						// The chosen image is scaled to the preview's Width by Height before it is
						// stored.
						Bitmap imgResized = new Bitmap(patternSelector.ImageSelected, basketPartsParameters.Width, basketPartsParameters.Height);
						basketPartsParameters.SetPreview(imgResized);
					}

					// The pattern is set before Compute so the recomputed GeometryPatternMain
					// passed to the inlay calls reflects the new pattern.
					ring.Parameters.SetPattern(patternSelector.SelectedBrep);
					ring.Compute();

					set_new_class_face_inlay(ring.Parameters);
					set_face_inlay(ring.Parameters.GeometryPatternMain);

					Rhino.RhinoDoc.ActiveDoc.Views.Redraw();
				};

			patternSelector.SimplePatternsPath = SettingsFolders.Patterns;
			patternSelector.ExtendedPatternsPath = Rhino.RhinoDoc.ActiveDoc.BasePath;

			patternSelector.RefreshPatterns();

			LocationGenerator locationGenerator = new LocationGenerator();
			locationGenerator.Height = 30;
			locationGenerator.Width = 30;
			var screenLocation = locationGenerator.GetLocationPatternSelector(patternSelector.ClientRectangle);

			patternSelector.StartPosition = FormStartPosition.CenterParent;
			patternSelector.Size = new Size(patternSelector.Size.Width + 20, patternSelector.Size.Height + 20);
			patternSelector.IsInteractive = true;
			patternSelector.ShowImages();

			// Always returns true, because the ring changes only later, in the FormClosed handler.
			return true;
		}

		private void Rhino_SelectObjects(object sender, RhinoObjectSelectionEventArgs e)
		{
			// Exits unless some selected object's Id equals an id in objectIds. Selecting only
			// unrelated objects leaves the control open.
			if (!objectIds.Any<Guid>(id => e.RhinoObjects.Any<RhinoObject>(rhinoObject => rhinoObject.Id == id)))
			{
				return;
			}

			KillControl(leaveWasher: false);
		}

		#endregion Methods
	}
}
