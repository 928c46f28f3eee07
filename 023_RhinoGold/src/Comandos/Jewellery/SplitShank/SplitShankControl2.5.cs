/*
 * A Windows Forms panel for editing a split shank ring, with live preview in the Rhino viewports.
 * On load it subscribes to the display pipeline's bounding-box and drawing events. If a split
 * shank object is selected, it hides that object and its linked gem and other objects, then copies
 * the object's parameters into the controls. It then builds a SplitShankAdvanced from the values
 * the controls hold and redraws. Later edits (numeric values, geometry pickers, curve edits and
 * ring size) follow one path: GetParameters reads the controls, UpdateGeometry rebuilds the model
 * and Redraw refreshes the views. The isUpdating flag mutes most of these handlers while the
 * controls are being filled by code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvroTra.Geometry.SplitShankAdvanced;
using EvroTra;
using EvroTra.Objects;
using Rhino;
using RhinoGold.Comandos.Jewellery.SplitShankAdvanced;
using Rhino.Geometry;
using Rhino.Display;
using Rhino.DocObjects;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.UI.Controls;

namespace RhinoGold.Comandos.Jewellery.SplitShank
{
	public partial class SplitShankControl2 : RhinoGoldPresetsUserControl
	{
		#region Global Variables
		/// <summary>
		/// Set to true while the controls are being filled by code. Handlers that check it return
		/// at once, so a value set by code does not start a rebuild for every control touched.
		/// </summary>
		bool 
			isUpdating;
		int 
			currentIndex;
		List<SplitShankAdvancedParameters>
			parametersList;
		/// <summary>
		/// Guid.Empty means no split shank object was selected when the panel loaded. Load then
		/// starts a new design with default curves instead of editing an existing object.
		/// </summary>
		Guid 
			objId = Guid.Empty;
		#region Gem Variables
		/// <summary>
		/// Ids of the gems linked to the selected object. Load hides those gems while the live
		/// preview replaces them.
		/// </summary>
		List<Guid>
			gemIds;
		/// <summary>
		/// Ids of the other objects linked to the selected object, hidden at load in the same way
		/// as the gems.
		/// </summary>
		List<Guid>
			otherObjectIds;
		#endregion
		/// <summary>
		/// Rebuilt from GetParameters at the end of Load, after any existing object's parameters
		/// have been copied into the controls.
		/// </summary>
		SplitShankAdvanced.SplitShankAdvanced 
			splitShank;
		/// <summary>
		/// Loaded in Load from the gem template library at size 1.0.
		/// </summary>
		Mesh 
			gemMesh;
		/// <summary>
		/// Both materials come from the user's default gem and metal settings. The constructor
		/// turns the metal one, ring, into a two-sided material.
		/// </summary>
		DisplayMaterial
			gemMaterial = RhinoGoldSettings.Settings.DefaultGemMaterial.GetDisplayMaterial(),
			ring = RhinoGoldSettings.Settings.DefaultMetalMaterial.GetDisplayMaterial();
		#endregion
		#region Controls
		private System.ComponentModel.IContainer components;
		private SuperTabControl superTabControlSplitShank;
		private SuperTabControlPanel superTabControlPanel1;
		private NumericUpDown numericUpDown1;
		private DevComponents.DotNetBar.Controls.SwitchButton switchButton1;
		private NumericUpDown numericUpDown2;
		private NumericUpDown numericUpDown3;
		private NumericUpDown numericUpDown4;
		private NumericUpDown numericUpDown5;
		private NumericUpDown numericUpDown6;
		private DevComponents.DotNetBar.Controls.SwitchButton switchButton2;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private NumericUpDown numericUpDown7;
		private NumericUpDown numericUpDown8;
		private NumericUpDown numericUpDown9;
		private NumericUpDown numericUpDown10;
		private NumericUpDown numericUpDown11;
		private NumericUpDown numericUpDown12;
		private DevComponents.DotNetBar.Controls.SwitchButton switchButton3;
		private NumericUpDown numericUpDown13;
		private NumericUpDown numericUpDown14;
		private NumericUpDown numericUpDown15;
		private NumericUpDown numericUpDown16;
		private NumericUpDown numericUpDown17;
		private NumericUpDown numericUpDown18;
		private SuperTabItem superTabItemFront;
		private SuperTabControlPanel superTabControlPanelFront1;
		private Curve2DControl curve2DControl1;
		private SuperTabItem superTabItem1;
		private SuperTabControlPanel superTabControlPanelShanks;
		private NumericUpDown numericUpDown19;
		private NumericUpDown numericUpDown20;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry1;
		private DevComponents.DotNetBar.Controls.SwitchButton switchButton4;
		private NumericUpDown numericUpDown21;
		private PictureBox pictureBox1;
		private NumericUpDown numericUpDown22;
		private RadioButton radioButton3;
		private DevComponents.DotNetBar.Controls.SwitchButton switchButton5;
		private NumericUpDown numericUpDown23;
		private RadioButton radioButton4;
		private NumericUpDown numericUpDown24;
		private NumericUpDown numericUpDown25;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private NumericUpDown numericUpDown26;
		private NumericUpDown numericUpDown27;
		private NumericUpDown numericUpDown28;
		private NumericUpDown numericUpDown29;
		private NumericUpDown numericUpDown30;
		private NumericUpDown numericUpDown31;
		private NumericUpDown numericUpDown32;
		private DevComponents.DotNetBar.Controls.SwitchButton switchButton6;
		private SuperTabItem superTabItemShanks;
		private TableLayoutPanel tableLayoutPanel1;
		private UserControlRingSelector ringSelector;
		private TableLayoutPanel tableLayoutPanel2;
		private Panel panel1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
		private SuperTabControlPanel superTabControlPanelFront;
		private SuperTabItem superTabItem2;
		private SuperTabControlPanel superTabControlPanelGem;
		private SuperTabItem superTabItemGem;
		private SuperTabControlPanel superTabControlPanelRight;
		private SuperTabItem superTabItemRight;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
		private PictureBox pictureBox2;
		private PictureBox pictureBox3;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
		private PictureBox pictureBox4;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry2;
		private PictureBox pictureBox5;
		private PictureBox pictureBox6;
		private PictureBox pictureBox7;
		private PictureBox pictureBox8;
		private PictureBox pictureBox9;
		private PictureBox pictureBox10;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry3;
		private SuperTabControl superTabControlSize;
		private SuperTabControlPanel superTabControlPanelSides;
		private RhinoGold.IXVANOR.Controls.MultipleCurveSelector.RGMultipleCurveSelector curveSelectorSides;
		private SuperTabItem superTabItemSides;
		private SuperTabControlPanel superTabControlPanelFront2;
		private RhinoGold.IXVANOR.Controls.MultipleCurveSelector.RGMultipleCurveSelector curveSelectorFront;
		private SuperTabItem superTabItemFront2;
		private SuperTabControlPanel superTabControlPanelRings;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
		private PictureBox pictureBox11;
		private PictureBox pictureBox12;
		private SuperTabItem superTabItemRings;
		private SuperTabControl superTabControlSides;
		private SuperTabControlPanel superTabControlPanel2;
		private SuperTabItem superTabItem3;
		private SuperTabControlPanel superTabControlPanel3;
		private Curve2DControl curve2DControlSide;
		private SuperTabItem superTabItem4;
		private PictureBox pictureBox13;
		private PictureBox pictureBox14;
		private PictureBox pictureBox15;
		private PictureBox pictureBox16;
		private PictureBox pictureBox17;
		private PictureBox pictureBox18;
		private PictureBox pictureBox19;
		private PictureBox pictureBox20;
		private PictureBox pictureBox21;
		private SuperTabControlPanel superTabControlPanelNoChilds;
		private SuperTabItem superTabItemNoChilds;
		private PictureBox pictureBox22;
		private PictureBox pictureBox23;
		private PictureBox pictureBox24;
		private PictureBox pictureBox25;
		private PictureBox pictureBox26;
		private PictureBox pictureBox27;
		private PictureBox pictureBox28;
		private TableLayoutPanel tableLayoutPanel3;
		private TableLayoutPanel tableLayoutPanel4;
		private TableLayoutPanel tableLayoutPanel5;
		private TableLayoutPanel tableLayoutPanel6;
		private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry4;
		private TableLayoutPanel tableLayoutPanel7;
		private PictureBox pictureBox29;
		private PictureBox pictureBox30;
		private PictureBox pictureBox31;
		private NumericUpDown numericUpDown33;
		private PictureBox pictureBox32;
		private PictureBox pictureBox33;
		private PictureBox pictureBox34;
		private TableLayoutPanel tableLayoutPanel8;
		private TableLayoutPanel tableLayoutPanel9;
		private TableLayoutPanel tableLayoutPanel10;
		private TableLayoutPanel tableLayoutPanel11;
		private PictureBox pictureBox35;
		private TableLayoutPanel tableLayoutPanel12;
		private TableLayoutPanel tableLayoutPanel13;
		private TableLayoutPanel tableLayoutPanel14;
		private TableLayoutPanel tableLayoutPanel15;
		private TableLayoutPanel tableLayoutPanel16;
		private TableLayoutPanel tableLayoutPanel17;
		private TableLayoutPanel tableLayoutPanel18;
		private PictureBox pictureBox36;
		private TableLayoutPanel tableLayoutPanel19;
		private TableLayoutPanel tableLayoutPanel20;
		private TableLayoutPanel tableLayoutPanel21;
		private TableLayoutPanel tableLayoutPanel22;
		private PanelEx panelEx1;
		private TableLayoutPanel tableLayoutPanel23;
		private TableLayoutPanel tableLayoutPanel24;
		private PanelEx panelEx2;
		private TableLayoutPanel tableLayoutPanel25;
		private PanelEx panelEx3;
		private TableLayoutPanel tableLayoutPanel26;
		private PictureBox pictureBox37;
		private PictureBox pictureBox38;
		private TableLayoutPanel tableLayoutPanel27;
		private TableLayoutPanel tableLayoutPanel28;
		private DevComponents.DotNetBar.Controls.SwitchButton switchButton7;
		private PictureBox pictureBox39;
		private PictureBox pictureBox40;
		private DevComponents.DotNetBar.Controls.SwitchButton switchButton8;
		private PictureBox pictureBox41;
		private DevComponents.DotNetBar.Controls.SwitchButton switchButton9;
		private PictureBox pictureBox42;
		private TableLayoutPanel tableLayoutPanel29;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
		private TableLayoutPanel tableLayoutPanel30;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
		private TableLayoutPanel tableLayoutPanel31;
		#endregion
		#region Initialize
		public SplitShankControl2()
		{
			// Raised before InitializeComponent, so value-changed events fired while the designer
			// sets initial values hit the guard and do nothing.
			isUpdating = true;
			// Two-sided display with every back-face property copied from the front. Back faces of
			// the ring mesh therefore shade with the same colours as front faces instead of the
			// default back colour.
			ring.IsTwoSided = true;
			ring.BackAmbient = ring.Ambient;
			ring.BackDiffuse = ring.Diffuse;
			ring.BackEmission = ring.Emission;
			ring.BackShine = ring.Shine;
			ring.BackSpecular = ring.Specular;

			parametersList = new List<SplitShankAdvancedParameters>();
			gemIds = new List<Guid>();
			otherObjectIds = new List<Guid>();

			#region Initialize Components

			InitializeComponent();
			InitializeControls();
			SetHelpText("<string 252064>");
			#endregion

			// Cleared only after all controls exist, so later user edits reach UpdateGeometry.
			isUpdating = false;
		}
		#endregion
		#region Events

		void SplitShankControl2_Load(object sender, EventArgs e)
		{
			SetHelpText("<string 252190>");
			gemMesh = Kernel.LibraryGemTemplates.GetGem("<string 257699>", 1.0).GemMesh;
			// These are static DisplayPipeline events, so while subscribed the preview and its
			// bounds take part in drawing every viewport.
			DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
			DisplayPipeline.CalculateBoundingBoxZoomExtents += OnCalculateBoundingBoxZoomExtents;
			Rhino.Display.DisplayPipeline.PostDrawObjects += OnPostDrawObjects;
			DisplayPipeline.DrawOverlay += OnDrawOverlay;
			// Each panel is selected in turn, and only the last assignment per tab control stays
			// in effect. superTabControlSplitShank ends on the Front tab at 261, while
			// superTabControlSize and superTabControlSides both end on superTabControlPanelFront2.
			tabControlMain.SelectedPanel = tabControlPanelAdvanced;
			superTabControlSplitShank.SelectedPanel = superTabControlPanelRight;
			superTabControlSplitShank.SelectedPanel = superTabControlPanelFront;
			superTabControlSplitShank.SelectedPanel = superTabControlPanelRings;
			superTabControlSplitShank.SelectedPanel = superTabControlPanelGem;
			superTabControlSize.SelectedPanel = superTabControlPanelSides;
			superTabControlSize.SelectedPanel = superTabControlPanelFront2;
			superTabControlSplitShank.SelectedPanel = superTabControlPanelShanks;
			superTabControlSplitShank.SelectedPanel = superTabControlPanelNoChilds;
			superTabControlSplitShank.SelectedPanel = superTabControlPanelFront1;
			superTabControlSides.SelectedPanel = superTabControlPanelSides;
			superTabControlSides.SelectedPanel = superTabControlPanelFront2;
			superTabControlSplitShank.SelectedTab = superTabItemFront;
			// GetSelectedObjects(false, false) leaves out lights and grips. ToList takes a
			// snapshot before objects are hidden in the loop below.
			List<RhinoObject> selection = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false).ToList();
			// The front and side curve libraries are loaded from their settings folders before any
			// existing object's parameters are applied.
			curveSelectorFront.LoadCurves(RhinoGoldSettings.Settings.FolderSplitShankFrontCurves);
			curveSelectorSides.LoadCurves(RhinoGoldSettings.Settings.FolderSplitShankSideCurves);
			// Only SplitShankAdvancedObject instances are taken up. With two such objects
			// selected, objId keeps the second one's id. gemIds and otherObjectIds collect the ids
			// of both, and LoadParameters runs once per object, the second run last.
			foreach (var item in selection)
			{
				if (item is SplitShankAdvancedObject)
				{
					objId = item.Id;
					var split = item as SplitShankAdvancedObject;
					// The object is hidden with ignoreLayerMode true, so the preview drawn by the
					// pipeline handlers stands in for it while the panel is open.
					RhinoDoc.ActiveDoc.Objects.Hide(objId, true);
					#region Gems
					foreach (var id in split.GemIds)
					{
						gemIds.Add(id);
						var a = RhinoDoc.ActiveDoc.Objects.Hide(id, true);
					}
					foreach (var id in split.OtherObjectIds)
					{
						otherObjectIds.Add(id);
						var a = RhinoDoc.ActiveDoc.Objects.Hide(id, true);
					}
					#endregion
					// Copies the stored parameters into the controls while isUpdating is false.
					// Any value-changed events this raises can still run UpdateGeometry.
					LoadParameters(split.Parameters);
				}
			}

			// Reads the parameters back from the controls. The model therefore reflects the loaded
			// object when one was found, or else the designer defaults.
			SplitShankAdvancedParameters parameters = GetParameters();
			splitShank = new SplitShankAdvanced.SplitShankAdvanced(parameters);
			// New design: default front and side curves are put in the two curve editors, and the
			// main tab moves to the Elements panel.
			if (objId == Guid.Empty)
			{
				curve2DControl1.AddRhinoCurve(CreateDefaultFrontCurve());
				curve2DControlSide.AddRhinoCurve(CreateDefaultSideCurve());
				tabControlMain.SelectedPanel = tabControlPanelElements;
			}
			// Both curve editors are zoomed to their extents only after every curve, loaded or
			// default, is in place.
			curve2DControl1.ZoomExtens();
			curve2DControlSide.ZoomExtens();
			// The controls are refreshed from the current state first, then the viewports are
			// redrawn with the model built above.
			RefreshControls();
			Redraw();
		}
		/// <summary>
		/// Same guard-then-rebuild pattern as the other change handlers. A full rebuild from every
		/// control runs, not just the changed part.
		/// </summary>
		void selectGeometry1_GeometryChanged(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
		{
			if (isUpdating)
				return;
			UpdateGeometry(GetParameters());
			Redraw();
		}
		/// <summary>
		/// Gives keyboard focus to the front curve editor.
		/// </summary>
		private void FocusFrontCurve(object sender, EventArgs e)
		{
			curve2DControl1.Focus();
		}

		/// <summary>
		/// Unlike the value and geometry handlers, the two curve handlers do not check isUpdating.
		/// They rebuild and redraw even while the controls are being filled by code.
		/// </summary>
		private void OnCurveEdited(object sender, EventArgs e)
		{
			UpdateGeometry(GetParameters());
			Redraw();
		}
		private void OnCurveSelected(object sender, EventArgs e)
		{
			UpdateGeometry(GetParameters());
			Redraw();
		}
		/// <summary>
		/// onTabMetalRing runs before the parameters are read, so anything it changes is included
		/// in the rebuild.
		/// </summary>
		private void ringSelector_RingChanged(object sender, UserControlRingSelectorEventArgs e)
		{
			if (isUpdating)
				return;
			onTabMetalRing();
			UpdateGeometry(GetParameters());
			Redraw();
		}
		/// <summary>
		/// Handler shared by the numeric and switch controls. One rebuild runs per change, so
		/// stepping a spinner rebuilds the model on every step.
		/// </summary>
		private void OnValueChanged(object sender, EventArgs e)
		{
			if (isUpdating)
				return;
			UpdateGeometry(GetParameters());
			Redraw();
		}
		/// <summary>
		/// Handles the second geometry picker with the same guard, rebuild and redraw.
		/// </summary>
		private void selectGeometry2_GeometryChanged(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
		{
			if (isUpdating)
				return;
			UpdateGeometry(GetParameters());
			Redraw();
		}
		/// <summary>
		/// Handles the third geometry picker with the same guard, rebuild and redraw.
		/// </summary>
		private void selectGeometry3_GeometryChanged(object sender, RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs e)
		{
			if (isUpdating)
				return;
			UpdateGeometry(GetParameters());
			Redraw();
		}
		private void OnSnapshot(object sender, EventArgs e)
		{
		}
		#endregion
	}
}
