/*
 * Loads the selected bezels from the active document into editable preview objects, keeps an undo
 * history of bezel parameters for each preview, and sends gumball drags and numeric input either
 * to the current bezel or to all of them. OnStudioActivated calls LoadSelection first, which fills
 * bezelUIs, gemIds and bezelParameterHistory; it then hooks the display pipeline and the static
 * BezelUI events. The code reads bezelUIs and bezelParameterHistory with the same index. Drag
 * start pushes a parameter snapshot, undo pops and applies it, and drag end copies the result to
 * the other bezels when allBezelsSwitch is on. RefreshClick renders a preview image and saves the
 * current bezel as a preset file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Icons;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.Properties;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.UI.Dialogs;
using EvroTra.UI.Geometry;
using Color = System.Drawing.Color;
using Control = System.Windows.Forms.Control;
using RhinoGold.IXVANOR.Controls;

namespace RhinoGold.Comandos.Jewellery.BezelStudio
{
	public partial class UserControlBezelStudio : RhinoGoldPresetsUserControl
	{
        #region IPreset implementation

		private void LoadSelection()
		{
			// The library default is applied to the selector only when one exists; otherwise the
			// selector keeps its current curve.
			RGCurve defaultCurve = Kernel.LibraryBaseCurves.GetDefault();
			if (defaultCurve != null)
				baseCurveSelector.BaseCurve = defaultCurve;

			// Lights and grips are left out of the selection.
			List<RhinoObject> selObjects = new List<RhinoObject>(RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));

			bezelObjects = new List<BezelObject>();

			bezelObjectIds = new List<Guid>();

			bool anyGem = false;

			// Selected bezels are collected by type. A selected gem that is not a bezel only sets
			// anyGem, which later decides whether the geometry selector loads the preselection.
			foreach (RhinoObject rhinoObject in selObjects)
			{
				if (rhinoObject is BezelObject)
				{
					bezelObjects.Add(rhinoObject as BezelObject);
					bezelObjectIds.Add(rhinoObject.Id);
				}
				else
				{
					if (rhinoObject is IGem)
					{
						anyGem = true;
					}
				}
			}

			// History is rebuilt on every load, so no undo steps survive a reactivation.
			bezelParameterHistory = new List<List<NewBezelParameters>>();

			if (bezelObjects.Count > 0)
			{
				bezelUIs = new List<BezelUI>();
				gemIds = new List<Guid>();
				double xval = -1;

				foreach (BezelObject bezelObject in bezelObjects)
				{
					// A bezel is matched to its gem through its mother ID. Bezels whose parent is
					// not an IGem get no preview and no history entry.
					RhinoObject parentObject = RhinoDoc.ActiveDoc.Objects.Find(bezelObject.GetMotherID());

					if (!(parentObject is IGem)) continue;

					IGem currenObject = parentObject as IGem;

					if (xval < 0) xval = currenObject.GetX();

					NewBezel bezel;

					// A bezel whose stored parameters throw ArgumentException is reported on the
					// command line and skipped. It is never hidden, so the document object stays
					// visible.
					try
					{
						bezel = new NewBezel(currenObject, new NewBezelParameters(bezelObject.Bezel));
					}
					catch (ArgumentException e)
					{
						RhinoApp.WriteLine(Localize.sThe_Bezel_is_incorrect + "'" + bezelObject.Bezel + "' : " + e.Message);
						continue;//skip to next bezel
					}


					// The history starts with a copy of the stored parameters, so undo can always
					// return to what was in the document.
					bezelParameterHistory.Add(new List<NewBezelParameters>() { new NewBezelParameters(bezelObject.Bezel) });

					BezelUI bezelUI = new BezelUI(bezel);

					// Equal previews are added only once, and the display material for each one is
					// stored under its preview.
					if (!bezelUIs.Contains(bezelUI))
					{
						bezelUIs.Add(bezelUI);

						bezelMaterials.Add(bezelUI, new DisplayMaterial(bezelObject.GetMaterial(true)));
					}

					// gemIds holds no duplicates, so a gem carrying two bezels is listed once.
					if (!gemIds.Contains(currenObject.GetId()))
					{
						gemIds.Add(currenObject.GetId());
					}

					// The document bezel is hidden while its preview is drawn in its place.
					RhinoDoc.ActiveDoc.Objects.Hide(bezelObject.Id, true);
				}

				if (bezelUIs.Count > 0)
				{
					// The controls show the first rebuilt bezel, with its gem's X factor.
					NewBezelParametersArgs curNewBezelParametersArgs = new NewBezelParametersArgs
					{
						Parameters = bezelUIs[0].Bezel.Parameters,
						XFactor = bezelUIs[0].Bezel.Gem.GetX()
					};
					UpdateControlsFromParameters(curNewBezelParametersArgs);
					geometrySelector.SetGemAndCabochonIDs(gemIds);
				}
				else
				{
					// If no selected bezel could be rebuilt, the selector falls back to whatever
					// geometry was preselected.
					geometrySelector.LoadRhinoPreSelectedGeometry(null, true);
				}
			}
			else if (anyGem)
			{
				geometrySelector.LoadRhinoPreSelectedGeometry(null, true);
			}

			// The advanced tab opens whenever a bezel was selected, even if none of them rebuilt.
			if (Enumerable.Any(bezelObjectIds))
				tabControl.SelectedTab = tabItemAdvanced;
		}

		private void DisableGroupPanels()
		{
			ThemeColors.SetForegroundColor(bezelGroupPanel);
			ThemeColors.SetForegroundColor(gemGroupPanel);
		}

		private void ResetPreview()
		{
			// Hides the undo button and, once previews exist, switches off their drawing.
			undoButton.Visible = false;

			if (bezelUIs != null)
				SetBezelsDrawState(false);
		}

		protected override void OnUndoClick()
		{
			if (bezelParameterHistory == null || bezelParameterHistory.Count == 0) return;

			// Redraw stays off while several bezels update, so they render once at the end. Every
			// early return turns it back on.
			RhinoDoc.ActiveDoc.Views.RedrawEnabled = false;

			if (allBezelsSwitch.Value)
			{
				// The loop stops at the first bezel whose history is empty or ends in Empty, after
				// the bezels before it have already reverted. With history counts 2, 0, 1, bezel 0
				// reverts, the method returns at bezel 1, bezel 2 keeps its values, and the
				// controls are not refreshed.
				for (int i = 0; i < bezelUIs.Count; i++)
				{
					int lastIndex = bezelParameterHistory[i].Count - 1;
					if (lastIndex < 0)
					{
						RhinoDoc.ActiveDoc.Views.RedrawEnabled = true;
						return;
					}

					NewBezelParameters lastBP = bezelParameterHistory[i][lastIndex];

					if (lastBP != NewBezelParameters.Empty)
					{
						bezelUIs[i].Update(lastBP);
						// Removing the applied entry makes each undo step back by exactly one
						// snapshot.
						bezelParameterHistory[i].RemoveAt(bezelParameterHistory[i].Count - 1);
					}
					else
					{
						RhinoDoc.ActiveDoc.Views.RedrawEnabled = true;
						return;
					}
				}
			}
			else
			{
				// An empty history for the current bezel changes nothing, but the controls below
				// are still refreshed.
				if (bezelParameterHistory[currentBezelIndex].Count > 0)
				{
					NewBezelParameters lastBP = bezelParameterHistory[currentBezelIndex][bezelParameterHistory[currentBezelIndex].Count - 1];
					if (lastBP != NewBezelParameters.Empty && currentBezelIndex < bezelUIs.Count)
					{
						bezelUIs[currentBezelIndex].Update(lastBP);
						bezelParameterHistory[currentBezelIndex].RemoveAt(bezelParameterHistory[currentBezelIndex].Count - 1);
					}
					else
					{
						RhinoDoc.ActiveDoc.Views.RedrawEnabled = true;
						return;
					}
				}
			}

			NewBezelParametersArgs curNewBezelParametersArgs = new NewBezelParametersArgs
			{
				Parameters = new NewBezelParameters(bezelUIs[currentBezelIndex].Bezel.Parameters),
				XFactor = bezelUIs[currentBezelIndex].Bezel.Gem.GetX()
			};
			UpdateControlsFromParameters(curNewBezelParametersArgs);

			RhinoDoc.ActiveDoc.Views.RedrawEnabled = true;
			RhinoDoc.ActiveDoc.Views.Redraw();

		}

		#endregion

		#region EVENTS

		/// <summary>
		/// Raised while the gumball moves. The preview under the gumball becomes the current bezel,
		/// and the controls follow it live.
		/// </summary>
		void OnBezelModified(object sender, NewBezelParametersArgs e)
		{
			if (bezelUIs == null || bezelUIs.Count == 0) return;

			for (int i = 0; i < bezelUIs.Count; i++)
			{
				if (bezelUIs[i].OnGumball)
				{
					currentBezelIndex = i;

					UpdateControlsFromParameters(e);
				}
			}
		}

		/// <summary>
		/// The dragged bezel already holds the new parameters; in all-bezels mode every other
		/// preview copies them when the drag ends.
		/// </summary>
		void OnBezelModifiedEnd(object sender, NewBezelParametersArgs e)
		{
			if (bezelUIs == null || bezelUIs.Count == 0) return;

			for (int i = 0; i < bezelUIs.Count; i++)
			{
				if (i != currentBezelIndex)
				{
					if (allBezelsSwitch.Value)
						bezelUIs[i].Update(e.Parameters);
				}
			}

			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		void OnBezelModifiedStart(object sender, NewBezelParametersArgs e)
		{
			// The snapshot is taken before the change. Nothing is recorded until LoadSelection has
			// created the history.
			if (bezelUIs == null || bezelUIs.Count == 0 || bezelParameterHistory == null || bezelParameterHistory.Count <= 0) return;

			if (allBezelsSwitch.Value)
			{
				for (int i = 0; i < bezelUIs.Count; i++)
				{
					// A preview marked Empty has no parameters of its own, so the event's
					// parameters are recorded for it.
					NewBezelParameters curBezelParameters = new NewBezelParameters(bezelUIs[i].Empty ? e.Parameters : bezelUIs[i].Bezel.Parameters);

					// A history list that undo has emptied starts again with this entry.
					if (bezelParameterHistory[i].Count == 0)
					{
						bezelParameterHistory[i].Add(curBezelParameters);
						continue;
					}

					if (bezelParameterHistory[i].Count > 0)
					{
						// In all-bezels mode every bezel records its own parameters from before
						// the drag, so undo returns each one to its own values.
						if (curBezelParameters != bezelParameterHistory[i][bezelParameterHistory[i].Count - 1])
						{
							bezelParameterHistory[i].Add(curBezelParameters);

							// The oldest entry is dropped once the count reaches HistoryLimit
							// after an add. With HistoryLimit 10, adding a tenth entry removes
							// one, leaving 9.
							if (bezelParameterHistory[i].Count >= HistoryLimit)
								bezelParameterHistory[i].RemoveAt(0);
						}
					}
				}
			}
			else
			{
				// In single mode only the current bezel's history grows, and a snapshot equal to
				// the last entry is not added.
				NewBezelParameters curBezelParameters = new NewBezelParameters(e.Parameters);

				if (bezelParameterHistory[currentBezelIndex].Count == 0)
					bezelParameterHistory[currentBezelIndex].Add(curBezelParameters);
				else
				{
					if (curBezelParameters != bezelParameterHistory[currentBezelIndex][bezelParameterHistory[currentBezelIndex].Count - 1])
					{
						if (curBezelParameters != bezelParameterHistory[currentBezelIndex][bezelParameterHistory[currentBezelIndex].Count - 1])
						{
							bezelParameterHistory[currentBezelIndex].Add(curBezelParameters);

							if (bezelParameterHistory[currentBezelIndex].Count >= HistoryLimit)
								bezelParameterHistory[currentBezelIndex].RemoveAt(0);
						}
					}
				}
			}
		}
        #endregion

        /// <summary>
        /// When the current bezel changes, its parameters are pushed through the drag-start path,
        /// giving undo a point to return to.
        /// </summary>
        void OnSelectedBezelChanged(object sender, EventArgs e)
        {
            if (bezelUIs == null)
                return;

            if (bezelUIs.Count > 0 && currentBezelIndex < bezelUIs.Count)
            {
                if (bezelUIs[currentBezelIndex] == null || bezelUIs[currentBezelIndex].Bezel == null || bezelUIs[currentBezelIndex].Bezel.Parameters == null)
                    return;
                NewBezelParametersArgs curNewBezelParametersArgs = new NewBezelParametersArgs { Parameters = new NewBezelParameters(bezelUIs[currentBezelIndex].Bezel.Parameters) };
                OnBezelModifiedStart(null, curNewBezelParametersArgs);
            }
        }

        void ApplyBottomMiddleHeight(object sender, EventArgs e)
        {
            // The isUpdating check skips this handler while it is set. An out-of-range
            // currentBezelIndex falls back to 0 before the list is indexed.
            if (isUpdating || bezelUIs == null || bezelUIs.Count == 0 || allBezelsSwitch == null) return;

            if (allBezelsSwitch.Value)
            {
                // Each preview gets the value through the overload that takes a BezelUI.
                bezelUIs.ForEach(ApplyBottomMiddleHeight);
            }
            else
            {
                if (bezelUIs.Count <= currentBezelIndex) currentBezelIndex = 0;

                bezelUIs[currentBezelIndex].SetNewBottomMiddleHeight((double)BottomMiddleHeightNumeric.Value);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void ApplyHeight(object sender, EventArgs e)
        {
            if (isUpdating || bezelUIs == null || bezelUIs.Count == 0 || allBezelsSwitch == null) return;

            if (allBezelsSwitch.Value)
            {
                bezelUIs.ForEach(ApplyHeight);
            }
            else
            {
                if (bezelUIs.Count <= currentBezelIndex) currentBezelIndex = 0;

                bezelUIs[currentBezelIndex].SetNewHeight((double)HeightNumeric.Value);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }

        void ApplyTopMiddleHeight(object sender, EventArgs e)
        {
            if (isUpdating || bezelUIs == null || bezelUIs.Count == 0 || allBezelsSwitch == null) return;

            if (allBezelsSwitch.Value)
            {
                bezelUIs.ForEach(ApplyTopMiddleHeight);
            }
            else
            {
                if (bezelUIs.Count <= currentBezelIndex) currentBezelIndex = 0;

                bezelUIs[currentBezelIndex].SetNewTopMiddleHeight((double)TopMiddleHeightNumeric.Value);
            }
            RhinoDoc.ActiveDoc.Views.Redraw();
        }


        /// <summary>
        /// Enter commits a typed value through the same handler as a value change, passing null
        /// event arguments.
        /// </summary>
        void OnHeightKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				ApplyHeight(sender, null);
		}

		void OnBottomMiddleHeightKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				ApplyBottomMiddleHeight(sender, null);
		}

		void OnTopMiddleHeightKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				ApplyTopMiddleHeight(sender, null);
		}

		/// <summary>
		/// Enter in the minimum-height box goes to the bottom-width handler.
		/// </summary>
		void OnMinHeightKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				OnBottomWidthChanged(sender, null);
		}

		void OnWidthKeyDown(object sender, KeyEventArgs e)
		{
			// Width, depth, offset, thickness, scale and spacing boxes all share the
			// cutter-parameter handler on Enter.
			if (e.KeyCode == Keys.Return)
				OnCutterParametersChanged(sender, null);
		}

		void OnDepthKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				OnCutterParametersChanged(sender, null);
		}

		void OnOffsetKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				OnCutterParametersChanged(sender, null);
		}

		void OnThicknessKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				OnCutterParametersChanged(sender, null);
		}

		void OnScaleKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				OnCutterParametersChanged(sender, null);
		}

		void OnSpacingKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				OnCutterParametersChanged(sender, null);
		}

		protected override void OnHelpClick()
		{
			EvroTra.Tools.Help.RunHelp("RhinoGold_Jewelry-BezelStudio");
		}

		internal override void RefreshClick()
		{
            // Saving needs a current preview that is not Empty and has parameters and geometry;
            // any missing piece ends the method quietly.
            if (bezelUIs == null || !Enumerable.Any(bezelUIs)) return;
            if (currentBezelIndex >= bezelUIs.Count) currentBezelIndex = 0;

            if (bezelUIs.Count == 0) return;

			if (bezelUIs[currentBezelIndex].Empty) return;

			if (bezelUIs[currentBezelIndex] == null) return;
			if (bezelUIs[currentBezelIndex].Bezel == null) return;
			if (bezelUIs[currentBezelIndex].Bezel.Parameters == null) return;
			if (bezelUIs[currentBezelIndex].Bezel.Geometry == null) return;

			SetBezelsDrawState(false);

			RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();

			// The bitmap is taken from the conduit preview inside the bezel's bounding box. A null
			// image or a cancelled name dialog saves nothing.
			using (Bitmap previewBmp = EvroTra.Tools.Graphical.GetConduitObjectsPreview(bezelUIs[currentBezelIndex].Bezel.Geometry.GetBoundingBox(false), true) as Bitmap)
			{
				RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();

				if (previewBmp == null) return;

				string presetName = "RhinoGold_Jewelry-BezelStudio";

				DialogResult result = InputBox.InputBoxTool(Localize.sSave_Bezel_Preset, Localize.sSelect_a_Name, ref presetName);

				if (result == DialogResult.Cancel)
					return;

				NewBezelParameters bezelParams = new NewBezelParameters(bezelUIs[currentBezelIndex].Bezel.Parameters);

				MainGemInformation mgInfo = null;

				// Gem information is added only when gemIds has an entry at the current index and
				// it resolves to an IGem; otherwise the preset is saved with null gem information.
				if (gemIds.Count > currentBezelIndex)
				{
					if (RhinoDoc.ActiveDoc.Objects.Find(gemIds[currentBezelIndex]) is IGem parentObject && parentObject != null)
					{
						mgInfo = new MainGemInformation(parentObject);
					}
				}

				BezelPreset preset = new BezelPreset(presetName, RhinoGoldSettings.Settings.FolderPresetsBezel, previewBmp, bezelParams, mgInfo);

				// An existing file with the same name is overwritten only after the user answers
				// Yes.
				if (System.IO.File.Exists(preset.FilePath))
				{
					DialogResult res = MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override,
						Localize.sOverride_Preset_Title, MessageBoxButtons.YesNo);

					if (res == DialogResult.No)
						return;
				}

				preset.Save();
			}
		}

        private void OnStudioActivated(object sender, EventArgs e)
        {
            // The selection is loaded before the handlers are attached, so the first draw and
            // gumball events already see the filled lists.
            LoadSelection();

            DisplayPipeline.PostDrawObjects += DrawBezels;
            DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
            DisplayPipeline.DrawForeground += DrawOverlays;

            BezelUI.BezelModified += OnBezelModified;
            BezelUI.BezelModifiedEnd += OnBezelModifiedEnd;
            BezelUI.BezelModifiedStart += OnBezelModifiedStart;
        }

        private void OnObjectsSelected(object sender, RhinoObjectSelectionEventArgs e)
        {
            // Selecting any gem rebuilds the bezels; deselection is ignored.
            if (e.Selected && e.RhinoObjects.Any(IsGemObject))
            {
                RebuildBezels(null, null);
            }
        }
    }
}
