/*
 * Drives the shank editing control's prong, gem, preset, undo and teardown behaviour around a
 * shared ShankBuilder (frameModel), the current ShankParameters2, the generated shankBrep and an
 * optional prongs node. Prong gumball and input events recompute the prongs node, and committed
 * prong changes are copied into shankParameters and pushed as undo states. The isUpdating flag is
 * raised while inputs are synced programmatically. When the control closes, KillControl unhooks
 * the display pipeline handlers and shows the previous shank's objects again. It then calls
 * CommitShank, which replaces the old gems, prongs and shank object in the Rhino document with new
 * ones.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects.Custom;
using Rhino.Geometry;
using RhinoGold.Comandos.Jewellery.ProngsInLine;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Prongs;
using EvroTra.Geometry.Shank;
using static EvroTra.Kernel;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.Tools;
using EvroTra.UI.Dialogs;
using RhinoGold.IXVANOR.Controls.GemsGrid;
using RhinoGold.UI.Controls;
using IXVANORRhino;
using Locale = RGLocalization.Localize;

namespace RhinoGold.Comandos.Jewellery.Shank
{
	public partial class ShankUserControl : RhinoGoldPresetsUserControl
	{
		#region Prongs Events

		private void OnGumballMoved(object sender, ProngsInLineUIEventArgs e)
		{
			// Shift is passed to SetPosition as the move-all flag. Compute must run before
			// ProngPlanes is read, so the direction gumballs follow the recomputed first plane
			// origin of each prong.
			var controlMoved = ((Control.ModifierKeys & Keys.Shift) == Keys.Shift);
			prongsNode.SetPosition(e.GumballPositon, new Point2d(e.Point.X, e.Point.Y), controlMoved);
			prongsNode.Compute();
			if (controlMoved)
			{
				//if we move one gumball we move the others
				for (int i = 0; i < prongsNode.ProngPlanes.Count; i++)
				{
					prongsUiManager.SetDirectionGumballsPosition(i, prongsNode.ProngPlanes[i].First().Origin);
				}
			}

			RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
		}

		private void OnProngsUpdated(object sender, ProngsInLineUIEventArgs e)
		{
			// The node's current prong parameters are copied into shankParameters before the undo
			// entry is recorded.
			shankParameters.ProngsInline = prongsNode.Parameters;
			PushUndoState(shankParameters);
		}

		private void OnHeightChanged(object sender, EventArgs e)
		{
			// The manager's height is mirrored into columnNumeric first, so BuildProngsParameters
			// reads the new value. prongsNode may be null when prongs are not in use.
			isUpdating = true;
			Extension_Library.Controls.EnsureValue(columnNumeric, prongsUiManager.Height);
			prongsNode?.SetParameters(BuildProngsParameters());
			isUpdating = false;
		}

		private void OnProngsInlineUpdated(object sender, EventArgs e)
		{
			shankParameters.ProngsInline = prongsNode.Parameters;
			PushUndoState(shankParameters);
		}

		private void OnDepthChanged(object sender, EventArgs e)
		{
			isUpdating = true;
			Extension_Library.Controls.EnsureValue(depthInput, prongsUiManager.Depth);
			prongsNode?.SetParameters(BuildProngsParameters());
			isUpdating = false;
		}

		private void OnResetRequested(object sender, EventArgs e)
		{
			// Reset records parameters freshly built from the current inputs rather than the
			// stored shankParameters.
			PushUndoState(BuildShankParameters());
		}

		#endregion Prongs Events

		#region Gems methods events

		private void EnsureGemsGenerated()
		{
			// Runs only while no gem parameters exist yet. The gems switch is forced on so that
			// BuildGemsParameters yields gems, and its previous value is restored afterwards.
			if (shankParameters?.Gems == null)
			{
				// save value of the update flag
				bool blockEvents = isUpdating;
				isUpdating = true;
				bool gemsSwitchEnabled = gemsSwitch.Value;
				gemsSwitch.Value = true;
				// update GemParameters
				var gemsParms = BuildGemsParameters();
				// An empty size list is not stored; the grid is filled with default sizes from the
				// frame model instead.
				if (gemsParms.GemSizes.Count == 0)
					// generate default values
					UpdateGemsGrid();
				else
					// save gemsparameters
					shankParameters.Gems = gemsParms;

				bool switch1Value = this.channelCutterSwitch.Value;
				bool switch2Value = this.prongsSwitch.Value;
				this.channelCutterSwitch.Value = false; // avoid checkbox event
				this.prongsSwitch.Value = false; // avoid checkbox event
				// Prong planes are computed while the channel cutter and prongs switches are off,
				// then all three switches get their earlier values back.
				ComputeProngPlanes();
				gemsSwitch.Value = gemsSwitchEnabled;
				this.channelCutterSwitch.Value = switch1Value; // restore checkbox value
				this.prongsSwitch.Value = switch2Value; // restore checkbox value

				// The caller's flag value is restored instead of being cleared, so a call made
				// while already updating leaves the flag set.
				isUpdating = blockEvents;
			}
		}

		#endregion Gems methods events

		#region Override methods & events for main UI event

		internal override void RefreshClick()
		{
			// No preset is saved without a preview conduit. Cancelling the name dialog or entering
			// an empty name also aborts.
			if (previewConduit == null) return;

			var presetName = Locale.sShank;
			bool dialogOk = InputBox.InputBoxTool(Locale.sSave_Shank_Preset, Locale.sShank_Preset, ref presetName) == DialogResult.OK;
			if (!dialogOk) return;

			if (string.IsNullOrEmpty(presetName)) return;

			// The path is the shank presets folder plus the name and an extension read from the
			// string table. An existing file is overwritten only after a Yes answer.
			string presetPath = Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderPresetsShanks, presetName + StringTable2.ReadString(40753));
			if (System.IO.File.Exists(presetPath))
			{
				var result = MessageBox.Show(Locale.msgThere_are_a_file_with_the_same_name_override, Locale.sOverride_a_ring_preset, MessageBoxButtons.YesNo);
				if (result == DialogResult.No) return;
			}

			RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();

			Image image = RenderPreviewImage();

			RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();

			var parameters = shankParameters;

			// The live shankParameters instance is handed to the preset. LoadPresets then reloads
			// the list so the new preset is shown.
			var preset = new ShankPreset2(presetName, EvroTra.RhinoGoldSettings.Settings.FolderPresetsShanks, image, parameters);
			preset.SaveV2();

			LoadPresets();
		}

		protected override void OnHelpClick()
		{
			EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(175806));
		}

		#endregion Override methods & events for main UI event

		#region Gems Switch Methods

		private void SetGemsEnabled(bool value)
		{
			// The switch and the gem distance inputs and grid are toggled together so they stay in
			// step.
			gemsSwitch.Value = value;
			GemDistance.Enabled = value;
			GemDistanceBetween.Enabled = value;
			GemMoveInNormalDistance.Enabled = value;
			gemsGrid.Enabled = value;
		}

		private void SetPlacementEnabled(bool value)
		{
			depthInput.Enabled = value;
			capHeightInput.Enabled = value;
			prongDiameter.Enabled = value;
			columnNumeric.Enabled = value;
			baseCurveSelector.Enabled = value;
			// The prongs UI manager, which may be null, is toggled only while the advanced tab
			// panel is enabled.
			if (advancedTabPanel.Enabled)
				prongsUiManager?.Enable(value);
		}

		private void SetProngsEnabled(bool value)
		{
			// Toggles the four channel inputs: depth, and the final, lateral and initial
			// distances.
			channelDepth.Enabled = value;
			channelDistanceFinal.Enabled = value;
			channelDistanceLateral.Enabled = value;
			channelDistanceInitial.Enabled = value;
		}

		#endregion Gems Switch Methods

		#region Undo redo

		private void PushUndoState(ShankParameters2 parameters)
		{
			// A new entry enables undo and disables redo.
			undoRedoStack.Add(parameters.Duplicate());
			undoButton.Enabled = true;
			redoButton.Enabled = false;
		}

		#endregion Undo redo

		#region Helper method Gems

		private void UpdateGemsGrid()
		{
			// Missing gem parameters are created with an interval from the curve parameter at arc
			// length 1.0 to the end of the curve domain.
			if (frameModel.Parameters.Gems == null)
			{
				frameModel.Parameters.Gems = new GemsByCurveParameters();
				double parameter;
				frameModel.Curve.LengthParameter(1.0, out parameter);
				frameModel.Parameters.Gems.Interval = new Interval(parameter, frameModel.Curve.Domain.T1);
			}

			// Default sizes spaced by GemDistance are counted per size for the grid. For example,
			// sizes A, A, B become A→2 and B→1.
			GemsByCurveParameters gemsParams = frameModel.GetDefaultGemSizes((double)GemDistance.Value);

			var gems = new Dictionary<GemSize, int>();
			foreach (var gemSize in gemsParams.GemSizes)
			{
				if (gems.ContainsKey(gemSize))
					gems[gemSize]++;
				else
					gems.Add(gemSize, 1);
			}
			gemsGrid.SetGems(gems, false);
		}

		#endregion Helper method Gems

		#region Form Stuff

		/// <summary>
		/// Clear all the resources used by the control
		/// </summary>
		/// <param name="addToDoc">If true the generated object will be added to the document</param>
		public override void KillControl(bool addToDoc = true)
		{
			// The preview is disabled first. The prongs UI is released when the prongs tab is
			// selected or a prongs node exists, and then the four pipeline handlers are unhooked.
			if (previewConduit != null)
				previewConduit.Enabled = false;
			if (mainTabControl.Tabs[mainTabControl.SelectedTabIndex].Name == prongsTab.Name || prongsNode != null)
				ReleaseProngsUI();

			DisplayPipeline.CalculateBoundingBox -= CalculateCurveBoundingBox;
			DisplayPipeline.CalculateBoundingBoxZoomExtents -= CalculateBoundingBox;

			DisplayPipeline.PostDrawObjects -= DrawShank;
			DisplayPipeline.DrawOverlay -= DrawCurvePreview;

			if (shankObject != null)
			{
				// The existing shank, its gems and its prongs are shown again inside one undo
				// record. A DocumentCollectedException is swallowed, and finally always closes the
				// record.
				uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Locale.sShank);
				try
				{
					RhinoDoc.ActiveDoc.Objects.Show(shankObject, true);
					if (shankObject.GemIds != null && shankObject.GemIds.Any())
						foreach (Guid id in shankObject.GemIds)
							RhinoDoc.ActiveDoc.Objects.Show(id, true);

					if (shankObject.ProngIds != null && shankObject.ProngIds.Any())
						foreach (Guid id in shankObject.ProngIds)
							RhinoDoc.ActiveDoc.Objects.Show(id, true);
				}
				catch (Rhino.Runtime.DocumentCollectedException)
				{
				}
				finally
				{
					RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
				}
			}

			// The commit gets its own undo record. The base teardown is always called with false,
			// because any adding has already happened here.
			if (addToDoc)
			{
				uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Locale.sShank);
				CommitShank();
				RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
			}

			base.KillControl(false);
		}

		private void CommitShank()
		{
			// Nothing is added when no shank brep has been generated.
			var placement = new ProngPlacement();
			if (shankBrep == null)
				return;

			placement.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;
			List<Guid> gems = new List<Guid>();
			placement.CreatedIds = new List<Guid>();

			//Gem Material Attributes
			var mgA = new Rhino.DocObjects.ObjectAttributes
			{
				MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
				MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial, true),
				LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
			};

			//Metal Material Attributes
			placement.Attributes = new Rhino.DocObjects.ObjectAttributes
			{
				MaterialSource = Rhino.DocObjects.ObjectMaterialSource.MaterialFromObject,
				MaterialIndex = LibraryMaterial.GetRhinoIndexMaterialByMaterial(EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial, true),
				LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
			};

			// Gems and prongs of a shank being edited are deleted before the new ones are added.
			if (shankObject != null)
			{
				shankObject.GemIds.ForEach(ObjectActions.Instance.ShowAndDeleteGuid);
				shankObject.ProngIds.ForEach(ObjectActions.Instance.ShowAndDeleteItem);
			}

			var geometry = frameModel;
			if (geometry != null)
			{
				//Gems
				if (geometry.Gems != null)
				{
					// Each gem becomes a GemObject with the default gem material on the current
					// layer. All gem ids are collected into one group.
					foreach (var gemObj in geometry.Gems)
					{
						var gemObject = new GemObject(gemObj as Gem);
						RhinoDoc.ActiveDoc.Objects.AddRhinoObject(gemObject);

						mgA.LayerIndex = placement.LayerIndex;
						RhinoDoc.ActiveDoc.Objects.ModifyAttributes(gemObject, mgA, true);
						gems.Add(gemObject.Id);
					}

					RhinoDoc.ActiveDoc.Groups.Add(gems);
				}

				//Prongs
				if (geometry.Prongs?.Count > 0)
				{
					// PlaceProngs fills placement.CreatedIds, and those ids are grouped together.
					geometry.Prongs.ForEach(placement.PlaceProngs);

					RhinoDoc.ActiveDoc.Groups.Add(placement.CreatedIds);
				}

				// create shankobject
				var newshankobject = new ShankObject(shankParameters, gems, placement.CreatedIds, shankBrep, ringSelector.GetRegion(), ringSelector.GetSize(), Plane.WorldXY);

				// When a shank is being edited, its document object is replaced in place. Only a
				// newly added shank gets the metal material attributes applied here.
				if (shankObject != null)
				{
					// replace the previous shank object by the new one in Rhino
					RhinoDoc.ActiveDoc.Objects.Replace(new Rhino.DocObjects.ObjRef(shankObject), newshankobject);
				}
				else
				{
					RhinoDoc.ActiveDoc.Objects.AddRhinoObject(newshankobject);
					RhinoDoc.ActiveDoc.Objects.ModifyAttributes(newshankobject, placement.Attributes, true);
				}
			}
		}

		#endregion Form Stuff

		#region Gem Calculations And display

		private void GenerateShank(ShankBuilder.ShankBuilderArgs args)
		{
			// The builder is created once and then given the current parameters on every call. Its
			// geometry is kept in shankBrep for committing and preview.
			if (frameModel == null)
				frameModel = new ShankBuilder(shankParameters);

			frameModel.Parameters = shankParameters;
			frameModel.GenerateShank(args);
			shankBrep = frameModel.Geometry;
			PushUndoState(shankParameters.Duplicate());
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void ComputeProngPlanes()
		{
			if (frameModel?.Curve == null)
				return;

			// The orientation surface is taken at the midpoint of the curve domain, and gem planes
			// are computed from the current gem inputs.
			Brep surfaceToOrient = GemsByCurve.GetOrientationSurface(frameModel.Geometry, frameModel.Curve, frameModel.Curve.Domain.Mid);
			var generator = new GemsByCurve();
			generator.Parameters = BuildGemsParameters();
			generator.Curve = frameModel.Curve;
			generator.SurfaceToOrient = surfaceToOrient;
			generator.Compute(false);
			for (int i = 0; i < generator.Planes.Count; i++)
			{
				Plane plane = generator.Planes[i];
				shankBrep.ClosestPoint(plane.Origin, out Point3d closestPoint, out ComponentIndex componentIndex, out double s, out double t, 10.0, out Vector3d normal);
			}

			// Existing prong planes of the node are cleared after the gem planes are computed.
			prongsNode?.ProngPlanes?.Clear();
		}

		private Image RenderPreviewImage()
		{
			// Without generated geometry, a blank icon is used as the preview image.
			if (frameModel?.Geometry == null)
				return IconResources3.ICO_F6_BLANK;

			// The advanced-tab flag and the conduit are switched off while the bounding-box
			// preview is captured. Afterwards the conduit is re-enabled only if the advanced panel
			// is selected, and the flag is restored.
			bool enableConduit = isAdvancedTabActive;
			isAdvancedTabActive = false;
			if (previewConduit != null) previewConduit.Enabled = false;
			Image img = Graphical.GetConduitObjectsPreview(frameModel.Geometry.GetBoundingBox(false), true);
			if (previewConduit != null) previewConduit.Enabled = tabControl.SelectedPanel == tabControlPanelAdvanced;
			isAdvancedTabActive = enableConduit;
			return img;
		}

		#endregion Gem Calculations And display
	}
}
