using RhinoGold.Comandos.Jewellery.Hinge;
namespace RhinoGold.Comandos.Jewellery.Hinge
{
	partial class UserControlHinge
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlHinge));
			this.tableLayoutPanelPanelContainer = new System.Windows.Forms.TableLayoutPanel();
			this.groupPanelParameters = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tableLayoutPanelParametersEntriesContainer = new System.Windows.Forms.TableLayoutPanel();
			this.pictureBoxNumMaleIcon = new System.Windows.Forms.PictureBox();
			this.pictureBoxExternalRadiusIcon = new System.Windows.Forms.PictureBox();
			this.maleCountBox = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
			this.pictureBoxInternalRadiusIcon = new System.Windows.Forms.PictureBox();
			this.externalDiameterBox = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
			this.internalDiameterBox = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
			this.pictureBoxSwapMaleIcon = new System.Windows.Forms.PictureBox();
			this.switchButtonSwapMales = new DevComponents.DotNetBar.Controls.SwitchButton();
			this.groupPanelSelectGeometry = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.selectGeometryHingeMale = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
			this.groupPanelViews = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.panelViewsContainer = new System.Windows.Forms.Panel();
			this.tableLayoutPanelRadioButtonsContainer = new System.Windows.Forms.TableLayoutPanel();
			this.radioButtonYZPlane = new System.Windows.Forms.RadioButton();
			this.radioButtonXYPlane = new System.Windows.Forms.RadioButton();
			this.radioButtonZXPlane = new System.Windows.Forms.RadioButton();
			this.tableLayoutPanelParameters = new System.Windows.Forms.TableLayoutPanel();
			this.sliderAngle = new DevComponents.DotNetBar.Controls.Slider();
			this.pictureBoxAnimationIconIcon = new System.Windows.Forms.PictureBox();
			this.groupPanelCutter = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.tableLayoutPanelCutter = new System.Windows.Forms.TableLayoutPanel();
			this.switchButtonCutter = new DevComponents.DotNetBar.Controls.SwitchButton();
			this.numericUpDownCutterThickness = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
			this.tableLayoutPanelCutterEntriesContainer = new System.Windows.Forms.TableLayoutPanel();
			this.sliderCutterPosition = new DevComponents.DotNetBar.Controls.Slider();
			this.numericUpDownCutterPosition = new RhinoGold.IXVANOR.Controls.NumericUpDownNoWheel();
			this.pictureBoxEnableCutterIcon = new System.Windows.Forms.PictureBox();
			this.pictureBoxCutterWidthIcon = new System.Windows.Forms.PictureBox();
			this.pictureBoxCutterPositionIcon = new System.Windows.Forms.PictureBox();
			this.panelControlsContainer = new System.Windows.Forms.Panel();
			this.lineSliderPlaceHolder = new DevComponents.DotNetBar.Controls.Line();
			this.buttonXPlay = new DevComponents.DotNetBar.ButtonX();
			this.lineButtons = new DevComponents.DotNetBar.Controls.Line();
			this.buttonXHelp = new DevComponents.DotNetBar.ButtonX();
			this.buttonXReset = new DevComponents.DotNetBar.ButtonX();
			this.buttonXAccept = new DevComponents.DotNetBar.ButtonX();
			this.panelSelectGeometryContainer = new System.Windows.Forms.Panel();
			this.tableLayoutPanelPanelContainer.SuspendLayout();
			this.groupPanelParameters.SuspendLayout();
			this.tableLayoutPanelParametersEntriesContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNumMaleIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxExternalRadiusIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.maleCountBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInternalRadiusIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.externalDiameterBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.internalDiameterBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSwapMaleIcon)).BeginInit();
			this.groupPanelSelectGeometry.SuspendLayout();
			this.groupPanelViews.SuspendLayout();
			this.panelViewsContainer.SuspendLayout();
			this.tableLayoutPanelRadioButtonsContainer.SuspendLayout();
			this.tableLayoutPanelParameters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxAnimationIconIcon)).BeginInit();
			this.groupPanelCutter.SuspendLayout();
			this.tableLayoutPanelCutter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCutterThickness)).BeginInit();
			this.tableLayoutPanelCutterEntriesContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCutterPosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxEnableCutterIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCutterWidthIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCutterPositionIcon)).BeginInit();
			this.panelControlsContainer.SuspendLayout();
			this.panelSelectGeometryContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanelPanelContainer
			// 
			this.tableLayoutPanelPanelContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanelPanelContainer.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanelPanelContainer.ColumnCount = 1;
			this.tableLayoutPanelPanelContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelPanelContainer.Controls.Add(this.groupPanelParameters, 0, 2);
			this.tableLayoutPanelPanelContainer.Controls.Add(this.groupPanelSelectGeometry, 0, 0);
			this.tableLayoutPanelPanelContainer.Controls.Add(this.groupPanelViews, 0, 1);
			this.tableLayoutPanelPanelContainer.Controls.Add(this.tableLayoutPanelParameters, 0, 4);
			this.tableLayoutPanelPanelContainer.Controls.Add(this.groupPanelCutter, 0, 3);
			this.tableLayoutPanelPanelContainer.Location = new System.Drawing.Point(3, 4);
			this.tableLayoutPanelPanelContainer.Name = "tableLayoutPanelPanelContainer";
			this.tableLayoutPanelPanelContainer.RowCount = 5;
			this.tableLayoutPanelPanelContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 102F));
			this.tableLayoutPanelPanelContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanelPanelContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 178F));
			this.tableLayoutPanelPanelContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 142F));
			this.tableLayoutPanelPanelContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.tableLayoutPanelPanelContainer.Size = new System.Drawing.Size(1142, 545);
			this.tableLayoutPanelPanelContainer.TabIndex = 12;
			// 
			// groupPanelParameters
			// 
			this.groupPanelParameters.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanelParameters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanelParameters.Controls.Add(this.tableLayoutPanelParametersEntriesContainer);
			this.groupPanelParameters.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanelParameters.Location = new System.Drawing.Point(3, 185);
			this.groupPanelParameters.Name = "groupPanelParameters";
			this.groupPanelParameters.Size = new System.Drawing.Size(1136, 172);
			this.groupPanelParameters.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanelParameters.Style.BackColorGradientAngle = 90;
			this.groupPanelParameters.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanelParameters.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelParameters.Style.BorderBottomWidth = 1;
			this.groupPanelParameters.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanelParameters.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelParameters.Style.BorderLeftWidth = 1;
			this.groupPanelParameters.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelParameters.Style.BorderRightWidth = 1;
			this.groupPanelParameters.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelParameters.Style.BorderTopWidth = 1;
			this.groupPanelParameters.Style.CornerDiameter = 4;
			this.groupPanelParameters.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanelParameters.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanelParameters.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanelParameters.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanelParameters.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelParameters.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelParameters.TabIndex = 2;
			this.groupPanelParameters.Text = "Parameters";
			// 
			// tableLayoutPanelParametersEntriesContainer
			// 
			this.tableLayoutPanelParametersEntriesContainer.ColumnCount = 2;
			this.tableLayoutPanelParametersEntriesContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelParametersEntriesContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelParametersEntriesContainer.Controls.Add(this.pictureBoxNumMaleIcon, 0, 3);
			this.tableLayoutPanelParametersEntriesContainer.Controls.Add(this.pictureBoxExternalRadiusIcon, 0, 2);
			this.tableLayoutPanelParametersEntriesContainer.Controls.Add(this.maleCountBox, 1, 2);
			this.tableLayoutPanelParametersEntriesContainer.Controls.Add(this.pictureBoxInternalRadiusIcon, 0, 1);
			this.tableLayoutPanelParametersEntriesContainer.Controls.Add(this.externalDiameterBox, 1, 1);
			this.tableLayoutPanelParametersEntriesContainer.Controls.Add(this.internalDiameterBox, 1, 0);
			this.tableLayoutPanelParametersEntriesContainer.Controls.Add(this.pictureBoxSwapMaleIcon, 0, 0);
			this.tableLayoutPanelParametersEntriesContainer.Controls.Add(this.switchButtonSwapMales, 1, 3);
			this.tableLayoutPanelParametersEntriesContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelParametersEntriesContainer.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelParametersEntriesContainer.Name = "tableLayoutPanelParametersEntriesContainer";
			this.tableLayoutPanelParametersEntriesContainer.RowCount = 4;
			this.tableLayoutPanelParametersEntriesContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelParametersEntriesContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelParametersEntriesContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelParametersEntriesContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelParametersEntriesContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanelParametersEntriesContainer.Size = new System.Drawing.Size(1130, 151);
			this.tableLayoutPanelParametersEntriesContainer.TabIndex = 0;
			// 
			// pictureBoxNumMaleIcon
			// 
			this.pictureBoxNumMaleIcon.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxNumMaleIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNumMaleIcon.Image")));
			this.pictureBoxNumMaleIcon.Location = new System.Drawing.Point(3, 117);
			this.pictureBoxNumMaleIcon.Name = "pictureBoxNumMaleIcon";
			this.pictureBoxNumMaleIcon.Size = new System.Drawing.Size(32, 31);
			this.pictureBoxNumMaleIcon.TabIndex = 171;
			this.pictureBoxNumMaleIcon.TabStop = false;
			// 
			// pictureBoxExternalRadiusIcon
			// 
			this.pictureBoxExternalRadiusIcon.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxExternalRadiusIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxExternalRadiusIcon.Image")));
			this.pictureBoxExternalRadiusIcon.Location = new System.Drawing.Point(3, 79);
			this.pictureBoxExternalRadiusIcon.Name = "pictureBoxExternalRadiusIcon";
			this.pictureBoxExternalRadiusIcon.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxExternalRadiusIcon.TabIndex = 170;
			this.pictureBoxExternalRadiusIcon.TabStop = false;
			// 
			// maleCountBox
			// 
			this.maleCountBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.maleCountBox.Location = new System.Drawing.Point(41, 86);
			this.maleCountBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.maleCountBox.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
			this.maleCountBox.Name = "numericUpDownCentralRadius";
			this.maleCountBox.Size = new System.Drawing.Size(1086, 20);
			this.maleCountBox.TabIndex = 14;
			this.maleCountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.maleCountBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.maleCountBox.ValueChanged += new System.EventHandler(this.NumericUpDownRadius_ValueChanged);
			// 
			// pictureBoxInternalRadiusIcon
			// 
			this.pictureBoxInternalRadiusIcon.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxInternalRadiusIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxInternalRadiusIcon.Image")));
			this.pictureBoxInternalRadiusIcon.Location = new System.Drawing.Point(3, 41);
			this.pictureBoxInternalRadiusIcon.Name = "pictureBoxInternalRadiusIcon";
			this.pictureBoxInternalRadiusIcon.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxInternalRadiusIcon.TabIndex = 8;
			this.pictureBoxInternalRadiusIcon.TabStop = false;
			// 
			// externalDiameterBox
			// 
			this.externalDiameterBox.DecimalPlaces = 2;
			this.externalDiameterBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.externalDiameterBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.externalDiameterBox.ForeColor = System.Drawing.Color.Blue;
			this.externalDiameterBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.externalDiameterBox.Location = new System.Drawing.Point(41, 48);
			this.externalDiameterBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.externalDiameterBox.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
			this.externalDiameterBox.Name = "numericUpDownExternalRadius";
			this.externalDiameterBox.Size = new System.Drawing.Size(1086, 20);
			this.externalDiameterBox.TabIndex = 12;
			this.externalDiameterBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.externalDiameterBox.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.externalDiameterBox.ValueChanged += new System.EventHandler(this.NumericUpDownRadius_ValueChanged);
			// 
			// internalDiameterBox
			// 
			this.internalDiameterBox.DecimalPlaces = 2;
			this.internalDiameterBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.internalDiameterBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.internalDiameterBox.ForeColor = System.Drawing.Color.Red;
			this.internalDiameterBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.internalDiameterBox.Location = new System.Drawing.Point(41, 10);
			this.internalDiameterBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
			this.internalDiameterBox.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
			this.internalDiameterBox.Name = "numericUpDownInternalRadius";
			this.internalDiameterBox.Size = new System.Drawing.Size(1086, 20);
			this.internalDiameterBox.TabIndex = 11;
			this.internalDiameterBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.internalDiameterBox.Value = new decimal(new int[] {
            8,
            0,
            0,
            65536});
			this.internalDiameterBox.ValueChanged += new System.EventHandler(this.NumericUpDownRadius_ValueChanged);
			// 
			// pictureBoxSwapMaleIcon
			// 
			this.pictureBoxSwapMaleIcon.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxSwapMaleIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSwapMaleIcon.Image")));
			this.pictureBoxSwapMaleIcon.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxSwapMaleIcon.Name = "pictureBoxSwapMaleIcon";
			this.pictureBoxSwapMaleIcon.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxSwapMaleIcon.TabIndex = 7;
			this.pictureBoxSwapMaleIcon.TabStop = false;
			// 
			// switchButtonSwapMales
			// 
			this.switchButtonSwapMales.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.switchButtonSwapMales.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.switchButtonSwapMales.Location = new System.Drawing.Point(41, 122);
			this.switchButtonSwapMales.Name = "switchButtonSwapMales";
			this.switchButtonSwapMales.Size = new System.Drawing.Size(74, 20);
			this.switchButtonSwapMales.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.switchButtonSwapMales.TabIndex = 172;
			this.switchButtonSwapMales.ValueChanged += new System.EventHandler(this.UserControlHinge_ValueChangedSwapMales);
			// 
			// groupPanelSelectGeometry
			// 
			this.groupPanelSelectGeometry.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanelSelectGeometry.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanelSelectGeometry.Controls.Add(this.selectGeometryHingeMale);
			this.groupPanelSelectGeometry.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanelSelectGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanelSelectGeometry.Location = new System.Drawing.Point(3, 3);
			this.groupPanelSelectGeometry.Name = "groupPanelSelectGeometry";
			this.groupPanelSelectGeometry.Size = new System.Drawing.Size(1136, 96);
			this.groupPanelSelectGeometry.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanelSelectGeometry.Style.BackColorGradientAngle = 90;
			this.groupPanelSelectGeometry.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanelSelectGeometry.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelSelectGeometry.Style.BorderBottomWidth = 1;
			this.groupPanelSelectGeometry.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanelSelectGeometry.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelSelectGeometry.Style.BorderLeftWidth = 1;
			this.groupPanelSelectGeometry.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelSelectGeometry.Style.BorderRightWidth = 1;
			this.groupPanelSelectGeometry.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelSelectGeometry.Style.BorderTopWidth = 1;
			this.groupPanelSelectGeometry.Style.CornerDiameter = 4;
			this.groupPanelSelectGeometry.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanelSelectGeometry.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanelSelectGeometry.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanelSelectGeometry.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanelSelectGeometry.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelSelectGeometry.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelSelectGeometry.TabIndex = 0;
			this.groupPanelSelectGeometry.Text = "Select";
			// 
			// selectGeometryHingeMale
			// 
			this.selectGeometryHingeMale.BackColor = System.Drawing.Color.Transparent;
			this.selectGeometryHingeMale.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryHingeMale.BackgroundImage")));
			this.selectGeometryHingeMale.BailCurve = null;
			this.selectGeometryHingeMale.BaseCurve = null;
			this.selectGeometryHingeMale.ChannelProfile = null;
			this.selectGeometryHingeMale.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
			this.selectGeometryHingeMale.CustomDisplayText = null;
			this.selectGeometryHingeMale.CustomToolTipBottomLeftText = null;
			this.selectGeometryHingeMale.CustomToolTipBottomRightText = null;
			this.selectGeometryHingeMale.CustomToolTipMainText = null;
			this.selectGeometryHingeMale.CustomToolTipTopLeftText = null;
			this.selectGeometryHingeMale.CustomToolTipTopRightText = null;
			this.selectGeometryHingeMale.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selectGeometryHingeMale.Flash = true;
			this.selectGeometryHingeMale.Flip = false;
			this.selectGeometryHingeMale.GemTemplate = null;
			this.selectGeometryHingeMale.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Brep;
			this.selectGeometryHingeMale.HideElements = false;
			this.selectGeometryHingeMale.HideMainButton = false;
			this.selectGeometryHingeMale.ImagePath = null;
			this.selectGeometryHingeMale.IsSelecting = false;
			this.selectGeometryHingeMale.LoadDefaultElement = true;
			this.selectGeometryHingeMale.Location = new System.Drawing.Point(0, 0);
			this.selectGeometryHingeMale.LockElements = true;
			this.selectGeometryHingeMale.Margin = new System.Windows.Forms.Padding(4);
			this.selectGeometryHingeMale.Material = null;
			this.selectGeometryHingeMale.Name = "selectGeometryHingeMale";
			this.selectGeometryHingeMale.Profile = null;
			this.selectGeometryHingeMale.QuantityInterval = false;
			this.selectGeometryHingeMale.QuantityToSelect = ((uint)(0u));
			this.selectGeometryHingeMale.Required = true;
			this.selectGeometryHingeMale.RhinoMold = false;
			this.selectGeometryHingeMale.SecondRing = null;
			this.selectGeometryHingeMale.ShankCurve = null;
			this.selectGeometryHingeMale.ShowAddButton = false;
			this.selectGeometryHingeMale.ShowFlipButton = false;
			this.selectGeometryHingeMale.ShowTextInViewport = true;
			this.selectGeometryHingeMale.SideCurve = null;
			this.selectGeometryHingeMale.SignetTopCurve = null;
			this.selectGeometryHingeMale.Size = new System.Drawing.Size(1130, 75);
			this.selectGeometryHingeMale.SubObjectSelection = false;
			this.selectGeometryHingeMale.TabIndex = 113;
			this.selectGeometryHingeMale.Texture = null;
			this.selectGeometryHingeMale.WorkAsButton = false;
			this.selectGeometryHingeMale.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.ButtonXSelectFemale_SelectedGeometry);
			// 
			// groupPanelViews
			// 
			this.groupPanelViews.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanelViews.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanelViews.Controls.Add(this.panelViewsContainer);
			this.groupPanelViews.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanelViews.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanelViews.Location = new System.Drawing.Point(3, 105);
			this.groupPanelViews.Name = "groupPanelViews";
			this.groupPanelViews.Size = new System.Drawing.Size(1136, 74);
			this.groupPanelViews.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanelViews.Style.BackColorGradientAngle = 90;
			this.groupPanelViews.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanelViews.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelViews.Style.BorderBottomWidth = 1;
			this.groupPanelViews.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanelViews.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelViews.Style.BorderLeftWidth = 1;
			this.groupPanelViews.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelViews.Style.BorderRightWidth = 1;
			this.groupPanelViews.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelViews.Style.BorderTopWidth = 1;
			this.groupPanelViews.Style.CornerDiameter = 4;
			this.groupPanelViews.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanelViews.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanelViews.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanelViews.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanelViews.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelViews.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelViews.TabIndex = 1;
			this.groupPanelViews.Text = "Views";
			// 
			// panelViewsContainer
			// 
			this.panelViewsContainer.Controls.Add(this.tableLayoutPanelRadioButtonsContainer);
			this.panelViewsContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelViewsContainer.Location = new System.Drawing.Point(0, 0);
			this.panelViewsContainer.Margin = new System.Windows.Forms.Padding(0);
			this.panelViewsContainer.Name = "panelViewsContainer";
			this.panelViewsContainer.Size = new System.Drawing.Size(1130, 53);
			this.panelViewsContainer.TabIndex = 0;
			// 
			// tableLayoutPanelRadioButtonsContainer
			// 
			this.tableLayoutPanelRadioButtonsContainer.ColumnCount = 3;
			this.tableLayoutPanelRadioButtonsContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanelRadioButtonsContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanelRadioButtonsContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanelRadioButtonsContainer.Controls.Add(this.radioButtonYZPlane, 2, 0);
			this.tableLayoutPanelRadioButtonsContainer.Controls.Add(this.radioButtonXYPlane, 1, 0);
			this.tableLayoutPanelRadioButtonsContainer.Controls.Add(this.radioButtonZXPlane, 0, 0);
			this.tableLayoutPanelRadioButtonsContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelRadioButtonsContainer.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelRadioButtonsContainer.Name = "tableLayoutPanelRadioButtonsContainer";
			this.tableLayoutPanelRadioButtonsContainer.RowCount = 1;
			this.tableLayoutPanelRadioButtonsContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelRadioButtonsContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
			this.tableLayoutPanelRadioButtonsContainer.Size = new System.Drawing.Size(1130, 53);
			this.tableLayoutPanelRadioButtonsContainer.TabIndex = 0;
			// 
			// radioButtonYZPlane
			// 
			this.radioButtonYZPlane.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButtonYZPlane.AutoSize = true;
			this.radioButtonYZPlane.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButtonYZPlane.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioButtonYZPlane.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.radioButtonYZPlane.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonYZPlane.Image")));
			this.radioButtonYZPlane.Location = new System.Drawing.Point(755, 3);
			this.radioButtonYZPlane.Name = "radioButtonYZPlane";
			this.radioButtonYZPlane.Size = new System.Drawing.Size(372, 47);
			this.radioButtonYZPlane.TabIndex = 2;
			this.radioButtonYZPlane.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButtonYZPlane.UseVisualStyleBackColor = true;
			this.radioButtonYZPlane.CheckedChanged += new System.EventHandler(this.UserControlHinge_ValueChangedHingePlane);
			// 
			// radioButtonXYPlane
			// 
			this.radioButtonXYPlane.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButtonXYPlane.AutoSize = true;
			this.radioButtonXYPlane.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButtonXYPlane.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioButtonXYPlane.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.radioButtonXYPlane.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonXYPlane.Image")));
			this.radioButtonXYPlane.Location = new System.Drawing.Point(379, 3);
			this.radioButtonXYPlane.Name = "radioButtonXYPlane";
			this.radioButtonXYPlane.Size = new System.Drawing.Size(370, 47);
			this.radioButtonXYPlane.TabIndex = 1;
			this.radioButtonXYPlane.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButtonXYPlane.UseVisualStyleBackColor = true;
			this.radioButtonXYPlane.CheckedChanged += new System.EventHandler(this.UserControlHinge_ValueChangedHingePlane);
			// 
			// radioButtonZXPlane
			// 
			this.radioButtonZXPlane.Appearance = System.Windows.Forms.Appearance.Button;
			this.radioButtonZXPlane.AutoSize = true;
			this.radioButtonZXPlane.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButtonZXPlane.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioButtonZXPlane.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.radioButtonZXPlane.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonZXPlane.Image")));
			this.radioButtonZXPlane.Location = new System.Drawing.Point(3, 3);
			this.radioButtonZXPlane.Name = "radioButtonZXPlane";
			this.radioButtonZXPlane.Size = new System.Drawing.Size(370, 47);
			this.radioButtonZXPlane.TabIndex = 0;
			this.radioButtonZXPlane.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioButtonZXPlane.UseVisualStyleBackColor = true;
			this.radioButtonZXPlane.CheckedChanged += new System.EventHandler(this.UserControlHinge_ValueChangedHingePlane);
			// 
			// tableLayoutPanelParameters
			// 
			this.tableLayoutPanelParameters.ColumnCount = 2;
			this.tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
			this.tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelParameters.Controls.Add(this.sliderAngle, 1, 0);
			this.tableLayoutPanelParameters.Controls.Add(this.pictureBoxAnimationIconIcon, 0, 0);
			this.tableLayoutPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelParameters.Location = new System.Drawing.Point(3, 505);
			this.tableLayoutPanelParameters.Name = "tableLayoutPanelParameters";
			this.tableLayoutPanelParameters.RowCount = 1;
			this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelParameters.Size = new System.Drawing.Size(1136, 37);
			this.tableLayoutPanelParameters.TabIndex = 6;
			// 
			// sliderAngle
			// 
			this.sliderAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.sliderAngle.BackColor = System.Drawing.Color.Transparent;
			this.sliderAngle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.sliderAngle.LabelVisible = false;
			this.sliderAngle.Location = new System.Drawing.Point(44, 8);
			this.sliderAngle.Name = "sliderAngle";
			this.sliderAngle.Size = new System.Drawing.Size(1089, 20);
			this.sliderAngle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.sliderAngle.TabIndex = 3;
			this.sliderAngle.Value = 0;
			this.sliderAngle.ValueChanged += new System.EventHandler(this.UserControlHinge_ValueChangedAngle);
			// 
			// pictureBoxAnimationIconIcon
			// 
			this.pictureBoxAnimationIconIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.pictureBoxAnimationIconIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAnimationIconIcon.Image")));
			this.pictureBoxAnimationIconIcon.Location = new System.Drawing.Point(6, 3);
			this.pictureBoxAnimationIconIcon.Name = "pictureBoxAnimationIconIcon";
			this.pictureBoxAnimationIconIcon.Size = new System.Drawing.Size(32, 31);
			this.pictureBoxAnimationIconIcon.TabIndex = 175;
			this.pictureBoxAnimationIconIcon.TabStop = false;
			// 
			// groupPanelCutter
			// 
			this.groupPanelCutter.CanvasColor = System.Drawing.SystemColors.Control;
			this.groupPanelCutter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanelCutter.Controls.Add(this.tableLayoutPanelCutter);
			this.groupPanelCutter.DisabledBackColor = System.Drawing.Color.Empty;
			this.groupPanelCutter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanelCutter.Location = new System.Drawing.Point(3, 363);
			this.groupPanelCutter.Name = "groupPanelCutter";
			this.groupPanelCutter.Size = new System.Drawing.Size(1136, 136);
			this.groupPanelCutter.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanelCutter.Style.BackColorGradientAngle = 90;
			this.groupPanelCutter.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.groupPanelCutter.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelCutter.Style.BorderBottomWidth = 1;
			this.groupPanelCutter.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.groupPanelCutter.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelCutter.Style.BorderLeftWidth = 1;
			this.groupPanelCutter.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelCutter.Style.BorderRightWidth = 1;
			this.groupPanelCutter.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanelCutter.Style.BorderTopWidth = 1;
			this.groupPanelCutter.Style.CornerDiameter = 4;
			this.groupPanelCutter.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanelCutter.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanelCutter.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanelCutter.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanelCutter.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelCutter.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.groupPanelCutter.TabIndex = 11;
			this.groupPanelCutter.Text = "Cutter";
			// 
			// tableLayoutPanelCutter
			// 
			this.tableLayoutPanelCutter.ColumnCount = 2;
			this.tableLayoutPanelCutter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelCutter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelCutter.Controls.Add(this.switchButtonCutter, 1, 0);
			this.tableLayoutPanelCutter.Controls.Add(this.numericUpDownCutterThickness, 1, 1);
			this.tableLayoutPanelCutter.Controls.Add(this.tableLayoutPanelCutterEntriesContainer, 1, 2);
			this.tableLayoutPanelCutter.Controls.Add(this.pictureBoxEnableCutterIcon, 0, 0);
			this.tableLayoutPanelCutter.Controls.Add(this.pictureBoxCutterWidthIcon, 0, 1);
			this.tableLayoutPanelCutter.Controls.Add(this.pictureBoxCutterPositionIcon, 0, 2);
			this.tableLayoutPanelCutter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelCutter.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelCutter.Name = "tableLayoutPanelCutter";
			this.tableLayoutPanelCutter.RowCount = 3;
			this.tableLayoutPanelCutter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelCutter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelCutter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
			this.tableLayoutPanelCutter.Size = new System.Drawing.Size(1130, 115);
			this.tableLayoutPanelCutter.TabIndex = 0;
			// 
			// switchButtonCutter
			// 
			this.switchButtonCutter.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.switchButtonCutter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.switchButtonCutter.Location = new System.Drawing.Point(41, 9);
			this.switchButtonCutter.Name = "switchButtonCutter";
			this.switchButtonCutter.Size = new System.Drawing.Size(74, 20);
			this.switchButtonCutter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.switchButtonCutter.TabIndex = 172;
			this.switchButtonCutter.Value = true;
			this.switchButtonCutter.ValueObject = "on";
			this.switchButtonCutter.ValueChanged += new System.EventHandler(this.UserControlHinge_ValueChangedAutoCheckbox);
			// 
			// numericUpDownCutterThickness
			// 
			this.numericUpDownCutterThickness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.numericUpDownCutterThickness.DecimalPlaces = 2;
			this.numericUpDownCutterThickness.Location = new System.Drawing.Point(41, 47);
			this.numericUpDownCutterThickness.Name = "numericUpDownCutterThickness";
			this.numericUpDownCutterThickness.Size = new System.Drawing.Size(1086, 20);
			this.numericUpDownCutterThickness.TabIndex = 173;
			this.numericUpDownCutterThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownCutterThickness.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.numericUpDownCutterThickness.ValueChanged += new System.EventHandler(this.UserControlHinge_ValueChangedThickness);
			// 
			// tableLayoutPanelCutterEntriesContainer
			// 
			this.tableLayoutPanelCutterEntriesContainer.ColumnCount = 2;
			this.tableLayoutPanelCutterEntriesContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 71F));
			this.tableLayoutPanelCutterEntriesContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelCutterEntriesContainer.Controls.Add(this.sliderCutterPosition, 1, 0);
			this.tableLayoutPanelCutterEntriesContainer.Controls.Add(this.numericUpDownCutterPosition, 0, 0);
			this.tableLayoutPanelCutterEntriesContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelCutterEntriesContainer.Location = new System.Drawing.Point(41, 79);
			this.tableLayoutPanelCutterEntriesContainer.Name = "tableLayoutPanelCutterEntriesContainer";
			this.tableLayoutPanelCutterEntriesContainer.RowCount = 1;
			this.tableLayoutPanelCutterEntriesContainer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelCutterEntriesContainer.Size = new System.Drawing.Size(1086, 33);
			this.tableLayoutPanelCutterEntriesContainer.TabIndex = 174;
			// 
			// sliderCutterPosition
			// 
			this.sliderCutterPosition.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.sliderCutterPosition.FocusCuesEnabled = false;
			this.sliderCutterPosition.LabelVisible = false;
			this.sliderCutterPosition.Location = new System.Drawing.Point(74, 3);
			this.sliderCutterPosition.Maximum = 180;
			this.sliderCutterPosition.Minimum = -180;
			this.sliderCutterPosition.Name = "sliderCutterPosition";
			this.sliderCutterPosition.Size = new System.Drawing.Size(1000, 23);
			this.sliderCutterPosition.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.sliderCutterPosition.TabIndex = 176;
			this.sliderCutterPosition.Text = "Cutter position";
			this.sliderCutterPosition.Value = 0;
			this.sliderCutterPosition.ValueChanged += new System.EventHandler(this.SliderCutterPosition_ValueChanged);
			this.sliderCutterPosition.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UserControlHinge_ValueChangedSelectionOption);
			// 
			// numericUpDownCutterPosition
			// 
			this.numericUpDownCutterPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.numericUpDownCutterPosition.Location = new System.Drawing.Point(3, 6);
			this.numericUpDownCutterPosition.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
			this.numericUpDownCutterPosition.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
			this.numericUpDownCutterPosition.Name = "numericUpDownCutterPosition";
			this.numericUpDownCutterPosition.Size = new System.Drawing.Size(65, 20);
			this.numericUpDownCutterPosition.TabIndex = 174;
			this.numericUpDownCutterPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.numericUpDownCutterPosition.ValueChanged += new System.EventHandler(this.NumericUpDownCutterPosition_ValueChanged);
			// 
			// pictureBoxEnableCutterIcon
			// 
			this.pictureBoxEnableCutterIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.pictureBoxEnableCutterIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEnableCutterIcon.Image")));
			this.pictureBoxEnableCutterIcon.Location = new System.Drawing.Point(3, 3);
			this.pictureBoxEnableCutterIcon.Name = "pictureBoxEnableCutterIcon";
			this.pictureBoxEnableCutterIcon.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxEnableCutterIcon.TabIndex = 175;
			this.pictureBoxEnableCutterIcon.TabStop = false;
			// 
			// pictureBoxCutterWidthIcon
			// 
			this.pictureBoxCutterWidthIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.pictureBoxCutterWidthIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCutterWidthIcon.Image")));
			this.pictureBoxCutterWidthIcon.Location = new System.Drawing.Point(3, 41);
			this.pictureBoxCutterWidthIcon.Name = "pictureBoxCutterWidthIcon";
			this.pictureBoxCutterWidthIcon.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxCutterWidthIcon.TabIndex = 175;
			this.pictureBoxCutterWidthIcon.TabStop = false;
			// 
			// pictureBoxCutterPositionIcon
			// 
			this.pictureBoxCutterPositionIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.pictureBoxCutterPositionIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCutterPositionIcon.Image")));
			this.pictureBoxCutterPositionIcon.Location = new System.Drawing.Point(3, 79);
			this.pictureBoxCutterPositionIcon.Name = "pictureBoxCutterPositionIcon";
			this.pictureBoxCutterPositionIcon.Size = new System.Drawing.Size(32, 32);
			this.pictureBoxCutterPositionIcon.TabIndex = 175;
			this.pictureBoxCutterPositionIcon.TabStop = false;
			// 
			// panelControlsContainer
			// 
			this.panelControlsContainer.BackColor = System.Drawing.Color.Transparent;
			this.panelControlsContainer.Controls.Add(this.lineSliderPlaceHolder);
			this.panelControlsContainer.Controls.Add(this.buttonXPlay);
			this.panelControlsContainer.Controls.Add(this.lineButtons);
			this.panelControlsContainer.Controls.Add(this.buttonXHelp);
			this.panelControlsContainer.Controls.Add(this.buttonXReset);
			this.panelControlsContainer.Controls.Add(this.buttonXAccept);
			this.panelControlsContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControlsContainer.Location = new System.Drawing.Point(0, 604);
			this.panelControlsContainer.Name = "panelControlsContainer";
			this.panelControlsContainer.Size = new System.Drawing.Size(1153, 33);
			this.panelControlsContainer.TabIndex = 5;
			// 
			// lineSliderPlaceHolder
			// 
			this.lineSliderPlaceHolder.Dock = System.Windows.Forms.DockStyle.Left;
			this.lineSliderPlaceHolder.ForeColor = System.Drawing.Color.Silver;
			this.lineSliderPlaceHolder.Location = new System.Drawing.Point(127, 0);
			this.lineSliderPlaceHolder.Name = "line2";
			this.lineSliderPlaceHolder.Size = new System.Drawing.Size(8, 33);
			this.lineSliderPlaceHolder.TabIndex = 168;
			this.lineSliderPlaceHolder.Text = "line2";
			this.lineSliderPlaceHolder.VerticalLine = true;
			// 
			// buttonXPlay
			// 
			this.buttonXPlay.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXPlay.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.buttonXPlay.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXPlay.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonXPlay.Image = ((System.Drawing.Image)(resources.GetObject("buttonXPlay.Image")));
			this.buttonXPlay.Location = new System.Drawing.Point(98, 0);
			this.buttonXPlay.Name = "buttonXPlay";
			this.buttonXPlay.Size = new System.Drawing.Size(29, 33);
			this.buttonXPlay.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXPlay.TabIndex = 168;
			this.buttonXPlay.Click += new System.EventHandler(this.ButtonXPlay_Click);
			// 
			// lineButtons
			// 
			this.lineButtons.Dock = System.Windows.Forms.DockStyle.Left;
			this.lineButtons.ForeColor = System.Drawing.Color.Silver;
			this.lineButtons.Location = new System.Drawing.Point(90, 0);
			this.lineButtons.Name = "line1";
			this.lineButtons.Size = new System.Drawing.Size(8, 33);
			this.lineButtons.TabIndex = 166;
			this.lineButtons.Text = "line1";
			this.lineButtons.VerticalLine = true;
			// 
			// buttonXHelp
			// 
			this.buttonXHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXHelp.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonXHelp.FocusCuesEnabled = false;
			this.buttonXHelp.Image = global::RhinoGold.Properties.Resources.help;
			this.buttonXHelp.Location = new System.Drawing.Point(60, 0);
			this.buttonXHelp.Name = "buttonXHelp";
			this.buttonXHelp.Size = new System.Drawing.Size(30, 33);
			this.buttonXHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXHelp.TabIndex = 165;
			this.buttonXHelp.Click += new System.EventHandler(this.ButtonXHelp_Click);
			// 
			// buttonXReset
			// 
			this.buttonXReset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXReset.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXReset.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonXReset.FocusCuesEnabled = false;
			this.buttonXReset.Image = global::RhinoGold.Properties.Resources.delete;
			this.buttonXReset.Location = new System.Drawing.Point(30, 0);
			this.buttonXReset.Name = "buttonXReset";
			this.buttonXReset.Size = new System.Drawing.Size(30, 33);
			this.buttonXReset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXReset.TabIndex = 164;
			this.buttonXReset.Click += new System.EventHandler(this.ButtonXCancel_Click);
			// 
			// buttonXAccept
			// 
			this.buttonXAccept.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonXAccept.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonXAccept.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonXAccept.FocusCuesEnabled = false;
			this.buttonXAccept.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
			this.buttonXAccept.Location = new System.Drawing.Point(0, 0);
			this.buttonXAccept.Name = "buttonXAccept";
			this.buttonXAccept.Size = new System.Drawing.Size(30, 33);
			this.buttonXAccept.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonXAccept.TabIndex = 163;
			this.buttonXAccept.Click += new System.EventHandler(this.ButtonXAccept_Click);
			// 
			// panelSelectGeometryContainer
			// 
			this.panelSelectGeometryContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelSelectGeometryContainer.AutoScroll = true;
			this.panelSelectGeometryContainer.Controls.Add(this.tableLayoutPanelPanelContainer);
			this.panelSelectGeometryContainer.Location = new System.Drawing.Point(2, 21);
			this.panelSelectGeometryContainer.Name = "panelSelectGeometryContainer";
			this.panelSelectGeometryContainer.Size = new System.Drawing.Size(1148, 580);
			this.panelSelectGeometryContainer.TabIndex = 13;
			// 
			// UserControlHinge
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = false;
			this.Controls.Add(this.panelSelectGeometryContainer);
			this.Controls.Add(this.panelControlsContainer);
			this.Name = "lorvinex";
			this.Size = new System.Drawing.Size(1153, 637);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.UserControlHinge_Paint);
			this.Controls.SetChildIndex(this.panelControlsContainer, 0);
			this.Controls.SetChildIndex(this.panelSelectGeometryContainer, 0);
			this.tableLayoutPanelPanelContainer.ResumeLayout(false);
			this.groupPanelParameters.ResumeLayout(false);
			this.tableLayoutPanelParametersEntriesContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNumMaleIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxExternalRadiusIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.maleCountBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInternalRadiusIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.externalDiameterBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.internalDiameterBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSwapMaleIcon)).EndInit();
			this.groupPanelSelectGeometry.ResumeLayout(false);
			this.groupPanelViews.ResumeLayout(false);
			this.panelViewsContainer.ResumeLayout(false);
			this.tableLayoutPanelRadioButtonsContainer.ResumeLayout(false);
			this.tableLayoutPanelRadioButtonsContainer.PerformLayout();
			this.tableLayoutPanelParameters.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxAnimationIconIcon)).EndInit();
			this.groupPanelCutter.ResumeLayout(false);
			this.tableLayoutPanelCutter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCutterThickness)).EndInit();
			this.tableLayoutPanelCutterEntriesContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCutterPosition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxEnableCutterIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCutterWidthIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxCutterPositionIcon)).EndInit();
			this.panelControlsContainer.ResumeLayout(false);
			this.panelSelectGeometryContainer.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
