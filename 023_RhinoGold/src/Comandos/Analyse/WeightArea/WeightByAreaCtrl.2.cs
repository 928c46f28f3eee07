/*
 * A Rhino panel that estimates the metal weight of selected surface geometry from its area, a
 * thickness and a metal material. Picking geometry in _SG_Geometry raises OnAccept, which rebuilds
 * the shared _Meshes list and picks a fallback material if none is set. After that, changing the
 * thickness or the material recomputes through ConvertToWeightByArea from the same list. The
 * result goes into the read-only weight box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rhino.Geometry;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using EvroTra;
using EvroTra.Geometry;
using EvroTra.Materials;


namespace RhinoGold.Comandos.Analyse.WeightArea
{
    /// <summary>
    /// The panel used to interact with Rhino
    /// </summary>
    public class WeightByAreaCtrl : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Meshes, breps and surfaces taken from the last geometry selection. It is null until
        /// OnLoad runs, which is why the recalculation handlers check for null.
        /// </summary>
        private List<GeometryBase> _Meshes;

        public WeightByAreaCtrl ()
        {
            // Controls must exist before HookUpEvents and CreateToolTips touch them.
            InitializeComponent();
            HookUpEvents();
            CreateToolTips();
        }

        private void HookUpEvents()
        {
            AppearanceX.Launch(_GP_Parameters);
            AppearanceX.Launch(_LX_ThickT);
            AppearanceX.Launch(_LX_Thick);
            AppearanceX.Launch(_LX_Weight);
            AppearanceX.Launch(_LX_WeightT);
        }

        private void CreateToolTips()
        {
            // Only the topic, group and two label captions are localized; the unit labels keep
            // their designer text.
            SetTopic(RGLocalization.Localize.sWeight_by_Area);
            _GP_Parameters.Text = RGLocalization.Localize.sParameters;
            _LX_Thick.Text = RGLocalization.Localize.sThick;
            _LX_Weight.Text = RGLocalization.Localize.sWeight;
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // The list is created before the thickness is set, so the ValueChanged handler sees an
            // empty list and skips the calculation.
            _Meshes = new List<GeometryBase>();
            _DI_TR.Value = 0.1;
            // Objects already selected in Rhino are loaded into the selector, which can raise
            // SelectedGeometry and so OnAccept.
            _SG_Geometry.LoadRhinoPreSelectedGeometry(null, true);
        }

        private void OnCancel(object sender, EventArgs e)
        {
            KillControl(false);
        }

        private void OnAccept(object sender, EventArgs e)
        {
            // Returns if nothing is selected; the later count check also returns when the
            // selection holds only other kinds of objects.
            if (_SG_Geometry.Objects.Count == 0)
                return;

            _Meshes = new List<GeometryBase>();

            foreach (var mesh in _SG_Geometry.Meshes)
                _Meshes.Add(mesh);

            foreach (var brep in _SG_Geometry.Breps)
                _Meshes.Add(brep);

            foreach (var surface in _SG_Geometry.Surfaces)
                _Meshes.Add(surface);

            if (_Meshes == null || _Meshes.Count == 0)
                return;

            if (_SG_Material.Material == null)
            {
                // The user's default metal comes first; otherwise the first metal in the material
                // library is used.
                _SG_Material.Material = RhinoGoldSettings.Settings.DefaultMetalMaterial ?? Kernel.LibraryMaterial.GetFirstMetalMaterial();
            }

            // Thickness must be nonzero; the input's MinValue of 0.01 normally keeps it so.
            if (Math.Abs(_DI_TR.Value - 0.0) > double.Epsilon)
            {
                if (_Meshes.Count != 0)
                    ConvertToWeightByArea();
            }
        }

        /// <summary>
        /// Runs on every thickness change and reuses the geometry list without reading the
        /// selection again.
        /// </summary>
        private void ReCalculate(object sender, EventArgs e)
        {
            if (_Meshes != null)
            {
                if (Math.Abs(_DI_TR.Value - 0.0) > double.Epsilon)
                {
                    if (_Meshes.Count != 0)
                        ConvertToWeightByArea();
                }
            }
        }

        // Fazer o peso

        private void ConvertToWeightByArea ()
        {
            RhinoGoldMaterial materialMetal = _SG_Material.Material;
            // Thickness comes straight from the input. The designer labels show it in mm and the
            // result in g.
            double weight = WeigthByArea.ComputeWeightByArea(_Meshes, materialMetal, _DI_TR.Value);

            _TB_Weight.Text = string.Format(RGLocalization.Localize.sWeight_d, weight);

        }

        #region EventHandlers
        private void OnHelp(object sender, EventArgs e)
        {
            EvroTra.Tools.Help.RunHelp(RGLocalization.Localize.sWorking_With_Surfaces_Area_Weight);
        }

        /// <summary>
        /// Fires when the material selector changes and recomputes with the stored geometry.
        /// </summary>
        private void OnSelectedGeometry(object sender, GeometryArgs e)
        {
            if (_Meshes != null)
            {
                if (Math.Abs(_DI_TR.Value - 0.0) > double.Epsilon && _Meshes.Count != 0)
                    ConvertToWeightByArea();
            }            
        }

        private void _BT_Close_Click(object sender, EventArgs e)
        {
            KillControl(false);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Owned by the designer and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry _SG_Geometry;
        private DevComponents.Editors.DoubleInput _DI_TR;
        private DevComponents.DotNetBar.LabelX _LX_Thick;
        private DevComponents.DotNetBar.Controls.TextBoxX _TB_Weight;
        private DevComponents.DotNetBar.LabelX _LX_Weight;
        private DevComponents.DotNetBar.ButtonX _BT_Help;
        private DevComponents.DotNetBar.ButtonX _BT_Accept;
        private DevComponents.DotNetBar.LabelX _LX_ThickT;
        private DevComponents.DotNetBar.LabelX _LX_WeightT;
        private DevComponents.DotNetBar.Controls.GroupPanel _GP_Parameters;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry _SG_Material;
        private System.Windows.Forms.Panel _PN_Buttons;
        private System.Windows.Forms.TableLayoutPanel _TLP_Main;
        private DevComponents.DotNetBar.ButtonX _BT_Close;
        private System.Windows.Forms.TableLayoutPanel _TLP_Parameters;
        private System.Windows.Forms.TableLayoutPanel _TLP_Values;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires geometry selection to OnAccept, thickness changes to
        /// ReCalculate, material selection to OnSelectedGeometry and Load to OnLoad.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeightByAreaCtrl));
            this._SG_Geometry = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this._DI_TR = new DevComponents.Editors.DoubleInput();
            this._LX_Thick = new DevComponents.DotNetBar.LabelX();
            this._TB_Weight = new DevComponents.DotNetBar.Controls.TextBoxX();
            this._LX_Weight = new DevComponents.DotNetBar.LabelX();
            this._BT_Help = new DevComponents.DotNetBar.ButtonX();
            this._BT_Accept = new DevComponents.DotNetBar.ButtonX();
            this._LX_ThickT = new DevComponents.DotNetBar.LabelX();
            this._LX_WeightT = new DevComponents.DotNetBar.LabelX();
            this._GP_Parameters = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._TLP_Parameters = new System.Windows.Forms.TableLayoutPanel();
            this._SG_Material = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this._TLP_Values = new System.Windows.Forms.TableLayoutPanel();
            this._PN_Buttons = new System.Windows.Forms.Panel();
            this._BT_Close = new DevComponents.DotNetBar.ButtonX();
            this._TLP_Main = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this._DI_TR)).BeginInit();
            this._GP_Parameters.SuspendLayout();
            this._TLP_Parameters.SuspendLayout();
            this._TLP_Values.SuspendLayout();
            this._PN_Buttons.SuspendLayout();
            this._TLP_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // _SG_Geometry
            // 
            this._SG_Geometry.BackColor = System.Drawing.Color.Transparent;
            this._SG_Geometry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_SG_Geometry.BackgroundImage")));
            this._SG_Geometry.BailCurve = null;
            this._SG_Geometry.BaseCurve = null;
            this._SG_Geometry.ChannelProfile = null;
            this._SG_Geometry.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this._SG_Geometry.CustomDisplayText = null;
            this._SG_Geometry.CustomToolTipBottomLeftText = null;
            this._SG_Geometry.CustomToolTipBottomRightText = null;
            this._SG_Geometry.CustomToolTipMainText = null;
            this._SG_Geometry.CustomToolTipTopLeftText = null;
            this._SG_Geometry.CustomToolTipTopRightText = null;
            this._SG_Geometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this._SG_Geometry.Flash = true;
            this._SG_Geometry.Flip = false;
            this._SG_Geometry.GemTemplate = null;
            this._SG_Geometry.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this._SG_Geometry.HideElements = false;
            this._SG_Geometry.HideMainButton = false;
            this._SG_Geometry.ImagePath = null;
            this._SG_Geometry.IsSelecting = false;
            this._SG_Geometry.LoadDefaultElement = true;
            this._SG_Geometry.Location = new System.Drawing.Point(3, 3);
            this._SG_Geometry.LockElements = true;
            this._SG_Geometry.Material = null;
            this._SG_Geometry.Name = "_SG_Geometry";
            this._SG_Geometry.Profile = null;
            this._SG_Geometry.QuantityInterval = false;
            this._SG_Geometry.QuantityToSelect = 0u;
            this._SG_Geometry.Required = false;
            this._SG_Geometry.RhinoMold = false;
            this._SG_Geometry.SecondRing = null;
            this._SG_Geometry.ShankCurve = null;
            this._SG_Geometry.ShowFlipButton = false;
            this._SG_Geometry.ShowTextInViewport = true;
            this._SG_Geometry.SideCurve = null;
            this._SG_Geometry.SignetTopCurve = null;
            this._SG_Geometry.Size = new System.Drawing.Size(1119, 74);
            this._SG_Geometry.SubObjectSelection = false;
            this._SG_Geometry.TabIndex = 0;
            this._SG_Geometry.Texture = null;
            this._SG_Geometry.WorkAsButton = false;
            this._SG_Geometry.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnAccept);
            // 
            // _DI_TR
            // 
            this._DI_TR.BackgroundStyle.Class = "DateTimeInputBackground";
            this._DI_TR.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._DI_TR.ButtonFreeText.Checked = true;
            this._DI_TR.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this._DI_TR.Dock = System.Windows.Forms.DockStyle.Fill;
            this._DI_TR.FreeTextEntryMode = true;
            this._DI_TR.Increment = 0.01;
            this._DI_TR.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this._DI_TR.Location = new System.Drawing.Point(103, 3);
            this._DI_TR.MinValue = 0.01;
            this._DI_TR.Name = "_DI_TR";
            this._DI_TR.ShowUpDown = true;
            this._DI_TR.Size = new System.Drawing.Size(951, 20);
            this._DI_TR.TabIndex = 1;
            this._DI_TR.Value = 0.01;
            this._DI_TR.ValueChanged += new System.EventHandler(this.ReCalculate);
            // 
            // _LX_Thick
            // 
            this._LX_Thick.BackColor = System.Drawing.Color.Transparent;
            this._LX_Thick.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._LX_Thick.Dock = System.Windows.Forms.DockStyle.Fill;
            this._LX_Thick.Location = new System.Drawing.Point(3, 3);
            this._LX_Thick.Name = "_LX_Thick";
            this._LX_Thick.Size = new System.Drawing.Size(94, 24);
            this._LX_Thick.TabIndex = 2;
            this._LX_Thick.Text = "Thick";
            this._LX_Thick.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // _TB_Weight
            // 
            this._TB_Weight.Border.Class = "TextBoxBorder";
            this._TB_Weight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._TB_Weight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TB_Weight.Location = new System.Drawing.Point(103, 33);
            this._TB_Weight.Name = "_TB_Weight";
            this._TB_Weight.ReadOnly = true;
            this._TB_Weight.Size = new System.Drawing.Size(951, 20);
            this._TB_Weight.TabIndex = 10;
            this._TB_Weight.WatermarkImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _LX_Weight
            // 
            this._LX_Weight.BackColor = System.Drawing.Color.Transparent;
            this._LX_Weight.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._LX_Weight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._LX_Weight.Location = new System.Drawing.Point(3, 33);
            this._LX_Weight.Name = "_LX_Weight";
            this._LX_Weight.Size = new System.Drawing.Size(94, 26);
            this._LX_Weight.TabIndex = 11;
            this._LX_Weight.Text = "Weight";
            this._LX_Weight.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // _BT_Help
            // 
            this._BT_Help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._BT_Help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._BT_Help.Image = Properties.Resources.help;
            this._BT_Help.Location = new System.Drawing.Point(68, 5);
            this._BT_Help.Name = "_BT_Help";
            this._BT_Help.Size = new System.Drawing.Size(25, 29);
            this._BT_Help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._BT_Help.TabIndex = 79;
            this._BT_Help.Click += new System.EventHandler(this.OnHelp);
            // 
            // _BT_Accept
            // 
            this._BT_Accept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._BT_Accept.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._BT_Accept.Image = Properties.Resources.ICO_ACCEPT;
            this._BT_Accept.Location = new System.Drawing.Point(3, 3);
            this._BT_Accept.Name = "_BT_Accept";
            this._BT_Accept.Size = new System.Drawing.Size(25, 30);
            this._BT_Accept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._BT_Accept.TabIndex = 77;
            this._BT_Accept.Click += new System.EventHandler(this.OnCancel);
            // 
            // _LX_ThickT
            // 
            this._LX_ThickT.BackColor = System.Drawing.Color.Transparent;
            this._LX_ThickT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._LX_ThickT.Location = new System.Drawing.Point(1060, 3);
            this._LX_ThickT.Name = "_LX_ThickT";
            this._LX_ThickT.Size = new System.Drawing.Size(34, 23);
            this._LX_ThickT.TabIndex = 80;
            this._LX_ThickT.Text = "mm";
            // 
            // _LX_WeightT
            // 
            this._LX_WeightT.BackColor = System.Drawing.Color.Transparent;
            this._LX_WeightT.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._LX_WeightT.Location = new System.Drawing.Point(1060, 33);
            this._LX_WeightT.Name = "_LX_WeightT";
            this._LX_WeightT.Size = new System.Drawing.Size(18, 23);
            this._LX_WeightT.TabIndex = 81;
            this._LX_WeightT.Text = "g";
            // 
            // _GP_Parameters
            // 
            this._GP_Parameters.CanvasColor = System.Drawing.SystemColors.Control;
            this._GP_Parameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this._GP_Parameters.Controls.Add(this._TLP_Parameters);
            this._GP_Parameters.DisabledBackColor = System.Drawing.Color.Empty;
            this._GP_Parameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this._GP_Parameters.Location = new System.Drawing.Point(3, 83);
            this._GP_Parameters.Name = "_GP_Parameters";
            this._GP_Parameters.Size = new System.Drawing.Size(1119, 169);
            this._GP_Parameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this._GP_Parameters.Style.BackColorGradientAngle = 90;
            this._GP_Parameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this._GP_Parameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._GP_Parameters.Style.BorderBottomWidth = 1;
            this._GP_Parameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this._GP_Parameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._GP_Parameters.Style.BorderLeftWidth = 1;
            this._GP_Parameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._GP_Parameters.Style.BorderRightWidth = 1;
            this._GP_Parameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._GP_Parameters.Style.BorderTopWidth = 1;
            this._GP_Parameters.Style.CornerDiameter = 4;
            this._GP_Parameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this._GP_Parameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this._GP_Parameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this._GP_Parameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this._GP_Parameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._GP_Parameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._GP_Parameters.TabIndex = 82;
            this._GP_Parameters.Text = "Parameters";
            // 
            // _TLP_Parameters
            // 
            this._TLP_Parameters.ColumnCount = 1;
            this._TLP_Parameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._TLP_Parameters.Controls.Add(this._SG_Material, 0, 0);
            this._TLP_Parameters.Controls.Add(this._TLP_Values, 0, 1);
            this._TLP_Parameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TLP_Parameters.Location = new System.Drawing.Point(0, 0);
            this._TLP_Parameters.Name = "_TLP_Parameters";
            this._TLP_Parameters.RowCount = 2;
            this._TLP_Parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this._TLP_Parameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this._TLP_Parameters.Size = new System.Drawing.Size(1113, 148);
            this._TLP_Parameters.TabIndex = 113;
            // 
            // _SG_Material
            // 
            this._SG_Material.BackColor = System.Drawing.Color.Transparent;
            this._SG_Material.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_SG_Material.BackgroundImage")));
            this._SG_Material.BailCurve = null;
            this._SG_Material.BaseCurve = null;
            this._SG_Material.ChannelProfile = null;
            this._SG_Material.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this._SG_Material.CustomDisplayText = null;
            this._SG_Material.CustomToolTipBottomLeftText = null;
            this._SG_Material.CustomToolTipBottomRightText = null;
            this._SG_Material.CustomToolTipMainText = null;
            this._SG_Material.CustomToolTipTopLeftText = null;
            this._SG_Material.CustomToolTipTopRightText = null;
            this._SG_Material.Dock = System.Windows.Forms.DockStyle.Fill;
            this._SG_Material.Flash = true;
            this._SG_Material.Flip = false;
            this._SG_Material.GemTemplate = null;
            this._SG_Material.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            this._SG_Material.HideElements = false;
            this._SG_Material.HideMainButton = false;
            this._SG_Material.ImagePath = null;
            this._SG_Material.IsSelecting = false;
            this._SG_Material.LoadDefaultElement = true;
            this._SG_Material.Location = new System.Drawing.Point(3, 3);
            this._SG_Material.LockElements = true;
            this._SG_Material.Material = null;
            this._SG_Material.Name = "_SG_Material";
            this._SG_Material.Profile = null;
            this._SG_Material.QuantityInterval = false;
            this._SG_Material.QuantityToSelect = 0u;
            this._SG_Material.Required = true;
            this._SG_Material.RhinoMold = false;
            this._SG_Material.SecondRing = null;
            this._SG_Material.ShankCurve = null;
            this._SG_Material.ShowFlipButton = false;
            this._SG_Material.ShowTextInViewport = true;
            this._SG_Material.SideCurve = null;
            this._SG_Material.SignetTopCurve = null;
            this._SG_Material.Size = new System.Drawing.Size(1107, 74);
            this._SG_Material.SubObjectSelection = false;
            this._SG_Material.TabIndex = 82;
            this._SG_Material.Texture = null;
            this._SG_Material.WorkAsButton = false;
            this._SG_Material.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnSelectedGeometry);
            // 
            // _TLP_Values
            // 
            this._TLP_Values.ColumnCount = 3;
            this._TLP_Values.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this._TLP_Values.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._TLP_Values.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this._TLP_Values.Controls.Add(this._LX_Thick, 0, 0);
            this._TLP_Values.Controls.Add(this._LX_WeightT, 2, 1);
            this._TLP_Values.Controls.Add(this._DI_TR, 1, 0);
            this._TLP_Values.Controls.Add(this._LX_Weight, 0, 1);
            this._TLP_Values.Controls.Add(this._LX_ThickT, 2, 0);
            this._TLP_Values.Controls.Add(this._TB_Weight, 1, 1);
            this._TLP_Values.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TLP_Values.Location = new System.Drawing.Point(3, 83);
            this._TLP_Values.Name = "_TLP_Values";
            this._TLP_Values.RowCount = 2;
            this._TLP_Values.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this._TLP_Values.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this._TLP_Values.Size = new System.Drawing.Size(1107, 62);
            this._TLP_Values.TabIndex = 112;
            // 
            // _PN_Buttons
            // 
            this._PN_Buttons.Controls.Add(this._BT_Close);
            this._PN_Buttons.Controls.Add(this._BT_Help);
            this._PN_Buttons.Controls.Add(this._BT_Accept);
            this._PN_Buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PN_Buttons.Location = new System.Drawing.Point(3, 258);
            this._PN_Buttons.Name = "_PN_Buttons";
            this._PN_Buttons.Size = new System.Drawing.Size(1119, 422);
            this._PN_Buttons.TabIndex = 87;
            // 
            // _BT_Close
            // 
            this._BT_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this._BT_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this._BT_Close.Image = ((System.Drawing.Image)(resources.GetObject("_BT_Close.Image")));
            this._BT_Close.Location = new System.Drawing.Point(34, 4);
            this._BT_Close.Name = "_BT_Close";
            this._BT_Close.Size = new System.Drawing.Size(28, 30);
            this._BT_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._BT_Close.TabIndex = 111;
            this._BT_Close.Click += new System.EventHandler(this._BT_Close_Click);
            // 
            // _TLP_Main
            // 
            this._TLP_Main.BackColor = System.Drawing.Color.Transparent;
            this._TLP_Main.ColumnCount = 1;
            this._TLP_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this._TLP_Main.Controls.Add(this._GP_Parameters, 0, 1);
            this._TLP_Main.Controls.Add(this._PN_Buttons, 0, 2);
            this._TLP_Main.Controls.Add(this._SG_Geometry, 0, 0);
            this._TLP_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TLP_Main.Location = new System.Drawing.Point(0, 19);
            this._TLP_Main.Name = "_TLP_Main";
            this._TLP_Main.RowCount = 3;
            this._TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this._TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            this._TLP_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this._TLP_Main.Size = new System.Drawing.Size(1125, 683);
            this._TLP_Main.TabIndex = 88;
            // 
            // WeightByAreaCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._TLP_Main);
            this.Name = "WeightByAreaCtrl";
            this.Size = new System.Drawing.Size(1125, 702);
            this.Load += new System.EventHandler(this.OnLoad);
            this.Controls.SetChildIndex(this._TLP_Main, 0);
            ((System.ComponentModel.ISupportInitialize)(this._DI_TR)).EndInit();
            this._GP_Parameters.ResumeLayout(false);
            this._TLP_Parameters.ResumeLayout(false);
            this._TLP_Values.ResumeLayout(false);
            this._PN_Buttons.ResumeLayout(false);
            this._TLP_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
