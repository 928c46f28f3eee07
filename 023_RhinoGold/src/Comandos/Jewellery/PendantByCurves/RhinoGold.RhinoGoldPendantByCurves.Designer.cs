using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using RhinoGold.IXVANOR.Controls.SelectGeometry;

namespace RhinoGold.Comandos.Jewellery.PendantByCurves
{
	public partial class UserControlPendantByCurves
	{
		/// <summary>
		/// Disparar cuando se libera un recurso usado
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The InitializeComponent builds all the visible controls
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlPendantByCurves));
			this.groupPanelPendant = new GroupPanel();
			this.tableLayoutPanelElements = new TableLayoutPanel();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this._numUpDownHeightPendant = new NumericUpDown();
			this._numUpDownThicknessPendant = new NumericUpDown();
			this.pictureBoxHeight = new PictureBox();
			this.picBoxHeight1 = new PictureBox();
			this.tableLayout = new TableLayoutPanel();
			this._displayPendantMaterial = new SelectGeometry();
			this.label6 = new Label();
			this.areaHoleCurve = new SelectGeometry();
			this.labelHoleCurve = new Label();
			this._areaCurve = new SelectGeometry();
			this._gpBails = new GroupPanel();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this._numUpDownThickness = new NumericUpDown();
			this._numUpDownInternalRadius = new NumericUpDown();
			this._numUpDownNumber = new NumericUpDown();
			this.picBoxNumber = new PictureBox();
			this.picBoxInternalDiameter = new PictureBox();
			this.picBoxThickness = new PictureBox();
			this.tableLayoutPanel3 = new TableLayoutPanel();
			this.tabControlPanelAdvanced.SuspendLayout();
			this.groupPanelPendant.SuspendLayout();
			this.tableLayoutPanelElements.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._numUpDownHeightPendant)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._numUpDownThicknessPendant)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBoxHeight1)).BeginInit();
			this.tableLayout.SuspendLayout();
			this._gpBails.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._numUpDownThickness)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._numUpDownInternalRadius)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._numUpDownNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBoxNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBoxInternalDiameter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBoxThickness)).BeginInit();
			this.tableLayoutPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(0, 787);
			this.panel2.Size = new System.Drawing.Size(1072, 47);
			// 
			// tabControlPanelElements
			// 
			this.tabControlPanelElements.Padding = new System.Windows.Forms.Padding(0);
			this.tabControlPanelElements.Size = new System.Drawing.Size(1072, 727);
			this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
			this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
			this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabControlPanelElements.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanelElements.Style.GradientAngle = 90;
			// 
			// tabControlPanelAdvanced
			// 
			this.tabControlPanelAdvanced.Controls.Add(this.tableLayoutPanel3);
			this.tabControlPanelAdvanced.Padding = new System.Windows.Forms.Padding(0);
			this.tabControlPanelAdvanced.Size = new System.Drawing.Size(1072, 727);
			this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabControlPanelAdvanced.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanelAdvanced.Style.GradientAngle = 90;
			// 
			// tabControlPanelPresets
			// 
			this.tabControlPanelPresets.Padding = new System.Windows.Forms.Padding(0);
			this.tabControlPanelPresets.Size = new System.Drawing.Size(1072, 727);
			this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
			this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
			this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabControlPanelPresets.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
			this.tabControlPanelPresets.Style.GradientAngle = 90;
			// 
			// groupPanelPendant
			// 
			this.groupPanelPendant.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanelPendant.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanelPendant.Controls.Add(this.tableLayoutPanelElements);
			this.groupPanelPendant.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanelPendant.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanelPendant.Location = new System.Drawing.Point(5, 147);
			this.groupPanelPendant.Margin = new System.Windows.Forms.Padding(5);
			this.groupPanelPendant.Name = "groupPanelPendant";
			this.groupPanelPendant.Size = new System.Drawing.Size(1062, 214);
			// 
			// 
			// 
			this.groupPanelPendant.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanelPendant.Style.BackColorGradientAngle = 90;
			this.groupPanelPendant.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanelPendant.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelPendant.Style.BorderBottomWidth = 1;
			this.groupPanelPendant.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanelPendant.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelPendant.Style.BorderLeftWidth = 1;
			this.groupPanelPendant.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelPendant.Style.BorderRightWidth = 1;
			this.groupPanelPendant.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelPendant.Style.BorderTopWidth = 1;
			this.groupPanelPendant.Style.CornerDiameter = 4;
			this.groupPanelPendant.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanelPendant.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanelPendant.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanelPendant.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this.groupPanelPendant.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this.groupPanelPendant.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelPendant.TabIndex = 166;
			this.groupPanelPendant.Text = "Pendants";
			// 
			// tableLayoutPanelElements
			// 
			this.tableLayoutPanelElements.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanelElements.ColumnCount = 1;
			this.tableLayoutPanelElements.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelElements.Controls.Add(this.tableLayoutPanel1, 0, 1);
			this.tableLayoutPanelElements.Controls.Add(this.tableLayout, 0, 0);
			this.tableLayoutPanelElements.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelElements.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelElements.Name = "tableLayoutPanelElements";
			this.tableLayoutPanelElements.RowCount = 2;
			this.tableLayoutPanelElements.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 109F));
			this.tableLayoutPanelElements.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 82F));
			this.tableLayoutPanelElements.Size = new System.Drawing.Size(1056, 193);
			this.tableLayoutPanelElements.TabIndex = 168;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this._numUpDownThicknessPendant, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this._numUpDownHeightPendant, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.pictureBoxHeight, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.picBoxHeight1, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 112);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1050, 78);
			this.tableLayoutPanel1.TabIndex = 168;
			// 
			// _numUpDownThicknessPendant
			// 
			this._numUpDownThicknessPendant.DecimalPlaces = 2;
			this._numUpDownThicknessPendant.Dock = System.Windows.Forms.DockStyle.Fill;
			this._numUpDownThicknessPendant.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this._numUpDownThicknessPendant.Location = new System.Drawing.Point(41, 48);
			this._numUpDownThicknessPendant.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this._numUpDownThicknessPendant.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this._numUpDownThicknessPendant.Name = "_numUpDownThicknessPendant";
			this._numUpDownThicknessPendant.Size = new System.Drawing.Size(1006, 20);
			this._numUpDownThicknessPendant.TabIndex = 12;
			this._numUpDownThicknessPendant.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// _numUpDownHeightPendant
			// 
			this._numUpDownHeightPendant.DecimalPlaces = 2;
			this._numUpDownHeightPendant.Dock = System.Windows.Forms.DockStyle.Fill;
			this._numUpDownHeightPendant.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this._numUpDownHeightPendant.Location = new System.Drawing.Point(41, 10);
			this._numUpDownHeightPendant.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this._numUpDownHeightPendant.Name = "_numUpDownHeightPendant";
			this._numUpDownHeightPendant.Size = new System.Drawing.Size(1006, 20);
			this._numUpDownHeightPendant.TabIndex = 11;
			this._numUpDownHeightPendant.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// pictureBoxHeight
			// 
			this.pictureBoxHeight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxHeight.Image = global::RhinoGold.Properties.Resources.Thickness2;
			this.pictureBoxHeight.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxHeight.Name = "pictureBoxHeight";
			this.pictureBoxHeight.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxHeight.TabIndex = 170;
			this.pictureBoxHeight.TabStop = false;
			// 
			// picBoxHeight1
			// 
			this.picBoxHeight1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picBoxHeight1.Image = global::RhinoGold.Properties.Resources.Height_mirrored;
			this.picBoxHeight1.Location = new System.Drawing.Point(3, 41);
			this.picBoxHeight1.Name = "picBoxHeight1";
			this.picBoxHeight1.Size = new System.Drawing.Size(32, 34);
			this.picBoxHeight1.TabIndex = 171;
			this.picBoxHeight1.TabStop = false;
			// 
			// tableLayout
			// 
			this.tableLayout.BackColor = System.Drawing.Color.Transparent;
			this.tableLayout.ColumnCount = 3;
			this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayout.Controls.Add(this._displayPendantMaterial, 2, 1);
			this.tableLayout.Controls.Add(this.label6, 0, 0);
			this.tableLayout.Controls.Add(this.areaHoleCurve, 1, 1);
			this.tableLayout.Controls.Add(this.labelHoleCurve, 1, 0);
			this.tableLayout.Controls.Add(this._areaCurve, 0, 1);
			this.tableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayout.Location = new System.Drawing.Point(3, 3);
			this.tableLayout.Name = "tableLayout";
			this.tableLayout.RowCount = 2;
			this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayout.Size = new System.Drawing.Size(1050, 103);
			this.tableLayout.TabIndex = 16;
			// 
			// _displayPendantMaterial
			// 
			this._displayPendantMaterial.BackColor = System.Drawing.Color.Transparent;
			this._displayPendantMaterial.BackgroundImage = global::RhinoGold.Properties.Resources.Material_Metal_Sample;
			this._displayPendantMaterial.BailCurve = null;
			this._displayPendantMaterial.BaseCurve = null;
			this._displayPendantMaterial.ChannelProfile = null;
			this._displayPendantMaterial.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this._displayPendantMaterial.CustomDisplayText = null;
			this._displayPendantMaterial.CustomToolTipBottomLeftText = null;
			this._displayPendantMaterial.CustomToolTipBottomRightText = null;
			this._displayPendantMaterial.CustomToolTipMainText = null;
			this._displayPendantMaterial.CustomToolTipTopLeftText = null;
			this._displayPendantMaterial.CustomToolTipTopRightText = null;
			this._displayPendantMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
			this._displayPendantMaterial.Flash = true;
			this._displayPendantMaterial.Flip = false;
			this._displayPendantMaterial.GemTemplate = null;
			this._displayPendantMaterial.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
			this._displayPendantMaterial.HideElements = false;
			this._displayPendantMaterial.HideMainButton = false;
			this._displayPendantMaterial.ImagePath = null;
			this._displayPendantMaterial.IsSelecting = false;
			this._displayPendantMaterial.LoadDefaultElement = true;
			this._displayPendantMaterial.Location = new System.Drawing.Point(704, 24);
			this._displayPendantMaterial.LockElements = false;
			this._displayPendantMaterial.Margin = new System.Windows.Forms.Padding(4);
			this._displayPendantMaterial.Material = null;
			this._displayPendantMaterial.Name = "_displayPendantMaterial";
			this._displayPendantMaterial.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this._displayPendantMaterial.Profile = null;
			this._displayPendantMaterial.QuantityInterval = false;
			this._displayPendantMaterial.QuantityToSelect = ((uint)(0u));
			this._displayPendantMaterial.Required = true;
			this._displayPendantMaterial.RhinoMold = false;
			this._displayPendantMaterial.SecondRing = null;
			this._displayPendantMaterial.ShankCurve = null;
			this._displayPendantMaterial.ShowAddButton = false;
			this._displayPendantMaterial.ShowFlipButton = false;
			this._displayPendantMaterial.ShowTextInViewport = true;
			this._displayPendantMaterial.SideCurve = null;
			this._displayPendantMaterial.SignetTopCurve = null;
			this._displayPendantMaterial.Size = new System.Drawing.Size(342, 75);
			this._displayPendantMaterial.SubObjectSelection = false;
			this._displayPendantMaterial.TabIndex = 13;
			this._displayPendantMaterial.Texture = null;
			this._displayPendantMaterial.WorkAsButton = false;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label6.Location = new System.Drawing.Point(3, 0);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(344, 20);
			this.label6.TabIndex = 162;
			this.label6.Text = "Curves";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// areaHoleCurve
			// 
			this.areaHoleCurve.BackColor = System.Drawing.Color.Transparent;
			this.areaHoleCurve.BackgroundImage = global::RhinoGold.Properties.Resources.Select_Curves_1;
			this.areaHoleCurve.BailCurve = null;
			this.areaHoleCurve.BaseCurve = null;
			this.areaHoleCurve.ChannelProfile = null;
			this.areaHoleCurve.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.ClosedPlanar;
			this.areaHoleCurve.CustomDisplayText = null;
			this.areaHoleCurve.CustomToolTipBottomLeftText = null;
			this.areaHoleCurve.CustomToolTipBottomRightText = null;
			this.areaHoleCurve.CustomToolTipMainText = null;
			this.areaHoleCurve.CustomToolTipTopLeftText = null;
			this.areaHoleCurve.CustomToolTipTopRightText = null;
			this.areaHoleCurve.Dock = System.Windows.Forms.DockStyle.Fill;
			this.areaHoleCurve.Flash = true;
			this.areaHoleCurve.Flip = false;
			this.areaHoleCurve.GemTemplate = null;
			this.areaHoleCurve.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
			this.areaHoleCurve.HideElements = false;
			this.areaHoleCurve.HideMainButton = false;
			this.areaHoleCurve.ImagePath = null;
			this.areaHoleCurve.IsSelecting = false;
			this.areaHoleCurve.LoadDefaultElement = true;
			this.areaHoleCurve.Location = new System.Drawing.Point(354, 24);
			this.areaHoleCurve.LockElements = false;
			this.areaHoleCurve.Margin = new System.Windows.Forms.Padding(4);
			this.areaHoleCurve.Material = null;
			this.areaHoleCurve.Name = "areaHoleCurve";
			this.areaHoleCurve.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.areaHoleCurve.Profile = null;
			this.areaHoleCurve.QuantityInterval = false;
			this.areaHoleCurve.QuantityToSelect = ((uint)(0u));
			this.areaHoleCurve.Required = false;
			this.areaHoleCurve.RhinoMold = false;
			this.areaHoleCurve.SecondRing = null;
			this.areaHoleCurve.ShankCurve = null;
			this.areaHoleCurve.ShowAddButton = false;
			this.areaHoleCurve.ShowFlipButton = false;
			this.areaHoleCurve.ShowTextInViewport = true;
			this.areaHoleCurve.SideCurve = null;
			this.areaHoleCurve.SignetTopCurve = null;
			this.areaHoleCurve.Size = new System.Drawing.Size(342, 75);
			this.areaHoleCurve.SubObjectSelection = false;
			this.areaHoleCurve.TabIndex = 10;
			this.areaHoleCurve.Texture = null;
			this.areaHoleCurve.WorkAsButton = false;
			this.areaHoleCurve.DeletedGeometry += new System.EventHandler(this.OnDeletedGeometry);
			this.areaHoleCurve.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnSelectedGeometryArgsHole);
			// 
			// labelHoleCurve
			// 
			this.labelHoleCurve.BackColor = System.Drawing.Color.Transparent;
			this.labelHoleCurve.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelHoleCurve.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelHoleCurve.Location = new System.Drawing.Point(353, 0);
			this.labelHoleCurve.Name = "labelHoleCurve";
			this.labelHoleCurve.Size = new System.Drawing.Size(344, 20);
			this.labelHoleCurve.TabIndex = 163;
			this.labelHoleCurve.Text = "Holes";
			this.labelHoleCurve.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// _areaCurve
			// 
			this._areaCurve.BackColor = System.Drawing.Color.Transparent;
			this._areaCurve.BackgroundImage = global::RhinoGold.Properties.Resources.Select_Curves_1;
			this._areaCurve.BailCurve = null;
			this._areaCurve.BaseCurve = null;
			this._areaCurve.ChannelProfile = null;
			this._areaCurve.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.ClosedPlanar;
			this._areaCurve.CustomDisplayText = null;
			this._areaCurve.CustomToolTipBottomLeftText = null;
			this._areaCurve.CustomToolTipBottomRightText = null;
			this._areaCurve.CustomToolTipMainText = null;
			this._areaCurve.CustomToolTipTopLeftText = null;
			this._areaCurve.CustomToolTipTopRightText = null;
			this._areaCurve.Dock = System.Windows.Forms.DockStyle.Fill;
			this._areaCurve.Flash = true;
			this._areaCurve.Flip = false;
			this._areaCurve.GemTemplate = null;
			this._areaCurve.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
			this._areaCurve.HideElements = false;
			this._areaCurve.HideMainButton = false;
			this._areaCurve.ImagePath = null;
			this._areaCurve.IsSelecting = false;
			this._areaCurve.LoadDefaultElement = true;
			this._areaCurve.Location = new System.Drawing.Point(4, 24);
			this._areaCurve.LockElements = false;
			this._areaCurve.Margin = new System.Windows.Forms.Padding(4);
			this._areaCurve.Material = null;
			this._areaCurve.Name = "_areaCurve";
			this._areaCurve.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this._areaCurve.Profile = null;
			this._areaCurve.QuantityInterval = false;
			this._areaCurve.QuantityToSelect = ((uint)(0u));
			this._areaCurve.Required = true;
			this._areaCurve.RhinoMold = false;
			this._areaCurve.SecondRing = null;
			this._areaCurve.ShankCurve = null;
			this._areaCurve.ShowAddButton = false;
			this._areaCurve.ShowFlipButton = false;
			this._areaCurve.ShowTextInViewport = true;
			this._areaCurve.SideCurve = null;
			this._areaCurve.SignetTopCurve = null;
			this._areaCurve.Size = new System.Drawing.Size(342, 75);
			this._areaCurve.SubObjectSelection = false;
			this._areaCurve.TabIndex = 9;
			this._areaCurve.Texture = null;
			this._areaCurve.WorkAsButton = false;
			this._areaCurve.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnSelectedGeometryArgs);
			// 
			// _gpBails
			// 
			this._gpBails.BackColor = System.Drawing.Color.Transparent;
			this._gpBails.CanvasColor = System.Drawing.SystemColors.Control;
			this._gpBails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this._gpBails.Controls.Add(this.tableLayoutPanel2);
			this._gpBails.DisabledBackColor = System.Drawing.Color.Empty;
			this._gpBails.Dock = System.Windows.Forms.DockStyle.Fill;
			this._gpBails.Location = new System.Drawing.Point(5, 5);
			this._gpBails.Margin = new System.Windows.Forms.Padding(5);
			this._gpBails.Name = "_gpBails";
			this._gpBails.Size = new System.Drawing.Size(1062, 132);
			// 
			// 
			// 
			this._gpBails.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this._gpBails.Style.BackColorGradientAngle = 90;
			this._gpBails.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this._gpBails.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this._gpBails.Style.BorderBottomWidth = 1;
			this._gpBails.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this._gpBails.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this._gpBails.Style.BorderLeftWidth = 1;
			this._gpBails.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this._gpBails.Style.BorderRightWidth = 1;
			this._gpBails.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this._gpBails.Style.BorderTopWidth = 1;
			this._gpBails.Style.CornerDiameter = 4;
			this._gpBails.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this._gpBails.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this._gpBails.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this._gpBails.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			// 
			// 
			// 
			this._gpBails.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			// 
			// 
			// 
			this._gpBails.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this._gpBails.TabIndex = 167;
			this._gpBails.Text = "Bails";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this._numUpDownThickness, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this._numUpDownInternalRadius, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this._numUpDownNumber, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.picBoxNumber, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.picBoxInternalDiameter, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.picBoxThickness, 0, 2);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(1056, 111);
			this.tableLayoutPanel2.TabIndex = 168;
			// 
			// _numUpDownThickness
			// 
			this._numUpDownThickness.DecimalPlaces = 2;
			this._numUpDownThickness.Dock = System.Windows.Forms.DockStyle.Fill;
			this._numUpDownThickness.Enabled = false;
			this._numUpDownThickness.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this._numUpDownThickness.Location = new System.Drawing.Point(41, 10);
			this._numUpDownThickness.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this._numUpDownThickness.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this._numUpDownThickness.Name = "_numUpDownThickness";
			this._numUpDownThickness.Size = new System.Drawing.Size(1012, 20);
			this._numUpDownThickness.TabIndex = 159;
			this._numUpDownThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this._numUpDownThickness.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this._numUpDownThickness.ValueChanged += new System.EventHandler(this.OnNumericUpDownThicknessBailValueChanged);
			// 
			// _numUpDownInternalRadius
			// 
			this._numUpDownInternalRadius.DecimalPlaces = 2;
			this._numUpDownInternalRadius.Dock = System.Windows.Forms.DockStyle.Fill;
			this._numUpDownInternalRadius.Enabled = false;
			this._numUpDownInternalRadius.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this._numUpDownInternalRadius.Location = new System.Drawing.Point(41, 86);
			this._numUpDownInternalRadius.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this._numUpDownInternalRadius.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this._numUpDownInternalRadius.Name = "_numUpDownInternalRadius";
			this._numUpDownInternalRadius.Size = new System.Drawing.Size(1012, 20);
			this._numUpDownInternalRadius.TabIndex = 158;
			this._numUpDownInternalRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this._numUpDownInternalRadius.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this._numUpDownInternalRadius.ValueChanged += new System.EventHandler(this.OnNumericUpDownValuesBailChanged);
			// 
			// _numUpDownNumber
			// 
			this._numUpDownNumber.Dock = System.Windows.Forms.DockStyle.Fill;
			this._numUpDownNumber.Location = new System.Drawing.Point(41, 48);
			this._numUpDownNumber.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this._numUpDownNumber.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
			this._numUpDownNumber.Name = "_numUpDownNumber";
			this._numUpDownNumber.Size = new System.Drawing.Size(1012, 20);
			this._numUpDownNumber.TabIndex = 157;
			this._numUpDownNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this._numUpDownNumber.ValueChanged += new System.EventHandler(this.OnNumericUpDownNumberCapsValueChanged);
			// 
			// picBoxNumber
			// 
			this.picBoxNumber.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picBoxNumber.Image = global::RhinoGold.Properties.Resources.Numeric;
			this.picBoxNumber.Location = new System.Drawing.Point(3, 3);
			this.picBoxNumber.Name = "picBoxNumber";
			this.picBoxNumber.Size = new System.Drawing.Size(32, 32);
			this.picBoxNumber.TabIndex = 167;
			this.picBoxNumber.TabStop = false;
			// 
			// picBoxInternalDiameter
			// 
			this.picBoxInternalDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picBoxInternalDiameter.Image = global::RhinoGold.Properties.Resources.Diameter_internal;
			this.picBoxInternalDiameter.Location = new System.Drawing.Point(3, 41);
			this.picBoxInternalDiameter.Name = "picBoxInternalDiameter";
			this.picBoxInternalDiameter.Size = new System.Drawing.Size(32, 32);
			this.picBoxInternalDiameter.TabIndex = 169;
			this.picBoxInternalDiameter.TabStop = false;
			// 
			// picBoxThickness
			// 
			this.picBoxThickness.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picBoxThickness.Image = global::RhinoGold.Properties.Resources.Diameter_1;
			this.picBoxThickness.Location = new System.Drawing.Point(3, 79);
			this.picBoxThickness.Name = "picBoxThickness";
			this.picBoxThickness.Size = new System.Drawing.Size(32, 32);
			this.picBoxThickness.TabIndex = 168;
			this.picBoxThickness.TabStop = false;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoScroll = true;
			this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.groupPanelPendant, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this._gpBails, 0, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 3;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 142F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 224F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(1072, 374);
			this.tableLayoutPanel3.TabIndex = 169;
			// 
			// UserControlPendantByCurves
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "UserControlPendantByCurves";
			this.Size = new System.Drawing.Size(1072, 834);
			this.Load += new System.EventHandler(this.OnLoad);
			this.tabControlPanelAdvanced.ResumeLayout(false);
			this.groupPanelPendant.ResumeLayout(false);
			this.tableLayoutPanelElements.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._numUpDownHeightPendant)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._numUpDownThicknessPendant)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBoxHeight1)).EndInit();
			this.tableLayout.ResumeLayout(false);
			this._gpBails.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._numUpDownThickness)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._numUpDownInternalRadius)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._numUpDownNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBoxNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBoxInternalDiameter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBoxThickness)).EndInit();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		private System.Windows.Forms.TableLayoutPanel tableLayout;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelElements;
		private System.Windows.Forms.PictureBox picBoxThickness;
		private System.Windows.Forms.PictureBox picBoxInternalDiameter;
		private System.Windows.Forms.PictureBox picBoxNumber;
		private System.Windows.Forms.PictureBox pictureBoxHeight;
		private System.Windows.Forms.PictureBox picBoxHeight1;
		private Label label6;
		private Label labelHoleCurve;
		private NumericUpDown _numUpDownNumber;
		private NumericUpDown _numUpDownInternalRadius;
		private NumericUpDown _numUpDownHeightPendant;
		private NumericUpDown _numUpDownThicknessPendant;
		private NumericUpDown _numUpDownThickness;
		private SelectGeometry _areaCurve;
		private SelectGeometry areaHoleCurve;
		private SelectGeometry _displayPendantMaterial;
		private GroupPanel groupPanelPendant;
		private GroupPanel _gpBails;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
	}
}
