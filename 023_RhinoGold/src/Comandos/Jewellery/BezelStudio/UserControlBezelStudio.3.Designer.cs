namespace RhinoGold.Comandos.Jewellery.BezelStudio
{
    public partial class UserControlBezelStudio : RhinoGold.UI.Controls.RhinoGoldPresetsUserControl
    {
        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlBezelStudio));
            this.mainCurve = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.switchBezel = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.groupControlsSetting = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.pictPlus = new System.Windows.Forms.PictureBox();
            this.numPlus = new System.Windows.Forms.NumericUpDown();
            this.pictMinus = new System.Windows.Forms.PictureBox();
            this.numMinus = new System.Windows.Forms.NumericUpDown();
            this.pictStep = new System.Windows.Forms.PictureBox();
            this.numStep = new System.Windows.Forms.NumericUpDown();
            this.pictDirection = new System.Windows.Forms.PictureBox();
            this.pictAngle = new System.Windows.Forms.PictureBox();
            this.pictStart = new System.Windows.Forms.PictureBox();
            this.numAngle = new System.Windows.Forms.NumericUpDown();
            this.numDirection = new System.Windows.Forms.NumericUpDown();
            this.numStart = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.pictShape = new System.Windows.Forms.PictureBox();
            this.switchMultiple = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pictureBoxRepeat = new System.Windows.Forms.PictureBox();
            this.switchShapes = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pictOrient = new System.Windows.Forms.PictureBox();
            this.switchOrientation = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.selectShapeCurve = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.groupControlsValues = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.picZet = new System.Windows.Forms.PictureBox();
            this.switchZSet = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.picRad = new System.Windows.Forms.PictureBox();
            this.switchRad = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.picWidth = new System.Windows.Forms.PictureBox();
            this.switchWSet = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchPreset = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pictureBoxContino = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxReference = new System.Windows.Forms.PictureBox();
            this.numRadius = new System.Windows.Forms.NumericUpDown();
            this.numFlat = new System.Windows.Forms.NumericUpDown();
            this.buffer = new System.Windows.Forms.NumericUpDown();
            this.numSpace = new System.Windows.Forms.NumericUpDown();
            this.numGap = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxWidth = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelAdvanced = new System.Windows.Forms.TableLayoutPanel();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabControlPanelElements.SuspendLayout();
            this.tabControlPanelAdvanced.SuspendLayout();
            this.groupControlsSetting.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDirection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictShape)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRepeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictOrient)).BeginInit();
            this.groupControlsValues.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picZet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxContino)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWidth)).BeginInit();
            this.tableLayoutPanelAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonUndo
            // 
            this.buttonUndo.Click += new System.EventHandler(this.ButtonUndo_Click);
            // 
            // buttonXSave
            // 
            this.buttonXSave.Click += new System.EventHandler(this.ButtonXSave_Click);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 652);
            this.panel2.Size = new System.Drawing.Size(1382, 38);
            // 
            // buttonXOK
            // 
            this.buttonXOK.Click += new System.EventHandler(this.ButtonXOK_Click);
            // 
            // buttonXCancel
            // 
            this.buttonXCancel.Click += new System.EventHandler(this.ButtonXCancel_Click);
            // 
            // buttonXHelp
            // 
            this.buttonXHelp.Click += new System.EventHandler(this.ButtonXHelp_Click);
            // 
            // listViewElements
            // 
            this.listViewElements.Size = new System.Drawing.Size(1380, 590);
            // 
            // tabControlMain
            // 
            this.tabControlMain.SelectedTabIndex = 2;
            this.tabControlMain.Size = new System.Drawing.Size(1382, 633);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelElements, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelPresets, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelAdvanced, 0);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Size = new System.Drawing.Size(1382, 592);
            // 
            // 
            // 
            this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanelElements.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelElements.Style.GradientAngle = 90;
            // 
            // tabControlPanelAdvanced
            // 
            this.tabControlPanelAdvanced.Controls.Add(this.tableLayoutPanelAdvanced);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(1382, 592);
            // 
            // 
            // 
            this.tabControlPanelAdvanced.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanelAdvanced.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanelAdvanced.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.Size = new System.Drawing.Size(1382, 592);
            // 
            // 
            // 
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tabControlPanelPresets.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // buttonXRedo
            // 
            this.buttonXRedo.Visible = false;
            // 
            // GemCurve
            // 
            this.mainCurve.BackColor = System.Drawing.Color.Transparent;
            this.mainCurve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("GemCurve.BackgroundImage")));
            this.mainCurve.BailCurve = null;
            this.mainCurve.BaseCurve = null;
            this.mainCurve.ChannelProfile = null;
            this.mainCurve.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.mainCurve.CustomDisplayText = null;
            this.mainCurve.CustomToolTipBottomLeftText = null;
            this.mainCurve.CustomToolTipBottomRightText = null;
            this.mainCurve.CustomToolTipMainText = null;
            this.mainCurve.CustomToolTipTopLeftText = null;
            this.mainCurve.CustomToolTipTopRightText = null;
            this.mainCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainCurve.Flash = true;
            this.mainCurve.Flip = false;
            this.mainCurve.GemTemplate = null;
            this.mainCurve.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.GemAndCabochon;
            this.mainCurve.HideElements = false;
            this.mainCurve.HideMainButton = false;
            this.mainCurve.ImagePath = null;
            this.mainCurve.IsSelecting = false;
            this.mainCurve.LoadDefaultElement = true;
            this.mainCurve.Location = new System.Drawing.Point(4, 4);
            this.mainCurve.LockElements = true;
            this.mainCurve.Margin = new System.Windows.Forms.Padding(4);
            this.mainCurve.Material = null;
            this.mainCurve.Name = "GemCurve";
            this.mainCurve.Profile = null;
            this.mainCurve.QuantityInterval = false;
            this.mainCurve.QuantityToSelect = ((uint)(0u));
            this.mainCurve.Required = true;
            this.mainCurve.RhinoMold = false;
            this.mainCurve.SecondRing = null;
            this.mainCurve.ShankCurve = null;
            this.mainCurve.ShowFlipButton = false;
            this.mainCurve.ShowTextInViewport = true;
            this.mainCurve.SideCurve = null;
            this.mainCurve.SignetTopCurve = null;
            this.mainCurve.Size = new System.Drawing.Size(1372, 72);
            this.mainCurve.SubObjectSelection = false;
            this.mainCurve.TabIndex = 117;
            this.mainCurve.Texture = null;
            this.mainCurve.WorkAsButton = false;
            this.mainCurve.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectMainCurve_SelectedGeometry);
            this.mainCurve.StartSelecting += new System.EventHandler(this.MainCurve_StartSelecting);
            // 
            // switchBezel
            // 
            this.switchBezel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.switchBezel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchBezel.Location = new System.Drawing.Point(48, 8);
            this.switchBezel.Margin = new System.Windows.Forms.Padding(3, 8, 8, 3);
            this.switchBezel.Name = "switchBezel";
            this.switchBezel.Size = new System.Drawing.Size(66, 20);
            this.switchBezel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchBezel.TabIndex = 122;
            // 
            // groupControlsSetting
            // 
            this.groupControlsSetting.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupControlsSetting.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupControlsSetting.Controls.Add(this.tableLayoutPanel8);
            this.groupControlsSetting.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupControlsSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlsSetting.Location = new System.Drawing.Point(3, 333);
            this.groupControlsSetting.Name = "groupControlsSetting";
            this.groupControlsSetting.Size = new System.Drawing.Size(1374, 254);
            // 
            // 
            // 
            this.groupControlsSetting.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupControlsSetting.Style.BackColorGradientAngle = 90;
            this.groupControlsSetting.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupControlsSetting.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupControlsSetting.Style.BorderBottomWidth = 1;
            this.groupControlsSetting.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupControlsSetting.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupControlsSetting.Style.BorderLeftWidth = 1;
            this.groupControlsSetting.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupControlsSetting.Style.BorderRightWidth = 1;
            this.groupControlsSetting.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupControlsSetting.Style.BorderTopWidth = 1;
            this.groupControlsSetting.Style.CornerDiameter = 4;
            this.groupControlsSetting.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupControlsSetting.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupControlsSetting.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedCaptionText;
            this.groupControlsSetting.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupControlsSetting.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupControlsSetting.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupControlsSetting.TabIndex = 132;
            this.groupControlsSetting.Text = "Geometry Settings";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.28051F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.71949F));
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(1368, 233);
            this.tableLayoutPanel8.TabIndex = 171;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.Controls.Add(this.pictPlus, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.numPlus, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictMinus, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.numMinus, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.pictStep, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.numStep, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.pictDirection, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.pictAngle, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.pictStart, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.numAngle, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.numStart, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.numDirection, 1, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(690, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(675, 227);
            this.tableLayoutPanel2.TabIndex = 173;
            // 
            // pictPlus
            // 
            this.pictPlus.Image = ((System.Drawing.Image)(resources.GetObject("pictPlus.Image")));
            this.pictPlus.Location = new System.Drawing.Point(3, 193);
            this.pictPlus.Name = "pictPlus";
            this.pictPlus.Size = new System.Drawing.Size(32, 32);
            this.pictPlus.TabIndex = 175;
            this.pictPlus.TabStop = false;
            // 
            // numPlus
            // 
            this.numPlus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numPlus.Location = new System.Drawing.Point(41, 10);
            this.numPlus.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numPlus.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.numPlus.Name = "numPlus";
            this.numPlus.Size = new System.Drawing.Size(631, 20);
            this.numPlus.TabIndex = 156;
            this.numPlus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numPlus.ValueChanged += new System.EventHandler(this.Ctrl_ValueChanged);
            this.numPlus.Enter += new System.EventHandler(this.NumericUpDown_Enter);
            this.numPlus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Numplus_KeyUp);
            // 
            // pictMinus
            // 
            this.pictMinus.Image = ((System.Drawing.Image)(resources.GetObject("pictMinus.Image")));
            this.pictMinus.Location = new System.Drawing.Point(3, 155);
            this.pictMinus.Name = "pictMinus";
            this.pictMinus.Size = new System.Drawing.Size(32, 32);
            this.pictMinus.TabIndex = 174;
            this.pictMinus.TabStop = false;
            // 
            // numMinus
            // 
            this.numMinus.DecimalPlaces = 2;
            this.numMinus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numMinus.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numMinus.Location = new System.Drawing.Point(41, 48);
            this.numMinus.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numMinus.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numMinus.Name = "numMinus";
            this.numMinus.Size = new System.Drawing.Size(631, 20);
            this.numMinus.TabIndex = 154;
            this.numMinus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numMinus.Value = new decimal(new int[] {
            395,
            0,
            0,
            131072});
            this.numMinus.ValueChanged += new System.EventHandler(this.Ctrl_ValueChanged);
            this.numMinus.Enter += new System.EventHandler(this.NumericUpDown_Enter);
            this.numMinus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Nummminus_KeyUp);
            // 
            // pictStep
            // 
            this.pictStep.Image = ((System.Drawing.Image)(resources.GetObject("pictStep.Image")));
            this.pictStep.Location = new System.Drawing.Point(3, 117);
            this.pictStep.Name = "pictStep";
            this.pictStep.Size = new System.Drawing.Size(32, 32);
            this.pictStep.TabIndex = 173;
            this.pictStep.TabStop = false;
            // 
            // numStep
            // 
            this.numStep.DecimalPlaces = 2;
            this.numStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numStep.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.numStep.Location = new System.Drawing.Point(41, 200);
            this.numStep.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numStep.Maximum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            0});
            this.numStep.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            -2147483648});
            this.numStep.Name = "numStep";
            this.numStep.Size = new System.Drawing.Size(631, 20);
            this.numStep.TabIndex = 162;
            this.numStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numStep.ValueChanged += new System.EventHandler(this.Ctrl_ValueChanged);
            this.numStep.Enter += new System.EventHandler(this.NumericUpDown_Enter);
            this.numStep.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Numstep_KeyUp);
            // 
            // pictDirection
            // 
            this.pictDirection.Image = ((System.Drawing.Image)(resources.GetObject("pictDirection.Image")));
            this.pictDirection.Location = new System.Drawing.Point(3, 79);
            this.pictDirection.Name = "pictDirection";
            this.pictDirection.Size = new System.Drawing.Size(32, 32);
            this.pictDirection.TabIndex = 172;
            this.pictDirection.TabStop = false;
            // 
            // pictAngle
            // 
            this.pictAngle.Image = ((System.Drawing.Image)(resources.GetObject("pictAngle.Image")));
            this.pictAngle.Location = new System.Drawing.Point(3, 41);
            this.pictAngle.Name = "pictAngle";
            this.pictAngle.Size = new System.Drawing.Size(32, 32);
            this.pictAngle.TabIndex = 171;
            this.pictAngle.TabStop = false;
            // 
            // pictStart
            // 
            this.pictStart.Image = ((System.Drawing.Image)(resources.GetObject("pictStart.Image")));
            this.pictStart.Location = new System.Drawing.Point(3, 3);
            this.pictStart.Name = "pictStart";
            this.pictStart.Size = new System.Drawing.Size(32, 32);
            this.pictStart.TabIndex = 170;
            this.pictStart.TabStop = false;
            // 
            // numAngle
            // 
            this.numAngle.DecimalPlaces = 2;
            this.numAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numAngle.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numAngle.Location = new System.Drawing.Point(41, 86);
            this.numAngle.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numAngle.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numAngle.Name = "numAngle";
            this.numAngle.Size = new System.Drawing.Size(631, 20);
            this.numAngle.TabIndex = 153;
            this.numAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numAngle.Value = new decimal(new int[] {
            395,
            0,
            0,
            131072});
            this.numAngle.ValueChanged += new System.EventHandler(this.Ctrl_ValueChanged);
            this.numAngle.Enter += new System.EventHandler(this.NumericUpDown_Enter);
            this.numAngle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Numangle_KeyUp);
            // 
            // numDirection
            // 
            this.numDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numDirection.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numDirection.Location = new System.Drawing.Point(41, 124);
            this.numDirection.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numDirection.Maximum = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.numDirection.Minimum = new decimal(new int[] {
            359,
            0,
            0,
            -2147483648});
            this.numDirection.Name = "numDirection";
            this.numDirection.Size = new System.Drawing.Size(631, 20);
            this.numDirection.TabIndex = 158;
            this.numDirection.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numDirection.ValueChanged += new System.EventHandler(this.Ctrl_ValueChanged);
            this.numDirection.Enter += new System.EventHandler(this.NumericUpDown_Enter);
            this.numDirection.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Numdirection_KeyUp);
            // 
            // numStart
            // 
            this.numStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numStart.Location = new System.Drawing.Point(41, 162);
            this.numStart.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.numStart.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numStart.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numStart.Name = "numStart";
            this.numStart.Size = new System.Drawing.Size(631, 20);
            this.numStart.TabIndex = 160;
            this.numStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numStart.ValueChanged += new System.EventHandler(this.Ctrl_ValueChanged);
            this.numStart.Enter += new System.EventHandler(this.NumericUpDown_Enter);
            this.numStart.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Numstart_KeyUp);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel9, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.selectShapeCurve, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(681, 227);
            this.tableLayoutPanel7.TabIndex = 172;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Controls.Add(this.pictShape, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.switchMultiple, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.pictureBoxRepeat, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.switchShapes, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.pictOrient, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.switchOrientation, 1, 2);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 78);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 4;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(675, 146);
            this.tableLayoutPanel9.TabIndex = 172;
            // 
            // pictShape
            // 
            this.pictShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictShape.Image = ((System.Drawing.Image)(resources.GetObject("pictShape.Image")));
            this.pictShape.Location = new System.Drawing.Point(3, 79);
            this.pictShape.Name = "pictShape";
            this.pictShape.Size = new System.Drawing.Size(32, 32);
            this.pictShape.TabIndex = 169;
            this.pictShape.TabStop = false;
            // 
            // switchMultiple
            // 
            this.switchMultiple.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.switchMultiple.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchMultiple.Location = new System.Drawing.Point(41, 9);
            this.switchMultiple.Name = "switchMultiple";
            this.switchMultiple.Size = new System.Drawing.Size(65, 20);
            this.switchMultiple.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchMultiple.TabIndex = 147;
            // 
            // pictureBoxRepeat
            // 
            this.pictureBoxRepeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxRepeat.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRepeat.Image")));
            this.pictureBoxRepeat.Location = new System.Drawing.Point(3, 41);
            this.pictureBoxRepeat.Name = "pictureBoxRepeat";
            this.pictureBoxRepeat.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxRepeat.TabIndex = 168;
            this.pictureBoxRepeat.TabStop = false;
            // 
            // switchShapes
            // 
            this.switchShapes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.switchShapes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchShapes.Location = new System.Drawing.Point(41, 47);
            this.switchShapes.Name = "switchShapes";
            this.switchShapes.Size = new System.Drawing.Size(65, 20);
            this.switchShapes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchShapes.TabIndex = 145;
            this.switchShapes.ValueChanged += new System.EventHandler(this.SwitchShapes_ValueChanged);
            // 
            // pictOrient
            // 
            this.pictOrient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictOrient.Image = ((System.Drawing.Image)(resources.GetObject("pictOrient.Image")));
            this.pictOrient.Location = new System.Drawing.Point(3, 3);
            this.pictOrient.Name = "pictOrient";
            this.pictOrient.Size = new System.Drawing.Size(32, 32);
            this.pictOrient.TabIndex = 167;
            this.pictOrient.TabStop = false;
            // 
            // switchOrientation
            // 
            this.switchOrientation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.switchOrientation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchOrientation.Location = new System.Drawing.Point(41, 85);
            this.switchOrientation.Name = "switchOrientation";
            this.switchOrientation.Size = new System.Drawing.Size(65, 20);
            this.switchOrientation.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchOrientation.TabIndex = 149;
            this.switchOrientation.ValueChanged += new System.EventHandler(this.Ctrl_ValueChanged);
            this.switchOrientation.Enter += new System.EventHandler(this.NumericUpDown_Enter);
            // 
            // selectShapeCurve
            // 
            this.selectShapeCurve.BackColor = System.Drawing.Color.Transparent;
            this.selectShapeCurve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectShapeCurve.BackgroundImage")));
            this.selectShapeCurve.BailCurve = null;
            this.selectShapeCurve.BaseCurve = null;
            this.selectShapeCurve.ChannelProfile = null;
            this.selectShapeCurve.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectShapeCurve.CustomDisplayText = null;
            this.selectShapeCurve.CustomToolTipBottomLeftText = null;
            this.selectShapeCurve.CustomToolTipBottomRightText = null;
            this.selectShapeCurve.CustomToolTipMainText = null;
            this.selectShapeCurve.CustomToolTipTopLeftText = null;
            this.selectShapeCurve.CustomToolTipTopRightText = null;
            this.selectShapeCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectShapeCurve.Flash = true;
            this.selectShapeCurve.Flip = false;
            this.selectShapeCurve.GemTemplate = null;
            this.selectShapeCurve.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.selectShapeCurve.HideElements = false;
            this.selectShapeCurve.HideMainButton = false;
            this.selectShapeCurve.ImagePath = null;
            this.selectShapeCurve.IsSelecting = false;
            this.selectShapeCurve.LoadDefaultElement = false;
            this.selectShapeCurve.Location = new System.Drawing.Point(4, 4);
            this.selectShapeCurve.LockElements = false;
            this.selectShapeCurve.Margin = new System.Windows.Forms.Padding(4);
            this.selectShapeCurve.Material = null;
            this.selectShapeCurve.Name = "selectShapeCurve";
            this.selectShapeCurve.Profile = null;
            this.selectShapeCurve.QuantityInterval = false;
            this.selectShapeCurve.QuantityToSelect = ((uint)(0u));
            this.selectShapeCurve.Required = true;
            this.selectShapeCurve.RhinoMold = false;
            this.selectShapeCurve.SecondRing = null;
            this.selectShapeCurve.ShankCurve = null;
            this.selectShapeCurve.ShowFlipButton = false;
            this.selectShapeCurve.ShowTextInViewport = true;
            this.selectShapeCurve.SideCurve = null;
            this.selectShapeCurve.SignetTopCurve = null;
            this.selectShapeCurve.Size = new System.Drawing.Size(673, 67);
            this.selectShapeCurve.SubObjectSelection = false;
            this.selectShapeCurve.TabIndex = 144;
            this.selectShapeCurve.Texture = null;
            this.selectShapeCurve.WorkAsButton = false;
            this.selectShapeCurve.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectShapeCurve_SelectedGeometry);
            // 
            // groupControlsValues
            // 
            this.groupControlsValues.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupControlsValues.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupControlsValues.Controls.Add(this.tableLayoutPanel1);
            this.groupControlsValues.Controls.Add(this.numRadius);
            this.groupControlsValues.Controls.Add(this.numFlat);
            this.groupControlsValues.Controls.Add(this.buffer);
            this.groupControlsValues.Controls.Add(this.numSpace);
            this.groupControlsValues.Controls.Add(this.numGap);
            this.groupControlsValues.Controls.Add(this.pictureBoxWidth);
            this.groupControlsValues.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupControlsValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlsValues.Location = new System.Drawing.Point(3, 83);
            this.groupControlsValues.Name = "groupControlsValues";
            this.groupControlsValues.Size = new System.Drawing.Size(1374, 244);
            // 
            // 
            // 
            this.groupControlsValues.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupControlsValues.Style.BackColorGradientAngle = 90;
            this.groupControlsValues.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupControlsValues.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupControlsValues.Style.BorderBottomWidth = 1;
            this.groupControlsValues.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupControlsValues.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupControlsValues.Style.BorderLeftWidth = 1;
            this.groupControlsValues.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupControlsValues.Style.BorderRightWidth = 1;
            this.groupControlsValues.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupControlsValues.Style.BorderTopWidth = 1;
            this.groupControlsValues.Style.CornerDiameter = 4;
            this.groupControlsValues.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupControlsValues.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupControlsValues.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedCaptionText;
            this.groupControlsValues.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupControlsValues.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupControlsValues.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupControlsValues.TabIndex = 133;
            this.groupControlsValues.Text = "Geometry Settings";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(171, 13);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(122, 207);
            this.tableLayoutPanel1.TabIndex = 169;
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.tableLayoutPanel4);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel1.Location = new System.Drawing.Point(3, 3);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(116, 164);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedCaptionText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 135;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.picZet, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.picRad, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.pictureBoxContino, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.switchZSet, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.switchRad, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.switchWSet, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.switchPreset, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.picWidth, 0, 3);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 6;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(110, 158);
            this.tableLayoutPanel4.TabIndex = 169;
            // 
            // picZet
            // 
            this.picZet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picZet.Image = ((System.Drawing.Image)(resources.GetObject("picZet.Image")));
            this.picZet.Location = new System.Drawing.Point(3, 79);
            this.picZet.Name = "picZet";
            this.picZet.Size = new System.Drawing.Size(32, 32);
            this.picZet.TabIndex = 171;
            this.picZet.TabStop = false;
            // 
            // switchZSet
            // 
            this.switchZSet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.switchZSet.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchZSet.Location = new System.Drawing.Point(41, 123);
            this.switchZSet.Name = "switchZSet";
            this.switchZSet.Size = new System.Drawing.Size(65, 20);
            this.switchZSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchZSet.TabIndex = 121;
            this.switchZSet.ValueChanged += new System.EventHandler(this.SwitchHChanged_ValueChanged);
            // 
            // picRad
            // 
            this.picRad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picRad.Image = ((System.Drawing.Image)(resources.GetObject("picRad.Image")));
            this.picRad.Location = new System.Drawing.Point(3, 41);
            this.picRad.Name = "picRad";
            this.picRad.Size = new System.Drawing.Size(32, 32);
            this.picRad.TabIndex = 170;
            this.picRad.TabStop = false;
            // 
            // switchRad
            // 
            this.switchRad.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.switchRad.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchRad.Location = new System.Drawing.Point(41, 9);
            this.switchRad.Name = "switchRad";
            this.switchRad.Size = new System.Drawing.Size(65, 20);
            this.switchRad.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchRad.TabIndex = 116;
            this.switchRad.ValueChanged += new System.EventHandler(this.SwitchRChanged_ValueChanged);
            // 
            // picWidth
            // 
            this.picWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picWidth.Image = ((System.Drawing.Image)(resources.GetObject("picWidth.Image")));
            this.picWidth.Location = new System.Drawing.Point(3, 117);
            this.picWidth.Name = "picWidth";
            this.picWidth.Size = new System.Drawing.Size(32, 32);
            this.picWidth.TabIndex = 172;
            this.picWidth.TabStop = false;
            // 
            // switchWSet
            // 
            this.switchWSet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.switchWSet.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchWSet.Location = new System.Drawing.Point(41, 47);
            this.switchWSet.Name = "switchWSet";
            this.switchWSet.Size = new System.Drawing.Size(65, 20);
            this.switchWSet.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchWSet.TabIndex = 118;
            this.switchWSet.ValueChanged += new System.EventHandler(this.SwitchWChanged_ValueChanged);
            // 
            // switchPreset
            // 
            this.switchPreset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // 
            // 
            // 
            this.switchPreset.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchPreset.Location = new System.Drawing.Point(41, 85);
            this.switchPreset.Name = "switchPreset";
            this.switchPreset.Size = new System.Drawing.Size(65, 20);
            this.switchPreset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchPreset.TabIndex = 120;
            this.switchPreset.ValueChanged += new System.EventHandler(this.SwitchPreset_ValueChanged);
            // 
            // pictureBoxContino
            // 
            this.pictureBoxContino.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxContino.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxContino.Image")));
            this.pictureBoxContino.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxContino.Name = "pictureBoxContino";
            this.pictureBoxContino.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxContino.TabIndex = 169;
            this.pictureBoxContino.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.70492F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.29508F));
            this.tableLayoutPanel3.Controls.Add(this.pictureBoxReference, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.switchBezel, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 170);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(122, 37);
            this.tableLayoutPanel3.TabIndex = 136;
            // 
            // pictureBoxReference
            // 
            this.pictureBoxReference.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxReference.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxReference.Image")));
            this.pictureBoxReference.Location = new System.Drawing.Point(8, 3);
            this.pictureBoxReference.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.pictureBoxReference.Name = "pictureBoxReference";
            this.pictureBoxReference.Size = new System.Drawing.Size(34, 31);
            this.pictureBoxReference.TabIndex = 168;
            this.pictureBoxReference.TabStop = false;
            // 
            // numRadius
            // 
            this.numRadius.DecimalPlaces = 2;
            this.numRadius.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numRadius.Location = new System.Drawing.Point(114, 118);
            this.numRadius.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numRadius.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numRadius.Name = "numRadius";
            this.numRadius.Size = new System.Drawing.Size(43, 20);
            this.numRadius.TabIndex = 130;
            this.numRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numRadius.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numRadius.ValueChanged += new System.EventHandler(this.NumRadius_ValueChanged);
            this.numRadius.Enter += new System.EventHandler(this.NumericUpDown_Enter);
            this.numRadius.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NumRadius_KeyUp);
            // 
            // numFlat
            // 
            this.numFlat.DecimalPlaces = 2;
            this.numFlat.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numFlat.Location = new System.Drawing.Point(106, 0);
            this.numFlat.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numFlat.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numFlat.Name = "numFlat";
            this.numFlat.Size = new System.Drawing.Size(52, 20);
            this.numFlat.TabIndex = 134;
            this.numFlat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numFlat.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numFlat.ValueChanged += new System.EventHandler(this.NumFlat_ValueChanged);
            this.numFlat.Enter += new System.EventHandler(this.NumericUpDown_Enter);
            this.numFlat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NumFlat_KeyUp);
            // 
            // buffer
            // 
            this.buffer.DecimalPlaces = 2;
            this.buffer.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.buffer.Location = new System.Drawing.Point(20, 36);
            this.buffer.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.buffer.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.buffer.Name = "buffer";
            this.buffer.Size = new System.Drawing.Size(60, 20);
            this.buffer.TabIndex = 132;
            this.buffer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.buffer.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.buffer.ValueChanged += new System.EventHandler(this.Buffer_ValueChanged);
            this.buffer.Enter += new System.EventHandler(this.NumericUpDown_Enter);
            this.buffer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Buffer_KeyUp);
            // 
            // numSpace
            // 
            this.numSpace.DecimalPlaces = 2;
            this.numSpace.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.numSpace.Location = new System.Drawing.Point(20, 65);
            this.numSpace.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numSpace.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numSpace.Name = "numSpace";
            this.numSpace.Size = new System.Drawing.Size(60, 20);
            this.numSpace.TabIndex = 133;
            this.numSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numSpace.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numSpace.ValueChanged += new System.EventHandler(this.NumSpace_ValueChanged);
            this.numSpace.Enter += new System.EventHandler(this.NumericUpDown_Enter);
            this.numSpace.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NumSpace_KeyUp);
            // 
            // numGap
            // 
            this.numGap.DecimalPlaces = 2;
            this.numGap.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numGap.Location = new System.Drawing.Point(73, 193);
            this.numGap.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.numGap.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numGap.Name = "numGap";
            this.numGap.Size = new System.Drawing.Size(60, 20);
            this.numGap.TabIndex = 131;
            this.numGap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numGap.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numGap.ValueChanged += new System.EventHandler(this.NumGap_ValueChanged);
            this.numGap.Enter += new System.EventHandler(this.NumericUpDown_Enter);
            this.numGap.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NumGap_KeyUp);
            // 
            // pictureBoxWidth
            // 
            this.pictureBoxWidth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxWidth.Image")));
            this.pictureBoxWidth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxWidth.Location = new System.Drawing.Point(-2, 15);
            this.pictureBoxWidth.Name = "pictureBoxWidth";
            this.pictureBoxWidth.Size = new System.Drawing.Size(178, 208);
            this.pictureBoxWidth.TabIndex = 136;
            this.pictureBoxWidth.TabStop = false;
            // 
            // tableLayoutPanelAdvanced
            // 
            this.tableLayoutPanelAdvanced.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelAdvanced.ColumnCount = 1;
            this.tableLayoutPanelAdvanced.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAdvanced.Controls.Add(this.mainCurve, 0, 0);
            this.tableLayoutPanelAdvanced.Controls.Add(this.groupControlsSetting, 0, 2);
            this.tableLayoutPanelAdvanced.Controls.Add(this.groupControlsValues, 0, 1);
            this.tableLayoutPanelAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAdvanced.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanelAdvanced.Name = "tableLayoutPanelAdvanced";
            this.tableLayoutPanelAdvanced.RowCount = 3;
            this.tableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelAdvanced.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAdvanced.Size = new System.Drawing.Size(1380, 590);
            this.tableLayoutPanelAdvanced.TabIndex = 134;
            // 
            // UserControlBezelStudio
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "UserControlBezelStudio";
            this.Size = new System.Drawing.Size(1382, 592);
            this.Load += new System.EventHandler(this.UserControlBezelStudio_Load);
            this.Controls.SetChildIndex(this.tabControlMain, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabControlPanelElements.ResumeLayout(false);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            this.groupControlsSetting.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDirection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numStart)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictShape)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRepeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictOrient)).EndInit();
            this.groupControlsValues.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picZet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxContino)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFlat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWidth)).EndInit();
            this.tableLayoutPanelAdvanced.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private IXVANOR.Controls.SelectGeometry.SelectGeometry mainCurve;
        private DevComponents.DotNetBar.Controls.SwitchButton switchBezel;

        private DevComponents.DotNetBar.Controls.GroupPanel groupControlsSetting;

        private DevComponents.DotNetBar.Controls.GroupPanel groupControlsValues;

        private System.Windows.Forms.PictureBox pictureBoxContino;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.PictureBox pictureBoxReference;
        private System.Windows.Forms.NumericUpDown numRadius;
        private System.Windows.Forms.NumericUpDown numFlat;
        private System.Windows.Forms.NumericUpDown buffer;
        private System.Windows.Forms.NumericUpDown numSpace;
        private System.Windows.Forms.NumericUpDown numGap;
        private System.Windows.Forms.PictureBox pictureBoxWidth;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.PictureBox pictShape;
        private DevComponents.DotNetBar.Controls.SwitchButton switchMultiple;
        private System.Windows.Forms.PictureBox pictureBoxRepeat;
        private DevComponents.DotNetBar.Controls.SwitchButton switchShapes;
        private System.Windows.Forms.PictureBox pictOrient;
        private DevComponents.DotNetBar.Controls.SwitchButton switchOrientation;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry selectShapeCurve;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.PictureBox picZet;
        private DevComponents.DotNetBar.Controls.SwitchButton switchZSet;
        private System.Windows.Forms.PictureBox picRad;
        private DevComponents.DotNetBar.Controls.SwitchButton switchRad;
        private System.Windows.Forms.PictureBox picWidth;
        private DevComponents.DotNetBar.Controls.SwitchButton switchWSet;
        private DevComponents.DotNetBar.Controls.SwitchButton switchPreset;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.PictureBox pictPlus;
        private System.Windows.Forms.NumericUpDown numPlus;
        private System.Windows.Forms.PictureBox pictMinus;
        private System.Windows.Forms.NumericUpDown numMinus;
        private System.Windows.Forms.PictureBox pictStep;
        private System.Windows.Forms.NumericUpDown numStep;
        private System.Windows.Forms.PictureBox pictDirection;
        private System.Windows.Forms.PictureBox pictAngle;
        private System.Windows.Forms.PictureBox pictStart;
        private System.Windows.Forms.NumericUpDown numAngle;
        private System.Windows.Forms.NumericUpDown numDirection;
        private System.Windows.Forms.NumericUpDown numStart;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdvanced;
    }
}
