namespace RhinoGold.Comandos.Transform.ScaleByDimension
{
    partial class UserControlScaleByDimension
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlScaleByDimension));
            this.labelX10 = new System.Windows.Forms.Label();
            this.numericOriginalY = new System.Windows.Forms.NumericUpDown();
            this.numericOriginalZ = new System.Windows.Forms.NumericUpDown();
            this.numericOriginalX = new System.Windows.Forms.NumericUpDown();
            this.labelX12 = new System.Windows.Forms.Label();
            this.labelX13 = new System.Windows.Forms.Label();
            this.groupPanelScaleSizes = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelOriginalX = new DevComponents.DotNetBar.LabelX();
            this.LabelXKeepOriginal = new DevComponents.DotNetBar.LabelX();
            this.switchButtonScaleToo = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchButtonAspect = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.LabelXOriginalSizes = new DevComponents.DotNetBar.LabelX();
            this.LabelXAspect = new DevComponents.DotNetBar.LabelX();
            this.LabelXCurrentSizes = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelOriginalY = new DevComponents.DotNetBar.LabelX();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelOriginalZ = new DevComponents.DotNetBar.LabelX();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.selectGeometry1 = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.buttonXHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginalY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginalZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginalX)).BeginInit();
            this.groupPanelScaleSizes.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX10.Location = new System.Drawing.Point(3, 0);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(14, 18);
            this.labelX10.TabIndex = 15;
            this.labelX10.Text = "";
            // 
            // numericOriginalY
            // 
            this.numericOriginalY.DecimalPlaces = 2;
            this.numericOriginalY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericOriginalY.Location = new System.Drawing.Point(536, 75);
            this.numericOriginalY.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericOriginalY.Name = "numericOriginalY";
            this.numericOriginalY.Size = new System.Drawing.Size(528, 20);
            this.numericOriginalY.TabIndex = 16;
            this.numericOriginalY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericOriginalY.ValueChanged += new System.EventHandler(this.numericY_ValueChanged);
            this.numericOriginalY.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericOriginalY_KeyUp);
            // 
            // numericOriginalZ
            // 
            this.numericOriginalZ.DecimalPlaces = 2;
            this.numericOriginalZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericOriginalZ.Location = new System.Drawing.Point(536, 99);
            this.numericOriginalZ.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericOriginalZ.Name = "numericOriginalZ";
            this.numericOriginalZ.Size = new System.Drawing.Size(528, 20);
            this.numericOriginalZ.TabIndex = 18;
            this.numericOriginalZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericOriginalZ.ValueChanged += new System.EventHandler(this.numericZ_ValueChanged);
            this.numericOriginalZ.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericOriginalZ_KeyUp);
            // 
            // numericOriginalX
            // 
            this.numericOriginalX.DecimalPlaces = 2;
            this.numericOriginalX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericOriginalX.Location = new System.Drawing.Point(536, 51);
            this.numericOriginalX.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.numericOriginalX.Name = "numericOriginalX";
            this.numericOriginalX.Size = new System.Drawing.Size(528, 20);
            this.numericOriginalX.TabIndex = 14;
            this.numericOriginalX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericOriginalX.ValueChanged += new System.EventHandler(this.numericX_ValueChanged);
            this.numericOriginalX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericOriginalX_KeyUp);
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX12.Location = new System.Drawing.Point(3, 0);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(14, 18);
            this.labelX12.TabIndex = 13;
            this.labelX12.Text = "";
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX13.Location = new System.Drawing.Point(3, 0);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(14, 18);
            this.labelX13.TabIndex = 17;
            this.labelX13.Text = "";
            // 
            // groupPanelScaleSizes
            // 
            this.groupPanelScaleSizes.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelScaleSizes.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelScaleSizes.Controls.Add(this.tableLayoutPanel1);
            this.groupPanelScaleSizes.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelScaleSizes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelScaleSizes.Location = new System.Drawing.Point(3, 83);
            this.groupPanelScaleSizes.Name = "groupPanelScaleSizes";
            this.groupPanelScaleSizes.Size = new System.Drawing.Size(1119, 177);
            this.groupPanelScaleSizes.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelScaleSizes.Style.BackColorGradientAngle = 90;
            this.groupPanelScaleSizes.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelScaleSizes.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScaleSizes.Style.BorderBottomWidth = 1;
            this.groupPanelScaleSizes.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelScaleSizes.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScaleSizes.Style.BorderLeftWidth = 1;
            this.groupPanelScaleSizes.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScaleSizes.Style.BorderRightWidth = 1;
            this.groupPanelScaleSizes.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelScaleSizes.Style.BorderTopWidth = 1;
            this.groupPanelScaleSizes.Style.CornerDiameter = 4;
            this.groupPanelScaleSizes.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelScaleSizes.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelScaleSizes.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelScaleSizes.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelScaleSizes.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelScaleSizes.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelScaleSizes.TabIndex = 1;
            this.groupPanelScaleSizes.Text = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBox1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1113, 156);
            this.tableLayoutPanel1.TabIndex = 68;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.LabelXKeepOriginal, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.switchButtonScaleToo, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.switchButtonAspect, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.LabelXOriginalSizes, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.LabelXAspect, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.numericOriginalZ, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.numericOriginalY, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.LabelXCurrentSizes, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.numericOriginalX, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1067, 150);
            this.tableLayoutPanel2.TabIndex = 67;
            this.tableLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.labelX12, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelOriginalX, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 51);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(527, 18);
            this.tableLayoutPanel3.TabIndex = 74;
            // 
            // labelOriginalX
            // 
            this.labelOriginalX.BackColor = System.Drawing.Color.Transparent;
            this.labelOriginalX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelOriginalX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOriginalX.Location = new System.Drawing.Point(23, 3);
            this.labelOriginalX.Name = "labelOriginalX";
            this.labelOriginalX.Size = new System.Drawing.Size(501, 12);
            this.labelOriginalX.TabIndex = 73;
            this.labelOriginalX.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // LabelXKeepOriginal
            // 
            this.LabelXKeepOriginal.BackColor = System.Drawing.Color.Transparent;
            this.LabelXKeepOriginal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXKeepOriginal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelXKeepOriginal.Location = new System.Drawing.Point(3, 123);
            this.LabelXKeepOriginal.Name = "LabelXKeepOriginal";
            this.LabelXKeepOriginal.Size = new System.Drawing.Size(527, 24);
            this.LabelXKeepOriginal.TabIndex = 71;
            this.LabelXKeepOriginal.Text = "";
            // 
            // switchButtonScaleToo
            // 
            this.switchButtonScaleToo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.switchButtonScaleToo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonScaleToo.Location = new System.Drawing.Point(536, 125);
            this.switchButtonScaleToo.Name = "switchButtonScaleToo";
            this.switchButtonScaleToo.OffText = "";
            this.switchButtonScaleToo.OnText = "";
            this.switchButtonScaleToo.Size = new System.Drawing.Size(65, 20);
            this.switchButtonScaleToo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonScaleToo.TabIndex = 67;
            // 
            // switchButtonAspect
            // 
            this.switchButtonAspect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.switchButtonAspect.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButtonAspect.Location = new System.Drawing.Point(536, 26);
            this.switchButtonAspect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.switchButtonAspect.Name = "switchButtonAspect";
            this.switchButtonAspect.Size = new System.Drawing.Size(65, 20);
            this.switchButtonAspect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButtonAspect.TabIndex = 72;
            // 
            // LabelXOriginalSizes
            // 
            this.LabelXOriginalSizes.BackColor = System.Drawing.Color.Transparent;
            this.LabelXOriginalSizes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXOriginalSizes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelXOriginalSizes.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelXOriginalSizes.Location = new System.Drawing.Point(3, 3);
            this.LabelXOriginalSizes.Name = "LabelXOriginalSizes";
            this.LabelXOriginalSizes.Size = new System.Drawing.Size(527, 18);
            this.LabelXOriginalSizes.TabIndex = 70;
            this.LabelXOriginalSizes.Text = "";
            this.LabelXOriginalSizes.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // LabelXAspect
            // 
            this.LabelXAspect.BackColor = System.Drawing.Color.Transparent;
            this.LabelXAspect.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXAspect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelXAspect.Location = new System.Drawing.Point(3, 27);
            this.LabelXAspect.Name = "LabelXAspect";
            this.LabelXAspect.Size = new System.Drawing.Size(527, 18);
            this.LabelXAspect.TabIndex = 74;
            this.LabelXAspect.Text = "";
            // 
            // LabelXCurrentSizes
            // 
            this.LabelXCurrentSizes.BackColor = System.Drawing.Color.Transparent;
            this.LabelXCurrentSizes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.LabelXCurrentSizes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelXCurrentSizes.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelXCurrentSizes.Location = new System.Drawing.Point(536, 3);
            this.LabelXCurrentSizes.Name = "LabelXCurrentSizes";
            this.LabelXCurrentSizes.Size = new System.Drawing.Size(528, 18);
            this.LabelXCurrentSizes.TabIndex = 69;
            this.LabelXCurrentSizes.Text = "";
            this.LabelXCurrentSizes.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.labelX10, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelOriginalY, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 75);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(527, 18);
            this.tableLayoutPanel4.TabIndex = 75;
            // 
            // labelOriginalY
            // 
            this.labelOriginalY.BackColor = System.Drawing.Color.Transparent;
            this.labelOriginalY.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelOriginalY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOriginalY.Location = new System.Drawing.Point(23, 3);
            this.labelOriginalY.Name = "labelOriginalY";
            this.labelOriginalY.Size = new System.Drawing.Size(501, 12);
            this.labelOriginalY.TabIndex = 67;
            this.labelOriginalY.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.labelX13, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelOriginalZ, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 99);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(527, 18);
            this.tableLayoutPanel5.TabIndex = 76;
            // 
            // labelOriginalZ
            // 
            this.labelOriginalZ.BackColor = System.Drawing.Color.Transparent;
            this.labelOriginalZ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelOriginalZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOriginalZ.Location = new System.Drawing.Point(23, 3);
            this.labelOriginalZ.Name = "labelOriginalZ";
            this.labelOriginalZ.Size = new System.Drawing.Size(501, 12);
            this.labelOriginalZ.TabIndex = 68;
            this.labelOriginalZ.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // checkBox1
            // 
            this.checkBox1.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox1.Image = ((System.Drawing.Image)(resources.GetObject("checkBox1.Image")));
            this.checkBox1.Location = new System.Drawing.Point(1076, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(25, 25);
            this.checkBox1.TabIndex = 19;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // selectGeometry1
            // 
            this.selectGeometry1.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometry1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometry1.BackgroundImage")));
            this.selectGeometry1.BailCurve = null;
            this.selectGeometry1.BaseCurve = null;
            this.selectGeometry1.ChannelProfile = null;
            this.selectGeometry1.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometry1.CustomDisplayText = null;
            this.selectGeometry1.CustomToolTipBottomLeftText = null;
            this.selectGeometry1.CustomToolTipBottomRightText = null;
            this.selectGeometry1.CustomToolTipMainText = null;
            this.selectGeometry1.CustomToolTipTopLeftText = null;
            this.selectGeometry1.CustomToolTipTopRightText = null;
            this.selectGeometry1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometry1.Flash = true;
            this.selectGeometry1.Flip = false;
            this.selectGeometry1.GemTemplate = null;
            this.selectGeometry1.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selectGeometry1.HideElements = false;
            this.selectGeometry1.HideMainButton = false;
            this.selectGeometry1.ImagePath = null;
            this.selectGeometry1.IsSelecting = false;
            this.selectGeometry1.LoadDefaultElement = true;
            this.selectGeometry1.Location = new System.Drawing.Point(3, 3);
            this.selectGeometry1.LockElements = true;
            this.selectGeometry1.Material = null;
            this.selectGeometry1.Name = "selectGeometry1";
            this.selectGeometry1.Profile = null;
            this.selectGeometry1.QuantityInterval = false;
            this.selectGeometry1.QuantityToSelect = ((uint)(0u));
            this.selectGeometry1.Required = true;
            this.selectGeometry1.RhinoMold = false;
            this.selectGeometry1.SecondRing = null;
            this.selectGeometry1.ShankCurve = null;
            this.selectGeometry1.ShowFlipButton = false;
            this.selectGeometry1.ShowTextInViewport = true;
            this.selectGeometry1.SideCurve = null;
            this.selectGeometry1.SignetTopCurve = null;
            this.selectGeometry1.Size = new System.Drawing.Size(1119, 74);
            this.selectGeometry1.SubObjectSelection = false;
            this.selectGeometry1.TabIndex = 22;
            this.selectGeometry1.Texture = null;
            this.selectGeometry1.WorkAsButton = false;
            this.selectGeometry1.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometry1_SelectedGeometry);
            // 
            // buttonXHelp
            // 
            this.buttonXHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonXHelp.Image = global::RhinoGold.Properties.Resources.help;
            this.buttonXHelp.Location = new System.Drawing.Point(77, 5);
            this.buttonXHelp.Name = "buttonXHelp";
            this.buttonXHelp.Size = new System.Drawing.Size(33, 30);
            this.buttonXHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXHelp.TabIndex = 65;
            this.buttonXHelp.Click += new System.EventHandler(this.buttonXHelp_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.Image = global::RhinoGold.Properties.Resources.delete;
            this.buttonX2.Location = new System.Drawing.Point(40, 5);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(33, 30);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 64;
            this.buttonX2.Click += new System.EventHandler(this.buttonXCancel_Click);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX3.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.buttonX3.Location = new System.Drawing.Point(3, 5);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(33, 30);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX3.TabIndex = 63;
            this.buttonX3.Click += new System.EventHandler(this.buttonXAccept_Click);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.selectGeometry1, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupPanelScaleSizes, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 183F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1125, 802);
            this.tableLayoutPanelMain.TabIndex = 66;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonX3);
            this.panel1.Controls.Add(this.buttonX2);
            this.panel1.Controls.Add(this.buttonXHelp);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 266);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1119, 533);
            this.panel1.TabIndex = 0;
            // 
            // UserControlScaleByDimension
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "UserControlScaleByDimension";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.UserControlScaleByDimension_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanelMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginalY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginalZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericOriginalX)).EndInit();
            this.groupPanelScaleSizes.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelX10;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.NumericUpDown numericOriginalY;
        private System.Windows.Forms.NumericUpDown numericOriginalZ;
        private System.Windows.Forms.NumericUpDown numericOriginalX;
        private System.Windows.Forms.Label labelX12;
        private System.Windows.Forms.Label labelX13;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanelScaleSizes;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry selectGeometry1;
        private DevComponents.DotNetBar.ButtonX buttonXHelp;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.LabelX labelOriginalZ;
        private DevComponents.DotNetBar.LabelX labelOriginalY;
        private DevComponents.DotNetBar.LabelX LabelXOriginalSizes;
        private DevComponents.DotNetBar.LabelX LabelXCurrentSizes;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonScaleToo;
        private DevComponents.DotNetBar.LabelX LabelXKeepOriginal;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButtonAspect;
        private DevComponents.DotNetBar.LabelX labelOriginalX;
        private DevComponents.DotNetBar.LabelX LabelXAspect;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panel1;
    }
}
