namespace RhinoGold.Comandos.Gems.GemCreator
{
    partial class UserControlGemCreator
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry ArcSelector;
        private DevComponents.DotNetBar.Controls.GroupPanel gpDetails;
        private System.Windows.Forms.PictureBox pictureBoxAssets;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbxKeepProportions;
        private DevComponents.DotNetBar.Controls.CheckBoxX chbxSizeIsPercent;
        private DevComponents.Editors.DoubleInput dblTop;
        private DevComponents.Editors.DoubleInput dblPavillion;
        private DevComponents.Editors.DoubleInput dblGirdle;
        private DevComponents.Editors.DoubleInput dblCrown;
        private DevComponents.DotNetBar.LabelX lblSize;
        private DevComponents.Editors.DoubleInput dblSize;
        private DevComponents.DotNetBar.LabelX lblGirdleSize;
        private DevComponents.DotNetBar.ButtonX BtnOk;
        private DevComponents.DotNetBar.ButtonX BtnCancel;
        private DevComponents.DotNetBar.ButtonX BtnMotherHelp;
        private DevComponents.DotNetBar.LabelX labelVolumen;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry MaterialSelector;
        private System.Windows.Forms.Label lblDegree;
        private DevComponents.DotNetBar.LabelX lblWeightLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelQuad;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelValues;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelValues1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelParameters;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;



        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlGemCreator));
            this.ArcSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.gpDetails = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelParameters = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.dblPavillion = new DevComponents.Editors.DoubleInput();
            this.dblCrown = new DevComponents.Editors.DoubleInput();
            this.dblGirdle = new DevComponents.Editors.DoubleInput();
            this.tableLayoutPanelValues = new System.Windows.Forms.TableLayoutPanel();
            this.chbxKeepProportions = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chbxSizeIsPercent = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tableLayoutPanelValues1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelVolumen = new DevComponents.DotNetBar.LabelX();
            this.lblSize = new DevComponents.DotNetBar.LabelX();
            this.lblWeightLabel = new DevComponents.DotNetBar.LabelX();
            this.dblTop = new DevComponents.Editors.DoubleInput();
            this.pictureBoxAssets = new System.Windows.Forms.PictureBox();
            this.lblGirdleSize = new DevComponents.DotNetBar.LabelX();
            this.dblSize = new DevComponents.Editors.DoubleInput();
            this.lblDegree = new System.Windows.Forms.Label();
            this.BtnOk = new DevComponents.DotNetBar.ButtonX();
            this.BtnCancel = new DevComponents.DotNetBar.ButtonX();
            this.BtnMotherHelp = new DevComponents.DotNetBar.ButtonX();
            this.MaterialSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanelQuad = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.gpDetails.SuspendLayout();
            this.tableLayoutPanelParameters.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblPavillion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblCrown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblGirdle)).BeginInit();
            this.tableLayoutPanelValues.SuspendLayout();
            this.tableLayoutPanelValues1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dblTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAssets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblSize)).BeginInit();
            this.tableLayoutPanelQuad.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ArcSelector
            // 
            this.ArcSelector.BackColor = System.Drawing.Color.Transparent;
            this.ArcSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ArcSelector.BackgroundImage")));
            this.ArcSelector.BailCurve = null;
            this.ArcSelector.BaseCurve = null;
            this.ArcSelector.ChannelProfile = null;
            this.ArcSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.ClosedPlanar;
            this.ArcSelector.CustomDisplayText = null;
            this.ArcSelector.CustomToolTipBottomLeftText = null;
            this.ArcSelector.CustomToolTipBottomRightText = null;
            this.ArcSelector.CustomToolTipMainText = null;
            this.ArcSelector.CustomToolTipTopLeftText = null;
            this.ArcSelector.CustomToolTipTopRightText = null;
            this.ArcSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ArcSelector.Flash = true;
            this.ArcSelector.Flip = false;
            this.ArcSelector.GemTemplate = null;
            this.ArcSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.ArcSelector.HideElements = false;
            this.ArcSelector.HideMainButton = false;
            this.ArcSelector.ImagePath = null;
            this.ArcSelector.IsSelecting = false;
            this.ArcSelector.LoadDefaultElement = true;
            this.ArcSelector.Location = new System.Drawing.Point(3, 3);
            this.ArcSelector.LockElements = true;
            this.ArcSelector.Material = null;
            this.ArcSelector.Name = "ArcSelector";
            this.ArcSelector.Profile = null;
            this.ArcSelector.QuantityInterval = false;
            this.ArcSelector.QuantityToSelect = ((uint)(0u));
            this.ArcSelector.Required = true;
            this.ArcSelector.RhinoMold = false;
            this.ArcSelector.SecondRing = null;
            this.ArcSelector.ShankCurve = null;
            this.ArcSelector.ShowFlipButton = true;
            this.ArcSelector.ShowTextInViewport = true;
            this.ArcSelector.SideCurve = null;
            this.ArcSelector.SignetTopCurve = null;
            this.ArcSelector.Size = new System.Drawing.Size(1313, 75);
            this.ArcSelector.SubObjectSelection = false;
            this.ArcSelector.TabIndex = 0;
            this.ArcSelector.Texture = null;
            this.ArcSelector.WorkAsButton = false;
            this.ArcSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnGeometrySelected);
            this.ArcSelector.OnFlipChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnArcSelectorFlipChanged);
            // 
            // gpDetails
            // 
            this.gpDetails.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpDetails.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gpDetails.Controls.Add(this.tableLayoutPanelParameters);
            this.gpDetails.Controls.Add(this.lblDegree);
            this.gpDetails.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDetails.Enabled = false;
            this.gpDetails.Location = new System.Drawing.Point(3, 90);
            this.gpDetails.Name = "gpDetails";
            this.gpDetails.Size = new System.Drawing.Size(2639, 206);
            // 
            // 
            // 
            this.gpDetails.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpDetails.Style.BackColorGradientAngle = 90;
            this.gpDetails.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gpDetails.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDetails.Style.BorderBottomWidth = 1;
            this.gpDetails.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpDetails.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDetails.Style.BorderLeftWidth = 1;
            this.gpDetails.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDetails.Style.BorderRightWidth = 1;
            this.gpDetails.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpDetails.Style.BorderTopWidth = 1;
            this.gpDetails.Style.CornerDiameter = 4;
            this.gpDetails.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpDetails.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpDetails.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.gpDetails.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpDetails.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpDetails.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpDetails.TabIndex = 3;
            this.gpDetails.Text = "-";
            // 
            // tableLayoutPanelParameters
            // 
            this.tableLayoutPanelParameters.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelParameters.ColumnCount = 2;
            this.tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelParameters.Controls.Add(this.tableLayoutPanel5, 1, 1);
            this.tableLayoutPanelParameters.Controls.Add(this.tableLayoutPanelValues, 1, 0);
            this.tableLayoutPanelParameters.Controls.Add(this.tableLayoutPanelValues1, 1, 3);
            this.tableLayoutPanelParameters.Controls.Add(this.lblWeightLabel, 0, 3);
            this.tableLayoutPanelParameters.Controls.Add(this.dblTop, 0, 0);
            this.tableLayoutPanelParameters.Controls.Add(this.pictureBoxAssets, 0, 1);
            this.tableLayoutPanelParameters.Controls.Add(this.lblGirdleSize, 0, 2);
            this.tableLayoutPanelParameters.Controls.Add(this.dblSize, 1, 2);
            this.tableLayoutPanelParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelParameters.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelParameters.Name = "tableLayoutPanelParameters";
            this.tableLayoutPanelParameters.RowCount = 4;
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelParameters.Size = new System.Drawing.Size(2633, 179);
            this.tableLayoutPanelParameters.TabIndex = 112;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.dblPavillion, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.dblCrown, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.dblGirdle, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(1319, 32);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(1311, 84);
            this.tableLayoutPanel5.TabIndex = 113;
            // 
            // dblPavillion
            // 
            // 
            // 
            // 
            this.dblPavillion.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblPavillion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dblPavillion.ButtonFreeText.Checked = true;
            this.dblPavillion.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblPavillion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dblPavillion.FreeTextEntryMode = true;
            this.dblPavillion.Increment = 1D;
            this.dblPavillion.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dblPavillion.Location = new System.Drawing.Point(3, 59);
            this.dblPavillion.MinValue = 0D;
            this.dblPavillion.Name = "dblPavillion";
            this.dblPavillion.ShowUpDown = true;
            this.dblPavillion.Size = new System.Drawing.Size(1305, 26);
            this.dblPavillion.TabIndex = 3;
            this.dblPavillion.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Left;
            this.dblPavillion.ValueChanged += new System.EventHandler(this.OnProporcionesEdited);
            this.dblPavillion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnPavillionParameterKeyUp);
            // 
            // dblCrown
            // 
            // 
            // 
            // 
            this.dblCrown.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblCrown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dblCrown.ButtonFreeText.Checked = true;
            this.dblCrown.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblCrown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dblCrown.FreeTextEntryMode = true;
            this.dblCrown.Increment = 1D;
            this.dblCrown.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dblCrown.Location = new System.Drawing.Point(3, 3);
            this.dblCrown.MinValue = 0D;
            this.dblCrown.Name = "dblCrown";
            this.dblCrown.ShowUpDown = true;
            this.dblCrown.Size = new System.Drawing.Size(1305, 26);
            this.dblCrown.TabIndex = 1;
            this.dblCrown.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Left;
            this.dblCrown.ValueChanged += new System.EventHandler(this.OnProporcionesEdited);
            this.dblCrown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnPavillionParameterKeyUp);
            // 
            // dblGirdle
            // 
            // 
            // 
            // 
            this.dblGirdle.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblGirdle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dblGirdle.ButtonFreeText.Checked = true;
            this.dblGirdle.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblGirdle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dblGirdle.FreeTextEntryMode = true;
            this.dblGirdle.Increment = 1D;
            this.dblGirdle.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dblGirdle.Location = new System.Drawing.Point(3, 31);
            this.dblGirdle.MinValue = 0D;
            this.dblGirdle.Name = "dblGirdle";
            this.dblGirdle.ShowUpDown = true;
            this.dblGirdle.Size = new System.Drawing.Size(1305, 26);
            this.dblGirdle.TabIndex = 2;
            this.dblGirdle.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Left;
            this.dblGirdle.ValueChanged += new System.EventHandler(this.OnProporcionesEdited);
            this.dblGirdle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnPavillionParameterKeyUp);
            // 
            // tableLayoutPanelValues
            // 
            this.tableLayoutPanelValues.ColumnCount = 2;
            this.tableLayoutPanelValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelValues.Controls.Add(this.chbxKeepProportions, 1, 0);
            this.tableLayoutPanelValues.Controls.Add(this.chbxSizeIsPercent, 0, 0);
            this.tableLayoutPanelValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelValues.Location = new System.Drawing.Point(1319, 3);
            this.tableLayoutPanelValues.Name = "tableLayoutPanelValues";
            this.tableLayoutPanelValues.RowCount = 1;
            this.tableLayoutPanelValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelValues.Size = new System.Drawing.Size(1311, 23);
            this.tableLayoutPanelValues.TabIndex = 114;
            // 
            // chbxKeepProportions
            // 
            this.chbxKeepProportions.BackColor = System.Drawing.Color.Transparent;
            this.chbxKeepProportions.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbxKeepProportions.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chbxKeepProportions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbxKeepProportions.Location = new System.Drawing.Point(658, 3);
            this.chbxKeepProportions.Name = "chbxKeepProportions";
            this.chbxKeepProportions.Size = new System.Drawing.Size(650, 17);
            this.chbxKeepProportions.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.chbxKeepProportions.TabIndex = 6;
            this.chbxKeepProportions.Text = "%";
            this.chbxKeepProportions.CheckedChanged += new System.EventHandler(this.OnKeepProporcionsCheckBoxIsCheckedChanged);
            // 
            // chbxSizeIsPercent
            // 
            this.chbxSizeIsPercent.BackColor = System.Drawing.Color.Transparent;
            this.chbxSizeIsPercent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chbxSizeIsPercent.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chbxSizeIsPercent.Checked = true;
            this.chbxSizeIsPercent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxSizeIsPercent.CheckValue = "Y";
            this.chbxSizeIsPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chbxSizeIsPercent.Location = new System.Drawing.Point(3, 3);
            this.chbxSizeIsPercent.Name = "chbxSizeIsPercent";
            this.chbxSizeIsPercent.Size = new System.Drawing.Size(649, 17);
            this.chbxSizeIsPercent.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.chbxSizeIsPercent.TabIndex = 5;
            this.chbxSizeIsPercent.Text = "%";
            this.chbxSizeIsPercent.CheckedChanged += new System.EventHandler(this.OnKeepParameterPercentCheckBoxIsCheckedChanged);
            // 
            // tableLayoutPanelValues1
            // 
            this.tableLayoutPanelValues1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelValues1.ColumnCount = 2;
            this.tableLayoutPanelValues1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelValues1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelValues1.Controls.Add(this.labelVolumen, 0, 0);
            this.tableLayoutPanelValues1.Controls.Add(this.lblSize, 1, 0);
            this.tableLayoutPanelValues1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelValues1.Location = new System.Drawing.Point(1319, 148);
            this.tableLayoutPanelValues1.Name = "tableLayoutPanelValues1";
            this.tableLayoutPanelValues1.RowCount = 1;
            this.tableLayoutPanelValues1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelValues1.Size = new System.Drawing.Size(1311, 28);
            this.tableLayoutPanelValues1.TabIndex = 114;
            // 
            // labelVolumen
            // 
            this.labelVolumen.BackColor = System.Drawing.Color.Transparent;
            this.labelVolumen.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelVolumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVolumen.Location = new System.Drawing.Point(3, 3);
            this.labelVolumen.Name = "labelVolumen";
            this.labelVolumen.Size = new System.Drawing.Size(649, 22);
            this.labelVolumen.TabIndex = 8;
            this.labelVolumen.Text = "0";
            this.labelVolumen.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lblSize
            // 
            this.lblSize.BackColor = System.Drawing.Color.Transparent;
            this.lblSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSize.Location = new System.Drawing.Point(658, 3);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(650, 22);
            this.lblSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.lblSize.TabIndex = 7;
            this.lblSize.Text = "0";
            // 
            // lblWeightLabel
            // 
            this.lblWeightLabel.BackColor = System.Drawing.Color.Transparent;
            this.lblWeightLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblWeightLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWeightLabel.Location = new System.Drawing.Point(3, 148);
            this.lblWeightLabel.Name = "lblWeightLabel";
            this.lblWeightLabel.Size = new System.Drawing.Size(1310, 28);
            this.lblWeightLabel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.lblWeightLabel.TabIndex = 114;
            this.lblWeightLabel.Text = "0";
            this.lblWeightLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dblTop
            // 
            // 
            // 
            // 
            this.dblTop.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblTop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dblTop.ButtonFreeText.Checked = true;
            this.dblTop.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dblTop.FreeTextEntryMode = true;
            this.dblTop.Increment = 1D;
            this.dblTop.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dblTop.Location = new System.Drawing.Point(3, 5);
            this.dblTop.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dblTop.MinValue = 0D;
            this.dblTop.Name = "dblTop";
            this.dblTop.ShowUpDown = true;
            this.dblTop.Size = new System.Drawing.Size(1310, 26);
            this.dblTop.TabIndex = 4;
            this.dblTop.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Left;
            this.dblTop.ValueChanged += new System.EventHandler(this.OnProporcionesEdited);
            // 
            // pictureBoxAssets
            // 
            this.pictureBoxAssets.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxAssets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxAssets.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAssets.Image")));
            this.pictureBoxAssets.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxAssets.InitialImage")));
            this.pictureBoxAssets.Location = new System.Drawing.Point(3, 32);
            this.pictureBoxAssets.Name = "pictureBoxAssets";
            this.pictureBoxAssets.Size = new System.Drawing.Size(1310, 84);
            this.pictureBoxAssets.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAssets.TabIndex = 0;
            this.pictureBoxAssets.TabStop = false;
            // 
            // lblGirdleSize
            // 
            this.lblGirdleSize.BackColor = System.Drawing.Color.Transparent;
            this.lblGirdleSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblGirdleSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGirdleSize.Location = new System.Drawing.Point(3, 122);
            this.lblGirdleSize.Name = "lblGirdleSize";
            this.lblGirdleSize.Size = new System.Drawing.Size(1310, 20);
            this.lblGirdleSize.TabIndex = 3;
            this.lblGirdleSize.Text = "0";
            this.lblGirdleSize.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dblSize
            // 
            // 
            // 
            // 
            this.dblSize.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dblSize.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dblSize.ButtonFreeText.Checked = true;
            this.dblSize.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dblSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dblSize.FreeTextEntryMode = true;
            this.dblSize.Increment = 1D;
            this.dblSize.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.dblSize.Location = new System.Drawing.Point(1322, 122);
            this.dblSize.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.dblSize.MinValue = 0.1D;
            this.dblSize.Name = "dblSize";
            this.dblSize.ShowUpDown = true;
            this.dblSize.Size = new System.Drawing.Size(1305, 26);
            this.dblSize.TabIndex = 2;
            this.dblSize.Value = 0.1D;
            this.dblSize.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Left;
            this.dblSize.ValueChanged += new System.EventHandler(this.ChangeSizeValue);
            this.dblSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnSizeParameterKeyUp);
            // 
            // lblDegree
            // 
            this.lblDegree.BackColor = System.Drawing.Color.Transparent;
            this.lblDegree.ForeColor = System.Drawing.Color.Black;
            this.lblDegree.Location = new System.Drawing.Point(3, 181);
            this.lblDegree.Name = "lblDegree";
            this.lblDegree.Size = new System.Drawing.Size(222, 45);
            this.lblDegree.TabIndex = 113;
            this.lblDegree.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnOk
            // 
            this.BtnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnOk.Image = ((System.Drawing.Image)(resources.GetObject("BtnOk.Image")));
            this.BtnOk.Location = new System.Drawing.Point(6, 3);
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Size = new System.Drawing.Size(28, 30);
            this.BtnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.BtnOk.TabIndex = 109;
            this.BtnOk.Click += new System.EventHandler(this.OnBtnOkClick);
            // 
            // BtnCancel
            // 
            this.BtnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("BtnCancel.Image")));
            this.BtnCancel.Location = new System.Drawing.Point(39, 3);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(28, 30);
            this.BtnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.BtnCancel.TabIndex = 110;
            this.BtnCancel.Click += new System.EventHandler(this.OnBtnCancelClick);
            // 
            // BtnMotherHelp
            // 
            this.BtnMotherHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnMotherHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.BtnMotherHelp.Image = ((System.Drawing.Image)(resources.GetObject("BtnMotherHelp.Image")));
            this.BtnMotherHelp.Location = new System.Drawing.Point(72, 3);
            this.BtnMotherHelp.Name = "BtnMotherHelp";
            this.BtnMotherHelp.Size = new System.Drawing.Size(28, 30);
            this.BtnMotherHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.BtnMotherHelp.TabIndex = 111;
            this.BtnMotherHelp.Click += new System.EventHandler(this.OnBtnMotherHelpClick);
            // 
            // MaterialSelector
            // 
            this.MaterialSelector.BackColor = System.Drawing.Color.Transparent;
            this.MaterialSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MaterialSelector.BackgroundImage")));
            this.MaterialSelector.BailCurve = null;
            this.MaterialSelector.BaseCurve = null;
            this.MaterialSelector.ChannelProfile = null;
            this.MaterialSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.ClosedPlanar;
            this.MaterialSelector.CustomDisplayText = null;
            this.MaterialSelector.CustomToolTipBottomLeftText = null;
            this.MaterialSelector.CustomToolTipBottomRightText = null;
            this.MaterialSelector.CustomToolTipMainText = null;
            this.MaterialSelector.CustomToolTipTopLeftText = null;
            this.MaterialSelector.CustomToolTipTopRightText = null;
            this.MaterialSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MaterialSelector.Flash = true;
            this.MaterialSelector.Flip = false;
            this.MaterialSelector.GemTemplate = null;
            this.MaterialSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialGem;
            this.MaterialSelector.HideElements = false;
            this.MaterialSelector.HideMainButton = false;
            this.MaterialSelector.ImagePath = null;
            this.MaterialSelector.IsSelecting = false;
            this.MaterialSelector.LoadDefaultElement = true;
            this.MaterialSelector.Location = new System.Drawing.Point(1322, 3);
            this.MaterialSelector.LockElements = true;
            this.MaterialSelector.Material = null;
            this.MaterialSelector.Name = "MaterialSelector";
            this.MaterialSelector.Profile = null;
            this.MaterialSelector.QuantityInterval = false;
            this.MaterialSelector.QuantityToSelect = ((uint)(0u));
            this.MaterialSelector.Required = true;
            this.MaterialSelector.RhinoMold = false;
            this.MaterialSelector.SecondRing = null;
            this.MaterialSelector.ShankCurve = null;
            this.MaterialSelector.ShowFlipButton = false;
            this.MaterialSelector.ShowTextInViewport = true;
            this.MaterialSelector.SideCurve = null;
            this.MaterialSelector.SignetTopCurve = null;
            this.MaterialSelector.Size = new System.Drawing.Size(1314, 75);
            this.MaterialSelector.SubObjectSelection = false;
            this.MaterialSelector.TabIndex = 112;
            this.MaterialSelector.Texture = null;
            this.MaterialSelector.WorkAsButton = false;
            this.MaterialSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnMaterialSelected);
            // 
            // tableLayoutPanelQuad
            // 
            this.tableLayoutPanelQuad.ColumnCount = 1;
            this.tableLayoutPanelQuad.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelQuad.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanelQuad.Controls.Add(this.panelBottom, 0, 2);
            this.tableLayoutPanelQuad.Controls.Add(this.gpDetails, 0, 1);
            this.tableLayoutPanelQuad.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelQuad.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanelQuad.Name = "tableLayoutPanelQuad";
            this.tableLayoutPanelQuad.RowCount = 3;
            this.tableLayoutPanelQuad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanelQuad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 212F));
            this.tableLayoutPanelQuad.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanelQuad.Size = new System.Drawing.Size(2645, 342);
            this.tableLayoutPanelQuad.TabIndex = 113;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ArcSelector, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.MaterialSelector, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(2639, 81);
            this.tableLayoutPanel1.TabIndex = 114;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.BtnOk);
            this.panelBottom.Controls.Add(this.BtnMotherHelp);
            this.panelBottom.Controls.Add(this.BtnCancel);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.Location = new System.Drawing.Point(3, 302);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(2639, 37);
            this.panelBottom.TabIndex = 115;
            // 
            // UserControlGemCreator
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanelQuad);
            this.Name = "UserControlGemCreator";
            this.Size = new System.Drawing.Size(2645, 1759);
            this.Load += new System.EventHandler(this.OnLoad);
            this.Controls.SetChildIndex(this.tableLayoutPanelQuad, 0);
            this.gpDetails.ResumeLayout(false);
            this.tableLayoutPanelParameters.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblPavillion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblCrown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblGirdle)).EndInit();
            this.tableLayoutPanelValues.ResumeLayout(false);
            this.tableLayoutPanelValues1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dblTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAssets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dblSize)).EndInit();
            this.tableLayoutPanelQuad.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
