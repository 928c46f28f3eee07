/*
 * Hosts the channel-studio panel that builds or edits a channel of gems along one curve and
 * previews it in the Rhino viewport. When the panel is activated it hooks the display pipeline,
 * loads default materials and looks for a selected ChannelObject. If it finds one, it rebuilds the
 * model from the stored mother curve and parameters and hides the old object, its gems and bridges
 * while they are edited. Picking a single curve creates the model or swaps its curve, then
 * redraws. On open curves two gumballs mark the start and end of the covered interval, and
 * dragging either rewrites the model's normalized domain.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using RhinoGold.IXVANOR.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using RGLocalization;
using Rhino;
using Rhino.DocObjects;
using Rhino.Display;
using Rhino.Geometry;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Channel.Channel2;
using EvroTra.Gumballs;
using EvroTra.Libraries;
using EvroTra.Materials;
using EvroTra.Objects;
using static EvroTra.RhinoGoldSettings;
using EvroTra.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.Channel
{
	public partial class UserControlChannelStudio : MainRhinoGoldUserControl
	{

		#region Fields

		/// <summary>
		/// Stays null until LoadChannel rebuilds a stored channel or the first curve selection
		/// creates a ChannelDefault, so the handlers that touch it rely on one of those having run.
		/// </summary>
		private ChannelModel model;
		/// <summary>
		/// Filled only from a loaded ChannelObject; these ids are hidden during editing, and the
		/// first gem supplies the gem material.
		/// </summary>
		private List<Guid> gemIds;
		private List<Guid> bridgeIds;
		/// <summary>
		/// Remains Guid.Empty unless an existing channel was loaded, which marks the session as
		/// creating a new channel.
		/// </summary>
		private Guid channelId = Guid.Empty;
		/// <summary>
		/// Both gumballs are created and disposed together, and only for open curves;
		/// OnGumballChanged reads the T value of both.
		/// </summary>
		private GumballOnCurve endGumball;
		private GumballOnCurve startGumball;
		private bool isInitialized;
		private RhinoGoldMaterial gemMaterial;
		private RhinoGoldMaterial metalMaterial;
		/// <summary>
		/// Recreated on every activation, so undo history does not carry over between sessions.
		/// </summary>
		private List<ChannelUndoStep> undoSteps;
		private GemObject gemObject;
		#endregion
		#region Controls

		private GroupPanel gemsPanel;
		private SelectGeometry curveSelector;
		private SelectGeometry orientationSelector;
		private ButtonX helpButton;
		private ButtonX cancelButton;
		private ButtonX okButton;
		private DevComponents.DotNetBar.TabControl tabControl;
		private TabControlPanel parametersPanel;
		private TabItem parametersTab;
		private TabControlPanel gemAndCutPanel;
		private TabItem gemAndCutTab;
		private SelectGeometry bridgeSelector;
		private SelectGeometry gemSelector;
		private GroupPanel selectionPanel;
		private SwitchButton flipSwitch;
		internal NumericUpDownNoWheel cutterHeightInput;
		internal NumericUpDownNoWheel cutterPositionInput;
		internal NumericUpDownNoWheel cutterWidthInput;
		private PictureBox channelWidthIcon;
		private PictureBox gemDistanceIcon;
		private PictureBox gemCountIcon;
		private NumericUpDownNoWheel gemCountInput;
		private NumericUpDownNoWheel frameWidthInput;
		private NumericUpDownNoWheel fillInput;
		private ButtonX fillChannelButton;
		private NumericUpDownNoWheel downMarginInput;
		private PictureBox downMarginIcon;
		private ButtonX redoButton;
		private ButtonX undoButton;
		private TabControlPanel bridgeTabPanel;
		private TabItem bridgeTab;
		private SwitchButton bridgeSwitch;
		private NumericUpDownNoWheel bridgeWidthInput;
		private NumericUpDownNoWheel bridgeHeightInput;
		private PictureBox bridgeIcon;
		private TabControlPanel endsTabPanel;
		internal NumericUpDownNoWheel arcSweepNumeric;
		private TabItem endsTab;
		internal NumericUpDownNoWheel arcRadiusNumeric;
		private ButtonX resetButton;
		private ButtonItem moreMenuItem;
		private TableLayoutPanel mainLayout;
		private Panel headerPanel;
		private TableLayoutPanel parametersLayout;
		private TableLayoutPanel gemLayout;
		private TableLayoutPanel bridgeLayout;
		private TableLayoutPanel endsLayout;
		private Panel cutterPanel;
		private NumericUpDownNoWheel gemLengthNumeric;
		private NumericUpDownNoWheel depthInput;
		private DevComponents.DotNetBar.Controls.Line separatorLine;
		private PictureBox cutterHeightIcon;
		private PictureBox cutterPositionIcon;
		private PictureBox cutterWidthIcon;
		private PictureBox enableIcon;
		private PictureBox rotateIcon;
		private PictureBox endCapIcon;
		private PictureBox startCapIcon;
		private TableLayoutPanel capLayout;
		private TableLayoutPanel endCapLayout;
		internal NumericUpDownNoWheel gemHeightInput;
		private PictureBox heightIcon;
		private PictureBox moveInZIcon;
		internal NumericUpDownNoWheel thicknessInput;
		internal NumericUpDownNoWheel degreesInput;
		private PictureBox degreesIcon;
		private PictureBox thicknessIcon;
		internal NumericUpDownNoWheel moveInZInput;
		private PictureBox groundThicknessIcon;
		internal NumericUpDownNoWheel groundThicknessInput;
		private PictureBox widthIcon;
		internal NumericUpDownNoWheel angleNumeric;
		private SelectGeometry profileSelector;
		private TableLayoutPanel optionsLayout;
		private SwitchButton rotateSwitch;
		private PictureBox addGemIcon;
		private ComboBox channelTypeCombo;
		private TableLayoutPanel buttonLayout;
		private Panel previewPanel;
		private int lastSelectedIndex = -1;
		private IContainer components = null;

		#endregion

		/// <summary>
		/// InitializeComponent must run first because every later step writes to the
		/// designer-created controls.
		/// </summary>
		public UserControlChannelStudio()
			: base(Common.comChannel)
		{
			InitializeComponent();
			channelTypeCombo.SelectedIndex = 1;
			ApplyLocalization();
			ApplyPanelStyles();

		}
		/// <summary>
		/// Applies the theme foreground color to the selection and gems panels.
		/// </summary>
		private void ApplyPanelStyles()
		{
			ThemeColors.SetForegroundColor((Control)selectionPanel);
			ThemeColors.SetForegroundColor((Control)gemsPanel);
		}

		/// <summary>
		/// The method to change the language.
		/// </summary>
		private void ApplyLocalization()
		{
			SetTopic(Localize.sChannel);

			gemsPanel.Text = Localize.sGems;
			parametersTab.Tooltip = Localize.sParameters;
			gemAndCutTab.Tooltip = Localize.sGem_and_Cut;
			selectionPanel.Text = Localize.sSelection;
			bridgeTab.Tooltip = Localize.sBridge;
			// Lifts the designer cap on the gem count; the count can be typed only while fill mode
			// is off.
			gemCountInput.Maximum = int.MaxValue;
			gemCountInput.Enabled = !fillChannelButton.Checked;
			endsTab.Tooltip = Localize.sEnds;

			curveSelector.CustomDisplayText = Localize.sSelect_a_curve;
			orientationSelector.CustomDisplayText = Localize.sSelect_a_surface;

			// One ToolTip instance serves all the buttons and icons, with a 0.5 s initial delay
			// and a 5 s display time.
			ToolTip tooltip = new ToolTip();
			tooltip.AutoPopDelay = 5000;
			tooltip.InitialDelay = 500;
			tooltip.ReshowDelay = 500;
			tooltip.ShowAlways = true;
			tooltip.SetToolTip(this.okButton, Localize.sOK);
			tooltip.SetToolTip(this.helpButton, Localize.sHelp);
			tooltip.SetToolTip(this.cancelButton, Localize.sCancel);

			tooltip.SetToolTip(this.redoButton, Localize.sRedo);
			tooltip.SetToolTip(this.undoButton, Localize.sUndo);
			tooltip.SetToolTip(this.startCapIcon, Localize.sStart_Cap_Distance);
			tooltip.SetToolTip(this.endCapIcon, Localize.sEnd_Cap_Distance);
			tooltip.SetToolTip(this.undoButton, Localize.sUndo);
			tooltip.SetToolTip(this.rotateIcon, Localize.sRotate90);
			tooltip.SetToolTip(this.enableIcon, Localize.sENABLE);
			tooltip.SetToolTip(this.cutterHeightIcon, Localize.sCutter_Heigth);
			tooltip.SetToolTip(this.cutterPositionIcon, Localize.sCutter_Position);
			tooltip.SetToolTip(this.cutterWidthIcon, Localize.sCutter_Width);
			tooltip.SetToolTip(this.heightIcon, Localize.sHeight);
			tooltip.SetToolTip(this.widthIcon, Localize.sWidth);
			tooltip.SetToolTip(this.thicknessIcon, Localize.sThickness);
			tooltip.SetToolTip(this.groundThicknessIcon, Localize.sGroundThickness);
			tooltip.SetToolTip(this.degreesIcon, Localize.sDegrees);
			tooltip.SetToolTip(this.moveInZIcon, Localize.sMoveInZ);
			tooltip.SetToolTip(this.gemCountIcon, Localize.sNumOfGems);
			tooltip.SetToolTip(this.channelWidthIcon, Localize.sWidth);
			tooltip.SetToolTip(this.gemDistanceIcon, Localize.sDistance_between_gems);
			tooltip.SetToolTip(this.downMarginIcon, Localize.sDownMargin);
			tooltip.SetToolTip(this.addGemIcon, Localize.sAddGem);
			tooltip.SetToolTip(this.fillChannelButton, Localize.sFillChannel);
		}

		private void OnFormActivated(object sender, EventArgs e)
		{
			// Kept hidden until a curve is chosen; OnCurveSelectionChanged shows it only for
			// suitable curves.
			endsTab.Visible = false;

			DisplayPipeline.CalculateBoundingBox += OnCalculateBoundingBox;
			DisplayPipeline.PostDrawObjects += OnPostDrawObjects;

			undoSteps = new List<ChannelUndoStep>();               //List of the past steps for the undo aproch.
			LoadDefaultMaterials();
			
			// The two false arguments leave lights and grips out of the search.
			IEnumerable<RhinoObject> selectedObjects = RhinoDoc.ActiveDoc.Objects.GetSelectedObjects(false, false);

			ChannelObject obj3d = null;
			// Stops at the first ChannelObject whose Channel is set; if none has one, obj3d keeps
			// the last ChannelObject seen, and the null check below rejects it.
			foreach (RhinoObject rhinoObject in selectedObjects)
			{
				if (rhinoObject is ChannelObject)
				{
					obj3d = (rhinoObject as ChannelObject);
					if (obj3d.Channel != null)
						break;
				}
			}

			// Despite its name, this ends up true only when an existing channel was loaded
			// successfully.
			bool CreateNewChannel = false;
			if (obj3d != null && obj3d.Channel != null)
				CreateNewChannel = LoadChannel(obj3d);

			// With nothing loaded, the panel starts in fill mode: the gem count is locked and the
			// fill value is editable.
			if (!CreateNewChannel)   //Reset the values in case of fail trying to find the object, to load something and indicate that it a new channel.
			{
				fillChannelButton.Checked = true;
				gemCountInput.Enabled = !fillChannelButton.Checked;
				fillInput.Enabled = true;
			}
			// These two bounds tie depth and gem length together so depth can never exceed length;
			// for example, depth 2 and length 5 give a length minimum of 2 and a depth maximum of
			// 5.
			gemLengthNumeric.Minimum = depthInput.Value;
			depthInput.Maximum = gemLengthNumeric.Value;
			// When a channel was loaded, LoadChannel has left only its mother curve selected, so
			// this picks that curve up.
			curveSelector.LoadRhinoPreSelectedGeometry(null, true);
			orientationSelector.LoadRhinoPreSelectedGeometry(new List<GeometryType> { GeometryType.Curve }, false);


		}
		/// <summary>
		/// The defaults from Settings are preferred, with the library's first metal and gem as
		/// fallbacks; if the library is missing or empty, both fields keep their previous values.
		/// </summary>
		private void LoadDefaultMaterials()
		{
			if (Kernel.LibraryMaterial != null && Kernel.LibraryMaterial.RhinoGoldMaterials.Count > 0)
			{
				metalMaterial = Settings.DefaultMetalMaterial != null ? Settings.DefaultMetalMaterial : Kernel.LibraryMaterial.GetFirstMetalMaterial();
				gemMaterial = Settings.DefaultGemMaterial != null ? Settings.DefaultGemMaterial : Kernel.LibraryMaterial.GetFirstGemMaterial();
				if (Kernel.LibraryGemTemplates != null)
				{
					var firstTemplate = Kernel.LibraryGemTemplates.GetDefaultTemplate();
					if (firstTemplate != null) gemSelector.GemTemplate = firstTemplate;
				}
			}

			// Runs whether or not the block above ran, and resets the user folder when the
			// material check fails.
			if (!LibraryRhinoGoldMaterials.CheckMaterials())
			{
				UserFolder.ExecuteResetUserFolder(true);
			}
		}

		/// <summary>
		/// Gets the values inside the mother to load into the cross section editor
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		private bool LoadChannel(ChannelObject obj)
		{
			// Clears the selection first so that, at the end, only the mother curve is selected
			// for the curve selector to reuse.
			RhinoDoc.ActiveDoc.Objects.UnselectAll();
			RhinoObject crv = RhinoDoc.ActiveDoc.Objects.Find(obj.MotherID);
			Curve curve = crv?.Geometry as Curve;
			if (curve == null) return false;
			// Works on a copy so that edits to the model never touch the curve object stored in
			// the document.
			var tempCurve = curve.DuplicateCurve();
			var mach = new ChannelParameters(obj.Channel);
			// The stored type string is compared with full type names; any unrecognised value
			// falls back to ChannelDefault.
			if (mach.Type == typeof(BridgedChannel).ToString())
			{
				model = new BridgedChannel(tempCurve, mach);
			}
			else if (mach.Type == typeof(ChannelAlternate).ToString())
				model = new ChannelAlternate(tempCurve, mach);
			else
			{
				model = new ChannelDefault(tempCurve, mach);
			}
			// Passing true hides the object even if its layer settings would keep it visible; the
			// gems and bridges below are hidden the same way.
			RhinoDoc.ActiveDoc.Objects.Hide(obj.Id, true);//Hide the object
			gemIds = obj.GemIDs;
			bridgeIds = obj.BridgeIDs;
			channelId = obj.Id;

			GemTemplate template;
			Kernel.LibraryGemTemplates.FindByName(obj.Channel.gem.TemplateName, out template);
			gemSelector.GemTemplate = template;
			UpdateControlsFromParameters();
			DrawCrossIteration(true);
			RhinoDoc.ActiveDoc.Objects.Select(crv.Id);
			if (gemIds != null && gemIds.Any())
			{
				foreach (var item in gemIds)
				{
					RhinoDoc.ActiveDoc.Objects.Hide(item, true);//Hide the object
				}
				// Only the first gem is read, and its material becomes the gem material for the
				// whole channel.
				var obj3D = RhinoDoc.ActiveDoc.Objects.Find(gemIds[0]);
				if (obj3D != null && Kernel.LibraryMaterial != null && Kernel.LibraryMaterial.RhinoGoldMaterials.Count > 0)
				{
					string matID;
					if (Kernel.LibraryMaterial.GetMaterialIdFromRhinoMaterialIndex(obj3D.Attributes.MaterialIndex, out matID))
						Kernel.LibraryMaterial.GetMaterialFromId(new Guid(matID), out gemMaterial);
				}
			}
			if (bridgeIds != null && bridgeIds.Any())
			{
				foreach (var item in bridgeIds)
				{
					RhinoDoc.ActiveDoc.Objects.Hide(item, true);//Hide the object
				}
			}
			// A surface with a Brep form takes priority, and meshes are the fallback; other
			// geometry is ignored, and the load still counts as successful.
			if (obj.Orient != Guid.Empty)
			{
				var orientationObject = RhinoDoc.ActiveDoc.Objects.Find(obj.Orient);
				if (orientationObject != null)
					if (orientationObject.Geometry.HasBrepForm)
						model.SetVectorOrientationSrf(Brep.TryConvertBrep(orientationObject.Geometry));
					else if (orientationObject.Geometry is Mesh mesh)
						model.SetVectorOrientationSrf(mesh);
			}
			return true;
		}

		/// <summary>
		/// Listens to the curve selection and rebuilds the channel on the selected curve.
		/// </summary>
		private void OnCurveSelectionChanged(object sender, EventArgs e)
		{
			// Exactly one curve id and one curve object are required; any other selection is
			// ignored.
			if (curveSelector.CurvesID.Count != 1 || curveSelector.Curves.Count != 1)
				return;
			{
				Curve curve = curveSelector.Curves[0];
				if (curve == null) return;
				// The first pick creates a default channel, and later picks only replace its
				// curve, so the current parameters are kept.
				if (model == null)
					model = new ChannelDefault(curveSelector.Curves[0]);
				else
					model.crossSectionCurve = curveSelector.Curves[0];
			}

			DrawCrossIteration(true);
			UpdateControlsFromParameters();
			UserControlCutterOptions_ValueChanged();
			// The gumballs are always made as a pair, so checking endGumball is enough to dispose
			// both.
			if (endGumball != null)
			{
				endGumball.Dispose();
				startGumball.Dispose();
			}
			if (!curveSelector.Curves[0].IsClosed)
			{
				// Crdomain is normalized, so ParameterAt maps it onto the real domain; on a domain
				// of [0,10], a Crdomain of [0.2,0.8] puts the gumballs at t=2 and t=8.
				startGumball = new GumballOnCurve(curveSelector.Curves[0], curveSelector.Curves[0].Domain.ParameterAt(model.settings.Crdomain.Min));
				startGumball.OnChange += OnGumballChanged;
				startGumball.Enabled = true;
				endGumball = new GumballOnCurve(curveSelector.Curves[0], curveSelector.Curves[0].Domain.ParameterAt(model.settings.Crdomain.Max));
				endGumball.OnChange += OnGumballChanged;
				endGumball.Enabled = true;
			}
			// End caps are offered only on an open curve that is a single segment.
			endsTab.Visible = !curveSelector.Curves[0].IsClosed && curveSelector.Curves[0].DuplicateSegments().Count() == 1;
			LoadTrackers(false);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}
		/// <summary>
		/// Method the listen the drag of the gumballs, this can be increase or decrease the crossection interval.
		/// </summary>
		private void OnGumballChanged(object sender, EventArgs e)
		{
			// Min and Max keep the interval increasing even if the start gumball is dragged past
			// the end; start T=7 and end T=3 give [3,7], which on a domain of [0,10] normalizes to
			// [0.3,0.7].
			var domain = new Interval(Math.Min(endGumball.T, startGumball.T), Math.Max(endGumball.T, startGumball.T));
			model.settings.Crdomain = curveSelector.Curves[0].Domain.NormalizedIntervalAt(domain);
			DrawCrossIteration(true);
		}
	}
}
