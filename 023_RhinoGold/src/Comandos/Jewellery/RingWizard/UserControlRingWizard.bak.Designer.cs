namespace RhinoGold.Comandos.Jewellery.RingWizard
{
    partial class UserControlRingWizard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlRingWizard));
            this.groupRegion = new DevComponents.DotNetBar.Controls.GroupPanel();
            this._ringWizardRingSelector = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
            this._ringWizardNumericRotationHorizontal = new System.Windows.Forms.NumericUpDown();
            this._ringWizardNumericWidth = new System.Windows.Forms.NumericUpDown();
            this._ringWizardNumericRotationVertical = new System.Windows.Forms.NumericUpDown();
            this._ringWizardNumericPositionV = new System.Windows.Forms.NumericUpDown();
            this._ringWizardNumericHeight = new System.Windows.Forms.NumericUpDown();
            this._ringWizardNumericThickness = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxPositionV = new System.Windows.Forms.PictureBox();
            this.pictureBoxPositionH = new System.Windows.Forms.PictureBox();
            this.pictureBoxThickness = new System.Windows.Forms.PictureBox();
            this.pictureBoxHeight = new System.Windows.Forms.PictureBox();
            this.pictureBoxRotationHorizontal = new System.Windows.Forms.PictureBox();
            this.pictureBoxRotationVertical = new System.Windows.Forms.PictureBox();
            this._ringWizardSelectGeometrySignet = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.pictureBoxIncremental = new System.Windows.Forms.PictureBox();
            this._ringWizardSwitchIncremental = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pictureBoxWidth = new System.Windows.Forms.PictureBox();
            this._ringWizardNumericPositionH = new System.Windows.Forms.NumericUpDown();
            this._ringWizardSelectGeometryMetal = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this._ringWizardComboComfort = new System.Windows.Forms.ComboBox();
            this.comboItemNone = new DevComponents.Editors.ComboItem();
            this.comboItemScooped = new DevComponents.Editors.ComboItem();
            this.comboItemRegular = new DevComponents.Editors.ComboItem();
            this.comboItemHeavy = new DevComponents.Editors.ComboItem();
            this.groupProfiles = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanelProfiles = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelComfort = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanelPosition = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelIncremental = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelPositionH = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelGeometry = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelRotation = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelRotationHorizontal = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelPositionV = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSize = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelWidth = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelHeight = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelVertical = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelThickness = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelRotationVertical = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabControlPanelElements.SuspendLayout();
            this.tabControlPanelAdvanced.SuspendLayout();
            this.groupRegion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ringWizardNumericRotationHorizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ringWizardNumericWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ringWizardNumericRotationVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ringWizardNumericPositionV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ringWizardNumericHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ringWizardNumericThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPositionV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPositionH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotationHorizontal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotationVertical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIncremental)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ringWizardNumericPositionH)).BeginInit();
            this.groupProfiles.SuspendLayout();
            this.tableLayoutPanelProfiles.SuspendLayout();
            this.tableLayoutPanelComfort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tableLayoutPanelPosition.SuspendLayout();
            this.tableLayoutPanelIncremental.SuspendLayout();
            this.tableLayoutPanelPositionH.SuspendLayout();
            this.tableLayoutPanelGeometry.SuspendLayout();
            this.tableLayoutPanelRotation.SuspendLayout();
            this.tableLayoutPanelRotationHorizontal.SuspendLayout();
            this.tableLayoutPanelPositionV.SuspendLayout();
            this.tableLayoutPanelSize.SuspendLayout();
            this.tableLayoutPanelWidth.SuspendLayout();
            this.tableLayoutPanelHeight.SuspendLayout();
            this.tableLayoutPanelVertical.SuspendLayout();
            this.tableLayoutPanelThickness.SuspendLayout();
            this.tableLayoutPanelRotationVertical.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonUndo
            // 
            this.buttonUndo.Click += new System.EventHandler(this.ButtonUndo_Click);
            // 
            // buttonXSave
            // 
            this.buttonXSave.Click += new System.EventHandler(this._ringWizardButtonSave_Click);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 540);
            this.panel2.Size = new System.Drawing.Size(1125, 38);
            // 
            // buttonXHelp
            // 
            this.buttonXHelp.Click += new System.EventHandler(this._ringWizardTabItemHelp_Click);
            // 
            // listViewElements
            // 
            this.listViewElements.Size = new System.Drawing.Size(1123, 478);
            // 
            // tabControlMain
            // 
            this.tabControlMain.SelectedTabIndex = 2;
            this.tabControlMain.Size = new System.Drawing.Size(1125, 521);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelElements, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelPresets, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelAdvanced, 0);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanelElements.Size = new System.Drawing.Size(1125, 480);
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
            this.tabControlPanelAdvanced.Controls.Add(this.tableLayoutPanelMain);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(1125, 480);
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
            this.tabControlPanelPresets.Size = new System.Drawing.Size(1125, 480);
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
            this.buttonXRedo.Click += new System.EventHandler(this.ButtonRedo_Click);
            // 
            // groupRegion
            // 
            this.groupRegion.BackColor = System.Drawing.Color.Transparent;
            this.groupRegion.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupRegion.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupRegion.Controls.Add(this._ringWizardRingSelector);
            this.groupRegion.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupRegion.Location = new System.Drawing.Point(3, 3);
            this.groupRegion.Name = "groupRegion";
            this.groupRegion.Size = new System.Drawing.Size(1117, 114);
            this.groupRegion.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupRegion.Style.BackColorGradientAngle = 90;
            this.groupRegion.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupRegion.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupRegion.Style.BorderBottomWidth = 1;
            this.groupRegion.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupRegion.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupRegion.Style.BorderLeftWidth = 1;
            this.groupRegion.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupRegion.Style.BorderRightWidth = 1;
            this.groupRegion.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupRegion.Style.BorderTopWidth = 1;
            this.groupRegion.Style.CornerDiameter = 4;
            this.groupRegion.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupRegion.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupRegion.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupRegion.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupRegion.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupRegion.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupRegion.TabIndex = 108;
            this.groupRegion.Text = "Region";
            this.groupRegion.TitleImagePosition = DevComponents.DotNetBar.eTitleImagePosition.Center;
            // 
            // _ringWizardRingSelector
            // 
            this._ringWizardRingSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._ringWizardRingSelector.BackColor = System.Drawing.Color.Transparent;
            this._ringWizardRingSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ringWizardRingSelector.Location = new System.Drawing.Point(0, 0);
            this._ringWizardRingSelector.Margin = new System.Windows.Forms.Padding(4);
            this._ringWizardRingSelector.Name = "_ringWizardRingSelector";
            this._ringWizardRingSelector.ShowExtended = true;
            this._ringWizardRingSelector.Size = new System.Drawing.Size(1111, 93);
            this._ringWizardRingSelector.TabIndex = 0;
            this._ringWizardRingSelector.OnChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs>(this._ringWizardRingSelector_OnChanged);
            // 
            // _ringWizardNumericRotationHorizontal
            // 
            this._ringWizardNumericRotationHorizontal.DecimalPlaces = 2;
            this._ringWizardNumericRotationHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ringWizardNumericRotationHorizontal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ringWizardNumericRotationHorizontal.Location = new System.Drawing.Point(43, 10);
            this._ringWizardNumericRotationHorizontal.Margin = new System.Windows.Forms.Padding(3, 10, 3, 8);
            this._ringWizardNumericRotationHorizontal.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this._ringWizardNumericRotationHorizontal.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this._ringWizardNumericRotationHorizontal.Name = "_ringWizardNumericRotationHorizontal";
            this._ringWizardNumericRotationHorizontal.Size = new System.Drawing.Size(500, 20);
            this._ringWizardNumericRotationHorizontal.TabIndex = 130;
            this._ringWizardNumericRotationHorizontal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._ringWizardNumericRotationHorizontal.ValueChanged += new System.EventHandler(this._ringWizardNumericRotationHorizontal_ValueChanged);
            this._ringWizardNumericRotationHorizontal.KeyUp += new System.Windows.Forms.KeyEventHandler(this._ringWizardNumericRotationHorizontal_KeyUp);
            // 
            // _ringWizardNumericWidth
            // 
            this._ringWizardNumericWidth.DecimalPlaces = 2;
            this._ringWizardNumericWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ringWizardNumericWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ringWizardNumericWidth.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this._ringWizardNumericWidth.InterceptArrowKeys = false;
            this._ringWizardNumericWidth.Location = new System.Drawing.Point(43, 10);
            this._ringWizardNumericWidth.Margin = new System.Windows.Forms.Padding(3, 10, 3, 8);
            this._ringWizardNumericWidth.Name = "_ringWizardNumericWidth";
            this._ringWizardNumericWidth.Size = new System.Drawing.Size(501, 20);
            this._ringWizardNumericWidth.TabIndex = 127;
            this._ringWizardNumericWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._ringWizardNumericWidth.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this._ringWizardNumericWidth.ValueChanged += new System.EventHandler(this._ringWizardNumericWidth_ValueChanged);
            this._ringWizardNumericWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this._ringWizardNumericWidth_KeyUp);
            // 
            // _ringWizardNumericRotationVertical
            // 
            this._ringWizardNumericRotationVertical.DecimalPlaces = 2;
            this._ringWizardNumericRotationVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ringWizardNumericRotationVertical.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ringWizardNumericRotationVertical.Location = new System.Drawing.Point(43, 10);
            this._ringWizardNumericRotationVertical.Margin = new System.Windows.Forms.Padding(3, 10, 3, 8);
            this._ringWizardNumericRotationVertical.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this._ringWizardNumericRotationVertical.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this._ringWizardNumericRotationVertical.Name = "_ringWizardNumericRotationVertical";
            this._ringWizardNumericRotationVertical.Size = new System.Drawing.Size(500, 20);
            this._ringWizardNumericRotationVertical.TabIndex = 133;
            this._ringWizardNumericRotationVertical.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._ringWizardNumericRotationVertical.ValueChanged += new System.EventHandler(this._ringWizardNumericRotationVertical_ValueChanged);
            this._ringWizardNumericRotationVertical.KeyUp += new System.Windows.Forms.KeyEventHandler(this._ringWizardNumericRotationVertical_KeyUp);
            // 
            // _ringWizardNumericPositionV
            // 
            this._ringWizardNumericPositionV.DecimalPlaces = 2;
            this._ringWizardNumericPositionV.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ringWizardNumericPositionV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ringWizardNumericPositionV.Location = new System.Drawing.Point(43, 10);
            this._ringWizardNumericPositionV.Margin = new System.Windows.Forms.Padding(3, 10, 3, 8);
            this._ringWizardNumericPositionV.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this._ringWizardNumericPositionV.Name = "_ringWizardNumericPositionV";
            this._ringWizardNumericPositionV.Size = new System.Drawing.Size(501, 20);
            this._ringWizardNumericPositionV.TabIndex = 129;
            this._ringWizardNumericPositionV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._ringWizardNumericPositionV.ValueChanged += new System.EventHandler(this._ringWizardNumericPositionLateral_ValueChanged);
            this._ringWizardNumericPositionV.KeyUp += new System.Windows.Forms.KeyEventHandler(this._ringWizardNumericPositionLateral_KeyUp);
            // 
            // _ringWizardNumericHeight
            // 
            this._ringWizardNumericHeight.DecimalPlaces = 2;
            this._ringWizardNumericHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ringWizardNumericHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ringWizardNumericHeight.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this._ringWizardNumericHeight.Location = new System.Drawing.Point(43, 10);
            this._ringWizardNumericHeight.Margin = new System.Windows.Forms.Padding(3, 10, 3, 8);
            this._ringWizardNumericHeight.Name = "_ringWizardNumericHeight";
            this._ringWizardNumericHeight.Size = new System.Drawing.Size(500, 20);
            this._ringWizardNumericHeight.TabIndex = 128;
            this._ringWizardNumericHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._ringWizardNumericHeight.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this._ringWizardNumericHeight.ValueChanged += new System.EventHandler(this._ringWizardNumericHeight_ValueChanged);
            this._ringWizardNumericHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this._ringWizardNumericHeight_KeyUp);
            // 
            // _ringWizardNumericThickness
            // 
            this._ringWizardNumericThickness.DecimalPlaces = 2;
            this._ringWizardNumericThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ringWizardNumericThickness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ringWizardNumericThickness.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this._ringWizardNumericThickness.Location = new System.Drawing.Point(43, 10);
            this._ringWizardNumericThickness.Margin = new System.Windows.Forms.Padding(3, 10, 3, 8);
            this._ringWizardNumericThickness.Name = "_ringWizardNumericThickness";
            this._ringWizardNumericThickness.Size = new System.Drawing.Size(501, 20);
            this._ringWizardNumericThickness.TabIndex = 131;
            this._ringWizardNumericThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._ringWizardNumericThickness.ValueChanged += new System.EventHandler(this._ringWizardNumericThickness_ValueChanged);
            this._ringWizardNumericThickness.KeyUp += new System.Windows.Forms.KeyEventHandler(this._ringWizardNumericThickness_KeyUp);
            // 
            // pictureBoxPositionV
            // 
            this.pictureBoxPositionV.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPositionV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxPositionV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxPositionV.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPositionV.Image")));
            this.pictureBoxPositionV.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxPositionV.Name = "pictureBoxPositionV";
            this.pictureBoxPositionV.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxPositionV.TabIndex = 146;
            this.pictureBoxPositionV.TabStop = false;
            // 
            // pictureBoxPositionH
            // 
            this.pictureBoxPositionH.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxPositionH.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxPositionH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxPositionH.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPositionH.Image")));
            this.pictureBoxPositionH.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxPositionH.Name = "pictureBoxPositionH";
            this.pictureBoxPositionH.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxPositionH.TabIndex = 147;
            this.pictureBoxPositionH.TabStop = false;
            // 
            // pictureBoxThickness
            // 
            this.pictureBoxThickness.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxThickness.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxThickness.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxThickness.Image")));
            this.pictureBoxThickness.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxThickness.Name = "pictureBoxThickness";
            this.pictureBoxThickness.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxThickness.TabIndex = 148;
            this.pictureBoxThickness.TabStop = false;
            // 
            // pictureBoxHeight
            // 
            this.pictureBoxHeight.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxHeight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxHeight.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHeight.Image")));
            this.pictureBoxHeight.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxHeight.Name = "pictureBoxHeight";
            this.pictureBoxHeight.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxHeight.TabIndex = 149;
            this.pictureBoxHeight.TabStop = false;
            // 
            // pictureBoxRotationHorizontal
            // 
            this.pictureBoxRotationHorizontal.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxRotationHorizontal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxRotationHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxRotationHorizontal.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRotationHorizontal.Image")));
            this.pictureBoxRotationHorizontal.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxRotationHorizontal.Name = "pictureBoxRotationHorizontal";
            this.pictureBoxRotationHorizontal.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxRotationHorizontal.TabIndex = 150;
            this.pictureBoxRotationHorizontal.TabStop = false;
            // 
            // pictureBoxRotationVertical
            // 
            this.pictureBoxRotationVertical.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxRotationVertical.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxRotationVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxRotationVertical.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRotationVertical.Image")));
            this.pictureBoxRotationVertical.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxRotationVertical.Name = "pictureBoxRotationVertical";
            this.pictureBoxRotationVertical.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxRotationVertical.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxRotationVertical.TabIndex = 151;
            this.pictureBoxRotationVertical.TabStop = false;
            // 
            // _ringWizardSelectGeometrySignet
            // 
            this._ringWizardSelectGeometrySignet.BackColor = System.Drawing.Color.Transparent;
            this._ringWizardSelectGeometrySignet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_ringWizardSelectGeometrySignet.BackgroundImage")));
            this._ringWizardSelectGeometrySignet.BailCurve = null;
            this._ringWizardSelectGeometrySignet.BaseCurve = null;
            this._ringWizardSelectGeometrySignet.ChannelProfile = null;
            this._ringWizardSelectGeometrySignet.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this._ringWizardSelectGeometrySignet.CustomDisplayText = "";
            this._ringWizardSelectGeometrySignet.CustomToolTipBottomLeftText = null;
            this._ringWizardSelectGeometrySignet.CustomToolTipBottomRightText = null;
            this._ringWizardSelectGeometrySignet.CustomToolTipMainText = null;
            this._ringWizardSelectGeometrySignet.CustomToolTipTopLeftText = null;
            this._ringWizardSelectGeometrySignet.CustomToolTipTopRightText = null;
            this._ringWizardSelectGeometrySignet.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ringWizardSelectGeometrySignet.Flash = true;
            this._ringWizardSelectGeometrySignet.Flip = false;
            this._ringWizardSelectGeometrySignet.GemTemplate = null;
            this._ringWizardSelectGeometrySignet.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this._ringWizardSelectGeometrySignet.HideElements = false;
            this._ringWizardSelectGeometrySignet.HideMainButton = false;
            this._ringWizardSelectGeometrySignet.ImagePath = null;
            this._ringWizardSelectGeometrySignet.IsSelecting = false;
            this._ringWizardSelectGeometrySignet.LoadDefaultElement = true;
            this._ringWizardSelectGeometrySignet.Location = new System.Drawing.Point(4, 4);
            this._ringWizardSelectGeometrySignet.LockElements = false;
            this._ringWizardSelectGeometrySignet.Margin = new System.Windows.Forms.Padding(4);
            this._ringWizardSelectGeometrySignet.Material = null;
            this._ringWizardSelectGeometrySignet.Name = "_ringWizardSelectGeometrySignet";
            this._ringWizardSelectGeometrySignet.Profile = null;
            this._ringWizardSelectGeometrySignet.QuantityInterval = false;
            this._ringWizardSelectGeometrySignet.QuantityToSelect = ((uint)(0u));
            this._ringWizardSelectGeometrySignet.Required = true;
            this._ringWizardSelectGeometrySignet.RhinoMold = false;
            this._ringWizardSelectGeometrySignet.SecondRing = null;
            this._ringWizardSelectGeometrySignet.ShankCurve = null;
            this._ringWizardSelectGeometrySignet.ShowFlipButton = false;
            this._ringWizardSelectGeometrySignet.ShowTextInViewport = true;
            this._ringWizardSelectGeometrySignet.SideCurve = null;
            this._ringWizardSelectGeometrySignet.SignetTopCurve = null;
            this._ringWizardSelectGeometrySignet.Size = new System.Drawing.Size(544, 73);
            this._ringWizardSelectGeometrySignet.SubObjectSelection = false;
            this._ringWizardSelectGeometrySignet.TabIndex = 158;
            this._ringWizardSelectGeometrySignet.Texture = null;
            this._ringWizardSelectGeometrySignet.WorkAsButton = false;
            this._ringWizardSelectGeometrySignet.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this._ringWizardSelectGeometrySignet_SelectedGeometry);
            // 
            // pictureBoxIncremental
            // 
            this.pictureBoxIncremental.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxIncremental.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxIncremental.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxIncremental.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxIncremental.Image")));
            this.pictureBoxIncremental.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxIncremental.Name = "pictureBoxIncremental";
            this.pictureBoxIncremental.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxIncremental.TabIndex = 157;
            this.pictureBoxIncremental.TabStop = false;
            // 
            // _ringWizardSwitchIncremental
            // 
            this._ringWizardSwitchIncremental.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this._ringWizardSwitchIncremental.BackColor = System.Drawing.Color.Transparent;
            this._ringWizardSwitchIncremental.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._ringWizardSwitchIncremental.Location = new System.Drawing.Point(43, 9);
            this._ringWizardSwitchIncremental.Name = "_ringWizardSwitchIncremental";
            this._ringWizardSwitchIncremental.Size = new System.Drawing.Size(65, 20);
            this._ringWizardSwitchIncremental.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._ringWizardSwitchIncremental.TabIndex = 156;
            this._ringWizardSwitchIncremental.ValueChanged += new System.EventHandler(this._ringWizardSwitchIncremental_ValueChanged);
            // 
            // pictureBoxWidth
            // 
            this.pictureBoxWidth.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxWidth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxWidth.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxWidth.Image")));
            this.pictureBoxWidth.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxWidth.Name = "pictureBoxWidth";
            this.pictureBoxWidth.Size = new System.Drawing.Size(34, 32);
            this.pictureBoxWidth.TabIndex = 155;
            this.pictureBoxWidth.TabStop = false;
            // 
            // _ringWizardNumericPositionH
            // 
            this._ringWizardNumericPositionH.DecimalPlaces = 2;
            this._ringWizardNumericPositionH.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ringWizardNumericPositionH.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ringWizardNumericPositionH.Location = new System.Drawing.Point(43, 10);
            this._ringWizardNumericPositionH.Margin = new System.Windows.Forms.Padding(3, 10, 3, 8);
            this._ringWizardNumericPositionH.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this._ringWizardNumericPositionH.Name = "_ringWizardNumericPositionH";
            this._ringWizardNumericPositionH.Size = new System.Drawing.Size(500, 20);
            this._ringWizardNumericPositionH.TabIndex = 154;
            this._ringWizardNumericPositionH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._ringWizardNumericPositionH.ValueChanged += new System.EventHandler(this._ringWizardNumericPositionH_ValueChanged);
            this._ringWizardNumericPositionH.KeyUp += new System.Windows.Forms.KeyEventHandler(this._ringWizardNumericPositionH_KeyUp);
            // 
            // _ringWizardSelectGeometryMetal
            // 
            this._ringWizardSelectGeometryMetal.BackColor = System.Drawing.Color.Transparent;
            this._ringWizardSelectGeometryMetal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("_ringWizardSelectGeometryMetal.BackgroundImage")));
            this._ringWizardSelectGeometryMetal.BailCurve = null;
            this._ringWizardSelectGeometryMetal.BaseCurve = null;
            this._ringWizardSelectGeometryMetal.ChannelProfile = null;
            this._ringWizardSelectGeometryMetal.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this._ringWizardSelectGeometryMetal.CustomDisplayText = "";
            this._ringWizardSelectGeometryMetal.CustomToolTipBottomLeftText = null;
            this._ringWizardSelectGeometryMetal.CustomToolTipBottomRightText = null;
            this._ringWizardSelectGeometryMetal.CustomToolTipMainText = null;
            this._ringWizardSelectGeometryMetal.CustomToolTipTopLeftText = null;
            this._ringWizardSelectGeometryMetal.CustomToolTipTopRightText = null;
            this._ringWizardSelectGeometryMetal.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ringWizardSelectGeometryMetal.Flash = true;
            this._ringWizardSelectGeometryMetal.Flip = false;
            this._ringWizardSelectGeometryMetal.GemTemplate = null;
            this._ringWizardSelectGeometryMetal.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            this._ringWizardSelectGeometryMetal.HideElements = false;
            this._ringWizardSelectGeometryMetal.HideMainButton = false;
            this._ringWizardSelectGeometryMetal.ImagePath = null;
            this._ringWizardSelectGeometryMetal.IsSelecting = false;
            this._ringWizardSelectGeometryMetal.LoadDefaultElement = true;
            this._ringWizardSelectGeometryMetal.Location = new System.Drawing.Point(556, 4);
            this._ringWizardSelectGeometryMetal.LockElements = false;
            this._ringWizardSelectGeometryMetal.Margin = new System.Windows.Forms.Padding(4);
            this._ringWizardSelectGeometryMetal.Material = null;
            this._ringWizardSelectGeometryMetal.Name = "_ringWizardSelectGeometryMetal";
            this._ringWizardSelectGeometryMetal.Profile = null;
            this._ringWizardSelectGeometryMetal.QuantityInterval = false;
            this._ringWizardSelectGeometryMetal.QuantityToSelect = ((uint)(0u));
            this._ringWizardSelectGeometryMetal.Required = true;
            this._ringWizardSelectGeometryMetal.RhinoMold = false;
            this._ringWizardSelectGeometryMetal.SecondRing = null;
            this._ringWizardSelectGeometryMetal.ShankCurve = null;
            this._ringWizardSelectGeometryMetal.ShowFlipButton = false;
            this._ringWizardSelectGeometryMetal.ShowTextInViewport = true;
            this._ringWizardSelectGeometryMetal.SideCurve = null;
            this._ringWizardSelectGeometryMetal.SignetTopCurve = null;
            this._ringWizardSelectGeometryMetal.Size = new System.Drawing.Size(545, 73);
            this._ringWizardSelectGeometryMetal.SubObjectSelection = false;
            this._ringWizardSelectGeometryMetal.TabIndex = 153;
            this._ringWizardSelectGeometryMetal.Texture = null;
            this._ringWizardSelectGeometryMetal.WorkAsButton = false;
            this._ringWizardSelectGeometryMetal.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this._ringWizardSelectGeometryMetal_SelectedGeometry);
            // 
            // _ringWizardComboComfort
            // 
            this._ringWizardComboComfort.DisplayMember = "Text";
            this._ringWizardComboComfort.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ringWizardComboComfort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._ringWizardComboComfort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._ringWizardComboComfort.FormattingEnabled = true;
            this._ringWizardComboComfort.ItemHeight = 14;
            this._ringWizardComboComfort.Items.AddRange(new object[] {
            this.comboItemNone,
            this.comboItemScooped,
            this.comboItemRegular,
            this.comboItemHeavy});
            this._ringWizardComboComfort.Location = new System.Drawing.Point(46, 10);
            this._ringWizardComboComfort.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this._ringWizardComboComfort.Name = "_ringWizardComboComfort";
            this._ringWizardComboComfort.Size = new System.Drawing.Size(1056, 20);
            this._ringWizardComboComfort.TabIndex = 2;
            this._ringWizardComboComfort.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this._ringWizardComboComfort_DrawItem);
            this._ringWizardComboComfort.SelectedIndexChanged += new System.EventHandler(this._ringWizardComfortSlider_ValueChanged);
            // 
            // comboItemNone
            // 
            this.comboItemNone.Text = "None";
            // 
            // comboItemScooped
            // 
            this.comboItemScooped.Text = "Scooped";
            // 
            // comboItemRegular
            // 
            this.comboItemRegular.Text = "Regular";
            // 
            // comboItemHeavy
            // 
            this.comboItemHeavy.Text = "Heavy";
            // 
            // groupProfiles
            // 
            this.groupProfiles.BackColor = System.Drawing.Color.Transparent;
            this.groupProfiles.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupProfiles.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupProfiles.Controls.Add(this.tableLayoutPanelProfiles);
            this.groupProfiles.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupProfiles.Location = new System.Drawing.Point(3, 123);
            this.groupProfiles.Name = "groupProfiles";
            this.groupProfiles.Size = new System.Drawing.Size(1117, 352);
            this.groupProfiles.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupProfiles.Style.BackColorGradientAngle = 90;
            this.groupProfiles.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupProfiles.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupProfiles.Style.BorderBottomWidth = 1;
            this.groupProfiles.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupProfiles.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupProfiles.Style.BorderLeftWidth = 1;
            this.groupProfiles.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupProfiles.Style.BorderRightWidth = 1;
            this.groupProfiles.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupProfiles.Style.BorderTopWidth = 1;
            this.groupProfiles.Style.CornerDiameter = 4;
            this.groupProfiles.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupProfiles.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupProfiles.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupProfiles.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupProfiles.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupProfiles.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupProfiles.TabIndex = 140;
            this.groupProfiles.Text = "Profiles";
            // 
            // tableLayoutPanelProfiles
            // 
            this.tableLayoutPanelProfiles.ColumnCount = 1;
            this.tableLayoutPanelProfiles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProfiles.Controls.Add(this.tableLayoutPanelComfort, 0, 5);
            this.tableLayoutPanelProfiles.Controls.Add(this.tableLayoutPanelPosition, 0, 4);
            this.tableLayoutPanelProfiles.Controls.Add(this.tableLayoutPanelGeometry, 0, 0);
            this.tableLayoutPanelProfiles.Controls.Add(this.tableLayoutPanelRotation, 0, 2);
            this.tableLayoutPanelProfiles.Controls.Add(this.tableLayoutPanelSize, 0, 1);
            this.tableLayoutPanelProfiles.Controls.Add(this.tableLayoutPanelVertical, 0, 3);
            this.tableLayoutPanelProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelProfiles.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelProfiles.Name = "tableLayoutPanelProfiles";
            this.tableLayoutPanelProfiles.RowCount = 6;
            this.tableLayoutPanelProfiles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanelProfiles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelProfiles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelProfiles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelProfiles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelProfiles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanelProfiles.Size = new System.Drawing.Size(1111, 331);
            this.tableLayoutPanelProfiles.TabIndex = 159;
            // 
            // tableLayoutPanelComfort
            // 
            this.tableLayoutPanelComfort.ColumnCount = 2;
            this.tableLayoutPanelComfort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanelComfort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelComfort.Controls.Add(this.pictureBox3, 0, 0);
            this.tableLayoutPanelComfort.Controls.Add(this._ringWizardComboComfort, 1, 0);
            this.tableLayoutPanelComfort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelComfort.Location = new System.Drawing.Point(3, 290);
            this.tableLayoutPanelComfort.Name = "tableLayoutPanelComfort";
            this.tableLayoutPanelComfort.RowCount = 1;
            this.tableLayoutPanelComfort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelComfort.Size = new System.Drawing.Size(1105, 38);
            this.tableLayoutPanelComfort.TabIndex = 164;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(6, 3);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(34, 32);
            this.pictureBox3.TabIndex = 147;
            this.pictureBox3.TabStop = false;
            // 
            // tableLayoutPanelPosition
            // 
            this.tableLayoutPanelPosition.ColumnCount = 2;
            this.tableLayoutPanelPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPosition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPosition.Controls.Add(this.tableLayoutPanelIncremental, 1, 0);
            this.tableLayoutPanelPosition.Controls.Add(this.tableLayoutPanelPositionH, 0, 0);
            this.tableLayoutPanelPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPosition.Location = new System.Drawing.Point(3, 240);
            this.tableLayoutPanelPosition.Name = "tableLayoutPanelPosition";
            this.tableLayoutPanelPosition.RowCount = 1;
            this.tableLayoutPanelPosition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPosition.Size = new System.Drawing.Size(1105, 44);
            this.tableLayoutPanelPosition.TabIndex = 163;
            // 
            // tableLayoutPanelIncremental
            // 
            this.tableLayoutPanelIncremental.ColumnCount = 2;
            this.tableLayoutPanelIncremental.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelIncremental.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIncremental.Controls.Add(this.pictureBoxIncremental, 0, 0);
            this.tableLayoutPanelIncremental.Controls.Add(this._ringWizardSwitchIncremental, 1, 0);
            this.tableLayoutPanelIncremental.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelIncremental.Location = new System.Drawing.Point(555, 3);
            this.tableLayoutPanelIncremental.Name = "tableLayoutPanelIncremental";
            this.tableLayoutPanelIncremental.RowCount = 1;
            this.tableLayoutPanelIncremental.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIncremental.Size = new System.Drawing.Size(547, 38);
            this.tableLayoutPanelIncremental.TabIndex = 167;
            // 
            // tableLayoutPanelPositionH
            // 
            this.tableLayoutPanelPositionH.ColumnCount = 2;
            this.tableLayoutPanelPositionH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPositionH.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPositionH.Controls.Add(this.pictureBoxPositionV, 0, 0);
            this.tableLayoutPanelPositionH.Controls.Add(this._ringWizardNumericPositionH, 1, 0);
            this.tableLayoutPanelPositionH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPositionH.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelPositionH.Name = "tableLayoutPanelPositionH";
            this.tableLayoutPanelPositionH.RowCount = 1;
            this.tableLayoutPanelPositionH.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPositionH.Size = new System.Drawing.Size(546, 38);
            this.tableLayoutPanelPositionH.TabIndex = 166;
            // 
            // tableLayoutPanelGeometry
            // 
            this.tableLayoutPanelGeometry.ColumnCount = 2;
            this.tableLayoutPanelGeometry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGeometry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGeometry.Controls.Add(this._ringWizardSelectGeometrySignet, 0, 0);
            this.tableLayoutPanelGeometry.Controls.Add(this._ringWizardSelectGeometryMetal, 1, 0);
            this.tableLayoutPanelGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGeometry.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelGeometry.Name = "tableLayoutPanelGeometry";
            this.tableLayoutPanelGeometry.RowCount = 1;
            this.tableLayoutPanelGeometry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGeometry.Size = new System.Drawing.Size(1105, 81);
            this.tableLayoutPanelGeometry.TabIndex = 162;
            // 
            // tableLayoutPanelRotation
            // 
            this.tableLayoutPanelRotation.ColumnCount = 2;
            this.tableLayoutPanelRotation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRotation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRotation.Controls.Add(this.tableLayoutPanelRotationHorizontal, 0, 0);
            this.tableLayoutPanelRotation.Controls.Add(this.tableLayoutPanelPositionV, 1, 0);
            this.tableLayoutPanelRotation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRotation.Location = new System.Drawing.Point(3, 140);
            this.tableLayoutPanelRotation.Name = "tableLayoutPanelRotation";
            this.tableLayoutPanelRotation.RowCount = 1;
            this.tableLayoutPanelRotation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRotation.Size = new System.Drawing.Size(1105, 44);
            this.tableLayoutPanelRotation.TabIndex = 161;
            // 
            // tableLayoutPanelRotationHorizontal
            // 
            this.tableLayoutPanelRotationHorizontal.ColumnCount = 2;
            this.tableLayoutPanelRotationHorizontal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelRotationHorizontal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRotationHorizontal.Controls.Add(this.pictureBoxRotationHorizontal, 0, 0);
            this.tableLayoutPanelRotationHorizontal.Controls.Add(this._ringWizardNumericRotationHorizontal, 1, 0);
            this.tableLayoutPanelRotationHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRotationHorizontal.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelRotationHorizontal.Name = "tableLayoutPanelRotationHorizontal";
            this.tableLayoutPanelRotationHorizontal.RowCount = 1;
            this.tableLayoutPanelRotationHorizontal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRotationHorizontal.Size = new System.Drawing.Size(546, 38);
            this.tableLayoutPanelRotationHorizontal.TabIndex = 161;
            // 
            // tableLayoutPanelPositionV
            // 
            this.tableLayoutPanelPositionV.ColumnCount = 2;
            this.tableLayoutPanelPositionV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelPositionV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPositionV.Controls.Add(this.pictureBoxPositionH, 0, 0);
            this.tableLayoutPanelPositionV.Controls.Add(this._ringWizardNumericPositionV, 1, 0);
            this.tableLayoutPanelPositionV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPositionV.Location = new System.Drawing.Point(555, 3);
            this.tableLayoutPanelPositionV.Name = "tableLayoutPanelPositionV";
            this.tableLayoutPanelPositionV.RowCount = 1;
            this.tableLayoutPanelPositionV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelPositionV.Size = new System.Drawing.Size(547, 38);
            this.tableLayoutPanelPositionV.TabIndex = 163;
            // 
            // tableLayoutPanelSize
            // 
            this.tableLayoutPanelSize.ColumnCount = 2;
            this.tableLayoutPanelSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSize.Controls.Add(this.tableLayoutPanelWidth, 1, 0);
            this.tableLayoutPanelSize.Controls.Add(this.tableLayoutPanelHeight, 0, 0);
            this.tableLayoutPanelSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSize.Location = new System.Drawing.Point(3, 90);
            this.tableLayoutPanelSize.Name = "tableLayoutPanelSize";
            this.tableLayoutPanelSize.RowCount = 1;
            this.tableLayoutPanelSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSize.Size = new System.Drawing.Size(1105, 44);
            this.tableLayoutPanelSize.TabIndex = 160;
            // 
            // tableLayoutPanelWidth
            // 
            this.tableLayoutPanelWidth.ColumnCount = 2;
            this.tableLayoutPanelWidth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelWidth.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelWidth.Controls.Add(this.pictureBoxWidth, 0, 0);
            this.tableLayoutPanelWidth.Controls.Add(this._ringWizardNumericWidth, 1, 0);
            this.tableLayoutPanelWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelWidth.Location = new System.Drawing.Point(555, 3);
            this.tableLayoutPanelWidth.Name = "tableLayoutPanelWidth";
            this.tableLayoutPanelWidth.RowCount = 1;
            this.tableLayoutPanelWidth.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelWidth.Size = new System.Drawing.Size(547, 38);
            this.tableLayoutPanelWidth.TabIndex = 162;
            // 
            // tableLayoutPanelHeight
            // 
            this.tableLayoutPanelHeight.ColumnCount = 2;
            this.tableLayoutPanelHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHeight.Controls.Add(this.pictureBoxHeight, 0, 0);
            this.tableLayoutPanelHeight.Controls.Add(this._ringWizardNumericHeight, 1, 0);
            this.tableLayoutPanelHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelHeight.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelHeight.Name = "tableLayoutPanelHeight";
            this.tableLayoutPanelHeight.RowCount = 1;
            this.tableLayoutPanelHeight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHeight.Size = new System.Drawing.Size(546, 38);
            this.tableLayoutPanelHeight.TabIndex = 161;
            // 
            // tableLayoutPanelVertical
            // 
            this.tableLayoutPanelVertical.ColumnCount = 2;
            this.tableLayoutPanelVertical.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelVertical.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelVertical.Controls.Add(this.tableLayoutPanelThickness, 1, 0);
            this.tableLayoutPanelVertical.Controls.Add(this.tableLayoutPanelRotationVertical, 0, 0);
            this.tableLayoutPanelVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelVertical.Location = new System.Drawing.Point(3, 190);
            this.tableLayoutPanelVertical.Name = "tableLayoutPanelVertical";
            this.tableLayoutPanelVertical.RowCount = 1;
            this.tableLayoutPanelVertical.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelVertical.Size = new System.Drawing.Size(1105, 44);
            this.tableLayoutPanelVertical.TabIndex = 159;
            // 
            // tableLayoutPanelThickness
            // 
            this.tableLayoutPanelThickness.ColumnCount = 2;
            this.tableLayoutPanelThickness.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelThickness.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelThickness.Controls.Add(this.pictureBoxThickness, 0, 0);
            this.tableLayoutPanelThickness.Controls.Add(this._ringWizardNumericThickness, 1, 0);
            this.tableLayoutPanelThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelThickness.Location = new System.Drawing.Point(555, 3);
            this.tableLayoutPanelThickness.Name = "tableLayoutPanelThickness";
            this.tableLayoutPanelThickness.RowCount = 1;
            this.tableLayoutPanelThickness.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelThickness.Size = new System.Drawing.Size(547, 38);
            this.tableLayoutPanelThickness.TabIndex = 165;
            // 
            // tableLayoutPanelRotationVertical
            // 
            this.tableLayoutPanelRotationVertical.ColumnCount = 2;
            this.tableLayoutPanelRotationVertical.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelRotationVertical.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRotationVertical.Controls.Add(this.pictureBoxRotationVertical, 0, 0);
            this.tableLayoutPanelRotationVertical.Controls.Add(this._ringWizardNumericRotationVertical, 1, 0);
            this.tableLayoutPanelRotationVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRotationVertical.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelRotationVertical.Name = "tableLayoutPanelRotationVertical";
            this.tableLayoutPanelRotationVertical.RowCount = 1;
            this.tableLayoutPanelRotationVertical.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRotationVertical.Size = new System.Drawing.Size(546, 38);
            this.tableLayoutPanelRotationVertical.TabIndex = 164;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.groupRegion, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.groupProfiles, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(1123, 478);
            this.tableLayoutPanelMain.TabIndex = 141;
            // 
            // UserControlRingWizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UserControlRingWizard";
            this.Size = new System.Drawing.Size(1125, 637);
            this.Load += new System.EventHandler(this.UserControlRingWizard_Load);
            this.Controls.SetChildIndex(this.tabControlMain, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabControlPanelElements.ResumeLayout(false);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            this.groupRegion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._ringWizardNumericRotationHorizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ringWizardNumericWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ringWizardNumericRotationVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ringWizardNumericPositionV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ringWizardNumericHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ringWizardNumericThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPositionV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPositionH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotationHorizontal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotationVertical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIncremental)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ringWizardNumericPositionH)).EndInit();
            this.groupProfiles.ResumeLayout(false);
            this.tableLayoutPanelProfiles.ResumeLayout(false);
            this.tableLayoutPanelComfort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tableLayoutPanelPosition.ResumeLayout(false);
            this.tableLayoutPanelIncremental.ResumeLayout(false);
            this.tableLayoutPanelPositionH.ResumeLayout(false);
            this.tableLayoutPanelGeometry.ResumeLayout(false);
            this.tableLayoutPanelRotation.ResumeLayout(false);
            this.tableLayoutPanelRotationHorizontal.ResumeLayout(false);
            this.tableLayoutPanelPositionV.ResumeLayout(false);
            this.tableLayoutPanelSize.ResumeLayout(false);
            this.tableLayoutPanelWidth.ResumeLayout(false);
            this.tableLayoutPanelHeight.ResumeLayout(false);
            this.tableLayoutPanelVertical.ResumeLayout(false);
            this.tableLayoutPanelThickness.ResumeLayout(false);
            this.tableLayoutPanelRotationVertical.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupRegion;
        internal System.Windows.Forms.NumericUpDown _ringWizardNumericRotationHorizontal;
        internal System.Windows.Forms.NumericUpDown _ringWizardNumericWidth;
        internal System.Windows.Forms.NumericUpDown _ringWizardNumericRotationVertical;
        internal System.Windows.Forms.NumericUpDown _ringWizardNumericPositionV;
        internal System.Windows.Forms.NumericUpDown _ringWizardNumericHeight;
        internal System.Windows.Forms.NumericUpDown _ringWizardNumericThickness;
        private System.Windows.Forms.PictureBox pictureBoxPositionV;
        private System.Windows.Forms.PictureBox pictureBoxPositionH;
        private System.Windows.Forms.PictureBox pictureBoxThickness;
        private System.Windows.Forms.PictureBox pictureBoxHeight;
        private System.Windows.Forms.PictureBox pictureBoxRotationHorizontal;
        private System.Windows.Forms.PictureBox pictureBoxRotationVertical;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry _ringWizardSelectGeometryMetal;
        internal System.Windows.Forms.NumericUpDown _ringWizardNumericPositionH;
        private System.Windows.Forms.PictureBox pictureBoxWidth;
        private RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector _ringWizardRingSelector;
        private DevComponents.DotNetBar.Controls.SwitchButton _ringWizardSwitchIncremental;
        private System.Windows.Forms.PictureBox pictureBoxIncremental;
        private RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry _ringWizardSelectGeometrySignet;
        private System.Windows.Forms.ComboBox _ringWizardComboComfort;
        private DevComponents.Editors.ComboItem comboItemScooped;
        private DevComponents.Editors.ComboItem comboItemRegular;
        private DevComponents.Editors.ComboItem comboItemHeavy;
        private DevComponents.Editors.ComboItem comboItemNone;
        private DevComponents.DotNetBar.Controls.GroupPanel groupProfiles;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProfiles;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelIncremental;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPositionH;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelThickness;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRotationVertical;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPositionV;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRotationHorizontal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWidth;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHeight;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelComfort;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPosition;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGeometry;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRotation;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSize;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelVertical;
    }
}
