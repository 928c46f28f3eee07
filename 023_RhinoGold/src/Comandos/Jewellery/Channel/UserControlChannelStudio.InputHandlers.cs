/*
 * Event handlers for the channel studio panel that move values between its form controls and the
 * model's ChannelParameters. Edits flow from the controls into the model through
 * ReadNumericInputs, OnGemValueChanged, OnCurveChanged and SyncGemCount, which then rebuild the
 * channel. Values flow back into the controls through UpdateControlsFromParameters after a redo
 * step or a preset is applied. The shared isInitialized flag is set while code writes to controls,
 * so the value-changed handlers return early instead of feeding those writes back into the model.
 * Presets are saved to, and chosen from, the channel presets folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Extension_Library;
using Icons;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.Input;
using Rhino.Input.Custom;
using RhinoGold.UI;
using RhinoGold.UI.Controls;
using RhinoGold.UI.SelectorDialogs;
using RhinoGold.UI.SelectorDialogs.PresetSelector;
using EvroTra;
using EvroTra.Geometry.Channel;
using EvroTra.Geometry.Channel.Channel2;
using EvroTra.Gumballs;
using EvroTra.Objects;
using EvroTra.Presets;
using static EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using EvroTra.UI;
using EvroTra.UI.Dialogs;
using RhinoGold.IXVANOR;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
namespace RhinoGold.Comandos.Jewellery.Channel
{
	public partial class UserControlChannelStudio : MainRhinoGoldUserControl
	{
		/// <summary>
		/// Steps forward one entry in undoSteps, where lastSelectedIndex marks the applied step.
		/// With three steps and the index at 1, this applies step 2, and the redo button is then
		/// disabled because the index equals Count - 1.
		/// </summary>
		private void Redo(object sender, EventArgs e)
		{
			// A single stored step leaves nothing to redo, so nothing is applied.
			if (undoSteps.Count > 1)
			{
				if ((lastSelectedIndex + 1) <= (undoSteps.Count - 1))
				{
					var ucus = undoSteps[lastSelectedIndex + 1];
					lastSelectedIndex = lastSelectedIndex + 1;
					ApplyUndoStep(ucus);
					undoButton.Enabled = true;
				}
			}
			if (lastSelectedIndex == undoSteps.Count - 1)
				redoButton.Enabled = false;
		}
		/// <summary>
		/// Restores the model from a stored step. The parameters are cloned, so later edits do not
		/// change the stored step, and the step's gem template is then put back onto the clone.
		/// </summary>
		void ApplyUndoStep(ChannelUndoStep ucus)
		{
            model.ChannelParameters = ucus.Parameters.Clone();
			model.ChannelParameters.ChannelFinalSurface.GemTemplate = ucus.GemTemplate;

			// The orientation object is restored only if the document still holds it. Breps are
			// checked first, then meshes; any other geometry keeps the current orientation
			// surface.
			if (ucus.ObjectToOrienID != Guid.Empty)
			{
				var ro = RhinoDoc.ActiveDoc.Objects.Find(ucus.ObjectToOrienID);
				if (ro != null)
				{
					if (ro.Geometry.HasBrepForm)
					{
					    model.SetSurfaceToOrient(Brep.TryConvertBrep(ro.Geometry));
						orientationSelector.ObjectsID[0] = ucus.ObjectToOrienID;
					}
					else
					{
					    if (ro.Geometry is Mesh meshToOrient)
					    {
					        model.SetSurfaceToOrient(meshToOrient);
					        orientationSelector.ObjectsID[0] = ucus.ObjectToOrienID;
					    }
					}
				}
			}
			// The channel is rebuilt before the controls are refreshed and the views are redrawn.
			RefreshChannel(false);
           UpdateControlsFromParameters();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}
		/// <summary>
		/// Pushes every parameter into its control. isInitialized stays true until the end, so the
		/// controls' change handlers ignore these writes and do not rebuild the channel.
		/// </summary>
		void UpdateControlsFromParameters()
		{
            var p = model.ChannelParameters;
            isInitialized = true;
			Extension_Library.Controls.EnsureValue(groundThicknessInput, Convert.ToDecimal(p.ChannelSection.GroundThickness));
			Extension_Library.Controls.EnsureValue(thicknessInput, Convert.ToDecimal(p.ChannelSection.Thickness));
			Extension_Library.Controls.EnsureValue(degreesInput, Convert.ToDecimal(p.ChannelSection.Degrees));
			Extension_Library.Controls.EnsureValue(moveInZInput, Convert.ToDecimal(p.ChannelSection.MoveInZ));
			// The rotation is stored in radians and shown in degrees.
			Extension_Library.Controls.EnsureValue(angleNumeric, (decimal)Rhino.RhinoMath.ToDegrees(p.RotateChannelGeometryZ));
			flipSwitch.Value = p.ChannelFinalSurface.Flip;
			Extension_Library.Controls.EnsureValue(cutterPositionInput, Convert.ToDecimal(p.ChannelSection.CutterPosition));
			Extension_Library.Controls.EnsureValue(cutterWidthInput, Convert.ToDecimal(p.ChannelSection.CutterWidth));
			Extension_Library.Controls.EnsureValue(cutterHeightInput, Convert.ToDecimal(p.ChannelSection.CutterHeight));

			profileSelector.ChannelProfile = p.ChannelSection.ChannelProfile;

			// A DivideInEqualPartsSelected value of -1 means fill mode, so the gem count input is
			// set only when a real count is stored.
			fillChannelButton.Checked = p.ChannelFinalSurface.DivideInEqualPartsSelected == -1;
			if (p.ChannelFinalSurface.DivideInEqualPartsSelected != -1)
				Extension_Library.Controls.EnsureValue(gemCountInput, Convert.ToDecimal(p.ChannelFinalSurface.DivideInEqualPartsSelected));
            Extension_Library.Controls.EnsureValue(frameWidthInput, Convert.ToDecimal(p.ChannelFinalSurface.Grids.XGirdle));
            Extension_Library.Controls.EnsureValue(fillInput, Convert.ToDecimal(p.ChannelFinalSurface.Spacing));
            Extension_Library.Controls.EnsureValue(downMarginInput, Convert.ToDecimal(p.ChannelFinalSurface.Border));

			endsTab.Visible = false;
            // The channel type is told apart by the stored type name. A bridged channel selects
            // combo index 2 and shows the ends tab, an alternate channel selects 0, and any other
            // type selects 1.
            if (p.Origen == typeof(BridgedChannel).ToString())
            {
                // GetDistanceBetweenGems needs the final surface, so the channel is built first if
                // it has not been built yet.
                if (model.CurrentChannelFinalSurf == null)
                    model.RefreshChannelBased();
                var realChannelCnvDistForUser = model.GetDistanceBetweenGems();

                endsTab.Visible = true;
                channelTypeCombo.SelectedIndex = 2;
                // The arc values are stored as factors of the channel distance. A LengthByUser of
                // 0.25 with a distance of 20 shows 5.
                Extension_Library.Controls.EnsureValue(arcRadiusNumeric, (decimal)(p.ChannelSection.LengthByUser * realChannelCnvDistForUser));
                Extension_Library.Controls.EnsureValue(arcSweepNumeric, (decimal)(p.ChannelSection.AreaByUser * realChannelCnvDistForUser));
            }
            else if (p.Origen == typeof(ChannelAlternate).ToString())
                channelTypeCombo.SelectedIndex = 0;
            else
                channelTypeCombo.SelectedIndex = 1;

            Extension_Library.Controls.EnsureValue(gemHeightInput, (decimal)p.GemHeight);

            // Free-design sizes are stored relative to the section. Width, length and bounding-box
            // height are scaled by Thickness, and the height over the girdle by GroundThickness.
            // The four inputs can be edited only when the gem template is automatic.
            if (p.FreeDesignResult != null)
            {
                Extension_Library.Controls.EnsureValue(gemLengthNumeric, Convert.ToDecimal(p.FreeDesignResult.OriginalWidth * p.ChannelSection.Thickness));
                Extension_Library.Controls.EnsureValue(depthInput, Convert.ToDecimal(p.FreeDesignResult.OriginalLength * p.ChannelSection.Thickness));
                Extension_Library.Controls.EnsureValue(bridgeHeightInput, Convert.ToDecimal(p.FreeDesignResult.OriginalHeightStoneOverGirdle * p.ChannelSection.GroundThickness));
                Extension_Library.Controls.EnsureValue(bridgeWidthInput, Convert.ToDecimal(p.FreeDesignResult.OriginalBoundingBoxHeight * p.ChannelSection.Thickness));
                bridgeSwitch.Value = p.GemTemplateAutomatic;
                gemLengthNumeric.Enabled = p.GemTemplateAutomatic;
                depthInput.Enabled = p.GemTemplateAutomatic;
                bridgeHeightInput.Enabled = p.GemTemplateAutomatic;
                bridgeWidthInput.Enabled = p.GemTemplateAutomatic;
            }
            else
                bridgeSwitch.Value = false;
			// StarPointForNumberings holds normalized values, and ParameterAt maps them onto the
			// first curve's domain. A Min of 0.2 on a domain of 0 to 10 places the start gumball
			// at T = 2.
			if (startGumball != null)
			{
				startGumball.T = curveSelector.Curves[0].Domain.ParameterAt(p.StarPointForNumberings.Min);
			}
			if (endGumball != null)
			{
				endGumball.T = curveSelector.Curves[0].Domain.ParameterAt(p.StarPointForNumberings.Max);
			}
			isInitialized = false;
		}

		private void OnGeometrySelected(object sender, GeometryArgs e)
		{
			if (model == null)
				return;
			// Flags the geometry change before the rebuild so that RefreshChannel can react to the
			// new selection.
			model.ChannelParameters.GeometryChanged = true;
			RefreshChannel(true);
		}

		private void SavePreset(object sender,EventArgs e)
		{
            if (model == null)
                return;
			// The user's name for the preset is used as the file name. A cancelled dialog or an
			// empty name stops the save.
			string name = Localize.sChannel;
			var dr = InputBox.InputBoxTool(Localize.sSave_Channel_preset, Localize.sSave_Channel_preset, ref name);
			if (dr != DialogResult.OK)
				return;
			if (string.IsNullOrEmpty(name))
				return;
			// The file extension comes from the string table.
			var presetPath = Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderPresetsChannel, name + StringTable2.ReadString(33762));
			if (System.IO.File.Exists(presetPath))
			{
				// An existing preset with the same name is overwritten only after a Yes answer.
				if (DialogResult.Yes != MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverride_Preset_1, MessageBoxButtons.YesNo))
					return;
			}
			var channelParameters = model.ChannelParameters;
			// The preview image is taken from the bounding box of the profile shape.
			var imageBitmap = Graphical.GetConduitObjectsPreview(model.multishapeToCreateChannelProfile.GetBoundingBox(false), true);
			var preset2Save = new ChannelPreset(name, EvroTra.RhinoGoldSettings.Settings.FolderPresetsChannel, imageBitmap, channelParameters);
            preset2Save.Save();
			RhinoDoc.ActiveDoc.Views.ActiveView.Redraw();
		}

		private void OpenPresetSelector(object sender, EventArgs e)
		{
			var lps = new SelectorPresetsDlg(RhinoGoldObjectTypes.kChannel);
			// The dialog is modal and owned by the Rhino main window. Anything selected that is
			// not a ChannelPreset is ignored.
			lps.ShowDialog(NativeWindow.FromHandle(RhinoApp.MainWindowHandle()));
			var s = lps.Selected as ChannelPreset;
			if (s != null)
			{
				ApplyPreset(s);
			}
		}

		/// <summary>
		/// Lee parámetros del preset
		/// </summary>
		/// <param name="presetChannel"></param>
		private void ApplyPreset(ChannelPreset presetChannel)
		{
            if (model == null)
                return;
		    // The preset's Parameters object is assigned as it is. The channel is rebuilt before
		    // the controls are refreshed, so the controls show the rebuilt result.
		    model.ChannelParameters = presetChannel.Parameters;
			RefreshChannel(true);
			UpdateControlsFromParameters();
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void ReadNumericInputs(object sender,EventArgs e)
		{
			// Skips the update while code is writing to the controls, or before a model exists.
			if (isInitialized || model == null)
				return;

			model.ChannelParameters.ChannelSection.Thickness = (double)thicknessInput.Value;
			// The angle control shows degrees and is stored in radians.
			model.ChannelParameters.RotateChannelGeometryZ = Rhino.RhinoMath.ToRadians((double)angleNumeric.Value);
			model.ChannelParameters.GemHeight = (double)gemHeightInput.Value;
			model.ChannelParameters.ChannelSection.CutterHeight = (double)cutterHeightInput.Value;
			model.ChannelParameters.ChannelSection.GroundThickness = (double)groundThicknessInput.Value;
			model.ChannelParameters.ChannelSection.Degrees = (double)degreesInput.Value;
			model.ChannelParameters.ChannelSection.MoveInZ = (double)moveInZInput.Value;
			model.ChannelParameters.ChannelSection.CutterPosition = (double)cutterPositionInput.Value;
			model.ChannelParameters.ChannelSection.CutterWidth = (double)cutterWidthInput.Value;

			RefreshChannel(true);
		}

		/// <summary>
		/// Copies spacing, border and gem count into the final surface, with -1 selecting fill
		/// mode, then keeps spacing and gem count consistent with each other.
		/// </summary>
		private void OnGemValueChanged(object sender, EventArgs e)
		{
			if (isInitialized || model == null)
				return;

			model.ChannelParameters.ChannelFinalSurface.Spacing = (double)fillInput.Value;
			model.ChannelParameters.ChannelFinalSurface.Border = (double)downMarginInput.Value;
			if (fillChannelButton.Checked)
				model.ChannelParameters.ChannelFinalSurface.DivideInEqualPartsSelected = -1;
			else
				model.ChannelParameters.ChannelFinalSurface.DivideInEqualPartsSelected = (int)gemCountInput.Value;

			// Only numeric inputs trigger the cross-update. The flag stops the resulting control
			// writes from running this handler again.
			if (sender is NumericUpDown sen)
			{
				isInitialized = true;
				if (sen == fillInput || sen == downMarginInput)
				{
                    // Changing spacing or border regenerates the channel to find how many gems now
                    // fit, and that count is shown.
                    model.GenerateChannel();
                    gemCountInput.Value = model.GemPositions.Count;
				}
				else if (sen == gemCountInput)
				{
                    // Changing the gem count works backwards to the spacing that count leaves.
                    fillInput.Value = (decimal)GetDistanceBetweenGems((int)gemCountInput.Value);
				}
				isInitialized = false;
			}
			RefreshChannel(true);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

        /// <summary>
        /// Returns NaN when there is no model or there are no parameters.
        /// </summary>
        public double GetDistanceBetweenGems(int numGems)
        {
            if (model?.ChannelParameters == null)
                return Double.NaN;
            // This is the spacing left once numGems girdles are laid along the length, split over
            // the numGems - 1 gaps. With a length of 20, an XGirdle of 2 and 5 gems, the result is
            // (20 - 10) / 4 = 2.5. A single gem leaves it all in one gap: (20 - 2) / 1 = 18.
            return (model.GetDistanceBetweenGems() - (model.ChannelParameters.ChannelFinalSurface.Grids.XGirdle * numGems )) / Math.Max(numGems - 1, 1);
        }
        private void OnCurveChanged(object sender, EventArgs e)
		{
			// Calls can arrive off the UI thread, so the handler runs itself again on the
			// control's thread through Invoke.
			if (InvokeRequired)
			{
				StudioEventHandler action = OnCurveChanged;
				Invoke(action, sender, e);
			}
			else
			{
				if (isInitialized || model == null)
					return;

				model.ChannelParameters.ChannelFinalSurface.Flip = flipSwitch.Value;
				// The ground thickness is read back after BuildGem runs, and the flag stops that
				// write from triggering ReadNumericInputs.
				BuildGem((double)frameWidthInput.Value, false);

				isInitialized = true;
                groundThicknessInput.Value = (decimal)model.ChannelParameters.ChannelSection.GroundThickness;
				isInitialized = false;
				
				RefreshChannel(true);
			}
		}

		private void OnFlipChanged(object sender, EventArgs e)
		{
			// The gem count can be edited only when fill mode is off. The rest is the same update
			// as a gem value change.
			gemCountInput.Enabled = !fillChannelButton.Checked;
			OnGemValueChanged(sender, e);
		}

		private void SyncGemCount(object sender, EventArgs e)
		{
            // Needs built gem positions as well as a section, because their count is written into
            // the control.
            if (isInitialized || model?.ChannelParameters?.ChannelSection == null || model.GemPositions == null)
			    return;
            BuildGem((double)frameWidthInput.Value, true);
            // Check value of user between minimum and maximum.
            decimal groundThickness = (decimal)model.ChannelParameters.ChannelSection.GroundThickness;
            // NumericUpDown throws when Value is set outside Minimum and Maximum, so an
            // out-of-range result leaves the controls and the channel unchanged.
            if (groundThickness < groundThicknessInput.Minimum || groundThickness > groundThicknessInput.Maximum)
                return;
            isInitialized = true;
            groundThicknessInput.Value = groundThickness;
            gemCountInput.Value = model.GemPositions.Count;
		    isInitialized = false;
		    // Unlike the other handlers, this one rebuilds through RefreshChannelBased rather than
		    // RefreshChannel.
		    model.RefreshChannelBased();
		    RhinoDoc.ActiveDoc.Views.Redraw();
		}
	}


}
