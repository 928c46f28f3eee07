/*
 * Builds cutter previews for the gems the user picks, lets the user tune their shared parameters
 * and a per-gem gumball offset, and writes the result into the Rhino document when the control
 * closes. Load prepares display materials, a background worker and display conduit handlers, and
 * takes over any selected cutter objects for editing. Picking gems fills parallel lists of gem
 * ids, gem copies and gumballs, and every parameter change funnels into UpdateCutters.
 * UpdateCutters (re)starts the worker, which rebuilds the cutters list and swaps it in under a
 * lock on that list, the same lock the draw and bounding-box handlers take. KillControl commits
 * the cutters in one undo record and unhooks the conduit handlers.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RGLocalization;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using RhinoGold.Display.SelectorDialogs;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra.Geometry;
using EvroTra.Gumballs;
using EvroTra.Kernel;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Presets;
using EvroTra.UI.Dialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Font = System.Drawing.Font;
using Padding = System.Windows.Forms.Padding;
using Point = System.Drawing.Point;
using TabControl = DevComponents.DotNetBar.TabControl;
namespace RhinoGold.Comandos.Jewellery.CutterStudio
{
	public class UserControlCutterStudioPresets : RhinoGoldPresetsUserControl
	{
		public delegate void SetProgressValueCallback(int value);

		public delegate void SetProgressVisibleCallback(bool value);

		public delegate void SetProgressTextCallback(string value);

		/// <summary>
		/// Lets ResetRoundedCap call itself again on the UI thread through Invoke when it is
		/// reached from the background worker.
		/// </summary>
		private delegate void ResetRoundedCapCallback();

		/// <summary>
		/// Preview cutters, index-aligned with gems, gemIds and gumballs; the worker swaps its
		/// contents while holding a lock on this list, which the conduit handlers also take before
		/// reading it.
		/// </summary>
		private readonly List<Cutter> cutters;

		/// <summary>
		/// One gumball per entry in gems, at the same index; gumball__OnChange uses a gumball's
		/// position in this list to find the cutter it drives.
		/// </summary>
		private readonly List<GumballOnPlane> gumballs;

		/// <summary>
		/// Cutter objects that were selected when the control loaded and are being edited;
		/// UpdateCutters clears this list, while editedCutterIds keeps their ids.
		/// </summary>
		private readonly List<CutterObject> editedCutterObjects;

		/// <summary>
		/// Ids of the edited cutters; KillControl shows them again and replaces them in order with
		/// the new cutters.
		/// </summary>
		private readonly List<Guid> editedCutterIds;

		/// <summary>
		/// True while SetParameters writes the controls, so their change events do not each start a
		/// recompute.
		/// </summary>
		private bool updatingControls;

		/// <summary>
		/// Mother gems of the edited cutters, each recording whether Load had to show it because it
		/// was hidden.
		/// </summary>
		private List<MotherGemBackup> motherGemBackups;

		/// <summary>
		/// Profile curve handed to CutterParameters; it stays null until a curve is picked or an
		/// edited cutter supplies one, since the library default is only drawn into the picture
		/// box.
		/// </summary>
		private RGCurve baseCurve;

		private BackgroundWorker backgroundWorker;

		/// <summary>
		/// Ids of the selected objects that turned out to be gems, in the same order as gems.
		/// </summary>
		private List<Guid> gemIds;

		private List<IGem> gems;

		/// <summary>
		/// Every id the selector returned, including objects that are not gems.
		/// </summary>
		private List<Guid> selectedGemIds;

		private Color layerColor;

		private RhinoGoldMaterial metalMaterial;

		/// <summary>
		/// Stays null when the current layer has no render material.
		/// </summary>
		private DisplayMaterial layerDisplayMaterial;

		private DisplayMaterial transparentDisplayMaterial;

		/// <summary>
		/// False until Load finishes; the save handler does nothing before then.
		/// </summary>
		private bool isLoaded;

		/// <summary>
		/// Tells RunWorkerCompleted to run the worker again, because a recompute was requested
		/// while a pass was running.
		/// </summary>
		private bool restartWorker;

		private IContainer components;

		private TableLayoutPanel tableLayoutPanel44;

		private SelectGeometry selectGeometry1;

		internal GroupPanel groupPanel5;

		private ProgressBarX progressBarX1;

		internal TabControl tabControl3;

		internal TabControlPanel tabControlPanel6;

		private TableLayoutPanel tableLayoutPanel49;

		private TableLayoutPanel tableLayoutPanel50;

		private TableLayoutPanel tableLayoutPanel57;

		internal Label labelX56;

		internal NumericUpDown numUpDown1;

		private PictureBox pictureBox16;

		private CheckBoxX checkBox__2;

		private SwitchButton switchButton__1;

		internal LabelX label4__1;

		private TableLayoutPanel tableLayoutPanel48;

		internal LabelX label2__2;

		internal NumericUpDown numUpDown5;

		private Panel panel1__1;

		internal Label label6__1;

		internal Label label5__1;

		internal NumericUpDown numUpDown2;

		internal Label label18__1;

		internal NumericUpDown numUpDown6;

		internal NumericUpDown numUpDown7;

		internal PictureBox pictureBox15;

		private TableLayoutPanel tableLayoutPanel56;

		internal LabelX labelX98;

		internal NumericUpDown numUpDown2_4;

		internal Label label32__1;

		internal TabItem tabItem6;

		internal TabControlPanel tabControlPanel7;

		private TableLayoutPanel tableLayoutPanel51;

		internal PictureBox pictureBox1;

		private Panel panel2__1;

		private TableLayoutPanel tableLayoutPanel52;

		internal NumericUpDown numUpDown2_2;

		internal Label label8__1;

		internal NumericUpDown numUpDown2_6;

		internal Label label19__1;

		internal NumericUpDown numUpDown3;

		internal Label label17__1;

		internal Label label31__1;

		internal NumericUpDown numUpDown3_2;

		internal Label label33__1;

		internal NumericUpDown numUpDown4_2;

		internal LabelX labelX97;

		internal NumericUpDown numUpDown8;

		internal Label label34__1;

		internal TabItem tabItem5;

		public UserControlCutterStudioPresets()
		{
			this.isLoaded = false;
			this.cutters = new List<Cutter>();
			this.gumballs = new List<GumballOnPlane>();
			this.editedCutterObjects = new List<CutterObject>();
			this.editedCutterIds = new List<Guid>();
			this.InitializePresetsKey("<PresetsKey>");
			this.InitializeComponent();
			// Applies the cutter-tab styling to the parameter group and its percent labels; the
			// texts set after this replace the designer placeholders with localized ones.
			AppStyles.SetCutterTab(this.groupPanel5);
			AppStyles.SetCutterTab(this.label33__1);
			AppStyles.SetCutterTab(this.label31__1);
			AppStyles.SetCutterTab(this.label19__1);
			AppStyles.SetCutterTab(this.label6__1);
			AppStyles.SetCutterTab(this.label18__1);
			AppStyles.SetCutterTab(this.labelX56);
			AppStyles.SetCutterTab(this.label32__1);
			AppStyles.SetCutterTab(this.label17__1);
			AppStyles.SetCutterTab(this.label8__1);
			AppStyles.SetCutterTab(this.label5__1);
			this.checkBox__2.Text = Localize.sRounded_Cap;
			this.labelX98.Text = Localize.sScale;
			this.label2__2.Text = Localize.sRotation;
			this.groupPanel5.Text = Localize.sParameters;
			this.label4__1.Text = Localize.sGumballs;
			base.SetTopic(Localize.sCutterStudio);
		}

		/// <summary>
		/// Disposes the gumballs and shows the hidden edited cutters again. When addToDoc is set,
		/// it opens one undo record and a new group, then commits only if the selector's id count
		/// equals both the cutter and gumball counts, because index i is used in all three lists.
		/// If gemIds dropped a non-gem id, or the worker has not yet filled cutters, the counts
		/// differ and nothing is added. Cutters with a null Brep are skipped.
		/// </summary>
		public override void KillControl(bool addToDoc = true)
		{
			foreach (GumballOnPlane current in this.gumballs)
			{
				current.OnChange -= new EventHandler(this.gumball__OnChange);
				current.Dispose();
			}
			if (this.editedCutterIds.Count > 0)
			{
				foreach (Guid current2 in this.editedCutterIds)
				{
					RhinoDoc.ActiveDoc.Objects.Show(current2, true);
				}
			}
			if (addToDoc)
			{
				int index = RhinoDoc.ActiveDoc.Groups.Add();
				uint undoRecord = RhinoDoc.ActiveDoc.BeginUndoRecord(Localize.sCutterStudio);
				if (this.selectGeometry1.IGemsID.Count == this.cutters.Count && this.selectGeometry1.IGemsID.Count == this.gumballs.Count)
				{
					CutterParameters parameters;
					this.GetParameters(out parameters);
					for (int i = 0; i < this.cutters.Count; i++)
					{
						Brep brep = this.cutters[i].Brep();
						if (brep != null)
						{
							if (parameters != null)
							{
								CutterParameters cutterParameters = parameters.Duplicate();
								this.ApplyGumballOffset(i, cutterParameters);
							}
							CutterObject cutterObject = new CutterObject(this.selectGeometry1.IGemsID[i], this.cutters[i], brep);
							// In edit mode the first cutters replace the old objects in place by
							// id; any extra ones are added like new cutters, into the new group on
							// the current layer.
							if (this.editedCutterIds.Count > 0)
							{
								if (i < this.editedCutterIds.Count)
								{
									RhinoDoc.ActiveDoc.Objects.Replace(new ObjRef(this.editedCutterIds[i]), (RhinoObject)cutterObject);
								}
								else
								{
									RhinoDoc.ActiveDoc.Objects.AddRhinoObject(cutterObject);
									ObjectAttributes attributes = cutterObject.Attributes;
									attributes.AddToGroup(index);
									attributes.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;
									RhinoDoc.ActiveDoc.Objects.ModifyAttributes(cutterObject, attributes, true);
								}
							}
							else
							{
								// New cutters are added, put into the fresh group and moved to the
								// current layer, and the attribute change is committed.
								RhinoDoc.ActiveDoc.Objects.AddRhinoObject(cutterObject);
								ObjectAttributes attributes2 = cutterObject.Attributes;
								attributes2.AddToGroup(index);
								attributes2.LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex;
								RhinoDoc.ActiveDoc.Objects.ModifyAttributes(cutterObject, attributes2, true);
							}
						}
					}
					if (this.editedCutterObjects.Count > 0)
					{
						foreach (CutterObject current3 in this.editedCutterObjects)
						{
							RhinoDoc.ActiveDoc.Objects.Delete(current3, true);
						}
					}
				}
				else if (this.editedCutterObjects.Count > 0)
				{
					foreach (CutterObject current4 in this.editedCutterObjects)
					{
						RhinoDoc.ActiveDoc.Objects.Show(current4, true);
					}
				}
				RhinoDoc.ActiveDoc.EndUndoRecord(undoRecord);
			}
			// Unhooks the handlers Load attached, so the previews stop drawing and stop widening
			// the view's bounding box.
			DisplayPipeline.CalculateBoundingBox -= new EventHandler<CalculateBoundingBoxEventArgs>(this.ConduitCalculateBoundingBox);
			DisplayPipeline.PostDrawObjects -= new EventHandler<DrawEventArgs>(this.DynamikJewelConduit_PostDrawObjects);
			RhinoDoc.ActiveDoc.Views.Redraw();
			base.KillControl(addToDoc);
		}

		/// <summary>
		/// Gumballs are only active on the advanced tab, and only while the switch is on.
		/// </summary>
		protected override void AdvancedTabClick()
		{
			this.EnableGumballs(this.switchButton__1.Value);
			base.AdvancedTabClick();
		}

		protected override void PresetTabClick()
		{
			this.EnableGumballs(false);
			base.PresetTabClick();
		}

		/// <summary>
		/// Finds where a gumball sits below a gem: Height4 and Height5 are percentages of the gem's
		/// GetZ value, and the gem plane is moved against its normal by their sum. With the
		/// designer defaults of 50 and 120 and GetZ of 2, that is 1.0 + 2.4 = 3.4 units down.
		/// </summary>
		private static Plane GetGumballPlane(CutterParameters parameters, IGem gem)
		{
			double height4 = parameters.Height4 * gem.GetZ() / 100.0;
			double height5 = parameters.Height5 * gem.GetZ() / 100.0;
			Plane currentPlane = gem.GetPlane();
			currentPlane.Translate(-currentPlane.Normal * (height5 + height4));
			return currentPlane;
		}

		private void EnableGumballs(bool enabled)
		{
			if (this.gumballs != null)
			{
				foreach (GumballOnPlane current in this.gumballs)
				{
					current.Enabled = enabled;
				}
			}
		}

		/// <summary>
		/// Hides again only the mother gems that Load had to show, leaving gems that were already
		/// visible as they were.
		/// </summary>
		private void HideShownMotherGems()
		{
			if (this.motherGemBackups == null || this.motherGemBackups.Count == 0)
			{
				return;
			}
			foreach (MotherGemBackup current in this.motherGemBackups)
			{
				if (current.HadToShowGem)
				{
					RhinoDoc.ActiveDoc.Objects.Hide(current.MotherBackUpID, true);
				}
			}
		}

		/// <summary>
		/// Shared handler for the parameter boxes and the rounded-cap checkbox; the cap-height box
		/// is enabled only while rounded cap is checked.
		/// </summary>
		private void numUpDown_height3_ValueChanged(object sender, EventArgs e)
		{
			if (this.updatingControls)
			{
				return;
			}
			this.numUpDown1.Enabled = this.checkBox__2.Checked;
			this.UpdateCutters();
		}

		/// <summary>
		/// Copies the gumball's X and Y offsets from its origin plane into the bottom-point
		/// offsets; index must be valid in gumballs.
		/// </summary>
		private void ApplyGumballOffset(int index, CutterParameters parameters)
		{
			double offsetX;
			double offsetY;
			this.gumballs[index].GetValuesFromOriginPlane(out offsetX, out offsetY);
			parameters.OffsetXBottomPoint = offsetX;
			parameters.OffsetYBottomPoint = offsetY;
		}

		private void labelX65_Click(object sender, EventArgs e)
		{
			EvroTra.Tools.Help.RunHelp("Tools2.htm#Cutter_Studio");
		}

		/// <summary>
		/// Recomputes one cutter after its gumball moves; the sender must be a gumball in the list,
		/// at the same index as its cutter. A copy of the cutter's parameters gets the new offsets.
		/// If the cap cannot be built, the cutter is recomputed with cap height 0 and rounded cap
		/// off. DoWork also calls this on the worker thread with null event args.
		/// </summary>
		private void gumball__OnChange(object sender, EventArgs e)
		{
			GumballOnPlane gump = sender as GumballOnPlane;
			int index = this.gumballs.IndexOf(gump);
			Cutter cutter = this.cutters[index];
			CutterParameters cutterParameters = cutter.Parameter.Duplicate();
			this.ApplyGumballOffset(index, cutterParameters);
			cutter.Parameter = cutterParameters;
			try
			{
				cutter.ComputeGeometryFromOrigin(true, false);
			}
			catch (DynamicCapException)
			{
				cutterParameters.CapHeight = 0.0;
				cutterParameters.RoundedCap = false;
				cutter.Parameter = cutterParameters;
				cutter.ComputeGeometryFromOrigin(false, false);
			}
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Does nothing if the selected preset file is gone, and it applies only presets that carry
		/// parameters, which starts a recompute.
		/// </summary>
		protected override void PresetClick()
		{
			if (!File.Exists(base._presetPath))
			{
				return;
			}
			CutterPreset cutterPreset = new CutterPreset(base._presetPath);
			if (cutterPreset.Parameters != null)
			{
				this.SetParameters(cutterPreset.Parameters, true);
			}
		}

		/// <summary>
		/// Saves the current parameters as a named preset. An empty name or a cancelled input box
		/// stops here. If the preset folder already has the name plus the fixed suffix, the user
		/// confirms before it is overwritten. The preset list is reloaded only when the save
		/// succeeds.
		/// </summary>
		private void labelX63_Click_1(object sender, EventArgs e)
		{
			if (!this.isLoaded)
			{
				return;
			}
			string name = Localize.sCutter;
			DialogResult dialogResult = InputBox.InputBoxTool(Localize.sCutter_in_Line, Localize.sSelect_a_Name, ref name);
			if (string.IsNullOrEmpty(name))
			{
				return;
			}
			CutterParameters cutterParameters;
			this.GetParameters(out cutterParameters);
			if (cutterParameters != null)
			{
				string fileName = name + "_.&lt;Preset&gt;";
				if (File.Exists(Path.Combine(EvroTra.RhinoGoldSettings.Settings.FolderPresetsCutters, fileName)) && MessageBox.Show(Localize.msgThere_are_a_file_with_the_same_name_override, Localize.sOverrideAPreset, MessageBoxButtons.YesNo) == DialogResult.No)
				{
					return;
				}
				Image picture = this.GetPreviewImage();
				CutterPreset preset = new CutterPreset(name, EvroTra.RhinoGoldSettings.Settings.FolderPresetsCutters, picture, cutterParameters, null);
				if (preset.Save())
				{
					this.LoadPresets();
				}
			}
		}

		/// <summary>
		/// Captures a preview framed on the first cutter's bounding box, so at least one cutter
		/// must exist. The gumballs are hidden during the capture and then set back to the switch's
		/// state.
		/// </summary>
		private Image GetPreviewImage()
		{
			this.EnableGumballs(false);
			Image preview = EvroTra.Tools.Graphical.GetPreview(this.cutters[0].Brep().GetBoundingBox(false));
			this.EnableGumballs(this.switchButton__1.Value);
			return preview;
		}

		private void InitializeDisplayMaterials()
		{
			this.layerColor = RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color;
			// Uses the settings' default metal material, or the first metal in the library when
			// none is set.
			this.metalMaterial = ((EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial != null) ? EvroTra.RhinoGoldSettings.Settings.DefaultMetalMaterial : LibraryMaterial.GetFirstMetalMaterial());
			int renderMaterialIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayer.RenderMaterialIndex;
			if (renderMaterialIndex >= 0)
			{
				Material material = RhinoDoc.ActiveDoc.Materials[renderMaterialIndex];
				if (material != null)
				{
					this.layerDisplayMaterial = new DisplayMaterial(material);
				}
			}
			this.transparentDisplayMaterial = new DisplayMaterial(this.layerColor, EvroTra.RhinoGoldSettings.Settings.Transparency);
		}

		private void SetProgressValue(int value)
		{
		}

		private void SetProgressText(string value)
		{
		}

		/// <summary>
		/// A running pass cannot be restarted directly, so it is cancelled and flagged, and
		/// RunWorkerCompleted starts the new pass. Otherwise the old previews and the edited-cutter
		/// list are cleared before the worker starts.
		/// </summary>
		private void UpdateCutters()
		{
			if (this.backgroundWorker.IsBusy)
			{
				this.restartWorker = true;
				this.backgroundWorker.CancelAsync();
				return;
			}
			this.cutters.Clear();
			this.editedCutterObjects.Clear();
			this.backgroundWorker.RunWorkerAsync();
		}

		/// <summary>
		/// Reads the controls into a new CutterParameters. The first two height boxes allow 0,
		/// which is replaced by 0.01. The scale box is a percentage, so 100 becomes 1.0 and 150
		/// becomes 1.5.
		/// </summary>
		private void GetParameters(out CutterParameters parameters)
		{
			double sizeTop = (double)this.numUpDown2.Value;
			double sizeBottom = (double)this.numUpDown7.Value;
			double height1;
			if (this.numUpDown2_2.Value != decimal.Zero)
			{
				height1 = (double)this.numUpDown2_2.Value;
			}
			else
			{
				height1 = 0.01;
			}
			double height2;
			if (this.numUpDown3_2.Value != decimal.Zero)
			{
				height2 = (double)this.numUpDown3_2.Value;
			}
			else
			{
				height2 = 0.01;
			}
			parameters = new CutterParameters(sizeTop, sizeBottom, height1, height2, (double)this.numUpDown4_2.Value, (double)this.numUpDown3.Value, (double)this.numUpDown2_6.Value, (double)this.numUpDown6.Value, (double)this.numUpDown2_4.Value / 100.0, (double)this.numUpDown5.Value, this.baseCurve, this.checkBox__2.Checked, (double)this.numUpDown1.Value);
		}

		/// <summary>
		/// Writes parameters into the controls with change handling suppressed. A value outside a
		/// box's Minimum or Maximum makes the NumericUpDown setter throw. Cap height is written
		/// only for rounded caps. Scale goes back to percent, so 0.8 becomes 80. The curve bitmap
		/// reuses the picture box's current image size, so an image must already be set, as Load
		/// does.
		/// </summary>
		private void SetParameters(CutterParameters parameters, bool update = true)
		{
			this.updatingControls = true;
			this.numUpDown2_2.Value = Convert.ToDecimal(parameters.Height1);
			this.numUpDown3_2.Value = Convert.ToDecimal(parameters.Height2);
			this.numUpDown4_2.Value = Convert.ToDecimal(parameters.Height3);
			this.numUpDown3.Value = Convert.ToDecimal(parameters.Height4);
			this.numUpDown2_6.Value = Convert.ToDecimal(parameters.Height5);
			this.numUpDown2.Value = Convert.ToDecimal(parameters.SizeTop);
			this.numUpDown7.Value = Convert.ToDecimal(parameters.SizeBottom);
			this.numUpDown6.Value = Convert.ToDecimal(parameters.Tape);
			this.numUpDown5.Value = Convert.ToDecimal(parameters.Rotation);
			this.checkBox__2.Checked = parameters.RoundedCap;
			if (parameters.RoundedCap)
			{
				this.numUpDown1.Value = Convert.ToDecimal(parameters.CapHeight);
			}
			this.numUpDown1.Enabled = this.checkBox__2.Checked;
			this.baseCurve = parameters.Curve;
			if (this.baseCurve != null)
			{
				this.pictureBox16.Image = this.baseCurve.GetBitmap(this.pictureBox16.Image.Size, false);
			}
			this.numUpDown2_4.Value = Convert.ToDecimal(parameters.Scale * 100.0);
			this.updatingControls = false;
			if (update)
			{
				this.UpdateCutters();
			}
		}

		/// <summary>
		/// Runs on the worker thread and returns early if no gems have been selected yet. For each
		/// gem it builds a cutter from a copy of the current parameters, while that gem's gumball
		/// plane is temporarily set to the new position and restored afterwards. Progress steps are
		/// 100 divided by the gem count, so 4 gems report 0, 25, 50 and 75. On cancellation the
		/// loop breaks and flags a restart, and the cutters built so far are still swapped in.
		/// </summary>
		private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			if (this.gemIds == null)
			{
				return;
			}
			bool planesChanged = false;
			this.SetProgressText(string.Empty);
			this.restartWorker = false;
			List<Cutter> list = new List<Cutter>();
			CutterParameters cutterParameters;
			this.GetParameters(out cutterParameters);
			double progressStep = 100.0 / (double)this.gemIds.Count;
			for (int i = 0; i < this.gemIds.Count; i++)
			{
				if (this.backgroundWorker.CancellationPending)
				{
					this.restartWorker = true;
					break;
				}
				CutterParameters cutterParameters2 = cutterParameters.Duplicate();
				Plane plane = GetGumballPlane(cutterParameters2, this.gems[i]);
				Plane currentPlane = this.gumballs[i].CurrentPlane;
				if (currentPlane != plane)
				{
					planesChanged = true;
				}
				this.gumballs[i].CurrentPlane = plane;
				Cutter cutter = new Cutter(this.gemIds[i], this.gems[i], cutterParameters2);
				list.Add(cutter);
				try
				{
					cutter.ComputeGeometryFromOrigin(true, false);
				}
				catch (DynamicCapException)
				{
					cutterParameters.CapHeight = 0.0;
					cutterParameters.RoundedCap = false;
					this.ResetRoundedCap();
					DialogResult dialogResult = MessageBox.Show(DynamicCapException.CutterMessage);
					cutter.Parameter = cutterParameters;
					cutter.ComputeGeometryFromOrigin(false, false);
				}
				this.gumballs[i].CurrentPlane = currentPlane;
				this.SetProgressValue((int)((double)i * progressStep));
			}
			lock (this.cutters)
			{
				this.cutters.Clear();
				this.cutters.AddRange(list);
			}
			// If any gumball's target plane moved, every gumball's change handler is replayed so
			// its offset is applied to the newly built cutters.
			if (planesChanged)
			{
				foreach (GumballOnPlane current in this.gumballs)
				{
					this.gumball__OnChange(current, null);
				}
			}
			this.SetProgressText(Localize.Previewing_cutters___);
		}

		private void ResetRoundedCap()
		{
			if (base.InvokeRequired)
			{
				base.Invoke(new UserControlCutterStudioPresets.ResetRoundedCapCallback(this.ResetRoundedCap));
				return;
			}
			this.checkBox__2.Checked = false;
		}

		/// <summary>
		/// Copies the Breps while holding the lock, then draws them outside it, so the worker is
		/// not blocked during drawing.
		/// </summary>
		private void DynamikJewelConduit_PostDrawObjects(object sender, DrawEventArgs e)
		{
			if (this.cutters == null)
			{
				return;
			}
			List<Brep> breps;
			lock (this.cutters)
			{
				breps = (from c in this.cutters
				select c.Brep()).ToList<Brep>();
			}
			CutterConduit.DrawConduit(breps, e);
		}

		/// <summary>
		/// Starts the pending pass when one was requested; otherwise it redraws and resets
		/// progress.
		/// </summary>
		private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (this.restartWorker)
			{
				this.backgroundWorker.RunWorkerAsync();
				return;
			}
			RhinoDoc.ActiveDoc.Views.Redraw();
			this.SetProgressValue(0);
			this.SetProgressText(string.Empty);
		}

		/// <summary>
		/// Adds every non-null preview cutter to the view's bounding box so the previews are not
		/// clipped.
		/// </summary>
		public void ConduitCalculateBoundingBox(object sender, CalculateBoundingBoxEventArgs e)
		{
			if (this.cutters == null)
			{
				return;
			}
			lock (this.cutters)
			{
				CutterConduit.CalculateBoundingBox(from c in this.cutters
				where c != null
				select c.Brep(), e);
			}
		}

		/// <summary>
		/// Enter forces a recompute even when the value did not change.
		/// </summary>
		private void numUpDown_ValueChanged_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.numUpDown_height3_ValueChanged(sender, null);
			}
		}

		/// <summary>
		/// UpdateCutters is called once per gumball; with three gumballs the first call starts the
		/// worker, and the next two cancel it and flag a restart.
		/// </summary>
		private void switchButton1_ValueChanged(object sender, EventArgs e)
		{
			foreach (GumballOnPlane current in this.gumballs)
			{
				current.Enabled = this.switchButton__1.Value;
				this.UpdateCutters();
			}
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// Opens the curve picker, seeded with the current curve if one is set; a null result
		/// leaves the curve unchanged and starts no recompute.
		/// </summary>
		private void pictureBox16_Click(object sender, EventArgs e)
		{
			SelectorBaseCurvesDlg selectorBaseCurvesDlg = (this.baseCurve == null) ? new SelectorBaseCurvesDlg() : new SelectorBaseCurvesDlg(this.baseCurve);
			DialogResult dialogResult = selectorBaseCurvesDlg.ShowDialog();
			RGCurve rGCurve = selectorBaseCurvesDlg.BaseCurveSelected();
			if (rGCurve == null)
			{
				return;
			}
			this.baseCurve = rGCurve;
			this.pictureBox16.Image = this.baseCurve.GetBitmap(this.pictureBox16.Size, false);
			this.UpdateCutters();
		}

		/// <summary>
		/// Rebuilds the gem lists from the selector, keeping copies of only the objects that are
		/// gems, so gemIds can be shorter than the selector's id list. The lists are reset before
		/// the null checks, so a null selector leaves them empty. Old gumballs are unhooked and
		/// disposed, and one new gumball is placed per gem at GetGumballPlane for the current
		/// parameters.
		/// </summary>
		private void selectGeometry1_SelectedGeometry(object sender, GeometryArgs e)
		{
			this.gemIds = new List<Guid>();
			this.gems = new List<IGem>();
			this.selectedGemIds = new List<Guid>();
			if (this.selectGeometry1 == null)
			{
				return;
			}
			if (this.selectGeometry1.IGemsID == null)
			{
				return;
			}
			this.selectedGemIds.AddRange(this.selectGeometry1.IGemsID);
			foreach (Guid current in this.selectedGemIds)
			{
				RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(current);
				if (rhinoObject != null)
				{
					IGem gem = rhinoObject as IGem;
					if (gem != null)
					{
						this.gems.Add(gem.Duplicate());
						this.gemIds.Add(current);
					}
				}
			}
			foreach (GumballOnPlane current2 in this.gumballs)
			{
				current2.OnChange -= new EventHandler(this.gumball__OnChange);
				current2.Dispose();
			}
			this.gumballs.Clear();
			CutterParameters cutterParameters;
			this.GetParameters(out cutterParameters);
			foreach (IGem current3 in this.gems)
			{
				GumballOnPlane gumball = new GumballOnPlane(GetGumballPlane(cutterParameters, current3))
				{
					Enabled = this.switchButton__1.Value
				};
				gumball.OnChange += new EventHandler(this.gumball__OnChange);
				this.gumballs.Add(gumball);
			}
			this.HideShownMotherGems();
			this.UpdateCutters();
		}

		/// <summary>
		/// Sets up materials, the worker and the conduit handlers, then takes over every selected
		/// cutter whose mother object exists and is a gem. Each such mother gem is backed up, shown
		/// if hidden, and selected, and its cutter is hidden and recorded. The first such cutter's
		/// parameters seed the controls.
		/// </summary>
		private void UserControlCutterStudioPresets_Load(object sender, EventArgs e)
		{
			this.isLoaded = false;
			this.InitializeDisplayMaterials();
			this.backgroundWorker = new BackgroundWorker();
			this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
			this.backgroundWorker.DoWork += new DoWorkEventHandler(this.backgroundWorker_DoWork);
			this.backgroundWorker.WorkerSupportsCancellation = true;
			DisplayPipeline.CalculateBoundingBox += new EventHandler<CalculateBoundingBoxEventArgs>(this.ConduitCalculateBoundingBox);
			DisplayPipeline.PostDrawObjects += new EventHandler<DrawEventArgs>(this.DynamikJewelConduit_PostDrawObjects);
			this.LoadPresets();
			List<RhinoObject> list = new List<RhinoObject>(RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false));
			bool isFirst = true;
			CutterParameters cutterParameters = null;
			this.motherGemBackups = new List<MotherGemBackup>();
			foreach (RhinoObject current in list)
			{
				if (current is CutterObject)
				{
					CutterObject cutterObject = current as CutterObject;
					RhinoObject rhinoObject = RhinoDoc.ActiveDoc.Objects.Find(cutterObject.MotherID);
					if (rhinoObject != null && rhinoObject is IGem)
					{
						this.motherGemBackups.Add(new MotherGemBackup
						{
							MotherBackUpID = rhinoObject.Id,
							HadToShowGem = !rhinoObject.Visible
						});
						if (!rhinoObject.Visible)
						{
							RhinoDoc.ActiveDoc.Objects.Show(rhinoObject, true);
						}
						rhinoObject.Select(true, false);
						this.editedCutterObjects.Add(cutterObject);
						this.editedCutterIds.Add(cutterObject.Id);
						RhinoDoc.ActiveDoc.Objects.Hide(cutterObject, true);
						if (isFirst)
						{
							cutterParameters = cutterObject.Cutter.Parameter;
							isFirst = false;
						}
					}
				}
			}
			if (cutterParameters != null && cutterParameters.Curve != null)
			{
				this.pictureBox16.Image = cutterParameters.Curve.GetBitmap(this.pictureBox16.Size, false);
				this.baseCurve = cutterParameters.Curve;
			}
			else
			{
				RGCurve rGCurve = LibraryBaseCurves.GetDefault();
				this.pictureBox16.Image = rGCurve.GetBitmap(this.pictureBox16.Size, false);
			}
			// The controls keep their designer defaults unless an edited cutter supplied
			// parameters, and update is false so no recompute starts here.
			if (list.Count > 0 && cutterParameters != null)
			{
				this.SetParameters(cutterParameters, false);
			}
			// This runs after the mother gems of edited cutters were selected above.
			this.selectGeometry1.LoadRhinoPreSelectedGeometry(null, true);
			// Opens the advanced tab when existing cutters are being edited, and the elements tab
			// otherwise.
			this.tabControlMain.SelectedPanel = ((this.editedCutterIds.Any<Guid>()) ? this.tabControlPanelAdvanced : this.tabControlPanelElements);
			this.isLoaded = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the selector, the two-tab parameter group and the progress bar on the advanced
		/// tab. The parameter boxes and the rounded-cap checkbox route their change and Enter-key
		/// events to the shared handlers. It also wires the base control's save and help buttons
		/// and this control's Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(UserControlCutterStudioPresets));
			this.tableLayoutPanel44 = new TableLayoutPanel();
			this.selectGeometry1 = new SelectGeometry();
			this.groupPanel5 = new GroupPanel();
			this.tabControl3 = new TabControl();
			this.tabControlPanel6 = new TabControlPanel();
			this.tableLayoutPanel49 = new TableLayoutPanel();
			this.tableLayoutPanel50 = new TableLayoutPanel();
			this.tableLayoutPanel57 = new TableLayoutPanel();
			this.labelX56 = new Label();
			this.numUpDown1 = new NumericUpDown();
			this.pictureBox16 = new PictureBox();
			this.checkBox__2 = new CheckBoxX();
			this.switchButton__1 = new SwitchButton();
			this.label4__1 = new LabelX();
			this.tableLayoutPanel48 = new TableLayoutPanel();
			this.label2__2 = new LabelX();
			this.numUpDown5 = new NumericUpDown();
			this.panel1__1 = new Panel();
			this.label6__1 = new Label();
			this.label5__1 = new Label();
			this.numUpDown2 = new NumericUpDown();
			this.label18__1 = new Label();
			this.numUpDown6 = new NumericUpDown();
			this.numUpDown7 = new NumericUpDown();
			this.pictureBox15 = new PictureBox();
			this.tableLayoutPanel56 = new TableLayoutPanel();
			this.labelX98 = new LabelX();
			this.numUpDown2_4 = new NumericUpDown();
			this.label32__1 = new Label();
			this.tabItem6 = new TabItem(this.components);
			this.tabControlPanel7 = new TabControlPanel();
			this.tableLayoutPanel51 = new TableLayoutPanel();
			this.pictureBox1 = new PictureBox();
			this.panel2__1 = new Panel();
			this.tableLayoutPanel52 = new TableLayoutPanel();
			this.numUpDown2_2 = new NumericUpDown();
			this.label8__1 = new Label();
			this.numUpDown2_6 = new NumericUpDown();
			this.label19__1 = new Label();
			this.numUpDown3 = new NumericUpDown();
			this.label17__1 = new Label();
			this.label31__1 = new Label();
			this.numUpDown3_2 = new NumericUpDown();
			this.label33__1 = new Label();
			this.numUpDown4_2 = new NumericUpDown();
			this.labelX97 = new LabelX();
			this.numUpDown8 = new NumericUpDown();
			this.label34__1 = new Label();
			this.tabItem5 = new TabItem(this.components);
			this.progressBarX1 = new ProgressBarX();
			this.panel2.SuspendLayout();
			((ISupportInitialize)this.tabControlMain).BeginInit();
			this.tabControlMain.SuspendLayout();
			this.tabControlPanelElements.SuspendLayout();
			this.tabControlPanelAdvanced.SuspendLayout();
			this.tableLayoutPanel44.SuspendLayout();
			this.groupPanel5.SuspendLayout();
			((ISupportInitialize)this.tabControl3).BeginInit();
			this.tabControl3.SuspendLayout();
			this.tabControlPanel6.SuspendLayout();
			this.tableLayoutPanel49.SuspendLayout();
			this.tableLayoutPanel50.SuspendLayout();
			this.tableLayoutPanel57.SuspendLayout();
			((ISupportInitialize)this.numUpDown1).BeginInit();
			((ISupportInitialize)this.pictureBox16).BeginInit();
			this.tableLayoutPanel48.SuspendLayout();
			((ISupportInitialize)this.numUpDown5).BeginInit();
			this.panel1__1.SuspendLayout();
			((ISupportInitialize)this.numUpDown2).BeginInit();
			((ISupportInitialize)this.numUpDown6).BeginInit();
			((ISupportInitialize)this.numUpDown7).BeginInit();
			((ISupportInitialize)this.pictureBox15).BeginInit();
			this.tableLayoutPanel56.SuspendLayout();
			((ISupportInitialize)this.numUpDown2_4).BeginInit();
			this.tabControlPanel7.SuspendLayout();
			this.tableLayoutPanel51.SuspendLayout();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			this.panel2__1.SuspendLayout();
			this.tableLayoutPanel52.SuspendLayout();
			((ISupportInitialize)this.numUpDown2_2).BeginInit();
			((ISupportInitialize)this.numUpDown2_6).BeginInit();
			((ISupportInitialize)this.numUpDown3).BeginInit();
			((ISupportInitialize)this.numUpDown3_2).BeginInit();
			((ISupportInitialize)this.numUpDown4_2).BeginInit();
			((ISupportInitialize)this.numUpDown8).BeginInit();
			base.SuspendLayout();
			this.buttonXSave.Click += new EventHandler(this.labelX63_Click_1);
			this.panel2.Size = new Size(1485, 38);
			this.buttonXHelp.Click += new EventHandler(this.labelX65_Click);
			this.listViewElements.Size = new Size(1483, 499);
			this.tabControlMain.SelectedTabIndex = 2;
			this.tabControlMain.Size = new Size(1485, 542);
			this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelPresets, 0);
			this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelElements, 0);
			this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelAdvanced, 0);
			this.tabControlPanelElements.Size = new Size(1485, 501);
			this.tabControlPanelElements.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
			this.tabControlPanelElements.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
			this.tabControlPanelElements.Style.Border = eBorderType.SingleLine;
			this.tabControlPanelElements.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
			this.tabControlPanelElements.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
			this.tabControlPanelElements.Style.GradientAngle = 90;
			this.tabControlPanelAdvanced.Controls.Add(this.tableLayoutPanel44);
			this.tabControlPanelAdvanced.Size = new Size(1485, 501);
			this.tabControlPanelAdvanced.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
			this.tabControlPanelAdvanced.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
			this.tabControlPanelAdvanced.Style.Border = eBorderType.SingleLine;
			this.tabControlPanelAdvanced.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
			this.tabControlPanelAdvanced.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
			this.tabControlPanelAdvanced.Style.GradientAngle = 90;
			this.tabControlPanelPresets.Size = new Size(1485, 501);
			this.tabControlPanelPresets.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
			this.tabControlPanelPresets.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
			this.tabControlPanelPresets.Style.Border = eBorderType.SingleLine;
			this.tabControlPanelPresets.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
			this.tabControlPanelPresets.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
			this.tabControlPanelPresets.Style.GradientAngle = 90;
			this.buttonXRedo.Visible = false;
			this.tableLayoutPanel44.BackColor = Color.Transparent;
			this.tableLayoutPanel44.ColumnCount = 1;
			this.tableLayoutPanel44.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel44.Controls.Add(this.selectGeometry1, 0, 0);
			this.tableLayoutPanel44.Controls.Add(this.groupPanel5, 0, 1);
			this.tableLayoutPanel44.Controls.Add(this.progressBarX1, 0, 2);
			this.tableLayoutPanel44.Dock = DockStyle.Fill;
			this.tableLayoutPanel44.Location = new Point(1, 1);
			this.tableLayoutPanel44.Name = "tableLayoutPanel44";
			this.tableLayoutPanel44.RowCount = 5;
			this.tableLayoutPanel44.RowStyles.Add(new RowStyle(SizeType.Absolute, 83f));
			this.tableLayoutPanel44.RowStyles.Add(new RowStyle(SizeType.Absolute, 286f));
			this.tableLayoutPanel44.RowStyles.Add(new RowStyle(SizeType.Absolute, 29f));
			this.tableLayoutPanel44.RowStyles.Add(new RowStyle(SizeType.Absolute, 47f));
			this.tableLayoutPanel44.RowStyles.Add(new RowStyle(SizeType.Absolute, 64f));
			this.tableLayoutPanel44.Size = new Size(1483, 499);
			this.tableLayoutPanel44.TabIndex = 136;
			this.selectGeometry1.BackColor = Color.Transparent;
			this.selectGeometry1.BackgroundImage = (Image)componentResourceManager.GetObject("selectGeometry1.BackgroundImage");
			this.selectGeometry1.BailCurve = null;
			this.selectGeometry1.BaseCurve = null;
			this.selectGeometry1.ChannelProfile = null;
			this.selectGeometry1.CurveType = CurveType.Any;
			this.selectGeometry1.CustomDisplayText = null;
			this.selectGeometry1.CustomToolTipBottomLeftText = null;
			this.selectGeometry1.CustomToolTipBottomRightText = null;
			this.selectGeometry1.CustomToolTipMainText = null;
			this.selectGeometry1.CustomToolTipTopLeftText = null;
			this.selectGeometry1.CustomToolTipTopRightText = null;
			this.selectGeometry1.Dock = DockStyle.Fill;
			this.selectGeometry1.Flash = true;
			this.selectGeometry1.Flip = false;
			this.selectGeometry1.GemTemplate = null;
			this.selectGeometry1.GeometryType = GeometryType.GemAndCabochon;
			this.selectGeometry1.HideElements = false;
			this.selectGeometry1.HideMainButton = false;
			this.selectGeometry1.ImagePath = null;
			this.selectGeometry1.IsSelecting = false;
			this.selectGeometry1.LoadDefaultElement = true;
			this.selectGeometry1.Location = new Point(4, 4);
			this.selectGeometry1.LockElements = true;
			this.selectGeometry1.Margin = new Padding(4);
			this.selectGeometry1.Material = null;
			this.selectGeometry1.Name = "selectGeometry1";
			this.selectGeometry1.Profile = null;
			this.selectGeometry1.QuantityInterval = false;
			this.selectGeometry1.QuantityToSelect = 0u;
			this.selectGeometry1.Required = true;
			this.selectGeometry1.RhinoMold = false;
			this.selectGeometry1.SecondRing = null;
			this.selectGeometry1.ShankCurve = null;
			this.selectGeometry1.ShowFlipButton = false;
			this.selectGeometry1.ShowTextInViewport = true;
			this.selectGeometry1.SideCurve = null;
			this.selectGeometry1.SignetTopCurve = null;
			this.selectGeometry1.Size = new Size(1475, 75);
			this.selectGeometry1.SubObjectSelection = false;
			this.selectGeometry1.TabIndex = 134;
			this.selectGeometry1.Texture = null;
			this.selectGeometry1.WorkAsButton = false;
			this.selectGeometry1.SelectedGeometry += new EventHandler<GeometryArgs>(this.selectGeometry1_SelectedGeometry);
			this.groupPanel5.CanvasColor = SystemColors.Control;
			this.groupPanel5.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			this.groupPanel5.Controls.Add(this.tabControl3);
			this.groupPanel5.DisabledBackColor = Color.Empty;
			this.groupPanel5.Dock = DockStyle.Fill;
			this.groupPanel5.Location = new Point(3, 86);
			this.groupPanel5.Name = "groupPanel5";
			this.groupPanel5.Size = new Size(1477, 280);
			this.groupPanel5.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			this.groupPanel5.Style.BackColorGradientAngle = 90;
			this.groupPanel5.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			this.groupPanel5.Style.BorderBottom = eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderBottomWidth = 1;
			this.groupPanel5.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			this.groupPanel5.Style.BorderLeft = eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderLeftWidth = 1;
			this.groupPanel5.Style.BorderRight = eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderRightWidth = 1;
			this.groupPanel5.Style.BorderTop = eStyleBorderType.Solid;
			this.groupPanel5.Style.BorderTopWidth = 1;
			this.groupPanel5.Style.CornerDiameter = 4;
			this.groupPanel5.Style.CornerType = eCornerType.Rounded;
			this.groupPanel5.Style.TextAlignment = eStyleTextAlignment.Center;
			this.groupPanel5.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			this.groupPanel5.Style.TextLineAlignment = eStyleTextAlignment.Near;
			this.groupPanel5.StyleMouseDown.CornerType = eCornerType.Square;
			this.groupPanel5.StyleMouseOver.CornerType = eCornerType.Square;
			this.groupPanel5.TabIndex = 98;
			this.groupPanel5.Text = "groupPanel5";
			this.tabControl3.BackColor = Color.Transparent;
			this.tabControl3.CanReorderTabs = true;
			this.tabControl3.Controls.Add(this.tabControlPanel7);
			this.tabControl3.Controls.Add(this.tabControlPanel6);
			this.tabControl3.Dock = DockStyle.Fill;
			this.tabControl3.Location = new Point(0, 0);
			this.tabControl3.Name = "tabControl3";
			this.tabControl3.SelectedTabFont = new Font("Arial", 8.25f, FontStyle.Bold);
			this.tabControl3.SelectedTabIndex = 0;
			this.tabControl3.Size = new Size(1471, 259);
			this.tabControl3.Style = eTabStripStyle.Metro;
			this.tabControl3.TabIndex = 72;
			this.tabControl3.TabLayoutType = eTabLayoutType.MultiLineFit;
			this.tabControl3.Tabs.Add(this.tabItem5);
			this.tabControl3.Tabs.Add(this.tabItem6);
			this.tabControl3.Text = "tabControl3";
			this.tabControlPanel6.Controls.Add(this.tableLayoutPanel49);
			this.tabControlPanel6.DisabledBackColor = Color.Empty;
			this.tabControlPanel6.Dock = DockStyle.Fill;
			this.tabControlPanel6.Location = new Point(0, 41);
			this.tabControlPanel6.Name = "tabControlPanel6";
			this.tabControlPanel6.Padding = new Padding(1);
			this.tabControlPanel6.Size = new Size(1471, 218);
			this.tabControlPanel6.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
			this.tabControlPanel6.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
			this.tabControlPanel6.Style.Border = eBorderType.SingleLine;
			this.tabControlPanel6.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
			this.tabControlPanel6.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
			this.tabControlPanel6.Style.GradientAngle = 90;
			this.tabControlPanel6.TabIndex = 2;
			this.tabControlPanel6.TabItem = this.tabItem6;
			this.tableLayoutPanel49.BackColor = Color.Transparent;
			this.tableLayoutPanel49.ColumnCount = 2;
			this.tableLayoutPanel49.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 142f));
			this.tableLayoutPanel49.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel49.Controls.Add(this.tableLayoutPanel50, 1, 0);
			this.tableLayoutPanel49.Controls.Add(this.tableLayoutPanel48, 0, 1);
			this.tableLayoutPanel49.Controls.Add(this.panel1__1, 0, 0);
			this.tableLayoutPanel49.Controls.Add(this.tableLayoutPanel56, 1, 1);
			this.tableLayoutPanel49.Dock = DockStyle.Fill;
			this.tableLayoutPanel49.Location = new Point(1, 1);
			this.tableLayoutPanel49.Name = "tableLayoutPanel49";
			this.tableLayoutPanel49.RowCount = 2;
			this.tableLayoutPanel49.RowStyles.Add(new RowStyle(SizeType.Absolute, 175f));
			this.tableLayoutPanel49.RowStyles.Add(new RowStyle(SizeType.Absolute, 8f));
			this.tableLayoutPanel49.Size = new Size(1469, 216);
			this.tableLayoutPanel49.TabIndex = 133;
			this.tableLayoutPanel50.ColumnCount = 1;
			this.tableLayoutPanel50.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			this.tableLayoutPanel50.Controls.Add(this.tableLayoutPanel57, 0, 2);
			this.tableLayoutPanel50.Controls.Add(this.pictureBox16, 0, 0);
			this.tableLayoutPanel50.Controls.Add(this.checkBox__2, 0, 1);
			this.tableLayoutPanel50.Controls.Add(this.switchButton__1, 0, 4);
			this.tableLayoutPanel50.Controls.Add(this.label4__1, 0, 3);
			this.tableLayoutPanel50.Dock = DockStyle.Fill;
			this.tableLayoutPanel50.Location = new Point(145, 3);
			this.tableLayoutPanel50.Name = "tableLayoutPanel50";
			this.tableLayoutPanel50.RowCount = 5;
			this.tableLayoutPanel50.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			this.tableLayoutPanel50.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
			this.tableLayoutPanel50.RowStyles.Add(new RowStyle(SizeType.Absolute, 31f));
			this.tableLayoutPanel50.RowStyles.Add(new RowStyle(SizeType.Absolute, 17f));
			this.tableLayoutPanel50.RowStyles.Add(new RowStyle(SizeType.Absolute, 24f));
			this.tableLayoutPanel50.Size = new Size(1321, 169);
			this.tableLayoutPanel50.TabIndex = 134;
			this.tableLayoutPanel57.BackColor = Color.Transparent;
			this.tableLayoutPanel57.ColumnCount = 2;
			this.tableLayoutPanel57.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel57.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 28f));
			this.tableLayoutPanel57.Controls.Add(this.labelX56, 1, 0);
			this.tableLayoutPanel57.Controls.Add(this.numUpDown1, 0, 0);
			this.tableLayoutPanel57.Dock = DockStyle.Fill;
			this.tableLayoutPanel57.Location = new Point(3, 100);
			this.tableLayoutPanel57.Name = "tableLayoutPanel57";
			this.tableLayoutPanel57.RowCount = 1;
			this.tableLayoutPanel57.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel57.Size = new Size(1315, 25);
			this.tableLayoutPanel57.TabIndex = 134;
			this.labelX56.AutoSize = true;
			this.labelX56.BackColor = Color.Transparent;
			this.labelX56.Location = new Point(1290, 6);
			this.labelX56.Margin = new Padding(3, 6, 3, 0);
			this.labelX56.Name = "labelX56";
			this.labelX56.Size = new Size(15, 13);
			this.labelX56.TabIndex = 95;
			this.labelX56.Text = "%";
			this.numUpDown1.Dock = DockStyle.Fill;
			this.numUpDown1.Increment = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.numUpDown1.Location = new Point(3, 3);
			this.numUpDown1.Maximum = new decimal(new int[]
			{
				200,
				0,
				0,
				0
			});
			this.numUpDown1.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.numUpDown1.Name = "numUpDown1";
			this.numUpDown1.Size = new Size(1281, 20);
			this.numUpDown1.TabIndex = 94;
			this.numUpDown1.TextAlign = HorizontalAlignment.Center;
			this.numUpDown1.Value = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.numUpDown1.ValueChanged += new EventHandler(this.numUpDown_height3_ValueChanged);
			this.numUpDown1.KeyUp += new KeyEventHandler(this.numUpDown_ValueChanged_KeyUp);
			this.pictureBox16.BackColor = Color.Transparent;
			this.pictureBox16.BorderStyle = BorderStyle.FixedSingle;
			this.pictureBox16.Location = new Point(3, 3);
			this.pictureBox16.Name = "pictureBox16";
			this.pictureBox16.Size = new Size(93, 62);
			this.pictureBox16.TabIndex = 93;
			this.pictureBox16.TabStop = false;
			this.pictureBox16.Click += new EventHandler(this.pictureBox16_Click);
			this.checkBox__2.BackColor = Color.Transparent;
			this.checkBox__2.BackgroundStyle.CornerType = eCornerType.Square;
			this.checkBox__2.Dock = DockStyle.Fill;
			this.checkBox__2.Location = new Point(3, 76);
			this.checkBox__2.Name = "checkBox__2";
			this.checkBox__2.Size = new Size(1315, 18);
			this.checkBox__2.Style = eDotNetBarStyle.StyleManagerControlled;
			this.checkBox__2.TabIndex = 96;
			this.checkBox__2.Text = "checkBox__2";
			this.checkBox__2.CheckedChanged += new EventHandler(this.numUpDown_height3_ValueChanged);
			this.switchButton__1.BackgroundStyle.CornerType = eCornerType.Square;
			this.switchButton__1.Location = new Point(3, 148);
			this.switchButton__1.Name = "switchButton__1";
			this.switchButton__1.Size = new Size(63, 17);
			this.switchButton__1.Style = eDotNetBarStyle.StyleManagerControlled;
			this.switchButton__1.TabIndex = 97;
			this.switchButton__1.ValueChanged += new EventHandler(this.switchButton1_ValueChanged);
			this.label4__1.BackColor = Color.Transparent;
			this.label4__1.BackgroundStyle.CornerType = eCornerType.Square;
			this.label4__1.Dock = DockStyle.Fill;
			this.label4__1.Location = new Point(3, 131);
			this.label4__1.Name = "label4__1";
			this.label4__1.RightToLeft = RightToLeft.Yes;
			this.label4__1.Size = new Size(1315, 11);
			this.label4__1.TabIndex = 98;
			this.label4__1.Text = "Shadow";
			this.label4__1.TextAlignment = StringAlignment.Far;
			this.tableLayoutPanel48.ColumnCount = 2;
			this.tableLayoutPanel48.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 71f));
			this.tableLayoutPanel48.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel48.Controls.Add(this.label2__2, 0, 0);
			this.tableLayoutPanel48.Controls.Add(this.numUpDown5, 1, 0);
			this.tableLayoutPanel48.Location = new Point(3, 178);
			this.tableLayoutPanel48.Name = "tableLayoutPanel48";
			this.tableLayoutPanel48.RowCount = 1;
			this.tableLayoutPanel48.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel48.Size = new Size(136, 29);
			this.tableLayoutPanel48.TabIndex = 134;
			this.label2__2.BackColor = Color.Transparent;
			this.label2__2.BackgroundStyle.CornerType = eCornerType.Square;
			this.label2__2.Dock = DockStyle.Fill;
			this.label2__2.Location = new Point(3, 3);
			this.label2__2.Name = "label2__2";
			this.label2__2.Size = new Size(65, 23);
			this.label2__2.TabIndex = 89;
			this.label2__2.Text = "Size Min : ";
			this.label2__2.TextAlignment = StringAlignment.Far;
			this.numUpDown5.Dock = DockStyle.Fill;
			this.numUpDown5.Increment = new decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			this.numUpDown5.Location = new Point(74, 3);
			this.numUpDown5.Maximum = new decimal(new int[]
			{
				360,
				0,
				0,
				0
			});
			this.numUpDown5.Name = "numUpDown5";
			this.numUpDown5.Size = new Size(59, 20);
			this.numUpDown5.TabIndex = 88;
			this.numUpDown5.TextAlign = HorizontalAlignment.Center;
			this.numUpDown5.ValueChanged += new EventHandler(this.numUpDown_height3_ValueChanged);
			this.numUpDown5.KeyUp += new KeyEventHandler(this.numUpDown_ValueChanged_KeyUp);
			this.panel1__1.Controls.Add(this.label6__1);
			this.panel1__1.Controls.Add(this.label5__1);
			this.panel1__1.Controls.Add(this.numUpDown2);
			this.panel1__1.Controls.Add(this.label18__1);
			this.panel1__1.Controls.Add(this.numUpDown6);
			this.panel1__1.Controls.Add(this.numUpDown7);
			this.panel1__1.Controls.Add(this.pictureBox15);
			this.panel1__1.Dock = DockStyle.Fill;
			this.panel1__1.Location = new Point(3, 3);
			this.panel1__1.Name = "panel1__1";
			this.panel1__1.Size = new Size(136, 169);
			this.panel1__1.TabIndex = 0;
			this.label6__1.AutoSize = true;
			this.label6__1.BackColor = Color.Transparent;
			this.label6__1.Location = new Point(113, 150);
			this.label6__1.Name = "label6__1";
			this.label6__1.Size = new Size(15, 13);
			this.label6__1.TabIndex = 86;
			this.label6__1.Text = "%";
			this.label5__1.AutoSize = true;
			this.label5__1.BackColor = Color.Transparent;
			this.label5__1.Location = new Point(113, 4);
			this.label5__1.Name = "label5__1";
			this.label5__1.Size = new Size(15, 13);
			this.label5__1.TabIndex = 85;
			this.label5__1.Text = "%";
			this.numUpDown2.Increment = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.numUpDown2.Location = new Point(55, 2);
			this.numUpDown2.Maximum = new decimal(new int[]
			{
				500,
				0,
				0,
				0
			});
			this.numUpDown2.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				131072
			});
			this.numUpDown2.Name = "numUpDown2";
			this.numUpDown2.Size = new Size(57, 20);
			this.numUpDown2.TabIndex = 82;
			this.numUpDown2.TextAlign = HorizontalAlignment.Center;
			this.numUpDown2.Value = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.numUpDown2.ValueChanged += new EventHandler(this.numUpDown_height3_ValueChanged);
			this.numUpDown2.KeyUp += new KeyEventHandler(this.numUpDown_ValueChanged_KeyUp);
			this.label18__1.AutoSize = true;
			this.label18__1.BackColor = Color.Transparent;
			this.label18__1.Location = new Point(50, 112);
			this.label18__1.Name = "label18__1";
			this.label18__1.Size = new Size(15, 13);
			this.label18__1.TabIndex = 87;
			this.label18__1.Text = "%";
			this.numUpDown6.Increment = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.numUpDown6.Location = new Point(-5, 110);
			this.numUpDown6.Maximum = new decimal(new int[]
			{
				180,
				0,
				0,
				0
			});
			this.numUpDown6.Minimum = new decimal(new int[]
			{
				5,
				0,
				0,
				131072
			});
			this.numUpDown6.Name = "numUpDown6";
			this.numUpDown6.Size = new Size(58, 20);
			this.numUpDown6.TabIndex = 84;
			this.numUpDown6.TextAlign = HorizontalAlignment.Center;
			this.numUpDown6.Value = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.numUpDown6.ValueChanged += new EventHandler(this.numUpDown_height3_ValueChanged);
			this.numUpDown6.KeyUp += new KeyEventHandler(this.numUpDown_ValueChanged_KeyUp);
			this.numUpDown7.Increment = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.numUpDown7.Location = new Point(55, 147);
			this.numUpDown7.Maximum = new decimal(new int[]
			{
				500,
				0,
				0,
				0
			});
			this.numUpDown7.Minimum = new decimal(new int[]
			{
				5,
				0,
				0,
				131072
			});
			this.numUpDown7.Name = "numUpDown7";
			this.numUpDown7.Size = new Size(57, 20);
			this.numUpDown7.TabIndex = 83;
			this.numUpDown7.TextAlign = HorizontalAlignment.Center;
			this.numUpDown7.Value = new decimal(new int[]
			{
				35,
				0,
				0,
				0
			});
			this.numUpDown7.ValueChanged += new EventHandler(this.numUpDown_height3_ValueChanged);
			this.numUpDown7.KeyUp += new KeyEventHandler(this.numUpDown_ValueChanged_KeyUp);
			this.pictureBox15.BackColor = Color.Transparent;
			this.pictureBox15.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureBox15.Image = (Image)componentResourceManager.GetObject("pictureBox15.Image");
			this.pictureBox15.Location = new Point(58, 26);
			this.pictureBox15.Name = "pictureBox15";
			this.pictureBox15.Size = new Size(58, 122);
			this.pictureBox15.TabIndex = 81;
			this.pictureBox15.TabStop = false;
			this.tableLayoutPanel56.ColumnCount = 3;
			this.tableLayoutPanel56.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 49f));
			this.tableLayoutPanel56.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel56.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 31f));
			this.tableLayoutPanel56.Controls.Add(this.labelX98, 0, 0);
			this.tableLayoutPanel56.Controls.Add(this.numUpDown2_4, 1, 0);
			this.tableLayoutPanel56.Controls.Add(this.label32__1, 2, 0);
			this.tableLayoutPanel56.Dock = DockStyle.Fill;
			this.tableLayoutPanel56.Location = new Point(145, 178);
			this.tableLayoutPanel56.Name = "tableLayoutPanel56";
			this.tableLayoutPanel56.RowCount = 1;
			this.tableLayoutPanel56.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel56.Size = new Size(1321, 35);
			this.tableLayoutPanel56.TabIndex = 135;
			this.labelX98.BackColor = Color.Transparent;
			this.labelX98.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX98.Dock = DockStyle.Fill;
			this.labelX98.Location = new Point(3, 3);
			this.labelX98.Name = "labelX98";
			this.labelX98.Size = new Size(43, 29);
			this.labelX98.TabIndex = 92;
			this.labelX98.Text = "Rotation : ";
			this.labelX98.TextAlignment = StringAlignment.Far;
			this.numUpDown2_4.Dock = DockStyle.Fill;
			this.numUpDown2_4.Increment = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.numUpDown2_4.Location = new Point(52, 3);
			this.numUpDown2_4.Maximum = new decimal(new int[]
			{
				200,
				0,
				0,
				0
			});
			this.numUpDown2_4.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.numUpDown2_4.Name = "numUpDown2_4";
			this.numUpDown2_4.Size = new Size(1235, 20);
			this.numUpDown2_4.TabIndex = 90;
			this.numUpDown2_4.TextAlign = HorizontalAlignment.Center;
			this.numUpDown2_4.Value = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.numUpDown2_4.ValueChanged += new EventHandler(this.numUpDown_height3_ValueChanged);
			this.numUpDown2_4.KeyUp += new KeyEventHandler(this.numUpDown_ValueChanged_KeyUp);
			this.label32__1.AutoSize = true;
			this.label32__1.BackColor = Color.Transparent;
			this.label32__1.Dock = DockStyle.Fill;
			this.label32__1.Location = new Point(1293, 6);
			this.label32__1.Margin = new Padding(3, 6, 3, 0);
			this.label32__1.Name = "label32__1";
			this.label32__1.Size = new Size(25, 29);
			this.label32__1.TabIndex = 91;
			this.label32__1.Text = "%";
			this.tabItem6.AttachedControl = this.tabControlPanel6;
			this.tabItem6.Image = (Image)componentResourceManager.GetObject("tabItem6.Image");
			this.tabItem6.Name = "tabItem6";
			this.tabItem6.Text = "tabItem6";
			this.tabControlPanel7.Controls.Add(this.tableLayoutPanel51);
			this.tabControlPanel7.Controls.Add(this.labelX97);
			this.tabControlPanel7.Controls.Add(this.numUpDown8);
			this.tabControlPanel7.Controls.Add(this.label34__1);
			this.tabControlPanel7.DisabledBackColor = Color.Empty;
			this.tabControlPanel7.Dock = DockStyle.Fill;
			this.tabControlPanel7.Location = new Point(0, 41);
			this.tabControlPanel7.Name = "tabControlPanel7";
			this.tabControlPanel7.Padding = new Padding(1);
			this.tabControlPanel7.Size = new Size(1471, 218);
			this.tabControlPanel7.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
			this.tabControlPanel7.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
			this.tabControlPanel7.Style.Border = eBorderType.SingleLine;
			this.tabControlPanel7.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
			this.tabControlPanel7.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
			this.tabControlPanel7.Style.GradientAngle = 90;
			this.tabControlPanel7.TabIndex = 1;
			this.tabControlPanel7.TabItem = this.tabItem5;
			this.tableLayoutPanel51.BackColor = Color.Transparent;
			this.tableLayoutPanel51.ColumnCount = 2;
			this.tableLayoutPanel51.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 98f));
			this.tableLayoutPanel51.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel51.Controls.Add(this.pictureBox1, 0, 0);
			this.tableLayoutPanel51.Controls.Add(this.panel2__1, 1, 0);
			this.tableLayoutPanel51.Dock = DockStyle.Fill;
			this.tableLayoutPanel51.Location = new Point(1, 1);
			this.tableLayoutPanel51.Name = "tableLayoutPanel51";
			this.tableLayoutPanel51.RowCount = 1;
			this.tableLayoutPanel51.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel51.Size = new Size(1469, 216);
			this.tableLayoutPanel51.TabIndex = 81;
			this.pictureBox1.BackColor = Color.Transparent;
			this.pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(3, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(91, 181);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 79;
			this.pictureBox1.TabStop = false;
			this.panel2__1.Controls.Add(this.tableLayoutPanel52);
			this.panel2__1.Dock = DockStyle.Fill;
			this.panel2__1.Location = new Point(101, 3);
			this.panel2__1.Name = "panel2__1";
			this.panel2__1.Size = new Size(1365, 210);
			this.panel2__1.TabIndex = 80;
			this.tableLayoutPanel52.ColumnCount = 2;
			this.tableLayoutPanel52.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			this.tableLayoutPanel52.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			this.tableLayoutPanel52.Controls.Add(this.numUpDown2_2, 0, 0);
			this.tableLayoutPanel52.Controls.Add(this.label8__1, 1, 0);
			this.tableLayoutPanel52.Controls.Add(this.numUpDown2_6, 0, 4);
			this.tableLayoutPanel52.Controls.Add(this.label19__1, 1, 3);
			this.tableLayoutPanel52.Controls.Add(this.numUpDown3, 0, 3);
			this.tableLayoutPanel52.Controls.Add(this.label17__1, 1, 2);
			this.tableLayoutPanel52.Controls.Add(this.label31__1, 1, 4);
			this.tableLayoutPanel52.Controls.Add(this.numUpDown3_2, 0, 1);
			this.tableLayoutPanel52.Controls.Add(this.label33__1, 1, 1);
			this.tableLayoutPanel52.Controls.Add(this.numUpDown4_2, 0, 2);
			this.tableLayoutPanel52.Dock = DockStyle.Fill;
			this.tableLayoutPanel52.Location = new Point(0, 0);
			this.tableLayoutPanel52.Name = "tableLayoutPanel52";
			this.tableLayoutPanel52.RowCount = 5;
			this.tableLayoutPanel52.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			this.tableLayoutPanel52.RowStyles.Add(new RowStyle(SizeType.Absolute, 29f));
			this.tableLayoutPanel52.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
			this.tableLayoutPanel52.RowStyles.Add(new RowStyle(SizeType.Absolute, 42f));
			this.tableLayoutPanel52.RowStyles.Add(new RowStyle(SizeType.Absolute, 12f));
			this.tableLayoutPanel52.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			this.tableLayoutPanel52.Size = new Size(1365, 210);
			this.tableLayoutPanel52.TabIndex = 79;
			this.numUpDown2_2.Dock = DockStyle.Fill;
			this.numUpDown2_2.Increment = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.numUpDown2_2.Location = new Point(3, 8);
			this.numUpDown2_2.Margin = new Padding(3, 8, 3, 3);
			this.numUpDown2_2.Maximum = new decimal(new int[]
			{
				500,
				0,
				0,
				0
			});
			this.numUpDown2_2.Name = "numUpDown2_2";
			this.numUpDown2_2.Size = new Size(1339, 20);
			this.numUpDown2_2.TabIndex = 9;
			this.numUpDown2_2.TextAlign = HorizontalAlignment.Center;
			this.numUpDown2_2.ValueChanged += new EventHandler(this.numUpDown_height3_ValueChanged);
			this.numUpDown2_2.KeyUp += new KeyEventHandler(this.numUpDown_ValueChanged_KeyUp);
			this.label8__1.AutoSize = true;
			this.label8__1.BackColor = Color.Transparent;
			this.label8__1.Dock = DockStyle.Fill;
			this.label8__1.Location = new Point(1348, 6);
			this.label8__1.Margin = new Padding(3, 6, 3, 0);
			this.label8__1.Name = "label8__1";
			this.label8__1.Size = new Size(14, 32);
			this.label8__1.TabIndex = 78;
			this.label8__1.Text = "%";
			this.numUpDown2_6.Dock = DockStyle.Fill;
			this.numUpDown2_6.Increment = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.numUpDown2_6.Location = new Point(3, 140);
			this.numUpDown2_6.Maximum = new decimal(new int[]
			{
				500,
				0,
				0,
				0
			});
			this.numUpDown2_6.Minimum = new decimal(new int[]
			{
				5,
				0,
				0,
				131072
			});
			this.numUpDown2_6.Name = "numUpDown2_6";
			this.numUpDown2_6.Size = new Size(1339, 20);
			this.numUpDown2_6.TabIndex = 77;
			this.numUpDown2_6.TextAlign = HorizontalAlignment.Center;
			this.numUpDown2_6.Value = new decimal(new int[]
			{
				120,
				0,
				0,
				0
			});
			this.numUpDown2_6.ValueChanged += new EventHandler(this.numUpDown_height3_ValueChanged);
			this.numUpDown2_6.KeyUp += new KeyEventHandler(this.numUpDown_ValueChanged_KeyUp);
			this.label19__1.AutoSize = true;
			this.label19__1.BackColor = Color.Transparent;
			this.label19__1.Dock = DockStyle.Fill;
			this.label19__1.Location = new Point(1348, 101);
			this.label19__1.Margin = new Padding(3, 6, 3, 0);
			this.label19__1.Name = "label19__1";
			this.label19__1.Size = new Size(14, 36);
			this.label19__1.TabIndex = 67;
			this.label19__1.Text = "%";
			this.numUpDown3.Dock = DockStyle.Fill;
			this.numUpDown3.Increment = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.numUpDown3.Location = new Point(3, 98);
			this.numUpDown3.Maximum = new decimal(new int[]
			{
				500,
				0,
				0,
				0
			});
			this.numUpDown3.Minimum = new decimal(new int[]
			{
				5,
				0,
				0,
				131072
			});
			this.numUpDown3.Name = "numUpDown3";
			this.numUpDown3.Size = new Size(1339, 20);
			this.numUpDown3.TabIndex = 16;
			this.numUpDown3.TextAlign = HorizontalAlignment.Center;
			this.numUpDown3.Value = new decimal(new int[]
			{
				50,
				0,
				0,
				0
			});
			this.numUpDown3.ValueChanged += new EventHandler(this.numUpDown_height3_ValueChanged);
			this.numUpDown3.KeyUp += new KeyEventHandler(this.numUpDown_ValueChanged_KeyUp);
			this.label17__1.AutoSize = true;
			this.label17__1.BackColor = Color.Transparent;
			this.label17__1.Dock = DockStyle.Fill;
			this.label17__1.Location = new Point(1348, 73);
			this.label17__1.Margin = new Padding(3, 6, 3, 0);
			this.label17__1.Name = "label17__1";
			this.label17__1.Size = new Size(14, 22);
			this.label17__1.TabIndex = 76;
			this.label17__1.Text = "%";
			this.label31__1.AutoSize = true;
			this.label31__1.BackColor = Color.Transparent;
			this.label31__1.Dock = DockStyle.Fill;
			this.label31__1.Location = new Point(1348, 148);
			this.label31__1.Margin = new Padding(3, 11, 3, 0);
			this.label31__1.Name = "label31__1";
			this.label31__1.Size = new Size(14, 62);
			this.label31__1.TabIndex = 65;
			this.label31__1.Text = "%";
			this.numUpDown3_2.Dock = DockStyle.Fill;
			this.numUpDown3_2.Increment = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.numUpDown3_2.Location = new Point(3, 41);
			this.numUpDown3_2.Maximum = new decimal(new int[]
			{
				500,
				0,
				0,
				0
			});
			this.numUpDown3_2.Name = "numUpDown3_2";
			this.numUpDown3_2.Size = new Size(1339, 20);
			this.numUpDown3_2.TabIndex = 10;
			this.numUpDown3_2.TextAlign = HorizontalAlignment.Center;
			this.numUpDown3_2.ValueChanged += new EventHandler(this.numUpDown_height3_ValueChanged);
			this.numUpDown3_2.KeyUp += new KeyEventHandler(this.numUpDown_ValueChanged_KeyUp);
			this.label33__1.AutoSize = true;
			this.label33__1.BackColor = Color.Transparent;
			this.label33__1.Dock = DockStyle.Fill;
			this.label33__1.Location = new Point(1348, 44);
			this.label33__1.Margin = new Padding(3, 6, 3, 0);
			this.label33__1.Name = "label33__1";
			this.label33__1.Size = new Size(14, 23);
			this.label33__1.TabIndex = 66;
			this.label33__1.Text = "%";
			this.numUpDown4_2.Dock = DockStyle.Fill;
			this.numUpDown4_2.Increment = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.numUpDown4_2.Location = new Point(3, 70);
			this.numUpDown4_2.Maximum = new decimal(new int[]
			{
				500,
				0,
				0,
				0
			});
			this.numUpDown4_2.Minimum = new decimal(new int[]
			{
				5,
				0,
				0,
				131072
			});
			this.numUpDown4_2.Name = "numUpDown4_2";
			this.numUpDown4_2.Size = new Size(1339, 20);
			this.numUpDown4_2.TabIndex = 75;
			this.numUpDown4_2.TextAlign = HorizontalAlignment.Center;
			this.numUpDown4_2.Value = new decimal(new int[]
			{
				20,
				0,
				0,
				0
			});
			this.numUpDown4_2.ValueChanged += new EventHandler(this.numUpDown_height3_ValueChanged);
			this.numUpDown4_2.KeyUp += new KeyEventHandler(this.numUpDown_ValueChanged_KeyUp);
			this.labelX97.BackColor = Color.Transparent;
			this.labelX97.BackgroundStyle.CornerType = eCornerType.Square;
			this.labelX97.Location = new Point(6, 403);
			this.labelX97.Name = "labelX97";
			this.labelX97.Size = new Size(73, 19);
			this.labelX97.TabIndex = 80;
			this.labelX97.Text = "Rotation : ";
			this.labelX97.TextAlignment = StringAlignment.Far;
			this.numUpDown8.Increment = new decimal(new int[]
			{
				5,
				0,
				0,
				0
			});
			this.numUpDown8.Location = new Point(85, 404);
			this.numUpDown8.Maximum = new decimal(new int[]
			{
				200,
				0,
				0,
				0
			});
			this.numUpDown8.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.numUpDown8.Name = "numUpDown8";
			this.numUpDown8.Size = new Size(42, 20);
			this.numUpDown8.TabIndex = 73;
			this.numUpDown8.TextAlign = HorizontalAlignment.Center;
			this.numUpDown8.Value = new decimal(new int[]
			{
				100,
				0,
				0,
				0
			});
			this.label34__1.AutoSize = true;
			this.label34__1.BackColor = Color.Transparent;
			this.label34__1.Location = new Point(128, 408);
			this.label34__1.Name = "label34__1";
			this.label34__1.Size = new Size(15, 13);
			this.label34__1.TabIndex = 74;
			this.label34__1.Text = "%";
			this.tabItem5.AttachedControl = this.tabControlPanel7;
			this.tabItem5.Image = (Image)componentResourceManager.GetObject("tabItem5.Image");
			this.tabItem5.Name = "tabItem5";
			this.tabItem5.Text = "tabItem5";
			this.progressBarX1.BackgroundStyle.CornerType = eCornerType.Square;
			this.progressBarX1.Dock = DockStyle.Fill;
			this.progressBarX1.Location = new Point(3, 372);
			this.progressBarX1.Name = "progressBarX1";
			this.progressBarX1.Size = new Size(1477, 23);
			this.progressBarX1.TabIndex = 133;
			this.progressBarX1.TextVisible = true;
			base.AutoScaleMode = AutoScaleMode.None;
			base.Name = "UserControlCutterStudioPresets";
			base.Size = new Size(1485, 571);
			base.Load += new EventHandler(this.UserControlCutterStudioPresets_Load);
			base.Controls.SetChildIndex(this.tabControlMain, 0);
			base.Controls.SetChildIndex(this.panel2, 0);
			this.panel2.ResumeLayout(false);
			((ISupportInitialize)this.tabControlMain).EndInit();
			this.tabControlMain.ResumeLayout(false);
			this.tabControlPanelElements.ResumeLayout(false);
			this.tabControlPanelAdvanced.ResumeLayout(false);
			this.tableLayoutPanel44.ResumeLayout(false);
			this.groupPanel5.ResumeLayout(false);
			((ISupportInitialize)this.tabControl3).EndInit();
			this.tabControl3.ResumeLayout(false);
			this.tabControlPanel6.ResumeLayout(false);
			this.tableLayoutPanel49.ResumeLayout(false);
			this.tableLayoutPanel50.ResumeLayout(false);
			this.tableLayoutPanel57.ResumeLayout(false);
			this.tableLayoutPanel57.PerformLayout();
			((ISupportInitialize)this.numUpDown1).EndInit();
			((ISupportInitialize)this.pictureBox16).EndInit();
			this.tableLayoutPanel48.ResumeLayout(false);
			((ISupportInitialize)this.numUpDown5).EndInit();
			this.panel1__1.ResumeLayout(false);
			this.panel1__1.PerformLayout();
			((ISupportInitialize)this.numUpDown2).EndInit();
			((ISupportInitialize)this.numUpDown6).EndInit();
			((ISupportInitialize)this.numUpDown7).EndInit();
			((ISupportInitialize)this.pictureBox15).EndInit();
			this.tableLayoutPanel56.ResumeLayout(false);
			this.tableLayoutPanel56.PerformLayout();
			((ISupportInitialize)this.numUpDown2_4).EndInit();
			this.tabControlPanel7.ResumeLayout(false);
			this.tabControlPanel7.PerformLayout();
			this.tableLayoutPanel51.ResumeLayout(false);
			((ISupportInitialize)this.pictureBox1).EndInit();
			this.panel2__1.ResumeLayout(false);
			this.tableLayoutPanel52.ResumeLayout(false);
			this.tableLayoutPanel52.PerformLayout();
			((ISupportInitialize)this.numUpDown2_2).EndInit();
			((ISupportInitialize)this.numUpDown2_6).EndInit();
			((ISupportInitialize)this.numUpDown3).EndInit();
			((ISupportInitialize)this.numUpDown3_2).EndInit();
			((ISupportInitialize)this.numUpDown4_2).EndInit();
			((ISupportInitialize)this.numUpDown8).EndInit();
			base.ResumeLayout(false);
		}
	}
}
