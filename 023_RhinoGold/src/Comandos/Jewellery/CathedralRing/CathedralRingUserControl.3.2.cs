/*
 * Edits a cathedral or split-shank ring through a panel of controls bound to the shared
 * `cathedral` object, which holds both the parameters and the generated geometry. `SetupGUI`
 * writes parameters into the controls with `updatingGUI` raised, and `PresetClick` loads
 * parameters from a preset file, then calls `SetupGUI` and `UpdatePreview` in that order. While
 * the panel is live, three Rhino display pipeline handlers draw the preview geometry and report
 * its bounds. `KillControl` unhooks them and either attaches the parameters or runs the cancel
 * path. `buttonXSavePreset_Click` writes the current parameters, with a rendered thumbnail, to a
 * preset folder chosen by `splitShank`.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using RhinoGold.Comandos.Jewellery.CathedralRing.Properties;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.UI.Dialogs;
using EvroTra;
using EvroTra.Geometry.CathedralRing;
using EvroTra.Objects;
using EvroTra.Tools;
using RhinoGoldRenderStudio.MaterialCreator;
using RGLocalization;

#endregion

namespace RhinoGold.Comandos.Jewellery.CathedralRing
{
	public partial class CathedralRingUserControl : RhinoGoldPresetsUserControl
	{
		/// <summary>
		/// Copies every parameter into its control while `updatingGUI` is true, so code that checks
		/// the flag can tell these writes apart from user edits.
		/// </summary>
		private void SetupGUI()
		{
			updatingGUI = true;
			// Angles are stored in radians and shown in degrees. For example, an Angle of about
			// 2.0944 becomes 120 in the control.
			numericUpDownAngle.Value = Convert.ToDecimal(RhinoMath.ToDegrees(cathedral.Parameters.Angle));
			numericUpDownAngleEnd.Value = Convert.ToDecimal(RhinoMath.ToDegrees(cathedral.Parameters.AngleEnd));

			// All eight gem buttons are cleared first so that at most one ends up checked. A
			// missing template, or a name matching no case, leaves all of them unchecked.
			buttonXGem1.Checked = false;
			buttonXGem2.Checked = false;
			buttonXGem3.Checked = false;
			buttonXGem4.Checked = false;
			buttonXGem5.Checked = false;
			buttonXGem6.Checked = false;
			buttonXGem7.Checked = false;
			buttonXGem8.Checked = false;

			if (cathedral.Parameters.GemTemplate != null)
			{
				switch (cathedral.Parameters.GemTemplate.Name)
				{
					case "GEM_TEMPLATE_1":
						buttonXGem1.Checked = true;
						break;
					case "GEM_TEMPLATE_2":
						buttonXGem2.Checked = true;
						break;
					case "GEM_TEMPLATE_3":
						buttonXGem3.Checked = true;
						break;
					case "GEM_TEMPLATE_4":
						buttonXGem4.Checked = true;
						break;
					case "GEM_TEMPLATE_5":
						buttonXGem5.Checked = true;
						break;
					case "GEM_TEMPLATE_6":
						buttonXGem6.Checked = true;
						break;
					case "GEM_TEMPLATE_7":
						buttonXGem7.Checked = true;
						break;
					case "GEM_TEMPLATE_8":
						buttonXGem8.Checked = true;
						break;
				}
			}

			checkBoxCathedralSettingEnable.Value = cathedral.Parameters.CathedralEnabled;
			selectGeometryCathedralMain.Profile = cathedral.Parameters.ProfileCathedral;
			numericUpDownProfileCathedralHeight.Value = Convert.ToDecimal(cathedral.Parameters.ProfileCathedralHeight);
			numericUpDownProfileCathedralWidth.Value = Convert.ToDecimal(cathedral.Parameters.ProfileCathedralWidth);
			selectGeometryShankBottom.Profile = cathedral.Parameters.ProfileBottom;
			numericUpDownProfileBottomHeight.Value = Convert.ToDecimal(cathedral.Parameters.ProfileBottomHeight);
			numericUpDownProfileBottomWidth.Value = Convert.ToDecimal(cathedral.Parameters.ProfileBottomWidth);
			selectGeometryShankMid.Profile = cathedral.Parameters.ProfileMid;
			numericUpDownProfileMidWidth.Value = Convert.ToDecimal(cathedral.Parameters.ProfileMidWidth);
			numericUpDownProfileMidHeight.Value = Convert.ToDecimal(cathedral.Parameters.ProfileMidHeight);
			selectGeometryShankTop.Profile = cathedral.Parameters.ProfileTop;
			numericUpDownProfileTopWidth.Value = Convert.ToDecimal(cathedral.Parameters.ProfileTopWidth);
			numericUpDownProfileTopHeight.Value = Convert.ToDecimal(cathedral.Parameters.ProfileTopHeight);
			numericUpDownHeight.Value = Convert.ToDecimal(cathedral.Parameters.CapHeight);
			numericUpDownComfort.Value = Convert.ToDecimal(cathedral.Parameters.Comfort);
			numericUpDownDistanceLastPoint.Value = Convert.ToDecimal(cathedral.Parameters.DistanceLastPoint);
			numericUpDownCuletHeight.Value = Convert.ToDecimal(cathedral.Parameters.GemCuletHeight);
			userControlRingSelector.SetRadius(cathedral.Parameters.Radius, true);
			numericUpDownWidth.Value = Convert.ToDecimal(cathedral.Parameters.TopOffsetWidth);
			numericUpDownHeight2.Value = Convert.ToDecimal(cathedral.Parameters.TopOffsetHeight);
			// The split-shank tab is shown only when the parameters enable split shank.
			superTabControlPanelSplitShank.Visible = cathedral.Parameters.SplitShankEnable;
			checkBoxCathedralSplitEnable.Value = cathedral.Parameters.CathedralSplitEnabled;
			selectGeometryCathedralMain.Profile = cathedral.Parameters.ProfileCathedral;
			numericUpDownProfileCathedralHeight.Value = Convert.ToDecimal(cathedral.Parameters.ProfileCathedralHeight);
			numericUpDownProfileCathedralWidth.Value = Convert.ToDecimal(cathedral.Parameters.ProfileCathedralWidth);
			numericUpDownCathedralSplitShankTopDepth.Value = Convert.ToDecimal(cathedral.Parameters.SplitShankTopDepth);
			numericUpDownSplitShankMidDepth.Value = Convert.ToDecimal(cathedral.Parameters.SplitShankMidDepth);
			// The split-shank top angle is also converted from radians to degrees for display.
			numericUpDownCathedralSplitShankTopAngle.Value = Convert.ToDecimal(RhinoMath.ToDegrees(cathedral.Parameters.SplitShankTopAngle));
			numericUpDownBridgeDistance.Value = Convert.ToDecimal(cathedral.Parameters.BridgeDistance);
			numericUpDownCathedralProfileCathedralSideHeight.Value = Convert.ToDecimal(cathedral.Parameters.ProfileCathedralSideHeight);
			numericUpDownCathedralBridgeTrim.Value = Convert.ToDecimal(cathedral.Parameters.CathedralBridgeTrim);
			updatingGUI = false;
		}

		#region LifeCycle

		/// <summary>
		/// The three pipeline handlers are removed first so the viewport stops drawing the preview
		/// and stops adding its bounds once the panel closes.
		/// </summary>
		public override void KillControl(bool addToDoc = true)
		{
			DisplayPipeline.CalculateBoundingBox -= DisplayPipeline_CalculateBoundingBox;
			DisplayPipeline.CalculateBoundingBoxZoomExtents -= DisplayPipeline_CalculateBoundingBoxZoomExtents;
			DisplayPipeline.PostDrawObjects -= DisplayPipeline_PostDrawObjects;
			// The `as` cast yields null when the id is not found or the object is not a
			// `CathedralObject`, and the visibility restore is then skipped.
			var obj = RhinoDoc.ActiveDoc.Objects.Find(cathedralId) as EvroTra.Objects.CathedralObject;
			if (obj != null)
			{
				RhinoDoc.ActiveDoc.Objects.Show(obj, true);
				// The related object returned by `GetMotherID` is shown again along with the ring
				// itself.
				RhinoDoc.ActiveDoc.Objects.Show(obj.GetMotherID(), true);
			}
			// When `addToDoc` is true the parameters are attached. Otherwise the cancel handler
			// runs with null arguments, so that handler must not rely on its sender or event args.
			if (addToDoc)
			{
				AttachParameters();
			}
			else
			{
				buttonXCancel_Click(null, null);
			}
			base.KillControl(addToDoc);
		}

		protected override void ElementClick()
		{
			base.ElementClick();
		}
		/// <summary>
		/// Loads a preset file and applies it. The first `CathedralPreset` found inside a
		/// multi-preset file wins. If there is none, the same path is read as a single
		/// `CathedralPreset`.
		/// </summary>
		protected override void PresetClick()
		{
			if (!File.Exists(_presetPath)) return;

			EvroTra.Presets.CathedralPreset preset = null;

			var m = new EvroTra.Presets.PresetMultiple(_presetPath);

			if (m.Presets.Any())
			{
				foreach (var p in m.Presets)
				{
					if (p is EvroTra.Presets.CathedralPreset)
					{
						preset = p as EvroTra.Presets.CathedralPreset;
						break;
					}
				}
			}

			if (preset == null) preset = new EvroTra.Presets.CathedralPreset(_presetPath);

			// A missing or invalid parameter set returns before anything is changed, so the
			// current ring and GUI stay as they were.
			if (preset.Parameters == null || !preset.Parameters.IsValid()) return;

			EvroTra.Geometry.CathedralRing.CathedralParameters parameters = preset.Parameters;
			
			// The controls are refreshed from the new parameters before the preview is rebuilt, so
			// both reflect the loaded preset.
			cathedral.Parameters = parameters;
			SetupGUI();

			UpdatePreview();
		}

		#endregion LifeCycle

		#region Display

		/// <summary>
		/// Draws the live preview on top of the scene each frame. The shank, branches and both
		/// cathedral pieces use the default metal material, and the gem mesh uses the gem material
		/// only when a gem exists.
		/// </summary>
		void DisplayPipeline_PostDrawObjects(object sender, DrawEventArgs e)
		{
			DisplayHelper.DrawShaded(cathedral.ShankGeometry, e, EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial());
			DisplayHelper.DrawShaded(cathedral.BranchesGeometry, e, EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial());
			DisplayHelper.DrawShaded(cathedral.CathedralGeometry1, e, EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial());
			DisplayHelper.DrawShaded(cathedral.CathedralGeometry2, e, EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial());
			if (cathedral.Gem != null)
			{
				DisplayHelper.DrawShaded((GeometryBase)cathedral.Gem.GemMesh, e, EvroTra.RhinoGoldSettings.Settings.DefaultGemMaterial.GetDisplayMaterial());
			}
		}

		/// <summary>
		/// Adds the same pieces as the plain bounding-box handler so that Zoom Extents frames the
		/// preview geometry.
		/// </summary>
		void DisplayPipeline_CalculateBoundingBoxZoomExtents(object sender, CalculateBoundingBoxEventArgs e)
		{
			DisplayHelper.IncludeBoundingBox((GeometryBase)cathedral.ShankGeometry, e);
			DisplayHelper.IncludeBoundingBox((IEnumerable<GeometryBase>)cathedral.BranchesGeometry, e);
			DisplayHelper.IncludeBoundingBox((GeometryBase)cathedral.CathedralGeometry1, e);
			DisplayHelper.IncludeBoundingBox((GeometryBase)cathedral.CathedralGeometry2, e);
			if (cathedral.Gem != null)
			{
				DisplayHelper.IncludeBoundingBox((GeometryBase)cathedral.Gem.GemMesh, e);
			}
		}

		/// <summary>
		/// Reports the preview bounds to the pipeline so Rhino's clipping planes do not cut off
		/// geometry that lives only in the preview. The gem is included only when present.
		/// </summary>
		void DisplayPipeline_CalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
		{
			DisplayHelper.IncludeBoundingBox((GeometryBase)cathedral.ShankGeometry, e);
			DisplayHelper.IncludeBoundingBox((IEnumerable<GeometryBase>)cathedral.BranchesGeometry, e);
			DisplayHelper.IncludeBoundingBox((GeometryBase)cathedral.CathedralGeometry1, e);
			DisplayHelper.IncludeBoundingBox((GeometryBase)cathedral.CathedralGeometry2, e);
			if (cathedral.Gem != null)
			{
				DisplayHelper.IncludeBoundingBox((GeometryBase)cathedral.Gem.GemMesh, e);
			}
		}

		#endregion Display

		#region GUI

		/// <summary>
		/// Writes fixed default values into the controls only. The cathedral parameters, gem
		/// buttons and profile curves are not touched here. Angles are in degrees, here 120 and 30,
		/// and the two top offsets default to negative values (-0.5 and -0.8).
		/// </summary>
		void DefaultResetClick()
		{
			updatingGUI = true;
			numericUpDownAngle.Value = Convert.ToDecimal(120);
			numericUpDownAngleEnd.Value = Convert.ToDecimal(30);
			checkBoxCathedralSettingEnable.Value = true;
			numericUpDownProfileCathedralHeight.Value = Convert.ToDecimal(1.0);
			numericUpDownProfileCathedralWidth.Value = Convert.ToDecimal(2.0);
			numericUpDownProfileBottomHeight.Value = Convert.ToDecimal(1.5);
			numericUpDownProfileBottomWidth.Value = Convert.ToDecimal(2.5);
			numericUpDownProfileMidWidth.Value = Convert.ToDecimal(2.5);
			numericUpDownProfileMidHeight.Value = Convert.ToDecimal(1.8);
			numericUpDownProfileTopWidth.Value = Convert.ToDecimal(1.5);
			numericUpDownProfileTopHeight.Value = Convert.ToDecimal(1.2);
			numericUpDownHeight.Value = Convert.ToDecimal(0.5);
			numericUpDownComfort.Value = Convert.ToDecimal(0.0);
			numericUpDownDistanceLastPoint.Value = Convert.ToDecimal(2.0);
			numericUpDownCuletHeight.Value = Convert.ToDecimal(3.0);
			numericUpDownWidth.Value = Convert.ToDecimal(-0.5);
			numericUpDownHeight2.Value = Convert.ToDecimal(-0.8);
			checkBoxCathedralSplitEnable.Value = true;
			numericUpDownProfileCathedralHeight.Value = Convert.ToDecimal(1.0);
			numericUpDownProfileCathedralWidth.Value = Convert.ToDecimal(2.0);
			numericUpDownCathedralSplitShankTopDepth.Value = Convert.ToDecimal(2.0);
			numericUpDownSplitShankMidDepth.Value = Convert.ToDecimal(2.0);
			numericUpDownCathedralSplitShankTopAngle.Value = Convert.ToDecimal(0.0);
			numericUpDownBridgeDistance.Value = Convert.ToDecimal(1.8);
			numericUpDownCathedralProfileCathedralSideHeight.Value = Convert.ToDecimal(1.0);
			numericUpDownCathedralBridgeTrim.Value = Convert.ToDecimal(0.2);
			updatingGUI = false;
		}

		void buttonHelp_Click(object sender, EventArgs e)
		{
			EvroTra.Tools.Help.RunHelp(helpPath);
		}

		/// <summary>
		/// The suggested preset name and the target folder both depend on `splitShank`. The user
		/// may edit the name, which `InputBoxTool` returns through `ref`.
		/// </summary>
		void buttonXSavePreset_Click(object sender, EventArgs e)
		{
			string name = splitShank ? "SPLIT_SHANK_PRESET_NAME" : "CATHEDRAL_PRESET_NAME";

			DialogResult result = InputBox.InputBoxTool(Localize.sSave_Bezel_Preset,
				Localize.sSelect_a_Name,
				ref name);

			// Cancelling the name dialog leaves nothing saved.
			if (result == DialogResult.Cancel) return;

			// The preset is built from the current parameters once a name has been accepted.
			EvroTra.Geometry.CathedralRing.CathedralParameters parameters = cathedral.Parameters;
			string folderPath = splitShank ? EvroTra.RhinoGoldSettings.Settings.FolderPresetsSplitShank : EvroTra.RhinoGoldSettings.Settings.FolderPresetsCathedral;

			// The thumbnail is framed from the shank bounds unioned with each branch brep. The
			// cathedral pieces and the gem are not part of this box, and the shank geometry must
			// exist at this point.
			BoundingBox bBox = cathedral.ShankGeometry.GetBoundingBox(false);
			if (cathedral.BranchesGeometry != null)
			{
				foreach (Brep brep in cathedral.BranchesGeometry)
				{
					bBox.Union(brep.GetBoundingBox(false));
				}
			}

			var preview = Graphical.GetPreview(bBox) as Bitmap;

			var preset = new EvroTra.Presets.CathedralPreset(name, folderPath, preview, parameters);

			// An existing file with the same name is overwritten only after the user answers Yes.
			if (File.Exists(preset.FilePath))
			{
				if (MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override,
					Localize.sOverride_Preset_Title, MessageBoxButtons.YesNo) == DialogResult.No) return;
			}

			bool saved = preset.Save(); //no need to know the return at the moment...

			// The preset list is reloaded so that a new or replaced preset appears.
			LoadPresets();
		}

		/// <summary>
		/// Disposes designer components only on an explicit dispose (`disposing` true), then always
		/// defers to the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
