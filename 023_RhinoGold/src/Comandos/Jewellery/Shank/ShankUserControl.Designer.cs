#pragma warning disable 1591

namespace RhinoGold.Comandos.Jewellery.Shank {
    public partial class ShankUserControl : RhinoGold.UI.Controls.RhinoGoldPresetsUserControl {

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShankUserControl));
            this.ringSelector = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
            this.Table = new System.Windows.Forms.TableLayoutPanel();
            this.materialLayout = new System.Windows.Forms.TableLayoutPanel();
            this.comfortInput = new System.Windows.Forms.NumericUpDown();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.iconComfort = new System.Windows.Forms.PictureBox();
            this.profilesLayout = new System.Windows.Forms.TableLayoutPanel();
            this.upperLine = new DevComponents.DotNetBar.Controls.Line();
            this.sizeLayout = new System.Windows.Forms.TableLayoutPanel();
            this.offsetLayout = new System.Windows.Forms.TableLayoutPanel();
            this.thicknessNumeric = new System.Windows.Forms.NumericUpDown();
            this.heightTopInput = new System.Windows.Forms.NumericUpDown();
            this.iconHeightTop = new System.Windows.Forms.PictureBox();
            this.headPreviewPicture = new System.Windows.Forms.PictureBox();
            this.depthLabel = new DevComponents.DotNetBar.LabelX();
            this.cutterSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.prongLayout = new System.Windows.Forms.TableLayoutPanel();
            this.pathLayout = new System.Windows.Forms.TableLayoutPanel();
            this.iconWidthSide = new System.Windows.Forms.PictureBox();
            this.angleNumeric = new System.Windows.Forms.NumericUpDown();
            this.widthNumeric = new System.Windows.Forms.NumericUpDown();
            this.iconHeightSide = new System.Windows.Forms.PictureBox();
            this.pathSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.labelMidProfile = new DevComponents.DotNetBar.LabelX();
            this.profileLayout = new System.Windows.Forms.TableLayoutPanel();
            this.cutterLayout = new System.Windows.Forms.TableLayoutPanel();
            this.heightNumeric = new System.Windows.Forms.NumericUpDown();
            this.bandPreviewPicture = new System.Windows.Forms.PictureBox();
            this.gemPreviewPicture = new System.Windows.Forms.PictureBox();
            this.depthNumeric = new System.Windows.Forms.NumericUpDown();
            this.profileSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.headerLabel = new DevComponents.DotNetBar.LabelX();
            this.lowerLine = new DevComponents.DotNetBar.Controls.Line();
            this.selectExternalCurve = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.shapeLayout = new System.Windows.Forms.TableLayoutPanel();
            this.iconShankAngle = new System.Windows.Forms.PictureBox();
            this.angleSlider2 = new DevComponents.DotNetBar.Controls.Slider();
            this.heightLayout = new System.Windows.Forms.TableLayoutPanel();
            this.adaptationSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.curveIconPicture = new System.Windows.Forms.PictureBox();
            this.topLine = new DevComponents.DotNetBar.Controls.Line();
            this.bottomLine = new DevComponents.DotNetBar.Controls.Line();
            this.rootLayout = new System.Windows.Forms.TableLayoutPanel();
            this.mainTabControl = new DevComponents.DotNetBar.TabControl();
            this.presetTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.gemsTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.advancedTabPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.clearanceLayout = new System.Windows.Forms.TableLayoutPanel();
            this.pitchLayout = new System.Windows.Forms.TableLayoutPanel();
            this.GemMoveInNormalDistance = new System.Windows.Forms.NumericUpDown();
            this.frontIconPicture = new System.Windows.Forms.PictureBox();
            this.gemsGrid = new RhinoGold.IXVANOR.Controls.GemsGrid.GemsGrid();
            this.tiltLayout = new System.Windows.Forms.TableLayoutPanel();
            this.GemDistanceBetween = new System.Windows.Forms.NumericUpDown();
            this.backIconPicture = new System.Windows.Forms.PictureBox();
            this.scaleLayout = new System.Windows.Forms.TableLayoutPanel();
            this.iconEnableGems = new System.Windows.Forms.PictureBox();
            this.gemsSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lipLayout = new System.Windows.Forms.TableLayoutPanel();
            this.GemDistance = new System.Windows.Forms.NumericUpDown();
            this.iconGemsInitialDistance = new System.Windows.Forms.PictureBox();
            this.shankTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.advancedTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.angleLayout = new System.Windows.Forms.TableLayoutPanel();
            this.depthLayout = new System.Windows.Forms.TableLayoutPanel();
            this.iconProngsDistance = new System.Windows.Forms.PictureBox();
            this.pitchSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.angleSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.iconProngMergeTolerance = new System.Windows.Forms.PictureBox();
            this.widthLayout = new System.Windows.Forms.TableLayoutPanel();
            this.iconCapHeight = new System.Windows.Forms.PictureBox();
            this.countIconPicture = new System.Windows.Forms.PictureBox();
            this.capHeightInput = new System.Windows.Forms.NumericUpDown();
            this.columnNumeric = new System.Windows.Forms.NumericUpDown();
            this.iconProngDepth = new System.Windows.Forms.PictureBox();
            this.depthInput = new System.Windows.Forms.NumericUpDown();
            this.prongDiameter = new System.Windows.Forms.NumericUpDown();
            this.iconProngHeight = new System.Windows.Forms.PictureBox();
            this.baseCurveSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.sideLayout = new System.Windows.Forms.TableLayoutPanel();
            this.prongsSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.downIconPicture = new System.Windows.Forms.PictureBox();
            this.prongsTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.elementsTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.spacingLayout = new System.Windows.Forms.TableLayoutPanel();
            this.channelDistanceLateral = new System.Windows.Forms.NumericUpDown();
            this.channelDepth = new System.Windows.Forms.NumericUpDown();
            this.channelDistanceFinal = new System.Windows.Forms.NumericUpDown();
            this.iconCutterSideMargin = new System.Windows.Forms.PictureBox();
            this.heightIconPicture = new System.Windows.Forms.PictureBox();
            this.angleIconPicture = new System.Windows.Forms.PictureBox();
            this.channelDistanceInitial = new System.Windows.Forms.NumericUpDown();
            this.channelCutterSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.iconEnableCutter = new System.Windows.Forms.PictureBox();
            this.bottomIconPicture = new System.Windows.Forms.PictureBox();
            this.iconGemCutter = new System.Windows.Forms.PictureBox();
            this.channelGemCuttersSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.cutterTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.regionPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.mainPanel = new DevComponents.DotNetBar.PanelEx();
            this.gemsTab2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanelAdvanced.SuspendLayout();
            this.Table.SuspendLayout();
            this.materialLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comfortInput)).BeginInit();
            this.contentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconComfort)).BeginInit();
            this.profilesLayout.SuspendLayout();
            this.sizeLayout.SuspendLayout();
            this.offsetLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thicknessNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightTopInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconHeightTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headPreviewPicture)).BeginInit();
            this.prongLayout.SuspendLayout();
            this.pathLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconWidthSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconHeightSide)).BeginInit();
            this.profileLayout.SuspendLayout();
            this.cutterLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.heightNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandPreviewPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemPreviewPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depthNumeric)).BeginInit();
            this.shapeLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconShankAngle)).BeginInit();
            this.heightLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.curveIconPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.presetTabPanel.SuspendLayout();
            this.advancedTabPanel2.SuspendLayout();
            this.clearanceLayout.SuspendLayout();
            this.pitchLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GemMoveInNormalDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frontIconPicture)).BeginInit();
            this.tiltLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GemDistanceBetween)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backIconPicture)).BeginInit();
            this.scaleLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconEnableGems)).BeginInit();
            this.lipLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GemDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconGemsInitialDistance)).BeginInit();
            this.advancedTabPanel.SuspendLayout();
            this.angleLayout.SuspendLayout();
            this.depthLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconProngsDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconProngMergeTolerance)).BeginInit();
            this.widthLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconCapHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countIconPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.capHeightInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconProngDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depthInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prongDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconProngHeight)).BeginInit();
            this.sideLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.downIconPicture)).BeginInit();
            this.elementsTabPanel.SuspendLayout();
            this.spacingLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.channelDistanceLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelDistanceFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconCutterSideMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightIconPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleIconPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelDistanceInitial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconEnableCutter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomIconPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconGemCutter)).BeginInit();
            this.regionPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 808);
            this.panel2.Size = new System.Drawing.Size(873, 43);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelElements.Size = new System.Drawing.Size(873, 748);
            this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelElements.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelElements.Style.GradientAngle = 90;
            // 
            // tabControlPanelAdvanced
            // 
            this.tabControlPanelAdvanced.CanvasColor = System.Drawing.Color.Transparent;
            this.tabControlPanelAdvanced.Controls.Add(this.mainPanel);
            this.tabControlPanelAdvanced.Padding = new System.Windows.Forms.Padding(5);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(873, 748);
            this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelAdvanced.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelPresets.Size = new System.Drawing.Size(873, 748);
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelPresets.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // ringSelector
            // 
            this.ringSelector.AutoSize = true;
            this.ringSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ringSelector.BackColor = System.Drawing.Color.Transparent;
            this.ringSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ringSelector.Location = new System.Drawing.Point(3, 3);
            this.ringSelector.Margin = new System.Windows.Forms.Padding(4);
            this.ringSelector.MaximumSize = new System.Drawing.Size(0, 94);
            this.ringSelector.Name = Icons.StringTable2.ReadString(117229);
            this.ringSelector.ShowExtended = true;
            this.ringSelector.Size = new System.Drawing.Size(845, 94);
            this.ringSelector.TabIndex = 190;
            this.ringSelector.OnChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelectorEventArgs>(this.OnRingSelected);
            // 
            // Table
            // 
            this.Table.BackColor = System.Drawing.Color.Transparent;
            this.Table.ColumnCount = 1;
            this.Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Table.Controls.Add(this.materialLayout, 0, 4);
            this.Table.Controls.Add(this.profilesLayout, 0, 1);
            this.Table.Controls.Add(this.selectExternalCurve, 0, 0);
            this.Table.Controls.Add(this.shapeLayout, 0, 2);
            this.Table.Controls.Add(this.heightLayout, 0, 3);
            this.Table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Table.Location = new System.Drawing.Point(1, 1);
            this.Table.Name = Icons.StringTable2.ReadString(45711);
            this.Table.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Table.RowCount = 5;
            this.Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 291F));
            this.Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Table.Size = new System.Drawing.Size(855, 494);
            this.Table.TabIndex = 200;
            // 
            // materialLayout
            // 
            this.materialLayout.ColumnCount = 2;
            this.materialLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.materialLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.materialLayout.Controls.Add(this.comfortInput, 0, 0);
            this.materialLayout.Controls.Add(this.contentPanel, 0, 0);
            this.materialLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialLayout.Location = new System.Drawing.Point(6, 450);
            this.materialLayout.Name = Icons.StringTable2.ReadString(47368);
            this.materialLayout.RowCount = 1;
            this.materialLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.materialLayout.Size = new System.Drawing.Size(843, 41);
            this.materialLayout.TabIndex = 0;
            // 
            // comfortInput
            // 
            this.comfortInput.DecimalPlaces = 2;
            this.comfortInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comfortInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.comfortInput.Location = new System.Drawing.Point(53, 10);
            this.comfortInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.comfortInput.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            65536});
            this.comfortInput.Name = Icons.StringTable2.ReadString(175817);
            this.comfortInput.Size = new System.Drawing.Size(787, 20);
            this.comfortInput.TabIndex = 199;
            this.comfortInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.comfortInput.ValueChanged += new System.EventHandler(this.OnParametersChanged);
            // 
            // contentPanel
            // 
            this.contentPanel.Controls.Add(this.iconComfort);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(3, 3);
            this.contentPanel.Name = Icons.StringTable2.ReadString(135229);
            this.contentPanel.Size = new System.Drawing.Size(44, 35);
            this.contentPanel.TabIndex = 198;
            // 
            // iconComfort
            // 
            this.iconComfort.BackColor = System.Drawing.Color.Transparent;
            this.iconComfort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.iconComfort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconComfort.Image = global::RhinoGold.Properties.Resources.confort2;
            this.iconComfort.Location = new System.Drawing.Point(0, 0);
            this.iconComfort.Name = Icons.StringTable2.ReadString(175856);
            this.iconComfort.Size = new System.Drawing.Size(44, 35);
            this.iconComfort.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.iconComfort.TabIndex = 194;
            this.iconComfort.TabStop = false;
            // 
            // profilesLayout
            // 
            this.profilesLayout.ColumnCount = 1;
            this.profilesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.profilesLayout.Controls.Add(this.upperLine, 0, 1);
            this.profilesLayout.Controls.Add(this.sizeLayout, 0, 0);
            this.profilesLayout.Controls.Add(this.prongLayout, 0, 2);
            this.profilesLayout.Controls.Add(this.profileLayout, 0, 4);
            this.profilesLayout.Controls.Add(this.lowerLine, 0, 3);
            this.profilesLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profilesLayout.Location = new System.Drawing.Point(3, 73);
            this.profilesLayout.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.profilesLayout.Name = Icons.StringTable2.ReadString(45746);
            this.profilesLayout.RowCount = 5;
            this.profilesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.profilesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.profilesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.profilesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.profilesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 85F));
            this.profilesLayout.Size = new System.Drawing.Size(846, 285);
            this.profilesLayout.TabIndex = 13;
            // 
            // upperLine
            // 
            this.upperLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upperLine.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.upperLine.Location = new System.Drawing.Point(3, 88);
            this.upperLine.Name = Icons.StringTable2.ReadString(175901);
            this.upperLine.Size = new System.Drawing.Size(840, 9);
            this.upperLine.TabIndex = 202;
            this.upperLine.Text = Icons.StringTable2.ReadString(175901);
            // 
            // sizeLayout
            // 
            this.sizeLayout.ColumnCount = 3;
            this.sizeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.sizeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.sizeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sizeLayout.Controls.Add(this.offsetLayout, 2, 0);
            this.sizeLayout.Controls.Add(this.depthLabel, 0, 0);
            this.sizeLayout.Controls.Add(this.cutterSelector, 1, 0);
            this.sizeLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sizeLayout.Location = new System.Drawing.Point(3, 3);
            this.sizeLayout.Name = Icons.StringTable2.ReadString(157211);
            this.sizeLayout.RowCount = 1;
            this.sizeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sizeLayout.Size = new System.Drawing.Size(840, 79);
            this.sizeLayout.TabIndex = 198;
            // 
            // offsetLayout
            // 
            this.offsetLayout.ColumnCount = 2;
            this.offsetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.offsetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.offsetLayout.Controls.Add(this.thicknessNumeric, 1, 0);
            this.offsetLayout.Controls.Add(this.heightTopInput, 1, 1);
            this.offsetLayout.Controls.Add(this.iconHeightTop, 0, 1);
            this.offsetLayout.Controls.Add(this.headPreviewPicture, 0, 0);
            this.offsetLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.offsetLayout.Location = new System.Drawing.Point(133, 3);
            this.offsetLayout.Name = Icons.StringTable2.ReadString(155607);
            this.offsetLayout.RowCount = 2;
            this.offsetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.offsetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.offsetLayout.Size = new System.Drawing.Size(704, 73);
            this.offsetLayout.TabIndex = 0;
            // 
            // thicknessNumeric
            // 
            this.thicknessNumeric.DecimalPlaces = 2;
            this.thicknessNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thicknessNumeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.thicknessNumeric.Location = new System.Drawing.Point(43, 10);
            this.thicknessNumeric.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.thicknessNumeric.Name = Icons.StringTable2.ReadString(175912);
            this.thicknessNumeric.Size = new System.Drawing.Size(658, 20);
            this.thicknessNumeric.TabIndex = 114;
            this.thicknessNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.thicknessNumeric.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.thicknessNumeric.ValueChanged += new System.EventHandler(this.OnParametersChanged);
            // 
            // heightTopInput
            // 
            this.heightTopInput.DecimalPlaces = 2;
            this.heightTopInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightTopInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.heightTopInput.Location = new System.Drawing.Point(43, 50);
            this.heightTopInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.heightTopInput.Name = Icons.StringTable2.ReadString(175953);
            this.heightTopInput.Size = new System.Drawing.Size(658, 20);
            this.heightTopInput.TabIndex = 115;
            this.heightTopInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.heightTopInput.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.heightTopInput.ValueChanged += new System.EventHandler(this.OnParametersChanged);
            // 
            // iconHeightTop
            // 
            this.iconHeightTop.BackColor = System.Drawing.Color.Transparent;
            this.iconHeightTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconHeightTop.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(175996))));
            this.iconHeightTop.Location = new System.Drawing.Point(3, 43);
            this.iconHeightTop.Name = Icons.StringTable2.ReadString(176057);
            this.iconHeightTop.Size = new System.Drawing.Size(34, 34);
            this.iconHeightTop.TabIndex = 186;
            this.iconHeightTop.TabStop = false;
            // 
            // headPreviewPicture
            // 
            this.headPreviewPicture.BackColor = System.Drawing.Color.Transparent;
            this.headPreviewPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headPreviewPicture.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(176106))));
            this.headPreviewPicture.Location = new System.Drawing.Point(3, 3);
            this.headPreviewPicture.Name = Icons.StringTable2.ReadString(176165);
            this.headPreviewPicture.Size = new System.Drawing.Size(34, 34);
            this.headPreviewPicture.TabIndex = 185;
            this.headPreviewPicture.TabStop = false;
            // 
            // depthLabel
            // 
            this.depthLabel.BackColor = System.Drawing.Color.Transparent;
            this.depthLabel.BackgroundImage = global::RhinoGold.Properties.Resources.ICO_RING_TOP;
            this.depthLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.depthLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.depthLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.depthLabel.ForeColor = System.Drawing.Color.Black;
            this.depthLabel.Location = new System.Drawing.Point(0, 3);
            this.depthLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.depthLabel.Name = Icons.StringTable2.ReadString(176212);
            this.depthLabel.SingleLineColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.depthLabel.Size = new System.Drawing.Size(57, 73);
            this.depthLabel.TabIndex = 197;
            this.depthLabel.TextAlignment = System.Drawing.StringAlignment.Center;
            this.depthLabel.TextOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            // 
            // cutterSelector
            // 
            this.cutterSelector.BackColor = System.Drawing.Color.Transparent;
            this.cutterSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(176255))));
            this.cutterSelector.BailCurve = null;
            this.cutterSelector.BaseCurve = null;
            this.cutterSelector.ChannelProfile = null;
            this.cutterSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.cutterSelector.CustomDisplayText = null;
            this.cutterSelector.CustomToolTipBottomLeftText = null;
            this.cutterSelector.CustomToolTipBottomRightText = null;
            this.cutterSelector.CustomToolTipMainText = null;
            this.cutterSelector.CustomToolTipTopLeftText = null;
            this.cutterSelector.CustomToolTipTopRightText = null;
            this.cutterSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cutterSelector.Flash = true;
            this.cutterSelector.Flip = false;
            this.cutterSelector.GemTemplate = null;
            this.cutterSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.cutterSelector.HideElements = true;
            this.cutterSelector.HideMainButton = true;
            this.cutterSelector.ImagePath = null;
            this.cutterSelector.IsSelecting = false;
            this.cutterSelector.LoadDefaultElement = true;
            this.cutterSelector.Location = new System.Drawing.Point(64, 4);
            this.cutterSelector.LockElements = false;
            this.cutterSelector.Margin = new System.Windows.Forms.Padding(4);
            this.cutterSelector.Material = null;
            this.cutterSelector.Name = Icons.StringTable2.ReadString(176346);
            this.cutterSelector.Profile = null;
            this.cutterSelector.QuantityInterval = false;
            this.cutterSelector.QuantityToSelect = ((uint)(0u));
            this.cutterSelector.Required = true;
            this.cutterSelector.RhinoMold = false;
            this.cutterSelector.SecondRing = null;
            this.cutterSelector.ShankCurve = null;
            this.cutterSelector.ShowAddButton = false;
            this.cutterSelector.ShowFlipButton = false;
            this.cutterSelector.ShowTextInViewport = true;
            this.cutterSelector.SideCurve = null;
            this.cutterSelector.SignetTopCurve = null;
            this.cutterSelector.Size = new System.Drawing.Size(62, 71);
            this.cutterSelector.SubObjectSelection = false;
            this.cutterSelector.TabIndex = 110;
            this.cutterSelector.Texture = null;
            this.cutterSelector.WorkAsButton = false;
            this.cutterSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnGeometrySelected);
            // 
            // prongLayout
            // 
            this.prongLayout.ColumnCount = 3;
            this.prongLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.prongLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.prongLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.prongLayout.Controls.Add(this.pathLayout, 2, 0);
            this.prongLayout.Controls.Add(this.pathSelector, 1, 0);
            this.prongLayout.Controls.Add(this.labelMidProfile, 0, 0);
            this.prongLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prongLayout.Location = new System.Drawing.Point(3, 103);
            this.prongLayout.Name = Icons.StringTable2.ReadString(47333);
            this.prongLayout.RowCount = 1;
            this.prongLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.prongLayout.Size = new System.Drawing.Size(840, 79);
            this.prongLayout.TabIndex = 12;
            // 
            // pathLayout
            // 
            this.pathLayout.ColumnCount = 2;
            this.pathLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.pathLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pathLayout.Controls.Add(this.iconWidthSide, 0, 0);
            this.pathLayout.Controls.Add(this.angleNumeric, 1, 1);
            this.pathLayout.Controls.Add(this.widthNumeric, 1, 0);
            this.pathLayout.Controls.Add(this.iconHeightSide, 0, 1);
            this.pathLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pathLayout.Location = new System.Drawing.Point(133, 3);
            this.pathLayout.Name = Icons.StringTable2.ReadString(110403);
            this.pathLayout.RowCount = 2;
            this.pathLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.pathLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.pathLayout.Size = new System.Drawing.Size(704, 73);
            this.pathLayout.TabIndex = 0;
            // 
            // iconWidthSide
            // 
            this.iconWidthSide.BackColor = System.Drawing.Color.Transparent;
            this.iconWidthSide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconWidthSide.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(176405))));
            this.iconWidthSide.Location = new System.Drawing.Point(3, 3);
            this.iconWidthSide.Name = Icons.StringTable2.ReadString(176464);
            this.iconWidthSide.Size = new System.Drawing.Size(34, 34);
            this.iconWidthSide.TabIndex = 186;
            this.iconWidthSide.TabStop = false;
            // 
            // angleNumeric
            // 
            this.angleNumeric.DecimalPlaces = 2;
            this.angleNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.angleNumeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.angleNumeric.Location = new System.Drawing.Point(43, 50);
            this.angleNumeric.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.angleNumeric.Name = Icons.StringTable2.ReadString(176511);
            this.angleNumeric.Size = new System.Drawing.Size(658, 20);
            this.angleNumeric.TabIndex = 117;
            this.angleNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.angleNumeric.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.angleNumeric.ValueChanged += new System.EventHandler(this.OnParametersChanged);
            // 
            // widthNumeric
            // 
            this.widthNumeric.DecimalPlaces = 2;
            this.widthNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widthNumeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.widthNumeric.Location = new System.Drawing.Point(43, 10);
            this.widthNumeric.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.widthNumeric.Name = Icons.StringTable2.ReadString(176556);
            this.widthNumeric.Size = new System.Drawing.Size(658, 20);
            this.widthNumeric.TabIndex = 116;
            this.widthNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.widthNumeric.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.widthNumeric.ValueChanged += new System.EventHandler(this.OnParametersChanged);
            // 
            // iconHeightSide
            // 
            this.iconHeightSide.BackColor = System.Drawing.Color.Transparent;
            this.iconHeightSide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconHeightSide.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(176599))));
            this.iconHeightSide.Location = new System.Drawing.Point(3, 43);
            this.iconHeightSide.Name = Icons.StringTable2.ReadString(176660);
            this.iconHeightSide.Size = new System.Drawing.Size(34, 34);
            this.iconHeightSide.TabIndex = 184;
            this.iconHeightSide.TabStop = false;
            // 
            // pathSelector
            // 
            this.pathSelector.BackColor = System.Drawing.Color.Transparent;
            this.pathSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(176709))));
            this.pathSelector.BailCurve = null;
            this.pathSelector.BaseCurve = null;
            this.pathSelector.ChannelProfile = null;
            this.pathSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.pathSelector.CustomDisplayText = null;
            this.pathSelector.CustomToolTipBottomLeftText = null;
            this.pathSelector.CustomToolTipBottomRightText = null;
            this.pathSelector.CustomToolTipMainText = null;
            this.pathSelector.CustomToolTipTopLeftText = null;
            this.pathSelector.CustomToolTipTopRightText = null;
            this.pathSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pathSelector.Flash = true;
            this.pathSelector.Flip = false;
            this.pathSelector.GemTemplate = null;
            this.pathSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.pathSelector.HideElements = true;
            this.pathSelector.HideMainButton = true;
            this.pathSelector.ImagePath = null;
            this.pathSelector.IsSelecting = false;
            this.pathSelector.LoadDefaultElement = true;
            this.pathSelector.Location = new System.Drawing.Point(64, 4);
            this.pathSelector.LockElements = false;
            this.pathSelector.Margin = new System.Windows.Forms.Padding(4);
            this.pathSelector.Material = null;
            this.pathSelector.Name = Icons.StringTable2.ReadString(176802);
            this.pathSelector.Profile = null;
            this.pathSelector.QuantityInterval = false;
            this.pathSelector.QuantityToSelect = ((uint)(0u));
            this.pathSelector.Required = true;
            this.pathSelector.RhinoMold = false;
            this.pathSelector.SecondRing = null;
            this.pathSelector.ShankCurve = null;
            this.pathSelector.ShowAddButton = false;
            this.pathSelector.ShowFlipButton = false;
            this.pathSelector.ShowTextInViewport = true;
            this.pathSelector.SideCurve = null;
            this.pathSelector.SignetTopCurve = null;
            this.pathSelector.Size = new System.Drawing.Size(62, 71);
            this.pathSelector.SubObjectSelection = false;
            this.pathSelector.TabIndex = 111;
            this.pathSelector.Texture = null;
            this.pathSelector.WorkAsButton = false;
            this.pathSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnGeometrySelected);
            // 
            // labelMidProfile
            // 
            this.labelMidProfile.BackColor = System.Drawing.Color.Transparent;
            this.labelMidProfile.BackgroundImage = global::RhinoGold.Properties.Resources.ICO_RING_MID;
            this.labelMidProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.labelMidProfile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelMidProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMidProfile.ForeColor = System.Drawing.Color.Black;
            this.labelMidProfile.Location = new System.Drawing.Point(0, 3);
            this.labelMidProfile.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.labelMidProfile.Name = Icons.StringTable2.ReadString(176863);
            this.labelMidProfile.SingleLineColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labelMidProfile.Size = new System.Drawing.Size(57, 73);
            this.labelMidProfile.TabIndex = 198;
            this.labelMidProfile.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelMidProfile.TextOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            // 
            // profileLayout
            // 
            this.profileLayout.ColumnCount = 3;
            this.profileLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.profileLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.profileLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.profileLayout.Controls.Add(this.cutterLayout, 2, 0);
            this.profileLayout.Controls.Add(this.profileSelector, 1, 0);
            this.profileLayout.Controls.Add(this.headerLabel, 0, 0);
            this.profileLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profileLayout.Location = new System.Drawing.Point(3, 203);
            this.profileLayout.Name = Icons.StringTable2.ReadString(109758);
            this.profileLayout.RowCount = 1;
            this.profileLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.profileLayout.Size = new System.Drawing.Size(840, 79);
            this.profileLayout.TabIndex = 200;
            // 
            // cutterLayout
            // 
            this.cutterLayout.ColumnCount = 2;
            this.cutterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.cutterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cutterLayout.Controls.Add(this.heightNumeric, 1, 0);
            this.cutterLayout.Controls.Add(this.bandPreviewPicture, 0, 1);
            this.cutterLayout.Controls.Add(this.gemPreviewPicture, 0, 0);
            this.cutterLayout.Controls.Add(this.depthNumeric, 1, 1);
            this.cutterLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cutterLayout.Location = new System.Drawing.Point(133, 3);
            this.cutterLayout.Name = Icons.StringTable2.ReadString(126265);
            this.cutterLayout.RowCount = 2;
            this.cutterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.cutterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.cutterLayout.Size = new System.Drawing.Size(704, 73);
            this.cutterLayout.TabIndex = 0;
            // 
            // heightNumeric
            // 
            this.heightNumeric.DecimalPlaces = 2;
            this.heightNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightNumeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.heightNumeric.Location = new System.Drawing.Point(43, 10);
            this.heightNumeric.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.heightNumeric.Name = Icons.StringTable2.ReadString(176906);
            this.heightNumeric.Size = new System.Drawing.Size(658, 20);
            this.heightNumeric.TabIndex = 118;
            this.heightNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.heightNumeric.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.heightNumeric.ValueChanged += new System.EventHandler(this.OnParametersChanged);
            // 
            // bandPreviewPicture
            // 
            this.bandPreviewPicture.BackColor = System.Drawing.Color.Transparent;
            this.bandPreviewPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bandPreviewPicture.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(176953))));
            this.bandPreviewPicture.Location = new System.Drawing.Point(3, 43);
            this.bandPreviewPicture.Name = Icons.StringTable2.ReadString(177020);
            this.bandPreviewPicture.Size = new System.Drawing.Size(34, 34);
            this.bandPreviewPicture.TabIndex = 187;
            this.bandPreviewPicture.TabStop = false;
            // 
            // gemPreviewPicture
            // 
            this.gemPreviewPicture.BackColor = System.Drawing.Color.Transparent;
            this.gemPreviewPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemPreviewPicture.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(177075))));
            this.gemPreviewPicture.Location = new System.Drawing.Point(3, 3);
            this.gemPreviewPicture.Name = Icons.StringTable2.ReadString(177140);
            this.gemPreviewPicture.Size = new System.Drawing.Size(34, 34);
            this.gemPreviewPicture.TabIndex = 188;
            this.gemPreviewPicture.TabStop = false;
            // 
            // depthNumeric
            // 
            this.depthNumeric.DecimalPlaces = 2;
            this.depthNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.depthNumeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.depthNumeric.Location = new System.Drawing.Point(43, 50);
            this.depthNumeric.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.depthNumeric.Name = Icons.StringTable2.ReadString(177193);
            this.depthNumeric.Size = new System.Drawing.Size(658, 20);
            this.depthNumeric.TabIndex = 119;
            this.depthNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.depthNumeric.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            this.depthNumeric.ValueChanged += new System.EventHandler(this.OnParametersChanged);
            // 
            // profileSelector
            // 
            this.profileSelector.BackColor = System.Drawing.Color.Transparent;
            this.profileSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(177242))));
            this.profileSelector.BailCurve = null;
            this.profileSelector.BaseCurve = null;
            this.profileSelector.ChannelProfile = null;
            this.profileSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.profileSelector.CustomDisplayText = null;
            this.profileSelector.CustomToolTipBottomLeftText = null;
            this.profileSelector.CustomToolTipBottomRightText = null;
            this.profileSelector.CustomToolTipMainText = null;
            this.profileSelector.CustomToolTipTopLeftText = null;
            this.profileSelector.CustomToolTipTopRightText = null;
            this.profileSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profileSelector.Flash = true;
            this.profileSelector.Flip = false;
            this.profileSelector.GemTemplate = null;
            this.profileSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.profileSelector.HideElements = true;
            this.profileSelector.HideMainButton = true;
            this.profileSelector.ImagePath = null;
            this.profileSelector.IsSelecting = false;
            this.profileSelector.LoadDefaultElement = true;
            this.profileSelector.Location = new System.Drawing.Point(64, 4);
            this.profileSelector.LockElements = false;
            this.profileSelector.Margin = new System.Windows.Forms.Padding(4);
            this.profileSelector.Material = null;
            this.profileSelector.Name = Icons.StringTable2.ReadString(177339);
            this.profileSelector.Profile = null;
            this.profileSelector.QuantityInterval = false;
            this.profileSelector.QuantityToSelect = ((uint)(0u));
            this.profileSelector.Required = true;
            this.profileSelector.RhinoMold = false;
            this.profileSelector.SecondRing = null;
            this.profileSelector.ShankCurve = null;
            this.profileSelector.ShowAddButton = false;
            this.profileSelector.ShowFlipButton = false;
            this.profileSelector.ShowTextInViewport = true;
            this.profileSelector.SideCurve = null;
            this.profileSelector.SignetTopCurve = null;
            this.profileSelector.Size = new System.Drawing.Size(62, 71);
            this.profileSelector.SubObjectSelection = false;
            this.profileSelector.TabIndex = 112;
            this.profileSelector.Texture = null;
            this.profileSelector.WorkAsButton = false;
            this.profileSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnGeometrySelected);
            // 
            // headerLabel
            // 
            this.headerLabel.BackColor = System.Drawing.Color.Transparent;
            this.headerLabel.BackgroundImage = global::RhinoGold.Properties.Resources.ICO_RING_BOTTOM1;
            this.headerLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.headerLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.headerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerLabel.ForeColor = System.Drawing.Color.Black;
            this.headerLabel.Location = new System.Drawing.Point(0, 3);
            this.headerLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.headerLabel.Name = Icons.StringTable2.ReadString(177404);
            this.headerLabel.SingleLineColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.headerLabel.Size = new System.Drawing.Size(57, 73);
            this.headerLabel.TabIndex = 199;
            this.headerLabel.TextAlignment = System.Drawing.StringAlignment.Center;
            this.headerLabel.TextOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            // 
            // lowerLine
            // 
            this.lowerLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lowerLine.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.lowerLine.Location = new System.Drawing.Point(3, 188);
            this.lowerLine.Name = Icons.StringTable2.ReadString(177453);
            this.lowerLine.Size = new System.Drawing.Size(840, 9);
            this.lowerLine.TabIndex = 201;
            this.lowerLine.Text = Icons.StringTable2.ReadString(177453);
            // 
            // selectExternalCurve
            // 
            this.selectExternalCurve.BackColor = System.Drawing.Color.Transparent;
            this.selectExternalCurve.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(177464))));
            this.selectExternalCurve.BailCurve = null;
            this.selectExternalCurve.BaseCurve = null;
            this.selectExternalCurve.ChannelProfile = null;
            this.selectExternalCurve.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectExternalCurve.CustomDisplayText = null;
            this.selectExternalCurve.CustomToolTipBottomLeftText = null;
            this.selectExternalCurve.CustomToolTipBottomRightText = null;
            this.selectExternalCurve.CustomToolTipMainText = null;
            this.selectExternalCurve.CustomToolTipTopLeftText = null;
            this.selectExternalCurve.CustomToolTipTopRightText = null;
            this.selectExternalCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectExternalCurve.Flash = true;
            this.selectExternalCurve.Flip = false;
            this.selectExternalCurve.GemTemplate = null;
            this.selectExternalCurve.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Shank;
            this.selectExternalCurve.HideElements = false;
            this.selectExternalCurve.HideMainButton = false;
            this.selectExternalCurve.ImagePath = null;
            this.selectExternalCurve.IsSelecting = false;
            this.selectExternalCurve.LoadDefaultElement = true;
            this.selectExternalCurve.Location = new System.Drawing.Point(7, 4);
            this.selectExternalCurve.LockElements = false;
            this.selectExternalCurve.Margin = new System.Windows.Forms.Padding(4);
            this.selectExternalCurve.Material = null;
            this.selectExternalCurve.Name = Icons.StringTable2.ReadString(177557);
            this.selectExternalCurve.Profile = null;
            this.selectExternalCurve.QuantityInterval = false;
            this.selectExternalCurve.QuantityToSelect = ((uint)(0u));
            this.selectExternalCurve.Required = true;
            this.selectExternalCurve.RhinoMold = false;
            this.selectExternalCurve.SecondRing = null;
            this.selectExternalCurve.ShankCurve = null;
            this.selectExternalCurve.ShowAddButton = false;
            this.selectExternalCurve.ShowFlipButton = false;
            this.selectExternalCurve.ShowTextInViewport = true;
            this.selectExternalCurve.SideCurve = null;
            this.selectExternalCurve.SignetTopCurve = null;
            this.selectExternalCurve.Size = new System.Drawing.Size(841, 62);
            this.selectExternalCurve.SubObjectSelection = false;
            this.selectExternalCurve.TabIndex = 9;
            this.selectExternalCurve.Texture = null;
            this.selectExternalCurve.WorkAsButton = false;
            this.selectExternalCurve.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnGeometrySelected);
            // 
            // shapeLayout
            // 
            this.shapeLayout.ColumnCount = 2;
            this.shapeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.shapeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.shapeLayout.Controls.Add(this.iconShankAngle, 0, 0);
            this.shapeLayout.Controls.Add(this.angleSlider2, 1, 0);
            this.shapeLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shapeLayout.Location = new System.Drawing.Point(6, 364);
            this.shapeLayout.Name = Icons.StringTable2.ReadString(47065);
            this.shapeLayout.RowCount = 1;
            this.shapeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.shapeLayout.Size = new System.Drawing.Size(843, 36);
            this.shapeLayout.TabIndex = 198;
            // 
            // iconShankAngle
            // 
            this.iconShankAngle.BackColor = System.Drawing.Color.Transparent;
            this.iconShankAngle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(177618))));
            this.iconShankAngle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.iconShankAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconShankAngle.Location = new System.Drawing.Point(3, 3);
            this.iconShankAngle.Name = Icons.StringTable2.ReadString(177691);
            this.iconShankAngle.Size = new System.Drawing.Size(44, 30);
            this.iconShankAngle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.iconShankAngle.TabIndex = 197;
            this.iconShankAngle.TabStop = false;
            // 
            // angleSlider2
            // 
            this.angleSlider2.BackColor = System.Drawing.Color.Transparent;
            this.angleSlider2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.angleSlider2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.angleSlider2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.angleSlider2.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.angleSlider2.Location = new System.Drawing.Point(53, 0);
            this.angleSlider2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.angleSlider2.Maximum = 120;
            this.angleSlider2.Name = Icons.StringTable2.ReadString(177732);
            this.angleSlider2.Size = new System.Drawing.Size(787, 33);
            this.angleSlider2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.angleSlider2.TabIndex = 196;
            this.angleSlider2.Value = 20;
            this.angleSlider2.ValueChanged += new System.EventHandler(this.OnAngleChanged);
            this.angleSlider2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnAngleMouseUp);
            // 
            // heightLayout
            // 
            this.heightLayout.ColumnCount = 2;
            this.heightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.heightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.heightLayout.Controls.Add(this.adaptationSlider, 1, 0);
            this.heightLayout.Controls.Add(this.curveIconPicture, 0, 0);
            this.heightLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightLayout.Location = new System.Drawing.Point(6, 406);
            this.heightLayout.Name = Icons.StringTable2.ReadString(177765);
            this.heightLayout.RowCount = 1;
            this.heightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.heightLayout.Size = new System.Drawing.Size(843, 38);
            this.heightLayout.TabIndex = 199;
            // 
            // adaptationSlider
            // 
            this.adaptationSlider.BackColor = System.Drawing.Color.Transparent;
            this.adaptationSlider.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.adaptationSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.adaptationSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adaptationSlider.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Top;
            this.adaptationSlider.Location = new System.Drawing.Point(54, 0);
            this.adaptationSlider.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.adaptationSlider.Maximum = 120;
            this.adaptationSlider.Minimum = -120;
            this.adaptationSlider.Name = Icons.StringTable2.ReadString(177802);
            this.adaptationSlider.Size = new System.Drawing.Size(786, 35);
            this.adaptationSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.adaptationSlider.TabIndex = 198;
            this.adaptationSlider.Value = 0;
            this.adaptationSlider.ValueChanged += new System.EventHandler(this.OnAdaptationAngleChanged);
            this.adaptationSlider.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnAngleMouseUp);
            // 
            // curveIconPicture
            // 
            this.curveIconPicture.BackColor = System.Drawing.Color.Transparent;
            this.curveIconPicture.BackgroundImage = global::RhinoGold.Properties.Resources.Angle_adapt;
            this.curveIconPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.curveIconPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.curveIconPicture.Location = new System.Drawing.Point(3, 3);
            this.curveIconPicture.Name = Icons.StringTable2.ReadString(177851);
            this.curveIconPicture.Size = new System.Drawing.Size(45, 32);
            this.curveIconPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.curveIconPicture.TabIndex = 197;
            this.curveIconPicture.TabStop = false;
            // 
            // topLine
            // 
            this.topLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topLine.ForeColor = System.Drawing.Color.DimGray;
            this.topLine.Location = new System.Drawing.Point(0, 0);
            this.topLine.Name = Icons.StringTable2.ReadString(41084);
            this.topLine.Size = new System.Drawing.Size(1350, 9);
            this.topLine.TabIndex = 13;
            this.topLine.Text = Icons.StringTable2.ReadString(41084);
            // 
            // bottomLine
            // 
            this.bottomLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomLine.ForeColor = System.Drawing.Color.DimGray;
            this.bottomLine.Location = new System.Drawing.Point(0, 0);
            this.bottomLine.Name = Icons.StringTable2.ReadString(41006);
            this.bottomLine.Size = new System.Drawing.Size(1350, 9);
            this.bottomLine.TabIndex = 14;
            this.bottomLine.Text = Icons.StringTable2.ReadString(41006);
            // 
            // rootLayout
            // 
            this.rootLayout.ColumnCount = 1;
            this.rootLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rootLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rootLayout.Location = new System.Drawing.Point(3, 3);
            this.rootLayout.Name = Icons.StringTable2.ReadString(35717);
            this.rootLayout.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.rootLayout.RowCount = 3;
            this.rootLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.rootLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 543F));
            this.rootLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.rootLayout.Size = new System.Drawing.Size(857, 668);
            this.rootLayout.TabIndex = 192;
            // 
            // mainTabControl
            // 
            this.mainTabControl.BackColor = System.Drawing.Color.Transparent;
            this.mainTabControl.CanReorderTabs = false;
            this.mainTabControl.Controls.Add(this.presetTabPanel);
            this.mainTabControl.Controls.Add(this.advancedTabPanel);
            this.mainTabControl.Controls.Add(this.advancedTabPanel2);
            this.mainTabControl.Controls.Add(this.elementsTabPanel);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainTabControl.FixedTabSize = new System.Drawing.Size(38, 0);
            this.mainTabControl.Location = new System.Drawing.Point(3, 126);
            this.mainTabControl.Name = Icons.StringTable2.ReadString(177908);
            this.mainTabControl.SelectedTabFont = new System.Drawing.Font(Icons.StringTable2.ReadString(8971), 8.25F, System.Drawing.FontStyle.Bold);
            this.mainTabControl.SelectedTabIndex = 0;
            this.mainTabControl.ShowFocusRectangle = false;
            this.mainTabControl.Size = new System.Drawing.Size(857, 537);
            this.mainTabControl.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.mainTabControl.TabIndex = 193;
            this.mainTabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.mainTabControl.Tabs.Add(this.shankTab);
            this.mainTabControl.Tabs.Add(this.gemsTab);
            this.mainTabControl.Tabs.Add(this.cutterTab);
            this.mainTabControl.Tabs.Add(this.prongsTab);
            this.mainTabControl.Text = Icons.StringTable2.ReadString(6150);
            // 
            // presetTabPanel
            // 
            this.presetTabPanel.Controls.Add(this.Table);
            this.presetTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.presetTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.presetTabPanel.Location = new System.Drawing.Point(0, 41);
            this.presetTabPanel.Name = Icons.StringTable2.ReadString(177949);
            this.presetTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.presetTabPanel.Size = new System.Drawing.Size(857, 496);
            this.presetTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.presetTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.presetTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.presetTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.presetTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.presetTabPanel.Style.GradientAngle = 90;
            this.presetTabPanel.TabIndex = 1;
            this.presetTabPanel.TabItem = this.gemsTab;
            // 
            // gemsTab
            // 
            this.gemsTab.AttachedControl = this.advancedTabPanel2;
            this.gemsTab.Image = global::RhinoGold.Properties.Resources.enableGems;
            this.gemsTab.Name = Icons.StringTable2.ReadString(177966);
            this.gemsTab.Text = "";
            this.gemsTab.Click += new System.EventHandler(this.OnTabSelected);
            // 
            // advancedTabPanel2
            // 
            this.advancedTabPanel2.CanvasColor = System.Drawing.Color.Gainsboro;
            this.advancedTabPanel2.Controls.Add(this.clearanceLayout);
            this.advancedTabPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.advancedTabPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedTabPanel2.Location = new System.Drawing.Point(0, 41);
            this.advancedTabPanel2.Name = Icons.StringTable2.ReadString(177987);
            this.advancedTabPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.advancedTabPanel2.Size = new System.Drawing.Size(857, 496);
            this.advancedTabPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.advancedTabPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.advancedTabPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.advancedTabPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.advancedTabPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.advancedTabPanel2.Style.GradientAngle = 90;
            this.advancedTabPanel2.TabIndex = 0;
            this.advancedTabPanel2.TabItem = this.shankTab;
            // 
            // clearanceLayout
            // 
            this.clearanceLayout.BackColor = System.Drawing.Color.Transparent;
            this.clearanceLayout.ColumnCount = 1;
            this.clearanceLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.clearanceLayout.Controls.Add(this.pitchLayout, 0, 2);
            this.clearanceLayout.Controls.Add(this.gemsGrid, 0, 4);
            this.clearanceLayout.Controls.Add(this.tiltLayout, 0, 1);
            this.clearanceLayout.Controls.Add(this.scaleLayout, 0, 0);
            this.clearanceLayout.Controls.Add(this.lipLayout, 0, 3);
            this.clearanceLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clearanceLayout.Location = new System.Drawing.Point(1, 1);
            this.clearanceLayout.Name = Icons.StringTable2.ReadString(178000);
            this.clearanceLayout.RowCount = 5;
            this.clearanceLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.clearanceLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.clearanceLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.clearanceLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.clearanceLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.clearanceLayout.Size = new System.Drawing.Size(855, 494);
            this.clearanceLayout.TabIndex = 109;
            // 
            // pitchLayout
            // 
            this.pitchLayout.ColumnCount = 2;
            this.pitchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pitchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pitchLayout.Controls.Add(this.GemMoveInNormalDistance, 1, 0);
            this.pitchLayout.Controls.Add(this.frontIconPicture, 0, 0);
            this.pitchLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pitchLayout.Location = new System.Drawing.Point(3, 75);
            this.pitchLayout.Name = Icons.StringTable2.ReadString(178037);
            this.pitchLayout.RowCount = 1;
            this.pitchLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pitchLayout.Size = new System.Drawing.Size(849, 30);
            this.pitchLayout.TabIndex = 110;
            // 
            // GemMoveInNormalDistance
            // 
            this.GemMoveInNormalDistance.DecimalPlaces = 2;
            this.GemMoveInNormalDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GemMoveInNormalDistance.Enabled = false;
            this.GemMoveInNormalDistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.GemMoveInNormalDistance.Location = new System.Drawing.Point(427, 3);
            this.GemMoveInNormalDistance.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.GemMoveInNormalDistance.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.GemMoveInNormalDistance.Name = Icons.StringTable2.ReadString(178074);
            this.GemMoveInNormalDistance.Size = new System.Drawing.Size(419, 20);
            this.GemMoveInNormalDistance.TabIndex = 95;
            this.GemMoveInNormalDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GemMoveInNormalDistance.ValueChanged += new System.EventHandler(this.OnGemLayoutChanged);
            // 
            // frontIconPicture
            // 
            this.frontIconPicture.Dock = System.Windows.Forms.DockStyle.Right;
            this.frontIconPicture.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(178121))));
            this.frontIconPicture.Location = new System.Drawing.Point(394, 3);
            this.frontIconPicture.Name = Icons.StringTable2.ReadString(178186);
            this.frontIconPicture.Size = new System.Drawing.Size(27, 24);
            this.frontIconPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.frontIconPicture.TabIndex = 96;
            this.frontIconPicture.TabStop = false;
            // 
            // gemsGrid
            // 
            this.gemsGrid.AutoSize = true;
            this.gemsGrid.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gemsGrid.BackColor = System.Drawing.Color.Transparent;
            this.gemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemsGrid.Enabled = false;
            this.gemsGrid.Location = new System.Drawing.Point(4, 148);
            this.gemsGrid.Margin = new System.Windows.Forms.Padding(4);
            this.gemsGrid.MinimumSize = new System.Drawing.Size(100, 100);
            this.gemsGrid.Name = Icons.StringTable2.ReadString(50589);
            this.gemsGrid.Padding = new System.Windows.Forms.Padding(3);
            this.gemsGrid.Size = new System.Drawing.Size(847, 342);
            this.gemsGrid.TabIndex = 108;
            this.gemsGrid.ValueChanged += new System.EventHandler(this.OnGemCountChanged);
            // 
            // tiltLayout
            // 
            this.tiltLayout.ColumnCount = 2;
            this.tiltLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tiltLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tiltLayout.Controls.Add(this.GemDistanceBetween, 1, 0);
            this.tiltLayout.Controls.Add(this.backIconPicture, 0, 0);
            this.tiltLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tiltLayout.Location = new System.Drawing.Point(3, 39);
            this.tiltLayout.Name = Icons.StringTable2.ReadString(178239);
            this.tiltLayout.RowCount = 1;
            this.tiltLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tiltLayout.Size = new System.Drawing.Size(849, 30);
            this.tiltLayout.TabIndex = 109;
            // 
            // GemDistanceBetween
            // 
            this.GemDistanceBetween.DecimalPlaces = 2;
            this.GemDistanceBetween.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GemDistanceBetween.Enabled = false;
            this.GemDistanceBetween.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.GemDistanceBetween.Location = new System.Drawing.Point(427, 3);
            this.GemDistanceBetween.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.GemDistanceBetween.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.GemDistanceBetween.Name = Icons.StringTable2.ReadString(178276);
            this.GemDistanceBetween.Size = new System.Drawing.Size(419, 20);
            this.GemDistanceBetween.TabIndex = 93;
            this.GemDistanceBetween.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GemDistanceBetween.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.GemDistanceBetween.ValueChanged += new System.EventHandler(this.OnGemLayoutChanged);
            // 
            // backIconPicture
            // 
            this.backIconPicture.Dock = System.Windows.Forms.DockStyle.Right;
            this.backIconPicture.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(178321))));
            this.backIconPicture.Location = new System.Drawing.Point(394, 3);
            this.backIconPicture.Name = Icons.StringTable2.ReadString(178392);
            this.backIconPicture.Size = new System.Drawing.Size(27, 24);
            this.backIconPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.backIconPicture.TabIndex = 94;
            this.backIconPicture.TabStop = false;
            // 
            // scaleLayout
            // 
            this.scaleLayout.ColumnCount = 2;
            this.scaleLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.scaleLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.scaleLayout.Controls.Add(this.iconEnableGems, 0, 0);
            this.scaleLayout.Controls.Add(this.gemsSwitch, 1, 0);
            this.scaleLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaleLayout.Location = new System.Drawing.Point(3, 3);
            this.scaleLayout.Name = Icons.StringTable2.ReadString(178451);
            this.scaleLayout.RowCount = 1;
            this.scaleLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.scaleLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.scaleLayout.Size = new System.Drawing.Size(849, 30);
            this.scaleLayout.TabIndex = 0;
            // 
            // iconEnableGems
            // 
            this.iconEnableGems.Dock = System.Windows.Forms.DockStyle.Right;
            this.iconEnableGems.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(178488))));
            this.iconEnableGems.Location = new System.Drawing.Point(394, 3);
            this.iconEnableGems.Name = Icons.StringTable2.ReadString(178543);
            this.iconEnableGems.Size = new System.Drawing.Size(27, 24);
            this.iconEnableGems.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.iconEnableGems.TabIndex = 111;
            this.iconEnableGems.TabStop = false;
            // 
            // gemsSwitch
            // 
            this.gemsSwitch.BackColor = System.Drawing.Color.Transparent;
            this.gemsSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gemsSwitch.Location = new System.Drawing.Point(427, 3);
            this.gemsSwitch.Name = Icons.StringTable2.ReadString(178586);
            this.gemsSwitch.Size = new System.Drawing.Size(63, 20);
            this.gemsSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gemsSwitch.TabIndex = 110;
            this.gemsSwitch.ValueChanged += new System.EventHandler(this.OnGemsSwitchChanged);
            // 
            // lipLayout
            // 
            this.lipLayout.ColumnCount = 2;
            this.lipLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lipLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lipLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lipLayout.Controls.Add(this.GemDistance, 1, 0);
            this.lipLayout.Controls.Add(this.iconGemsInitialDistance, 0, 0);
            this.lipLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lipLayout.Location = new System.Drawing.Point(3, 111);
            this.lipLayout.Name = Icons.StringTable2.ReadString(47030);
            this.lipLayout.RowCount = 1;
            this.lipLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.lipLayout.Size = new System.Drawing.Size(849, 30);
            this.lipLayout.TabIndex = 111;
            // 
            // GemDistance
            // 
            this.GemDistance.DecimalPlaces = 2;
            this.GemDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GemDistance.Enabled = false;
            this.GemDistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.GemDistance.Location = new System.Drawing.Point(427, 3);
            this.GemDistance.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.GemDistance.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.GemDistance.Name = Icons.StringTable2.ReadString(178631);
            this.GemDistance.Size = new System.Drawing.Size(419, 20);
            this.GemDistance.TabIndex = 96;
            this.GemDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.GemDistance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.GemDistance.ValueChanged += new System.EventHandler(this.OnGemLayoutChanged);
            // 
            // iconGemsInitialDistance
            // 
            this.iconGemsInitialDistance.Dock = System.Windows.Forms.DockStyle.Right;
            this.iconGemsInitialDistance.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(178678))));
            this.iconGemsInitialDistance.Location = new System.Drawing.Point(394, 3);
            this.iconGemsInitialDistance.Name = Icons.StringTable2.ReadString(178749);
            this.iconGemsInitialDistance.Size = new System.Drawing.Size(27, 24);
            this.iconGemsInitialDistance.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.iconGemsInitialDistance.TabIndex = 96;
            this.iconGemsInitialDistance.TabStop = false;
            // 
            // shankTab
            // 
            this.shankTab.AttachedControl = this.presetTabPanel;
            this.shankTab.Image = global::RhinoGold.Properties.Resources.shankTab;
            this.shankTab.Name = Icons.StringTable2.ReadString(178808);
            this.shankTab.Text = "";
            this.shankTab.Click += new System.EventHandler(this.OnTabSelected);
            // 
            // advancedTabPanel
            // 
            this.advancedTabPanel.Controls.Add(this.angleLayout);
            this.advancedTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.advancedTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedTabPanel.Location = new System.Drawing.Point(0, 41);
            this.advancedTabPanel.Name = Icons.StringTable2.ReadString(178833);
            this.advancedTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.advancedTabPanel.Size = new System.Drawing.Size(857, 496);
            this.advancedTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.advancedTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.advancedTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.advancedTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.advancedTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.advancedTabPanel.Style.GradientAngle = 90;
            this.advancedTabPanel.TabIndex = 15;
            this.advancedTabPanel.TabItem = this.prongsTab;
            // 
            // angleLayout
            // 
            this.angleLayout.BackColor = System.Drawing.Color.Transparent;
            this.angleLayout.ColumnCount = 1;
            this.angleLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.angleLayout.Controls.Add(this.depthLayout, 0, 3);
            this.angleLayout.Controls.Add(this.widthLayout, 1, 2);
            this.angleLayout.Controls.Add(this.baseCurveSelector, 0, 1);
            this.angleLayout.Controls.Add(this.sideLayout, 0, 0);
            this.angleLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.angleLayout.Location = new System.Drawing.Point(1, 1);
            this.angleLayout.Margin = new System.Windows.Forms.Padding(0);
            this.angleLayout.Name = Icons.StringTable2.ReadString(157818);
            this.angleLayout.RowCount = 4;
            this.angleLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.angleLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.angleLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.angleLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.angleLayout.Size = new System.Drawing.Size(855, 494);
            this.angleLayout.TabIndex = 145;
            // 
            // depthLayout
            // 
            this.depthLayout.BackColor = System.Drawing.Color.Transparent;
            this.depthLayout.ColumnCount = 4;
            this.depthLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.depthLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.04492F));
            this.depthLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.depthLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.95507F));
            this.depthLayout.Controls.Add(this.iconProngsDistance, 2, 0);
            this.depthLayout.Controls.Add(this.pitchSwitch, 3, 0);
            this.depthLayout.Controls.Add(this.angleSlider, 1, 0);
            this.depthLayout.Controls.Add(this.iconProngMergeTolerance, 0, 0);
            this.depthLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.depthLayout.Location = new System.Drawing.Point(3, 276);
            this.depthLayout.Name = Icons.StringTable2.ReadString(178852);
            this.depthLayout.RowCount = 2;
            this.depthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.depthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.depthLayout.Size = new System.Drawing.Size(849, 215);
            this.depthLayout.TabIndex = 147;
            // 
            // iconProngsDistance
            // 
            this.iconProngsDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconProngsDistance.Image = global::RhinoGold.Properties.Resources.showProngDistance;
            this.iconProngsDistance.Location = new System.Drawing.Point(427, 3);
            this.iconProngsDistance.Name = Icons.StringTable2.ReadString(178889);
            this.iconProngsDistance.Size = new System.Drawing.Size(32, 32);
            this.iconProngsDistance.TabIndex = 143;
            this.iconProngsDistance.TabStop = false;
            // 
            // pitchSwitch
            // 
            this.pitchSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pitchSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pitchSwitch.Location = new System.Drawing.Point(465, 9);
            this.pitchSwitch.Name = Icons.StringTable2.ReadString(178956);
            this.pitchSwitch.Size = new System.Drawing.Size(68, 20);
            this.pitchSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pitchSwitch.TabIndex = 10;
            this.pitchSwitch.ValueChanged += new System.EventHandler(this.OnShowDistanceChanged);
            // 
            // angleSlider
            // 
            this.angleSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.angleSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.angleSlider.LabelVisible = false;
            this.angleSlider.Location = new System.Drawing.Point(41, 3);
            this.angleSlider.Name = Icons.StringTable2.ReadString(179029);
            this.angleSlider.Size = new System.Drawing.Size(380, 32);
            this.angleSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.angleSlider.TabIndex = 144;
            this.angleSlider.Text = Icons.StringTable2.ReadString(40186);
            this.angleSlider.Value = 70;
            this.angleSlider.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnIntersectionMouseUp);
            // 
            // iconProngMergeTolerance
            // 
            this.iconProngMergeTolerance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconProngMergeTolerance.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(179054))));
            this.iconProngMergeTolerance.Location = new System.Drawing.Point(3, 3);
            this.iconProngMergeTolerance.Name = Icons.StringTable2.ReadString(179117);
            this.iconProngMergeTolerance.Size = new System.Drawing.Size(32, 32);
            this.iconProngMergeTolerance.TabIndex = 145;
            this.iconProngMergeTolerance.TabStop = false;
            // 
            // widthLayout
            // 
            this.widthLayout.BackColor = System.Drawing.Color.Transparent;
            this.widthLayout.ColumnCount = 2;
            this.widthLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.widthLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.widthLayout.Controls.Add(this.iconCapHeight, 0, 3);
            this.widthLayout.Controls.Add(this.countIconPicture, 0, 2);
            this.widthLayout.Controls.Add(this.capHeightInput, 1, 3);
            this.widthLayout.Controls.Add(this.columnNumeric, 1, 0);
            this.widthLayout.Controls.Add(this.iconProngDepth, 0, 1);
            this.widthLayout.Controls.Add(this.depthInput, 1, 1);
            this.widthLayout.Controls.Add(this.prongDiameter, 1, 2);
            this.widthLayout.Controls.Add(this.iconProngHeight, 0, 0);
            this.widthLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widthLayout.Location = new System.Drawing.Point(3, 121);
            this.widthLayout.Name = Icons.StringTable2.ReadString(179168);
            this.widthLayout.RowCount = 5;
            this.widthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.widthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.widthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.widthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.widthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.widthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.widthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.widthLayout.Size = new System.Drawing.Size(849, 149);
            this.widthLayout.TabIndex = 144;
            // 
            // iconCapHeight
            // 
            this.iconCapHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconCapHeight.Image = global::RhinoGold.Properties.Resources.capHeight1;
            this.iconCapHeight.Location = new System.Drawing.Point(3, 118);
            this.iconCapHeight.Name = Icons.StringTable2.ReadString(179205);
            this.iconCapHeight.Size = new System.Drawing.Size(32, 32);
            this.iconCapHeight.TabIndex = 142;
            this.iconCapHeight.TabStop = false;
            // 
            // countIconPicture
            // 
            this.countIconPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.countIconPicture.Image = global::RhinoGold.Properties.Resources.diameter1;
            this.countIconPicture.Location = new System.Drawing.Point(3, 80);
            this.countIconPicture.Name = Icons.StringTable2.ReadString(179256);
            this.countIconPicture.Size = new System.Drawing.Size(32, 32);
            this.countIconPicture.TabIndex = 146;
            this.countIconPicture.TabStop = false;
            // 
            // capHeightInput
            // 
            this.capHeightInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.capHeightInput.DecimalPlaces = 2;
            this.capHeightInput.Enabled = false;
            this.capHeightInput.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.capHeightInput.Location = new System.Drawing.Point(41, 124);
            this.capHeightInput.Name = Icons.StringTable2.ReadString(179305);
            this.capHeightInput.Size = new System.Drawing.Size(805, 20);
            this.capHeightInput.TabIndex = 14;
            this.capHeightInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.capHeightInput.Value = new decimal(new int[] {
            15,
            0,
            0,
            131072});
            this.capHeightInput.ValueChanged += new System.EventHandler(this.OnProngRadiusChanged);
            // 
            // columnNumeric
            // 
            this.columnNumeric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.columnNumeric.DecimalPlaces = 2;
            this.columnNumeric.Enabled = false;
            this.columnNumeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.columnNumeric.Location = new System.Drawing.Point(41, 9);
            this.columnNumeric.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.columnNumeric.Name = Icons.StringTable2.ReadString(179350);
            this.columnNumeric.Size = new System.Drawing.Size(805, 20);
            this.columnNumeric.TabIndex = 4;
            this.columnNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnNumeric.Value = new decimal(new int[] {
            35,
            0,
            0,
            131072});
            this.columnNumeric.ValueChanged += new System.EventHandler(this.OnProngRadiusChanged);
            // 
            // iconProngDepth
            // 
            this.iconProngDepth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconProngDepth.Image = global::RhinoGold.Properties.Resources.heightUnderGirdle;
            this.iconProngDepth.Location = new System.Drawing.Point(3, 41);
            this.iconProngDepth.Name = Icons.StringTable2.ReadString(179389);
            this.iconProngDepth.Size = new System.Drawing.Size(32, 32);
            this.iconProngDepth.TabIndex = 37;
            this.iconProngDepth.TabStop = false;
            // 
            // depthInput
            // 
            this.depthInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.depthInput.DecimalPlaces = 2;
            this.depthInput.Enabled = false;
            this.depthInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.depthInput.Location = new System.Drawing.Point(41, 47);
            this.depthInput.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.depthInput.Name = Icons.StringTable2.ReadString(179456);
            this.depthInput.Size = new System.Drawing.Size(805, 20);
            this.depthInput.TabIndex = 5;
            this.depthInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.depthInput.Value = new decimal(new int[] {
            60,
            0,
            0,
            131072});
            this.depthInput.ValueChanged += new System.EventHandler(this.OnProngRadiusChanged);
            // 
            // prongDiameter
            // 
            this.prongDiameter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.prongDiameter.DecimalPlaces = 2;
            this.prongDiameter.Enabled = false;
            this.prongDiameter.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.prongDiameter.Location = new System.Drawing.Point(41, 86);
            this.prongDiameter.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.prongDiameter.Name = Icons.StringTable2.ReadString(179517);
            this.prongDiameter.Size = new System.Drawing.Size(805, 20);
            this.prongDiameter.TabIndex = 6;
            this.prongDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.prongDiameter.Value = new decimal(new int[] {
            60,
            0,
            0,
            131072});
            this.prongDiameter.ValueChanged += new System.EventHandler(this.OnProngRadiusChanged);
            // 
            // iconProngHeight
            // 
            this.iconProngHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.iconProngHeight.Image = global::RhinoGold.Properties.Resources.height4;
            this.iconProngHeight.Location = new System.Drawing.Point(3, 3);
            this.iconProngHeight.Name = Icons.StringTable2.ReadString(179560);
            this.iconProngHeight.Size = new System.Drawing.Size(32, 32);
            this.iconProngHeight.TabIndex = 145;
            this.iconProngHeight.TabStop = false;
            // 
            // baseCurveSelector
            // 
            this.baseCurveSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.baseCurveSelector.BackColor = System.Drawing.Color.Transparent;
            this.baseCurveSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(179605))));
            this.baseCurveSelector.BailCurve = null;
            this.baseCurveSelector.BaseCurve = null;
            this.baseCurveSelector.ChannelProfile = null;
            this.baseCurveSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.baseCurveSelector.CustomDisplayText = null;
            this.baseCurveSelector.CustomToolTipBottomLeftText = null;
            this.baseCurveSelector.CustomToolTipBottomRightText = null;
            this.baseCurveSelector.CustomToolTipMainText = null;
            this.baseCurveSelector.CustomToolTipTopLeftText = null;
            this.baseCurveSelector.CustomToolTipTopRightText = null;
            this.baseCurveSelector.Enabled = false;
            this.baseCurveSelector.Flash = true;
            this.baseCurveSelector.Flip = false;
            this.baseCurveSelector.GemTemplate = null;
            this.baseCurveSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.baseCurveSelector.HideElements = false;
            this.baseCurveSelector.HideMainButton = false;
            this.baseCurveSelector.ImagePath = null;
            this.baseCurveSelector.IsSelecting = false;
            this.baseCurveSelector.LoadDefaultElement = true;
            this.baseCurveSelector.Location = new System.Drawing.Point(3, 42);
            this.baseCurveSelector.LockElements = false;
            this.baseCurveSelector.Material = null;
            this.baseCurveSelector.Name = Icons.StringTable2.ReadString(179680);
            this.baseCurveSelector.Profile = null;
            this.baseCurveSelector.QuantityInterval = false;
            this.baseCurveSelector.QuantityToSelect = ((uint)(0u));
            this.baseCurveSelector.Required = true;
            this.baseCurveSelector.RhinoMold = false;
            this.baseCurveSelector.SecondRing = null;
            this.baseCurveSelector.ShankCurve = null;
            this.baseCurveSelector.ShowAddButton = false;
            this.baseCurveSelector.ShowFlipButton = false;
            this.baseCurveSelector.ShowTextInViewport = true;
            this.baseCurveSelector.SideCurve = null;
            this.baseCurveSelector.SignetTopCurve = null;
            this.baseCurveSelector.Size = new System.Drawing.Size(849, 73);
            this.baseCurveSelector.SubObjectSelection = false;
            this.baseCurveSelector.TabIndex = 0;
            this.baseCurveSelector.Texture = null;
            this.baseCurveSelector.WorkAsButton = false;
            this.baseCurveSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnProngShapeSelected);
            // 
            // sideLayout
            // 
            this.sideLayout.ColumnCount = 2;
            this.sideLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sideLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sideLayout.Controls.Add(this.prongsSwitch, 1, 0);
            this.sideLayout.Controls.Add(this.downIconPicture, 0, 0);
            this.sideLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideLayout.Location = new System.Drawing.Point(3, 3);
            this.sideLayout.Name = Icons.StringTable2.ReadString(179723);
            this.sideLayout.RowCount = 1;
            this.sideLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sideLayout.Size = new System.Drawing.Size(849, 33);
            this.sideLayout.TabIndex = 148;
            // 
            // prongsSwitch
            // 
            this.prongsSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.prongsSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.prongsSwitch.Location = new System.Drawing.Point(427, 6);
            this.prongsSwitch.Name = Icons.StringTable2.ReadString(179760);
            this.prongsSwitch.Size = new System.Drawing.Size(65, 20);
            this.prongsSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.prongsSwitch.TabIndex = 8;
            this.prongsSwitch.ValueChanged += new System.EventHandler(this.OnProngsSwitchChanged);
            // 
            // downIconPicture
            // 
            this.downIconPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.downIconPicture.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(179811))));
            this.downIconPicture.Location = new System.Drawing.Point(394, 3);
            this.downIconPicture.Name = Icons.StringTable2.ReadString(179870);
            this.downIconPicture.Size = new System.Drawing.Size(27, 27);
            this.downIconPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.downIconPicture.TabIndex = 145;
            this.downIconPicture.TabStop = false;
            // 
            // prongsTab
            // 
            this.prongsTab.AttachedControl = this.advancedTabPanel;
            this.prongsTab.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(179917))));
            this.prongsTab.Name = Icons.StringTable2.ReadString(179956);
            this.prongsTab.Text = Icons.StringTable2.ReadString(120810);
            this.prongsTab.Click += new System.EventHandler(this.OnTabSelected);
            // 
            // elementsTabPanel
            // 
            this.elementsTabPanel.Controls.Add(this.spacingLayout);
            this.elementsTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.elementsTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementsTabPanel.Location = new System.Drawing.Point(0, 41);
            this.elementsTabPanel.Name = Icons.StringTable2.ReadString(179983);
            this.elementsTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.elementsTabPanel.Size = new System.Drawing.Size(857, 496);
            this.elementsTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.elementsTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.elementsTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.elementsTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.elementsTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.elementsTabPanel.Style.GradientAngle = 90;
            this.elementsTabPanel.TabIndex = 11;
            this.elementsTabPanel.TabItem = this.cutterTab;
            // 
            // spacingLayout
            // 
            this.spacingLayout.BackColor = System.Drawing.Color.Transparent;
            this.spacingLayout.ColumnCount = 2;
            this.spacingLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.spacingLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.spacingLayout.Controls.Add(this.channelDistanceLateral, 1, 4);
            this.spacingLayout.Controls.Add(this.channelDepth, 1, 3);
            this.spacingLayout.Controls.Add(this.channelDistanceFinal, 1, 2);
            this.spacingLayout.Controls.Add(this.iconCutterSideMargin, 0, 4);
            this.spacingLayout.Controls.Add(this.heightIconPicture, 0, 1);
            this.spacingLayout.Controls.Add(this.angleIconPicture, 0, 3);
            this.spacingLayout.Controls.Add(this.channelDistanceInitial, 1, 1);
            this.spacingLayout.Controls.Add(this.channelCutterSwitch, 1, 0);
            this.spacingLayout.Controls.Add(this.iconEnableCutter, 0, 0);
            this.spacingLayout.Controls.Add(this.bottomIconPicture, 0, 2);
            this.spacingLayout.Controls.Add(this.iconGemCutter, 0, 5);
            this.spacingLayout.Controls.Add(this.channelGemCuttersSwitch, 1, 5);
            this.spacingLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spacingLayout.Location = new System.Drawing.Point(1, 1);
            this.spacingLayout.Name = Icons.StringTable2.ReadString(180002);
            this.spacingLayout.RowCount = 7;
            this.spacingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.spacingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.spacingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.spacingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.spacingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.spacingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.spacingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.spacingLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.spacingLayout.Size = new System.Drawing.Size(855, 494);
            this.spacingLayout.TabIndex = 1;
            // 
            // channelDistanceLateral
            // 
            this.channelDistanceLateral.DecimalPlaces = 2;
            this.channelDistanceLateral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelDistanceLateral.Enabled = false;
            this.channelDistanceLateral.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.channelDistanceLateral.Location = new System.Drawing.Point(91, 162);
            this.channelDistanceLateral.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.channelDistanceLateral.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.channelDistanceLateral.Name = Icons.StringTable2.ReadString(180039);
            this.channelDistanceLateral.Size = new System.Drawing.Size(761, 20);
            this.channelDistanceLateral.TabIndex = 7;
            this.channelDistanceLateral.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.channelDistanceLateral.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.channelDistanceLateral.ValueChanged += new System.EventHandler(this.OnChannelCutterChanged);
            // 
            // channelDepth
            // 
            this.channelDepth.DecimalPlaces = 2;
            this.channelDepth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelDepth.Enabled = false;
            this.channelDepth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.channelDepth.Location = new System.Drawing.Point(91, 124);
            this.channelDepth.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.channelDepth.Name = Icons.StringTable2.ReadString(180096);
            this.channelDepth.Size = new System.Drawing.Size(761, 20);
            this.channelDepth.TabIndex = 5;
            this.channelDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.channelDepth.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.channelDepth.ValueChanged += new System.EventHandler(this.OnChannelCutterChanged);
            // 
            // channelDistanceFinal
            // 
            this.channelDistanceFinal.DecimalPlaces = 2;
            this.channelDistanceFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelDistanceFinal.Enabled = false;
            this.channelDistanceFinal.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.channelDistanceFinal.Location = new System.Drawing.Point(91, 86);
            this.channelDistanceFinal.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.channelDistanceFinal.Name = Icons.StringTable2.ReadString(180133);
            this.channelDistanceFinal.Size = new System.Drawing.Size(761, 20);
            this.channelDistanceFinal.TabIndex = 4;
            this.channelDistanceFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.channelDistanceFinal.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.channelDistanceFinal.ValueChanged += new System.EventHandler(this.OnChannelCutterChanged);
            // 
            // iconCutterSideMargin
            // 
            this.iconCutterSideMargin.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.iconCutterSideMargin.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(180182))));
            this.iconCutterSideMargin.Location = new System.Drawing.Point(53, 155);
            this.iconCutterSideMargin.Name = Icons.StringTable2.ReadString(180257);
            this.iconCutterSideMargin.Size = new System.Drawing.Size(32, 32);
            this.iconCutterSideMargin.TabIndex = 6;
            this.iconCutterSideMargin.TabStop = false;
            // 
            // heightIconPicture
            // 
            this.heightIconPicture.Dock = System.Windows.Forms.DockStyle.Right;
            this.heightIconPicture.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(180320))));
            this.heightIconPicture.Location = new System.Drawing.Point(53, 41);
            this.heightIconPicture.Name = Icons.StringTable2.ReadString(180399);
            this.heightIconPicture.Size = new System.Drawing.Size(32, 32);
            this.heightIconPicture.TabIndex = 0;
            this.heightIconPicture.TabStop = false;
            // 
            // angleIconPicture
            // 
            this.angleIconPicture.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.angleIconPicture.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(180466))));
            this.angleIconPicture.Location = new System.Drawing.Point(53, 117);
            this.angleIconPicture.Name = Icons.StringTable2.ReadString(180521);
            this.angleIconPicture.Size = new System.Drawing.Size(32, 32);
            this.angleIconPicture.TabIndex = 2;
            this.angleIconPicture.TabStop = false;
            // 
            // channelDistanceInitial
            // 
            this.channelDistanceInitial.DecimalPlaces = 2;
            this.channelDistanceInitial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.channelDistanceInitial.Enabled = false;
            this.channelDistanceInitial.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.channelDistanceInitial.Location = new System.Drawing.Point(91, 48);
            this.channelDistanceInitial.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.channelDistanceInitial.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.channelDistanceInitial.Name = Icons.StringTable2.ReadString(180564);
            this.channelDistanceInitial.Size = new System.Drawing.Size(761, 20);
            this.channelDistanceInitial.TabIndex = 3;
            this.channelDistanceInitial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.channelDistanceInitial.Value = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.channelDistanceInitial.ValueChanged += new System.EventHandler(this.OnChannelCutterChanged);
            // 
            // channelCutterSwitch
            // 
            this.channelCutterSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.channelCutterSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.channelCutterSwitch.Location = new System.Drawing.Point(91, 9);
            this.channelCutterSwitch.Name = Icons.StringTable2.ReadString(180617);
            this.channelCutterSwitch.Size = new System.Drawing.Size(72, 20);
            this.channelCutterSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.channelCutterSwitch.TabIndex = 8;
            this.channelCutterSwitch.ValueChanged += new System.EventHandler(this.OnChannelSwitchChanged);
            // 
            // iconEnableCutter
            // 
            this.iconEnableCutter.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.iconEnableCutter.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(180668))));
            this.iconEnableCutter.Location = new System.Drawing.Point(53, 3);
            this.iconEnableCutter.Name = Icons.StringTable2.ReadString(180727);
            this.iconEnableCutter.Size = new System.Drawing.Size(32, 32);
            this.iconEnableCutter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.iconEnableCutter.TabIndex = 10;
            this.iconEnableCutter.TabStop = false;
            // 
            // bottomIconPicture
            // 
            this.bottomIconPicture.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bottomIconPicture.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(180774))));
            this.bottomIconPicture.Location = new System.Drawing.Point(53, 79);
            this.bottomIconPicture.Name = Icons.StringTable2.ReadString(180849);
            this.bottomIconPicture.Size = new System.Drawing.Size(32, 32);
            this.bottomIconPicture.TabIndex = 12;
            this.bottomIconPicture.TabStop = false;
            // 
            // iconGemCutter
            // 
            this.iconGemCutter.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.iconGemCutter.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(180912))));
            this.iconGemCutter.Location = new System.Drawing.Point(53, 193);
            this.iconGemCutter.Name = Icons.StringTable2.ReadString(180989);
            this.iconGemCutter.Size = new System.Drawing.Size(32, 32);
            this.iconGemCutter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.iconGemCutter.TabIndex = 13;
            this.iconGemCutter.TabStop = false;
            // 
            // channelGemCuttersSwitch
            // 
            this.channelGemCuttersSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.channelGemCuttersSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.channelGemCuttersSwitch.Location = new System.Drawing.Point(91, 198);
            this.channelGemCuttersSwitch.Name = Icons.StringTable2.ReadString(181054);
            this.channelGemCuttersSwitch.Size = new System.Drawing.Size(72, 22);
            this.channelGemCuttersSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.channelGemCuttersSwitch.TabIndex = 14;
            // 
            // cutterTab
            // 
            this.cutterTab.AttachedControl = this.elementsTabPanel;
            this.cutterTab.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(181125))));
            this.cutterTab.Name = Icons.StringTable2.ReadString(181164);
            this.cutterTab.Text = "";
            this.cutterTab.Click += new System.EventHandler(this.OnTabSelected);
            // 
            // regionPanel
            // 
            this.regionPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.regionPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.regionPanel.Controls.Add(this.ringSelector);
            this.regionPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.regionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.regionPanel.Location = new System.Drawing.Point(3, 3);
            this.regionPanel.Name = Icons.StringTable2.ReadString(181191);
            this.regionPanel.Padding = new System.Windows.Forms.Padding(3);
            this.regionPanel.Size = new System.Drawing.Size(857, 123);
            // 
            // 
            // 
            this.regionPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.regionPanel.Style.BackColorGradientAngle = 90;
            this.regionPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.regionPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.regionPanel.Style.BorderBottomWidth = 1;
            this.regionPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.regionPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.regionPanel.Style.BorderLeftWidth = 1;
            this.regionPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.regionPanel.Style.BorderRightWidth = 1;
            this.regionPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.regionPanel.Style.BorderTopWidth = 1;
            this.regionPanel.Style.CornerDiameter = 4;
            this.regionPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.regionPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.regionPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.regionPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.regionPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.regionPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.regionPanel.TabIndex = 192;
            this.regionPanel.Text = Icons.StringTable2.ReadString(6449);
            // 
            // mainPanel
            // 
            this.mainPanel.AutoScroll = true;
            this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.mainPanel.Controls.Add(this.mainTabControl);
            this.mainPanel.Controls.Add(this.regionPanel);
            this.mainPanel.Controls.Add(this.rootLayout);
            this.mainPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainPanel.Location = new System.Drawing.Point(5, 5);
            this.mainPanel.Name = Icons.StringTable2.ReadString(4068);
            this.mainPanel.Padding = new System.Windows.Forms.Padding(3);
            this.mainPanel.Size = new System.Drawing.Size(863, 674);
            this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.mainPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.mainPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.mainPanel.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.mainPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainPanel.Style.GradientAngle = 90;
            this.mainPanel.TabIndex = 0;
            this.mainPanel.Text = Icons.StringTable2.ReadString(4068);
            // 
            // gemsTab2
            // 
            this.gemsTab2.Image = global::RhinoGold.Properties.Resources.advanced_elements_tab;
            this.gemsTab2.Name = Icons.StringTable2.ReadString(120968);
            this.gemsTab2.Text = "";
            // 
            // ShankUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = Icons.StringTable2.ReadString(181240);
            this.Size = new System.Drawing.Size(873, 851);
            this.Load += new System.EventHandler(this.HandleControlLoad);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            this.Table.ResumeLayout(false);
            this.materialLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comfortInput)).EndInit();
            this.contentPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconComfort)).EndInit();
            this.profilesLayout.ResumeLayout(false);
            this.sizeLayout.ResumeLayout(false);
            this.offsetLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.thicknessNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightTopInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconHeightTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headPreviewPicture)).EndInit();
            this.prongLayout.ResumeLayout(false);
            this.pathLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconWidthSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconHeightSide)).EndInit();
            this.profileLayout.ResumeLayout(false);
            this.cutterLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.heightNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandPreviewPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemPreviewPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depthNumeric)).EndInit();
            this.shapeLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconShankAngle)).EndInit();
            this.heightLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.curveIconPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.presetTabPanel.ResumeLayout(false);
            this.advancedTabPanel2.ResumeLayout(false);
            this.clearanceLayout.ResumeLayout(false);
            this.clearanceLayout.PerformLayout();
            this.pitchLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GemMoveInNormalDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frontIconPicture)).EndInit();
            this.tiltLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GemDistanceBetween)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backIconPicture)).EndInit();
            this.scaleLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconEnableGems)).EndInit();
            this.lipLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GemDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconGemsInitialDistance)).EndInit();
            this.advancedTabPanel.ResumeLayout(false);
            this.angleLayout.ResumeLayout(false);
            this.depthLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconProngsDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconProngMergeTolerance)).EndInit();
            this.widthLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconCapHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countIconPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.capHeightInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconProngDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depthInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prongDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconProngHeight)).EndInit();
            this.sideLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.downIconPicture)).EndInit();
            this.elementsTabPanel.ResumeLayout(false);
            this.spacingLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.channelDistanceLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelDistanceFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconCutterSideMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightIconPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleIconPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.channelDistanceInitial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconEnableCutter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomIconPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconGemCutter)).EndInit();
            this.regionPanel.ResumeLayout(false);
            this.regionPanel.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

#pragma warning restore 1591
