/*
 * A Rhino side panel for placing prongs on one selected mesh, brep or extrusion. Spinner values
 * become a ProngParameters. The Add button runs a ProngPlacementTool, which gets the prong list by
 * reference. A PreDrawObjects handler draws every prong in that list each frame. KillControl
 * either adds the prongs to the document as grouped ProngObjects inside one undo record, or drops
 * them. The order of calls matters: Load creates the list, reads the saved values and hooks two
 * static events. KillControl unhooks those events, saves the values and always runs last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Icons;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Point = System.Drawing.Point;
using RhinoGold.Properties;
using RhinoGold.RhinoGoldSystem.Content;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Geometry.Prongs;
using EvroTra.Materials;
using EvroTra.Objects;
using EvroTra.Tools;

namespace RhinoGold.Comandos.Jewellery.DynamicProngs
{
	public class DynamicProngsCtrl : MainRhinoGoldUserControl
	{
		#region Constructors and Destructors

		public DynamicProngsCtrl()
			: base(RGLocalization.Common.comDynamicProng)
		{
			InitializeComponent();
		}
		#endregion Constructors and Destructors

		#region Methods

		/// <summary>
		/// Finishes the command. With addToDoc true, each prong whose Brep() and Parameters are
		/// both non-null becomes a ProngObject tied to the source object id. All of them are added
		/// inside a single undo record and then placed in one group. With addToDoc false the list
		/// is simply discarded.
		/// </summary>
		public override void KillControl(bool addToDoc = true)
		{
			_selectGeometry.UnlockObjects();
			// Both events are static, so they must be unhooked here. Otherwise the closed panel
			// would keep drawing its preview and keep receiving radius updates.
			DisplayPipeline.PreDrawObjects -= EvtGemDisplayPreDrawObjects;
			ProngPlacementTool.RadiusChanged -= DynamicProng_ChangePorpouse;

			if (addToDoc)
			{
				ContentManager.Lock = true;

				uint fromIndex = RhinoDoc.ActiveDoc.BeginUndoRecord(RGLocalization.Localize.comDynamicProng);
				int commonMaterialIndex = Kernel.LibraryMaterial.GetRhinoIndexMaterialByMaterial(_material, true);

				var atts = new ObjectAttributes
				{
					MaterialSource = ObjectMaterialSource.MaterialFromObject,
					MaterialIndex = commonMaterialIndex,
					LayerIndex = RhinoDoc.ActiveDoc.Layers.CurrentLayerIndex
				};

				System.Collections.Generic.List<System.Guid> ids = new System.Collections.Generic.List<System.Guid>();

				foreach (Prong prong in  _rhinoDynamicProng )
				{
					if (prong == null)
						continue;

					Brep brep = prong.Brep();

                    if (brep == null || prong.Parameters == null)
                        continue;
                        
					ProngObject prongObj = new ProngObject(brep, prong.Parameters, _fromObjectId);

					RhinoDoc.ActiveDoc.Objects.AddRhinoObject(prongObj, prongObj.BrepGeometry);
					// Each object gets its own copy of the shared attributes: object-sourced metal
					// material on the current layer.
					RhinoDoc.ActiveDoc.Objects.ModifyAttributes(prongObj, atts.Duplicate(), true);
					ids.Add(prongObj.Id);
				}

				RhinoDoc.ActiveDoc.Groups.Add(ids);

				RhinoDoc.ActiveDoc.EndUndoRecord(fromIndex);
				ContentManager.Lock = false;
			}
			// A non-null tool means placement is still running, because BtnOkClick clears this
			// field once PlaceProngs returns. The tool is ended and disposed on a separate thread,
			// and Join waits for that thread to finish.
			if (_paActionForInternalGumball != null)
			{
				var t = new System.Threading.Thread(() =>
				{
					RhinoApp.SendKeystrokes(@"_EndCommand", true);
					_paActionForInternalGumball.Dispose();
				});
				t.Start();
				t.Join();
			}
			// Runs for both OK and Cancel, so the last spinner values are kept either way.
			SaveConfig();

			KillDynamicProng();
		}

        #region Privates
		/// <summary>
		/// Starts one interactive placement. The lower ("from") value must be strictly below the
		/// target value, and one source object must be selected. _selectGeringAlreadyPressed blocks
		/// a second placement while one is in progress. A mesh takes priority over a brep when one
		/// is chosen as the placement surface.
		/// </summary>
		private void BtnOkClick(object sender, EventArgs e)
		{
			if (_fromRadiusValue.Value >= _targetRadiusValue.Value)
			{
				MessageBox.Show(RGLocalization.Localize.sPlease_check_the_Depth_value_It_must_be_smaller_than_height, RGLocalization.Localize.AplicationTitle,
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (_selectGeometry.Objects.Count < 1 || _selectGeringAlreadyPressed)
			{
				MessageBox.Show(RGLocalization.Localize.sPlease_select_the_orientation_object, RGLocalization.Localize.AplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			var comEntity = _mesh != null ? (GeometryBase)_mesh : _brep;

			if (comEntity == null)
				return;

            // The local and the field hold the same tool. The field lets the mirror, bail and
            // radius handlers reach the tool while PlaceProngs runs; the local is what the finally
            // block disposes.
            var gumballForm = _paActionForInternalGumball = new ProngPlacementTool(ref _rhinoDynamicProng,
                _paMirrorV.Checked, _paMirrorH.Checked, GetProngParameters(), comEntity, _paBail.Checked);

            try
            {
                _selectGeringAlreadyPressed = true;

                RhinoApp.ReleaseMouseCapture();

                _paActionForInternalGumball.PlaceProngs();
            }
            finally
            {
                if (gumballForm != null)
                    gumballForm.Dispose();
            }

			_paActionForInternalGumball = null;
			_selectGeringAlreadyPressed = false;
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		private void BtnCancelClick(object sender, EventArgs e)
		{
			KillControl(false);
		}

		/// <summary>
		/// The horizontal mirror button drives the tool's Y mirror.
		/// </summary>
		private void OnPreLockedClick(object sender, EventArgs e)
		{
			_paMirrorH.Checked = !_paMirrorH.Checked;
			if (_paActionForInternalGumball != null) _paActionForInternalGumball.SetMirrorY(_paMirrorH.Checked);
		}

		private void OnOkClick(object sender, EventArgs e)
		{
			KillControl(true);
		}

		/// <summary>
		/// Undo removes only the most recently added prong and does nothing on an empty list.
		/// </summary>
		private void OnDeleteClick(object sender, EventArgs e)
		{
			if (_rhinoDynamicProng == null || _rhinoDynamicProng.Count <= 0)
				return;

			_rhinoDynamicProng.RemoveAt(_rhinoDynamicProng.Count - 1);
			RhinoDoc.ActiveDoc.Views.Redraw();
		}

		/// <summary>
		/// The vertical mirror button drives the tool's X mirror.
		/// </summary>
		private void OnPreCenterClick(object sender, EventArgs e)
		{
			_paMirrorV.Checked = !_paMirrorV.Checked;
			if (_paActionForInternalGumball != null) _paActionForInternalGumball.SetMirrorX(_paMirrorV.Checked);
		}

		/// <summary>
		/// Only reaches an active tool; otherwise the checkbox state is read when the next
		/// placement starts.
		/// </summary>
		private void OnPreBailClick(object sender, EventArgs e)
		{
			if (_paActionForInternalGumball != null) _paActionForInternalGumball.SetUseDynamicRadius(_paBail.Checked);
		}

		/// <summary>
		/// Height is target minus from, and the section radius is half the proposed value. With the
		/// designer defaults (proposed 0.6, target 0.6, from 0.2, cap 0.01) this gives height 0.4,
		/// from radius 0.2, section radius 0.3, and SmoothCap true because the cap is above zero.
		/// </summary>
		private ProngParameters GetProngParameters()
		{
			double height = Convert.ToDouble(_targetRadiusValue.Value - _fromRadiusValue.Value);
			decimal sectionRadius = _porpouseValue.Value / 2;

			var tempProngParameters = new ProngParameters(Rhino.Geometry.Plane.WorldXY, height, Convert.ToDouble(_fromRadiusValue.Value), Convert.ToDouble(sectionRadius), Convert.ToDouble(_capHeight.Value), null)
			{
				SmoothCap = _capHeight.Value > 0M
			};

			return tempProngParameters;
		}

		/// <summary>
		/// In the Rendered mode the preview uses the chosen metal's display material; in every
		/// other mode it uses the flat layer-coloured material. Wires and shading are each drawn
		/// only when the current mode's pipeline needs them, calling Brep() on every prong each
		/// frame.
		/// </summary>
		private void EvtGemDisplayPreDrawObjects(object sender, DrawEventArgs e)
		{
            Rhino.Display.DisplayMaterial dm = e.Display.Viewport.DisplayMode.EnglishName == "Rendered" ? _material.GetDisplayMaterial() : _dynamicProngMaterial;

			if (e.Viewport.DisplayMode.EnglishName == "X-Ray")
				dm.Transparency = 0.5;

			if (e.Display.Viewport.DisplayMode.WireframePipelineRequired)
			{
				foreach (var prong in _rhinoDynamicProng)
				{
					Brep brep = prong.Brep();

					if (brep != null)
						e.Display.DrawBrepWires(brep, RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color);
				}
			}
			if (e.Display.Viewport.DisplayMode.ShadedPipelineRequired)
			{
				foreach (var prong in _rhinoDynamicProng)
				{
					Brep brep = prong.Brep();

					if (brep != null)
						e.Display.DrawBrepShaded(brep, dm);
				}
			}
		}

		/// <summary>
		/// Shared by the proposed, target, from and cap spinners. Capping from's Maximum at target
		/// keeps the spinner from rising above it. If the new maximum is below the current value,
		/// NumericUpDown lowers the value, which fires this handler again. New parameters then go
		/// to the active tool, if any.
		/// </summary>
		private void OnRadiusValueChanged(object sender, EventArgs e)
		{
			_fromRadiusValue.Maximum = _targetRadiusValue.Value;

			var p = GetProngParameters();
			if (_paActionForInternalGumball != null)
				_paActionForInternalGumball.SetParameters(p);
		}

        /// <summary>
        /// The list must exist before any drawing, and both materials must be set before
        /// PreDrawObjects is hooked, because the draw handler uses all three. A black layer colour
        /// is replaced by dark grey for the preview.
        /// </summary>
        private void DynamicProngsCtrl_Load(object sender, EventArgs e)
        {
	        SetDynamicProngCtrlLocalization();
	        _rhinoDynamicProng = new List<Prong>();
	        LoadConfig();

	        _selectGeometry.LoadRhinoPreSelectedGeometry(null, true);

	        _material = RhinoGoldSettings.Settings.DefaultMetalMaterial ?? Kernel.LibraryMaterial.GetFirstMetalMaterial();
	        _dynamicProngMaterial = new DisplayMaterial(RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color.ToArgb() == Color.Black.ToArgb() ? Color.DarkGray : RhinoDoc.ActiveDoc.Layers.CurrentLayer.Color) { IsTwoSided = true };

            
			DisplayPipeline.PreDrawObjects += EvtGemDisplayPreDrawObjects;
			ProngPlacementTool.RadiusChanged += DynamicProng_ChangePorpouse;
		}

		private void OnHelpClick(object sender, EventArgs e)
		{
			EvroTra.Tools.Help.RunHelp(StringTable2.ReadString(170320));
		}

		/// <summary>
		/// Invoke runs the update on the control's thread and waits for it. The tool reports a
		/// radius, and _radValue shows it doubled as a diameter, e.g. 0.35 becomes 0.70.
		/// </summary>
		private void DynamicProng_ChangePorpouse(object sender, PorpouseRadius parameters)
		{
			SetProposedDiameterDelegate invokeDynamicPropngChangePorpouse = delegate 
			{
				_radValue.Value = Convert.ToDecimal(parameters.Radius * 2);
			};

			Invoke(invokeDynamicPropngChangePorpouse);
		}

		/// <summary>
		/// Unlocks the previously locked source before taking the new one. Exactly one object is
		/// accepted, and an extrusion is converted to a brep. Any other geometry type resets the
		/// selector and returns, leaving _fromObjectId pointing at the now-unlocked old object. The
		/// accepted object is locked so it stays fixed during placement.
		/// </summary>
		private void OnAfterSelect(object sender, GeometryArgs e)
		{
            _brep = null;
            _mesh = null;
            
            if(_fromObjectId != Guid.Empty)
                RhinoDoc.ActiveDoc.Objects.Unlock(_fromObjectId, false);

            if (_selectGeometry.ObjectsID.Count == 1 && _selectGeometry.Objects.Count == 1)
			{
				var g = _selectGeometry.Objects[0];

				if (g is Mesh)
					_mesh = g as Mesh;
				else if (g is Brep)
					_brep = g as Brep;
                else if (g is Extrusion)
                {
                    var extrusion = g as Extrusion;
                    _brep = extrusion.ToBrep();
                }
                else
				{
					_selectGeometry.ResetControl();
					return;
				}
				_fromObjectId = _selectGeometry.ObjectsID[0];
				RhinoDoc.ActiveDoc.Objects.Lock(_fromObjectId, true);
			}
    }

		private void OnMaterialSelected(object sender, GeometryArgs e)
		{
			_material = control_MetalMaterial.Material;
		}

		private void SetDynamicProngCtrlLocalization()
		{
			SetTopic(RGLocalization.Localize.sDynamicProng);

			var toolTip = new System.Windows.Forms.ToolTip {AutoPopDelay = 5000, InitialDelay = 500, ReshowDelay = 500, ShowAlways = true};
			toolTip.SetToolTip(pbIconS, RGLocalization.Localize.sPropose_Diameter);
			toolTip.SetToolTip(pb_Depth, RGLocalization.Localize.sDepth_bellow_gem);
			toolTip.SetToolTip(pb_height, RGLocalization.Localize.sHeight);
			toolTip.SetToolTip(pbDiameter, RGLocalization.Localize.sDiameter);
			toolTip.SetToolTip(pbCapHeight, RGLocalization.Localize.sCap_Height);
			toolTip.SetToolTip(buttonItem3, RGLocalization.Localize.sOK);
			toolTip.SetToolTip(_paHelpButton, RGLocalization.Localize.sHelp);
			toolTip.SetToolTip(paCancelButton, RGLocalization.Localize.sCancel);
			toolTip.SetToolTip(btUndo, RGLocalization.Localize.sUndo);
			toolTip.SetToolTip(_btnAdd, RGLocalization.Localize.sAdd);
			toolTip.SetToolTip(_paMirrorH, RGLocalization.Localize.sMirrorH);
			toolTip.SetToolTip(_paMirrorV, RGLocalization.Localize.sMirrorV);
			groupSelect.Text = RGLocalization.Localize.sSelection;
			groupParams.Text = RGLocalization.Localize.sParameters;

			ThemeColors.SetForegroundColor(groupSelect);
			ThemeColors.SetForegroundColor(groupParams);
		}

		/// <summary>
		/// The LoadConfig method is used to set the specific settings into the comDynamicProng
		/// </summary>
		private void LoadConfig()
		{
			// Values are parsed with the invariant culture. Each stored value replaces the
			// designer default only if it is below 2. Target is assigned before from, so from's
			// maximum is already capped. If target and from end up within 0.01 of each other, from
			// becomes half of target (0.6 and 0.6 give from 0.3). Parameters are then pushed
			// through OnRadiusValueChanged.
			decimal temp;
			var diamCfg = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "DynamicProng_Parameters_Diameter");
			var depthCfg = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "DynamicProng_Parameters_Depth");
			var heightCfg = global::IXVANOR.Register.LoadOnCu(RhinoGoldSettings.ProductAndVersionKey, "DynamicProng_Parameters_Height");

			if (decimal.TryParse(diamCfg, NumberStyles.Number, CultureInfo.InvariantCulture, out temp))
			{
				if (temp < 2)
					_porpouseValue.Value = temp;
			}

			if (decimal.TryParse(depthCfg, NumberStyles.Number, CultureInfo.InvariantCulture, out temp))
			{
				if (temp < 2)
					_targetRadiusValue.Value = temp;
			}

			if (decimal.TryParse(heightCfg, NumberStyles.Number, CultureInfo.InvariantCulture, out temp))
			{
				if (temp < 2)
					_fromRadiusValue.Value = temp;
			}

			if (Math.Abs(_targetRadiusValue.Value - _fromRadiusValue.Value) < 0.01M)
				_fromRadiusValue.Value = _targetRadiusValue.Value / 2;

			OnRadiusValueChanged(null, null);
		}

		/// <summary>
		/// The SaveConfig method is used to set the specific settings from the comDynamicProng into the register
		/// </summary>
		private void SaveConfig()
		{
			//There is a mix between the terminology Diameter = Section Rdaius
			global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "DynamicProng_Parameters_Diameter", _porpouseValue.Value.ToString(CultureInfo.InvariantCulture));
			// The key mapping mirrors LoadConfig: the Depth key holds the target value and the
			// Height key holds the from value.
			global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "DynamicProng_Parameters_Depth", _targetRadiusValue.Value.ToString(CultureInfo.InvariantCulture));
			//There is a mix between the terminology Depth = From Section Radius
			global::IXVANOR.Register.SaveOnCu(RhinoGoldSettings.ProductAndVersionKey, "DynamicProng_Parameters_Height", _fromRadiusValue.Value.ToString(CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Releases only the designer component container; the static event handlers are removed in
		/// KillControl, not here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. _btnAdd starts a placement (BtnOkClick), while buttonItem3 commits and
		/// closes (OnOkClick). _radValue has no ValueChanged handler and only shows the diameter
		/// reported by the tool.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(DynamicProngsCtrl));
			_selectGeometry = new SelectGeometry();
			_capHeight = new NumericUpDown();
			_paBail = new CheckBoxX();
			_fromRadiusValue = new NumericUpDown();
			_targetRadiusValue = new NumericUpDown();
			_radValue = new NumericUpDown();
			_porpouseValue = new NumericUpDown();
			_paMirrorH = new ButtonX();
			_paMirrorV = new ButtonX();
			_btnAdd = new ButtonX();
			_paHelpButton = new ButtonX();
			paCancelButton = new ButtonX();
			buttonItem3 = new ButtonX();
			control_MetalMaterial = new SelectGeometry();
			btUndo = new ButtonX();
			layoutPanel = new TableLayoutPanel();
			tableLayoutPanel1 = new TableLayoutPanel();
			groupSelect = new GroupPanel();
			tableLayoutPanel3 = new TableLayoutPanel();
			groupParams = new GroupPanel();
			tableLayoutPanel2 = new TableLayoutPanel();
			pbCapHeight = new PictureBox();
			pb_Depth = new PictureBox();
			pb_height = new PictureBox();
			pbDiameter = new PictureBox();
			tableLayoutPanel7 = new TableLayoutPanel();
			pbIconS = new PictureBox();
			panelCustomList4 = new PanelCustom();
			panel3 = new Panel();
			panelControls = new Panel();
			((ISupportInitialize)_capHeight).BeginInit();
			((ISupportInitialize)_fromRadiusValue).BeginInit();
			((ISupportInitialize)_targetRadiusValue).BeginInit();
			((ISupportInitialize)_radValue).BeginInit();
			((ISupportInitialize)_porpouseValue).BeginInit();
			layoutPanel.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			groupSelect.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			groupParams.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			((ISupportInitialize)pbCapHeight).BeginInit();
			((ISupportInitialize)pb_Depth).BeginInit();
			((ISupportInitialize)pb_height).BeginInit();
			((ISupportInitialize)pbDiameter).BeginInit();
			tableLayoutPanel7.SuspendLayout();
			((ISupportInitialize)pbIconS).BeginInit();
			panel3.SuspendLayout();
			panelControls.SuspendLayout();
			SuspendLayout();
			// 
			// _selectGeometry
			// 
			_selectGeometry.BackColor = Color.Transparent;
			_selectGeometry.BackgroundImage = (Image)resources.GetObject(StringTable2.ReadString(49510));
			_selectGeometry.BailCurve = null;
			_selectGeometry.BaseCurve = null;
			_selectGeometry.ChannelProfile = null;
			_selectGeometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			_selectGeometry.CustomDisplayText = null;
			_selectGeometry.CustomToolTipBottomLeftText = null;
			_selectGeometry.CustomToolTipBottomRightText = null;
			_selectGeometry.CustomToolTipMainText = null;
			_selectGeometry.CustomToolTipTopLeftText = null;
			_selectGeometry.CustomToolTipTopRightText = null;
			_selectGeometry.Dock = DockStyle.Fill;
			_selectGeometry.Flash = true;
			_selectGeometry.Flip = false;
			_selectGeometry.GemTemplate = null;
			_selectGeometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
			_selectGeometry.HideElements = false;
			_selectGeometry.HideMainButton = false;
			_selectGeometry.ImagePath = null;
			_selectGeometry.IsSelecting = false;
			_selectGeometry.LoadDefaultElement = true;
			_selectGeometry.Location = new Point(3, 3);
			_selectGeometry.LockElements = true;
			_selectGeometry.Material = null;
			_selectGeometry.Name = StringTable2.ReadString(49573);
			_selectGeometry.Profile = null;
			_selectGeometry.QuantityInterval = false;
			_selectGeometry.QuantityToSelect = 1u;
			_selectGeometry.Required = true;
			_selectGeometry.RhinoMold = false;
			_selectGeometry.SecondRing = null;
			_selectGeometry.ShankCurve = null;
			_selectGeometry.ShowAddButton = false;
			_selectGeometry.ShowFlipButton = false;
			_selectGeometry.ShowTextInViewport = true;
			_selectGeometry.SideCurve = null;
			_selectGeometry.SignetTopCurve = null;
			_selectGeometry.Size = new Size(253, 75);
			_selectGeometry.SubObjectSelection = false;
			_selectGeometry.TabIndex = 0;
			_selectGeometry.Texture = null;
			_selectGeometry.WorkAsButton = false;
			_selectGeometry.SelectedGeometry += OnAfterSelect;
			// 
			// _capHeight
			// 
			_capHeight.DecimalPlaces = 2;
			_capHeight.Dock = DockStyle.Fill;
			_capHeight.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
			_capHeight.Location = new Point(62, 162);
			_capHeight.Margin = new Padding(3, 10, 3, 3);
			_capHeight.Name = StringTable2.ReadString(170530);
			_capHeight.Size = new Size(453, 20);
			_capHeight.TabIndex = 30;
			_capHeight.TextAlign = HorizontalAlignment.Center;
			_capHeight.Value = new decimal(new int[] { 1, 0, 0, 131072 });
			_capHeight.ValueChanged += OnRadiusValueChanged;
			// 
			// _paBail
			// 
			_paBail.BackColor = Color.Transparent;
			_paBail.BackgroundStyle.CornerType = eCornerType.Square;
			_paBail.Dock = DockStyle.Fill;
			_paBail.FocusCuesEnabled = false;
			_paBail.Location = new Point(41, 3);
			_paBail.Name = StringTable2.ReadString(170553);
			_paBail.Size = new Size(15, 32);
			_paBail.Style = eDotNetBarStyle.StyleManagerControlled;
			_paBail.TabIndex = 29;
			_paBail.CheckedChanged += OnPreBailClick;
			// 
			// _fromRadiusValue
			// 
			_fromRadiusValue.DecimalPlaces = 2;
			_fromRadiusValue.Dock = DockStyle.Fill;
			_fromRadiusValue.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			_fromRadiusValue.Location = new Point(62, 124);
			_fromRadiusValue.Margin = new Padding(3, 10, 3, 3);
			_fromRadiusValue.Name = StringTable2.ReadString(170574);
			_fromRadiusValue.Size = new Size(453, 20);
			_fromRadiusValue.TabIndex = 24;
			_fromRadiusValue.TextAlign = HorizontalAlignment.Center;
			_fromRadiusValue.Value = new decimal(new int[] { 2, 0, 0, 65536 });
			_fromRadiusValue.ValueChanged += OnRadiusValueChanged;
			// 
			// _targetRadiusValue
			// 
			_targetRadiusValue.DecimalPlaces = 2;
			_targetRadiusValue.Dock = DockStyle.Fill;
			_targetRadiusValue.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			_targetRadiusValue.Location = new Point(62, 86);
			_targetRadiusValue.Margin = new Padding(3, 10, 3, 3);
			_targetRadiusValue.Name = StringTable2.ReadString(170589);
			_targetRadiusValue.Size = new Size(453, 20);
			_targetRadiusValue.TabIndex = 23;
			_targetRadiusValue.TextAlign = HorizontalAlignment.Center;
			_targetRadiusValue.Value = new decimal(new int[] { 6, 0, 0, 65536 });
			_targetRadiusValue.ValueChanged += OnRadiusValueChanged;
			// 
			// _radValue
			// 
			_radValue.DecimalPlaces = 2;
			_radValue.Dock = DockStyle.Fill;
			_radValue.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			_radValue.Location = new Point(62, 48);
			_radValue.Margin = new Padding(3, 10, 3, 3);
			_radValue.Name = StringTable2.ReadString(170606);
			_radValue.Size = new Size(453, 20);
			_radValue.TabIndex = 22;
			_radValue.TextAlign = HorizontalAlignment.Center;
			_radValue.Value = new decimal(new int[] { 1, 0, 0, 131072 });
			// 
			// _porpouseValue
			// 
			_porpouseValue.DecimalPlaces = 2;
			_porpouseValue.Dock = DockStyle.Fill;
			_porpouseValue.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			_porpouseValue.Location = new Point(62, 10);
			_porpouseValue.Margin = new Padding(3, 10, 3, 3);
			_porpouseValue.Name = StringTable2.ReadString(170633);
			_porpouseValue.Size = new Size(453, 20);
			_porpouseValue.TabIndex = 21;
			_porpouseValue.TextAlign = HorizontalAlignment.Center;
			_porpouseValue.Value = new decimal(new int[] { 6, 0, 0, 65536 });
			_porpouseValue.ValueChanged += OnRadiusValueChanged;
			// 
			// _paMirrorH
			// 
			_paMirrorH.AccessibleRole = AccessibleRole.PushButton;
			_paMirrorH.ColorTable = eButtonColor.BlueWithBackground;
			_paMirrorH.Dock = DockStyle.Fill;
			_paMirrorH.Image = (Image)resources.GetObject(StringTable2.ReadString(170654));
			_paMirrorH.Location = new Point(53, 3);
			_paMirrorH.Name = StringTable2.ReadString(170711);
			_paMirrorH.Size = new Size(44, 32);
			_paMirrorH.Style = eDotNetBarStyle.StyleManagerControlled;
			_paMirrorH.TabIndex = 20;
			_paMirrorH.Click += OnPreLockedClick;
			// 
			// _paMirrorV
			// 
			_paMirrorV.AccessibleRole = AccessibleRole.PushButton;
			_paMirrorV.ColorTable = eButtonColor.BlueWithBackground;
			_paMirrorV.Dock = DockStyle.Fill;
			_paMirrorV.Image = (Image)resources.GetObject(StringTable2.ReadString(170756));
			_paMirrorV.Location = new Point(3, 3);
			_paMirrorV.Name = StringTable2.ReadString(170809);
			_paMirrorV.Size = new Size(44, 32);
			_paMirrorV.Style = eDotNetBarStyle.StyleManagerControlled;
			_paMirrorV.TabIndex = 19;
			_paMirrorV.Click += OnPreCenterClick;
			// 
			// _btnAdd
			// 
			_btnAdd.AccessibleRole = AccessibleRole.PushButton;
			_btnAdd.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			_btnAdd.ColorTable = eButtonColor.BlueWithBackground;
			_btnAdd.Dock = DockStyle.Fill;
			_btnAdd.Image = (Image)resources.GetObject(StringTable2.ReadString(170850));
			_btnAdd.Location = new Point(103, 3);
			_btnAdd.Name = StringTable2.ReadString(50390);
			_btnAdd.Size = new Size(418, 32);
			_btnAdd.SplitButton = true;
			_btnAdd.Style = eDotNetBarStyle.StyleManagerControlled;
			_btnAdd.TabIndex = 18;
			_btnAdd.Click += BtnOkClick;
			// 
			// _paHelpButton
			// 
			_paHelpButton.AccessibleRole = AccessibleRole.PushButton;
			_paHelpButton.ColorTable = eButtonColor.Flat;
			_paHelpButton.Image = Resources.help;
			_paHelpButton.Location = new Point(67, 3);
			_paHelpButton.Name = StringTable2.ReadString(107934);
			_paHelpButton.Size = new Size(30, 30);
			_paHelpButton.Style = eDotNetBarStyle.StyleManagerControlled;
			_paHelpButton.TabIndex = 82;
			_paHelpButton.Click += OnHelpClick;
			// 
			// paCancelButton
			// 
			paCancelButton.AccessibleRole = AccessibleRole.PushButton;
			paCancelButton.ColorTable = eButtonColor.Flat;
			paCancelButton.Image = Resources.delete;
			paCancelButton.Location = new Point(36, 3);
			paCancelButton.Name = StringTable2.ReadString(23337);
			paCancelButton.Size = new Size(30, 30);
			paCancelButton.Style = eDotNetBarStyle.StyleManagerControlled;
			paCancelButton.TabIndex = 81;
			paCancelButton.Click += BtnCancelClick;
			// 
			// buttonItem3
			// 
			buttonItem3.AccessibleRole = AccessibleRole.PushButton;
			buttonItem3.ColorTable = eButtonColor.Flat;
			buttonItem3.Image = Resources.ICO_ACCEPT;
			buttonItem3.Location = new Point(3, 3);
			buttonItem3.Name = StringTable2.ReadString(23391);
			buttonItem3.Size = new Size(30, 30);
			buttonItem3.Style = eDotNetBarStyle.StyleManagerControlled;
			buttonItem3.TabIndex = 80;
			buttonItem3.Click += OnOkClick;
			// 
			// control_MetalMaterial
			// 
			control_MetalMaterial.BackColor = Color.Transparent;
			control_MetalMaterial.BackgroundImage = (Image)resources.GetObject(StringTable2.ReadString(112897));
			control_MetalMaterial.BailCurve = null;
			control_MetalMaterial.BaseCurve = null;
			control_MetalMaterial.ChannelProfile = null;
			control_MetalMaterial.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			control_MetalMaterial.CustomDisplayText = null;
			control_MetalMaterial.CustomToolTipBottomLeftText = null;
			control_MetalMaterial.CustomToolTipBottomRightText = null;
			control_MetalMaterial.CustomToolTipMainText = null;
			control_MetalMaterial.CustomToolTipTopLeftText = null;
			control_MetalMaterial.CustomToolTipTopRightText = null;
			control_MetalMaterial.Dock = DockStyle.Fill;
			control_MetalMaterial.Flash = true;
			control_MetalMaterial.Flip = false;
			control_MetalMaterial.GemTemplate = null;
			control_MetalMaterial.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
			control_MetalMaterial.HideElements = false;
			control_MetalMaterial.HideMainButton = false;
			control_MetalMaterial.ImagePath = null;
			control_MetalMaterial.IsSelecting = false;
			control_MetalMaterial.LoadDefaultElement = true;
			control_MetalMaterial.Location = new Point(262, 3);
			control_MetalMaterial.LockElements = true;
			control_MetalMaterial.Material = null;
			control_MetalMaterial.Name = StringTable2.ReadString(112991);
			control_MetalMaterial.Profile = null;
			control_MetalMaterial.QuantityInterval = false;
			control_MetalMaterial.QuantityToSelect = 1u;
			control_MetalMaterial.Required = true;
			control_MetalMaterial.RhinoMold = false;
			control_MetalMaterial.SecondRing = null;
			control_MetalMaterial.ShankCurve = null;
			control_MetalMaterial.ShowAddButton = false;
			control_MetalMaterial.ShowFlipButton = false;
			control_MetalMaterial.ShowTextInViewport = true;
			control_MetalMaterial.SideCurve = null;
			control_MetalMaterial.SignetTopCurve = null;
			control_MetalMaterial.Size = new Size(253, 75);
			control_MetalMaterial.SubObjectSelection = false;
			control_MetalMaterial.TabIndex = 83;
			control_MetalMaterial.Texture = null;
			control_MetalMaterial.WorkAsButton = false;
			control_MetalMaterial.SelectedGeometry += OnMaterialSelected;
			// 
			// btUndo
			// 
			btUndo.AccessibleRole = AccessibleRole.PushButton;
			btUndo.Anchor = AnchorStyles.Right;
			btUndo.ColorTable = eButtonColor.Flat;
			btUndo.Image = (Image)resources.GetObject(StringTable2.ReadString(41153));
			btUndo.Location = new Point(494, 8165);
			btUndo.Name = StringTable2.ReadString(41186);
			btUndo.Shape = new RoundRectangleShapeDescriptor();
			btUndo.Size = new Size(30, 29);
			btUndo.Style = eDotNetBarStyle.StyleManagerControlled;
			btUndo.TabIndex = 122;
			btUndo.Click += OnDeleteClick;
			// 
			// layoutPanel
			// 
			layoutPanel.BackColor = Color.Transparent;
			layoutPanel.ColumnCount = 1;
			layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			layoutPanel.Controls.Add(tableLayoutPanel1, 0, 2);
			layoutPanel.Controls.Add(groupSelect, 0, 0);
			layoutPanel.Controls.Add(groupParams, 0, 1);
			layoutPanel.Controls.Add(panelCustomList4, 0, 3);
			layoutPanel.Dock = DockStyle.Top;
			layoutPanel.Location = new Point(0, 0);
			layoutPanel.Name = StringTable2.ReadString(35717);
			layoutPanel.RowCount = 4;
			layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 108F));
			layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 216F));
			layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 44F));
			layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			layoutPanel.Size = new Size(530, 369);
			layoutPanel.TabIndex = 123;
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.ColumnCount = 3;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.Controls.Add(_btnAdd, 2, 0);
			tableLayoutPanel1.Controls.Add(_paMirrorV, 0, 0);
			tableLayoutPanel1.Controls.Add(_paMirrorH, 1, 0);
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new Point(3, 327);
			tableLayoutPanel1.Name = StringTable2.ReadString(47065);
			tableLayoutPanel1.RowCount = 1;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.Size = new Size(524, 38);
			tableLayoutPanel1.TabIndex = 136;
			// 
			// groupSelect
			// 
			groupSelect.CanvasColor = SystemColors.Control;
			groupSelect.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			groupSelect.Controls.Add(tableLayoutPanel3);
			groupSelect.DisabledBackColor = Color.Empty;
			groupSelect.Dock = DockStyle.Fill;
			groupSelect.Location = new Point(3, 3);
			groupSelect.Name = StringTable2.ReadString(6449);
			groupSelect.Size = new Size(524, 102);
			groupSelect.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			groupSelect.Style.BackColorGradientAngle = 90;
			groupSelect.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			groupSelect.Style.BorderBottom = eStyleBorderType.Solid;
			groupSelect.Style.BorderBottomWidth = 1;
			groupSelect.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			groupSelect.Style.BorderLeft = eStyleBorderType.Solid;
			groupSelect.Style.BorderLeftWidth = 1;
			groupSelect.Style.BorderRight = eStyleBorderType.Solid;
			groupSelect.Style.BorderRightWidth = 1;
			groupSelect.Style.BorderTop = eStyleBorderType.Solid;
			groupSelect.Style.BorderTopWidth = 1;
			groupSelect.Style.CornerDiameter = 4;
			groupSelect.Style.CornerType = eCornerType.Rounded;
			groupSelect.Style.TextAlignment = eStyleTextAlignment.Center;
			groupSelect.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			groupSelect.Style.TextLineAlignment = eStyleTextAlignment.Near;
			groupSelect.StyleMouseDown.CornerType = eCornerType.Square;
			groupSelect.StyleMouseOver.CornerType = eCornerType.Square;
			groupSelect.TabIndex = 134;
			groupSelect.Text = StringTable2.ReadString(6449);
			// 
			// tableLayoutPanel3
			// 
			tableLayoutPanel3.ColumnCount = 2;
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tableLayoutPanel3.Controls.Add(control_MetalMaterial, 1, 0);
			tableLayoutPanel3.Controls.Add(_selectGeometry, 0, 0);
			tableLayoutPanel3.Dock = DockStyle.Fill;
			tableLayoutPanel3.Location = new Point(0, 0);
			tableLayoutPanel3.Name = StringTable2.ReadString(45711);
			tableLayoutPanel3.RowCount = 1;
			tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel3.Size = new Size(518, 81);
			tableLayoutPanel3.TabIndex = 0;
			// 
			// groupParams
			// 
			groupParams.CanvasColor = SystemColors.Control;
			groupParams.ColorSchemeStyle = eDotNetBarStyle.Office2007;
			groupParams.Controls.Add(tableLayoutPanel2);
			groupParams.DisabledBackColor = Color.Empty;
			groupParams.Dock = DockStyle.Fill;
			groupParams.Location = new Point(3, 111);
			groupParams.Name = StringTable2.ReadString(6325);
			groupParams.Size = new Size(524, 210);
			groupParams.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
			groupParams.Style.BackColorGradientAngle = 90;
			groupParams.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
			groupParams.Style.BorderBottom = eStyleBorderType.Solid;
			groupParams.Style.BorderBottomWidth = 1;
			groupParams.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
			groupParams.Style.BorderLeft = eStyleBorderType.Solid;
			groupParams.Style.BorderLeftWidth = 1;
			groupParams.Style.BorderRight = eStyleBorderType.Solid;
			groupParams.Style.BorderRightWidth = 1;
			groupParams.Style.BorderTop = eStyleBorderType.Solid;
			groupParams.Style.BorderTopWidth = 1;
			groupParams.Style.CornerDiameter = 4;
			groupParams.Style.CornerType = eCornerType.Rounded;
			groupParams.Style.TextAlignment = eStyleTextAlignment.Center;
			groupParams.Style.TextColorSchemePart = eColorSchemePart.PanelText;
			groupParams.Style.TextLineAlignment = eStyleTextAlignment.Near;
			groupParams.StyleMouseDown.CornerType = eCornerType.Square;
			groupParams.StyleMouseOver.CornerType = eCornerType.Square;
			groupParams.TabIndex = 135;
			groupParams.Text = StringTable2.ReadString(6325);
			// 
			// tableLayoutPanel2
			// 
			tableLayoutPanel2.ColumnCount = 2;
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 59F));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel2.Controls.Add(pbCapHeight, 0, 4);
			tableLayoutPanel2.Controls.Add(_porpouseValue, 1, 0);
			tableLayoutPanel2.Controls.Add(pb_Depth, 0, 3);
			tableLayoutPanel2.Controls.Add(pb_height, 0, 2);
			tableLayoutPanel2.Controls.Add(_capHeight, 1, 4);
			tableLayoutPanel2.Controls.Add(_radValue, 1, 1);
			tableLayoutPanel2.Controls.Add(pbDiameter, 0, 0);
			tableLayoutPanel2.Controls.Add(_targetRadiusValue, 1, 2);
			tableLayoutPanel2.Controls.Add(_fromRadiusValue, 1, 3);
			tableLayoutPanel2.Controls.Add(tableLayoutPanel7, 0, 1);
			tableLayoutPanel2.Dock = DockStyle.Fill;
			tableLayoutPanel2.Location = new Point(0, 0);
			tableLayoutPanel2.Name = StringTable2.ReadString(45746);
			tableLayoutPanel2.RowCount = 6;
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			tableLayoutPanel2.Size = new Size(518, 189);
			tableLayoutPanel2.TabIndex = 125;
			// 
			// pbCapHeight
			// 
			pbCapHeight.Dock = DockStyle.Fill;
			pbCapHeight.Image = (Image)resources.GetObject(StringTable2.ReadString(161038));
			pbCapHeight.Location = new Point(3, 155);
			pbCapHeight.Name = StringTable2.ReadString(161089);
			pbCapHeight.Size = new Size(53, 32);
			pbCapHeight.TabIndex = 87;
			pbCapHeight.TabStop = false;
			// 
			// pb_Depth
			// 
			pb_Depth.Dock = DockStyle.Fill;
			pb_Depth.Image = (Image)resources.GetObject(StringTable2.ReadString(170881));
			pb_Depth.Location = new Point(3, 117);
			pb_Depth.Name = StringTable2.ReadString(170940);
			pb_Depth.Size = new Size(53, 32);
			pb_Depth.TabIndex = 84;
			pb_Depth.TabStop = false;
			// 
			// pb_height
			// 
			pb_height.Dock = DockStyle.Fill;
			pb_height.Image = (Image)resources.GetObject(StringTable2.ReadString(49358));
			pb_height.Location = new Point(3, 79);
			pb_height.Name = StringTable2.ReadString(49403);
			pb_height.Size = new Size(53, 32);
			pb_height.TabIndex = 85;
			pb_height.TabStop = false;
			// 
			// pbDiameter
			// 
			pbDiameter.Dock = DockStyle.Fill;
			pbDiameter.Image = (Image)resources.GetObject(StringTable2.ReadString(154240));
			pbDiameter.Location = new Point(3, 3);
			pbDiameter.Name = StringTable2.ReadString(50817);
			pbDiameter.Size = new Size(53, 32);
			pbDiameter.TabIndex = 83;
			pbDiameter.TabStop = false;
			// 
			// tableLayoutPanel7
			// 
			tableLayoutPanel7.ColumnCount = 2;
			tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38F));
			tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel7.Controls.Add(pbIconS, 0, 0);
			tableLayoutPanel7.Controls.Add(_paBail, 1, 0);
			tableLayoutPanel7.Dock = DockStyle.Fill;
			tableLayoutPanel7.Location = new Point(0, 38);
			tableLayoutPanel7.Margin = new Padding(0);
			tableLayoutPanel7.Name = StringTable2.ReadString(47368);
			tableLayoutPanel7.RowCount = 1;
			tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel7.Size = new Size(59, 38);
			tableLayoutPanel7.TabIndex = 88;
			// 
			// pbIconS
			// 
			pbIconS.Dock = DockStyle.Fill;
			pbIconS.Image = (Image)resources.GetObject(StringTable2.ReadString(170987));
			pbIconS.Location = new Point(3, 3);
			pbIconS.Name = StringTable2.ReadString(171050);
			pbIconS.Size = new Size(32, 32);
			pbIconS.TabIndex = 86;
			pbIconS.TabStop = false;
			// 
			// panelCustomList4
			// 
			panelCustomList4.Location = new Point(3, 371);
			panelCustomList4.Name = StringTable2.ReadString(171101);
			panelCustomList4.Size = new Size(200, 14);
			panelCustomList4.TabIndex = 137;
			// 
			// panel3
			// 
			panel3.Controls.Add(buttonItem3);
			panel3.Controls.Add(paCancelButton);
			panel3.Controls.Add(_paHelpButton);
			panel3.Dock = DockStyle.Bottom;
			panel3.Location = new Point(0, 841);
			panel3.Name = StringTable2.ReadString(7420);
			panel3.Size = new Size(530, 38);
			panel3.TabIndex = 137;
			// 
			// panelControls
			// 
			panelControls.AutoScroll = true;
			panelControls.BackColor = Color.Transparent;
			panelControls.Controls.Add(layoutPanel);
			panelControls.Dock = DockStyle.Fill;
			panelControls.Location = new Point(0, 19);
			panelControls.Name = StringTable2.ReadString(7450);
			panelControls.Size = new Size(530, 822);
			panelControls.TabIndex = 138;
			// 
			// DynamicProngsCtrl
			// 
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(panelControls);
			Controls.Add(btUndo);
			Controls.Add(panel3);
			Name = StringTable2.ReadString(171126);
			Size = new Size(530, 879);
			Load += DynamicProngsCtrl_Load;
			Controls.SetChildIndex(panel3, 0);
			Controls.SetChildIndex(btUndo, 0);
			Controls.SetChildIndex(panelControls, 0);
			((ISupportInitialize)_capHeight).EndInit();
			((ISupportInitialize)_fromRadiusValue).EndInit();
			((ISupportInitialize)_targetRadiusValue).EndInit();
			((ISupportInitialize)_radValue).EndInit();
			((ISupportInitialize)_porpouseValue).EndInit();
			layoutPanel.ResumeLayout(false);
			tableLayoutPanel1.ResumeLayout(false);
			groupSelect.ResumeLayout(false);
			tableLayoutPanel3.ResumeLayout(false);
			groupParams.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			((ISupportInitialize)pbCapHeight).EndInit();
			((ISupportInitialize)pb_Depth).EndInit();
			((ISupportInitialize)pb_height).EndInit();
			((ISupportInitialize)pbDiameter).EndInit();
			tableLayoutPanel7.ResumeLayout(false);
			((ISupportInitialize)pbIconS).EndInit();
			panel3.ResumeLayout(false);
			panelControls.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion Methods

		#region Fields

		private const string strCProngParametersDepth = "DynamicProng_Parameters_Depth";

		private const string strCProngParametersDiameter = "DynamicProng_Parameters_Diameter";

		private const string strCProngParametersHeight = "DynamicProng_Parameters_Height";

		/// <summary>
		/// Prong list shared by reference with the placement tool, drawn every frame, and committed
		/// or dropped in KillControl.
		/// </summary>
		private System.Collections.Generic.List<Prong> _rhinoDynamicProng;

		/// <summary>
		/// Non-null only while PlaceProngs is running.
		/// </summary>
		private ProngPlacementTool _paActionForInternalGumball;

		private DisplayMaterial _dynamicProngMaterial;

		/// <summary>
		/// True while a placement is running, so a second click on Add is rejected.
		/// </summary>
		private bool _selectGeringAlreadyPressed;

		private RhinoGoldMaterial _material;

        /// <summary>
        /// Id of the locked source object; Guid.Empty until the first accepted selection.
        /// </summary>
        private Guid _fromObjectId;

        /// <summary>
        /// After a successful selection at most one of _brep and _mesh is set.
        /// </summary>
        private Brep _brep;

        private Mesh _mesh;

        private SelectGeometry _selectGeometry;

		private ButtonX btUndo;

		private ButtonX _paHelpButton;

		private ButtonX _paMirrorH;

		private ButtonX _paMirrorV;

		private CheckBoxX _paBail;

		private NumericUpDown _porpouseValue;

		private NumericUpDown _radValue;

		private NumericUpDown _targetRadiusValue;

		private NumericUpDown _fromRadiusValue;

		private ButtonX paCancelButton;

		private ButtonX buttonItem3;

		private ButtonX _btnAdd;

		private SelectGeometry control_MetalMaterial;

		private NumericUpDown _capHeight;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		private TableLayoutPanel layoutPanel;
		private TableLayoutPanel tableLayoutPanel1;
		private GroupPanel groupSelect;
		private TableLayoutPanel tableLayoutPanel3;
		private GroupPanel groupParams;
		private TableLayoutPanel tableLayoutPanel2;
		private PictureBox pbCapHeight;
		private PictureBox pb_Depth;
		private PictureBox pb_height;
		private PictureBox pbDiameter;
		private TableLayoutPanel tableLayoutPanel7;
		private PictureBox pbIconS;
		private PanelCustom panelCustomList4;
		private Panel panel3;
		private Panel panelControls;

		/// <summary>
		/// Parameterless delegate used with Invoke in DynamicProng_ChangePorpouse.
		/// </summary>
		private delegate void SetProposedDiameterDelegate();
        #endregion Fields

        #endregion Methods
    }
}
