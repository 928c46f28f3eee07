namespace RhinoGold.Comandos.Jewellery.Cluster
{
    public partial class UserControlCluster : RhinoGold.UI.Controls.RhinoGoldPresetsUserControl
    {
        #region Windows.Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlCluster));
            this.clusterMaterialSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.gemSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.advancedTabControl = new DevComponents.DotNetBar.TabControl();
            this.advancedTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.ringsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.gemSizeInput = new System.Windows.Forms.NumericUpDown();
            this.distanceBetweenGemsInput = new System.Windows.Forms.NumericUpDown();
            this.inclinationInput = new System.Windows.Forms.NumericUpDown();
            this.heightInput = new System.Windows.Forms.NumericUpDown();
            this.distanceInput = new System.Windows.Forms.NumericUpDown();
            this.gemSizeIcon = new System.Windows.Forms.PictureBox();
            this.gemRotationIcon = new System.Windows.Forms.PictureBox();
            this.gemHeightIcon = new System.Windows.Forms.PictureBox();
            this.distanceIcon = new System.Windows.Forms.PictureBox();
            this.gemSpacingIcon = new System.Windows.Forms.PictureBox();
            this.gemCountLabel = new System.Windows.Forms.Label();
            this.gemsNumberIcon = new System.Windows.Forms.PictureBox();
            this.totalWeightLabel = new System.Windows.Forms.Label();
            this.totalWeightIcon = new System.Windows.Forms.PictureBox();
            this.gemsTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.mainRingTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.headRingProperties = new RhinoGold.IXVANOR.Controls.HeadRings.UserControlHeadRingProperties();
            this.mainRingTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.internalProngTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.internalProngControl = new RhinoGold.IXVANOR.Controls.Prongs.UserControlProng();
            this.internalProngTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.ringsTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.profileLayout = new System.Windows.Forms.TableLayoutPanel();
            this.gemsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.gemCountInput = new System.Windows.Forms.NumericUpDown();
            this.positionInput = new System.Windows.Forms.NumericUpDown();
            this.profileOrientationInput = new System.Windows.Forms.NumericUpDown();
            this.railDiameterInput = new System.Windows.Forms.NumericUpDown();
            this.yProfileSizeInput = new System.Windows.Forms.NumericUpDown();
            this.xProfileSizeInput = new System.Windows.Forms.NumericUpDown();
            this.ringsNumberIcon = new System.Windows.Forms.PictureBox();
            this.girdleDistanceIcon = new System.Windows.Forms.PictureBox();
            this.diameterIcon = new System.Windows.Forms.PictureBox();
            this.widthIcon = new System.Windows.Forms.PictureBox();
            this.profileHeightIcon = new System.Windows.Forms.PictureBox();
            this.rotationIcon = new System.Windows.Forms.PictureBox();
            this.shapeSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.ringsTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.gemsTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.externalProngControl = new RhinoGold.IXVANOR.Controls.Prongs.UserControlProng();
            this.externalProngTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.gemMaterialSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.prongsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.headLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlPanelAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advancedTabControl)).BeginInit();
            this.advancedTabControl.SuspendLayout();
            this.advancedTabPanel.SuspendLayout();
            this.ringsLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemSizeInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceBetweenGemsInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inclinationInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemSizeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemRotationIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemHeightIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemSpacingIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemsNumberIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalWeightIcon)).BeginInit();
            this.mainRingTabPanel.SuspendLayout();
            this.internalProngTabPanel.SuspendLayout();
            this.ringsTabPanel.SuspendLayout();
            this.profileLayout.SuspendLayout();
            this.gemsLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemCountInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileOrientationInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.railDiameterInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yProfileSizeInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xProfileSizeInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ringsNumberIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.girdleDistanceIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diameterIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileHeightIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rotationIcon)).BeginInit();
            this.gemsTabPanel.SuspendLayout();
            this.prongsLayout.SuspendLayout();
            this.headLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 812);
            this.panel2.Size = new System.Drawing.Size(1072, 39);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelElements.Size = new System.Drawing.Size(1072, 791);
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
            this.tabControlPanelAdvanced.Controls.Add(this.prongsLayout);
            this.tabControlPanelAdvanced.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(1072, 791);
            this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelAdvanced.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelPresets.Size = new System.Drawing.Size(1072, 791);
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelPresets.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // clusterMaterialSelector
            // 
            this.clusterMaterialSelector.BackColor = System.Drawing.Color.Transparent;
            this.clusterMaterialSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gemMaterialSelectGeometry.BackgroundImage")));
            this.clusterMaterialSelector.BailCurve = null;
            this.clusterMaterialSelector.BaseCurve = null;
            this.clusterMaterialSelector.ChannelProfile = null;
            this.clusterMaterialSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.clusterMaterialSelector.CustomDisplayText = null;
            this.clusterMaterialSelector.CustomToolTipBottomLeftText = null;
            this.clusterMaterialSelector.CustomToolTipBottomRightText = null;
            this.clusterMaterialSelector.CustomToolTipMainText = null;
            this.clusterMaterialSelector.CustomToolTipTopLeftText = null;
            this.clusterMaterialSelector.CustomToolTipTopRightText = null;
            this.clusterMaterialSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clusterMaterialSelector.Flash = true;
            this.clusterMaterialSelector.Flip = false;
            this.clusterMaterialSelector.GemTemplate = null;
            this.clusterMaterialSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            this.clusterMaterialSelector.HideElements = false;
            this.clusterMaterialSelector.HideMainButton = false;
            this.clusterMaterialSelector.ImagePath = null;
            this.clusterMaterialSelector.IsSelecting = false;
            this.clusterMaterialSelector.LoadDefaultElement = true;
            this.clusterMaterialSelector.Location = new System.Drawing.Point(359, 4);
            this.clusterMaterialSelector.LockElements = false;
            this.clusterMaterialSelector.Margin = new System.Windows.Forms.Padding(4);
            this.clusterMaterialSelector.Material = null;
            this.clusterMaterialSelector.Name = "gemMaterialSelectGeometry";
            this.clusterMaterialSelector.Profile = null;
            this.clusterMaterialSelector.QuantityInterval = false;
            this.clusterMaterialSelector.QuantityToSelect = ((uint)(0u));
            this.clusterMaterialSelector.Required = true;
            this.clusterMaterialSelector.RhinoMold = false;
            this.clusterMaterialSelector.SecondRing = null;
            this.clusterMaterialSelector.ShankCurve = null;
            this.clusterMaterialSelector.ShowAddButton = false;
            this.clusterMaterialSelector.ShowFlipButton = false;
            this.clusterMaterialSelector.ShowTextInViewport = true;
            this.clusterMaterialSelector.SideCurve = null;
            this.clusterMaterialSelector.SignetTopCurve = null;
            this.clusterMaterialSelector.Size = new System.Drawing.Size(347, 75);
            this.clusterMaterialSelector.SubObjectSelection = false;
            this.clusterMaterialSelector.TabIndex = 16;
            this.clusterMaterialSelector.Texture = null;
            this.clusterMaterialSelector.WorkAsButton = false;
            this.clusterMaterialSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnRedrawRequested);
            // 
            // gemSelector
            // 
            this.gemSelector.BackColor = System.Drawing.Color.Transparent;
            this.gemSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("metalMaterialSelectGeometry.BackgroundImage")));
            this.gemSelector.BailCurve = null;
            this.gemSelector.BaseCurve = null;
            this.gemSelector.ChannelProfile = null;
            this.gemSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.gemSelector.CustomDisplayText = null;
            this.gemSelector.CustomToolTipBottomLeftText = null;
            this.gemSelector.CustomToolTipBottomRightText = null;
            this.gemSelector.CustomToolTipMainText = null;
            this.gemSelector.CustomToolTipTopLeftText = null;
            this.gemSelector.CustomToolTipTopRightText = null;
            this.gemSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemSelector.Flash = true;
            this.gemSelector.Flip = false;
            this.gemSelector.GemTemplate = null;
            this.gemSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.GemAndCabochon;
            this.gemSelector.HideElements = false;
            this.gemSelector.HideMainButton = false;
            this.gemSelector.ImagePath = null;
            this.gemSelector.IsSelecting = false;
            this.gemSelector.LoadDefaultElement = true;
            this.gemSelector.Location = new System.Drawing.Point(4, 4);
            this.gemSelector.LockElements = false;
            this.gemSelector.Margin = new System.Windows.Forms.Padding(4);
            this.gemSelector.Material = null;
            this.gemSelector.Name = "metalMaterialSelectGeometry";
            this.gemSelector.Profile = null;
            this.gemSelector.QuantityInterval = false;
            this.gemSelector.QuantityToSelect = ((uint)(0u));
            this.gemSelector.Required = true;
            this.gemSelector.RhinoMold = false;
            this.gemSelector.SecondRing = null;
            this.gemSelector.ShankCurve = null;
            this.gemSelector.ShowAddButton = false;
            this.gemSelector.ShowFlipButton = false;
            this.gemSelector.ShowTextInViewport = true;
            this.gemSelector.SideCurve = null;
            this.gemSelector.SignetTopCurve = null;
            this.gemSelector.Size = new System.Drawing.Size(347, 75);
            this.gemSelector.SubObjectSelection = false;
            this.gemSelector.TabIndex = 15;
            this.gemSelector.Texture = null;
            this.gemSelector.WorkAsButton = false;
            this.gemSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.UpdateFromSelection);
            this.gemSelector.StartSelecting += new System.EventHandler(this.DeleteCluster);
            // 
            // advancedTabControl
            // 
            this.advancedTabControl.BackColor = System.Drawing.Color.Transparent;
            this.advancedTabControl.CanReorderTabs = true;
            this.advancedTabControl.Controls.Add(this.advancedTabPanel);
            this.advancedTabControl.Controls.Add(this.mainRingTabPanel);
            this.advancedTabControl.Controls.Add(this.internalProngTabPanel);
            this.advancedTabControl.Controls.Add(this.ringsTabPanel);
            this.advancedTabControl.Controls.Add(this.gemsTabPanel);
            this.advancedTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedTabControl.FixedTabSize = new System.Drawing.Size(38, 32);
            this.advancedTabControl.Location = new System.Drawing.Point(2, 93);
            this.advancedTabControl.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.advancedTabControl.Name = "advancedTabControl";
            this.advancedTabControl.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.advancedTabControl.SelectedTabIndex = 0;
            this.advancedTabControl.Size = new System.Drawing.Size(1068, 470);
            this.advancedTabControl.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.advancedTabControl.TabIndex = 14;
            this.advancedTabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.advancedTabControl.Tabs.Add(this.gemsTab);
            this.advancedTabControl.Tabs.Add(this.ringsTab);
            this.advancedTabControl.Tabs.Add(this.internalProngTab);
            this.advancedTabControl.Tabs.Add(this.externalProngTab);
            this.advancedTabControl.Tabs.Add(this.mainRingTab);
            this.advancedTabControl.Text = "advancedTabControl";
            // 
            // advancedTabPanel
            // 
            this.advancedTabPanel.Controls.Add(this.ringsLayout);
            this.advancedTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.advancedTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedTabPanel.Location = new System.Drawing.Point(0, 35);
            this.advancedTabPanel.Margin = new System.Windows.Forms.Padding(2);
            this.advancedTabPanel.Name = "stylesTabControlPanel";
            this.advancedTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.advancedTabPanel.Size = new System.Drawing.Size(1068, 435);
            this.advancedTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.advancedTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.advancedTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.advancedTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.advancedTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.advancedTabPanel.Style.GradientAngle = 90;
            this.advancedTabPanel.TabIndex = 1;
            this.advancedTabPanel.TabItem = this.gemsTab;
            // 
            // ringsLayout
            // 
            this.ringsLayout.BackColor = System.Drawing.Color.Transparent;
            this.ringsLayout.ColumnCount = 2;
            this.ringsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.ringsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ringsLayout.Controls.Add(this.gemSizeInput, 1, 0);
            this.ringsLayout.Controls.Add(this.distanceBetweenGemsInput, 1, 4);
            this.ringsLayout.Controls.Add(this.inclinationInput, 1, 1);
            this.ringsLayout.Controls.Add(this.heightInput, 1, 2);
            this.ringsLayout.Controls.Add(this.distanceInput, 1, 3);
            this.ringsLayout.Controls.Add(this.gemSizeIcon, 0, 0);
            this.ringsLayout.Controls.Add(this.gemRotationIcon, 0, 1);
            this.ringsLayout.Controls.Add(this.gemHeightIcon, 0, 2);
            this.ringsLayout.Controls.Add(this.distanceIcon, 0, 3);
            this.ringsLayout.Controls.Add(this.gemSpacingIcon, 0, 4);
            this.ringsLayout.Controls.Add(this.gemCountLabel, 1, 5);
            this.ringsLayout.Controls.Add(this.gemsNumberIcon, 0, 5);
            this.ringsLayout.Controls.Add(this.totalWeightLabel, 1, 6);
            this.ringsLayout.Controls.Add(this.totalWeightIcon, 0, 6);
            this.ringsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ringsLayout.Location = new System.Drawing.Point(1, 1);
            this.ringsLayout.Name = "tableLayoutPanel1";
            this.ringsLayout.RowCount = 8;
            this.ringsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.ringsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.ringsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.ringsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.ringsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.ringsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.ringsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.ringsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.ringsLayout.Size = new System.Drawing.Size(1066, 433);
            this.ringsLayout.TabIndex = 11;
            // 
            // gemSizeInput
            // 
            this.gemSizeInput.DecimalPlaces = 2;
            this.gemSizeInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemSizeInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gemSizeInput.Location = new System.Drawing.Point(40, 10);
            this.gemSizeInput.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.gemSizeInput.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.gemSizeInput.Name = "rowHeightNumericUpDown";
            this.gemSizeInput.Size = new System.Drawing.Size(1024, 20);
            this.gemSizeInput.TabIndex = 1;
            this.gemSizeInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gemSizeInput.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.gemSizeInput.ValueChanged += new System.EventHandler(this.OnGemParametersChanged);
            // 
            // distanceBetweenGemsInput
            // 
            this.distanceBetweenGemsInput.DecimalPlaces = 2;
            this.distanceBetweenGemsInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.distanceBetweenGemsInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.distanceBetweenGemsInput.Location = new System.Drawing.Point(40, 154);
            this.distanceBetweenGemsInput.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.distanceBetweenGemsInput.Name = "crossingLengthNumericUpDown";
            this.distanceBetweenGemsInput.Size = new System.Drawing.Size(1024, 20);
            this.distanceBetweenGemsInput.TabIndex = 10;
            this.distanceBetweenGemsInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.distanceBetweenGemsInput.ValueChanged += new System.EventHandler(this.OnGemParametersChanged);
            // 
            // inclinationInput
            // 
            this.inclinationInput.DecimalPlaces = 1;
            this.inclinationInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inclinationInput.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.inclinationInput.Location = new System.Drawing.Point(40, 46);
            this.inclinationInput.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.inclinationInput.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.inclinationInput.Name = "widthNumericUpDown";
            this.inclinationInput.Size = new System.Drawing.Size(1024, 20);
            this.inclinationInput.TabIndex = 3;
            this.inclinationInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.inclinationInput.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.inclinationInput.ValueChanged += new System.EventHandler(this.OnGemParametersChanged);
            // 
            // heightInput
            // 
            this.heightInput.DecimalPlaces = 2;
            this.heightInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.heightInput.Location = new System.Drawing.Point(40, 82);
            this.heightInput.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.heightInput.Name = "alignWithRailNumericUpDown";
            this.heightInput.Size = new System.Drawing.Size(1024, 20);
            this.heightInput.TabIndex = 5;
            this.heightInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.heightInput.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.heightInput.ValueChanged += new System.EventHandler(this.OnGemParametersChanged);
            // 
            // distanceInput
            // 
            this.distanceInput.DecimalPlaces = 2;
            this.distanceInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.distanceInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.distanceInput.Location = new System.Drawing.Point(40, 118);
            this.distanceInput.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.distanceInput.Name = "firstRowAlignmentOffsetNumericUpDown";
            this.distanceInput.Size = new System.Drawing.Size(1024, 20);
            this.distanceInput.TabIndex = 7;
            this.distanceInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.distanceInput.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.distanceInput.ValueChanged += new System.EventHandler(this.OnGemParametersChanged);
            // 
            // gemSizeIcon
            // 
            this.gemSizeIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemSizeIcon.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
            this.gemSizeIcon.Location = new System.Drawing.Point(3, 3);
            this.gemSizeIcon.Name = "label1";
            this.gemSizeIcon.Size = new System.Drawing.Size(32, 30);
            this.gemSizeIcon.TabIndex = 11;
            this.gemSizeIcon.TabStop = false;
            // 
            // gemRotationIcon
            // 
            this.gemRotationIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemRotationIcon.Image = ((System.Drawing.Image)(resources.GetObject("PicCrossingLength.Image")));
            this.gemRotationIcon.Location = new System.Drawing.Point(3, 39);
            this.gemRotationIcon.Name = "PicCrossingLength";
            this.gemRotationIcon.Size = new System.Drawing.Size(32, 30);
            this.gemRotationIcon.TabIndex = 13;
            this.gemRotationIcon.TabStop = false;
            // 
            // gemHeightIcon
            // 
            this.gemHeightIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemHeightIcon.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
            this.gemHeightIcon.Location = new System.Drawing.Point(3, 75);
            this.gemHeightIcon.Name = "label3";
            this.gemHeightIcon.Size = new System.Drawing.Size(32, 30);
            this.gemHeightIcon.TabIndex = 12;
            this.gemHeightIcon.TabStop = false;
            // 
            // distanceIcon
            // 
            this.distanceIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.distanceIcon.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
            this.distanceIcon.Location = new System.Drawing.Point(3, 111);
            this.distanceIcon.Name = "label4";
            this.distanceIcon.Size = new System.Drawing.Size(32, 30);
            this.distanceIcon.TabIndex = 14;
            this.distanceIcon.TabStop = false;
            // 
            // gemSpacingIcon
            // 
            this.gemSpacingIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemSpacingIcon.Image = ((System.Drawing.Image)(resources.GetObject("label9.Image")));
            this.gemSpacingIcon.Location = new System.Drawing.Point(3, 147);
            this.gemSpacingIcon.Name = "label9";
            this.gemSpacingIcon.Size = new System.Drawing.Size(32, 30);
            this.gemSpacingIcon.TabIndex = 15;
            this.gemSpacingIcon.TabStop = false;
            // 
            // gemCountLabel
            // 
            this.gemCountLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gemCountLabel.AutoSize = true;
            this.gemCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gemCountLabel.Location = new System.Drawing.Point(544, 190);
            this.gemCountLabel.Name = "label2";
            this.gemCountLabel.Size = new System.Drawing.Size(15, 16);
            this.gemCountLabel.TabIndex = 17;
            this.gemCountLabel.Text = "X";
            // 
            // gemsNumberIcon
            // 
            this.gemsNumberIcon.BackColor = System.Drawing.Color.Transparent;
            this.gemsNumberIcon.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
            this.gemsNumberIcon.Location = new System.Drawing.Point(3, 183);
            this.gemsNumberIcon.Name = "label5";
            this.gemsNumberIcon.Size = new System.Drawing.Size(32, 30);
            this.gemsNumberIcon.TabIndex = 161;
            this.gemsNumberIcon.TabStop = false;
            // 
            // totalWeightLabel
            // 
            this.totalWeightLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.totalWeightLabel.AutoSize = true;
            this.totalWeightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalWeightLabel.Location = new System.Drawing.Point(544, 226);
            this.totalWeightLabel.Name = "label8";
            this.totalWeightLabel.Size = new System.Drawing.Size(15, 16);
            this.totalWeightLabel.TabIndex = 162;
            this.totalWeightLabel.Text = "X";
            // 
            // totalWeightIcon
            // 
            this.totalWeightIcon.BackColor = System.Drawing.Color.Transparent;
            this.totalWeightIcon.Image = ((System.Drawing.Image)(resources.GetObject("label7.Image")));
            this.totalWeightIcon.Location = new System.Drawing.Point(3, 219);
            this.totalWeightIcon.Name = "label7";
            this.totalWeightIcon.Size = new System.Drawing.Size(32, 30);
            this.totalWeightIcon.TabIndex = 161;
            this.totalWeightIcon.TabStop = false;
            // 
            // gemsTab
            // 
            this.gemsTab.AttachedControl = this.advancedTabPanel;
            this.gemsTab.Image = ((System.Drawing.Image)(resources.GetObject("stylesTabItem.Image")));
            this.gemsTab.Name = "stylesTabItem";
            this.gemsTab.Text = "";
            // 
            // mainRingTabPanel
            // 
            this.mainRingTabPanel.Controls.Add(this.headRingProperties);
            this.mainRingTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.mainRingTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainRingTabPanel.Location = new System.Drawing.Point(0, 35);
            this.mainRingTabPanel.Margin = new System.Windows.Forms.Padding(2);
            this.mainRingTabPanel.Name = "advancedTabControlPanel";
            this.mainRingTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.mainRingTabPanel.Size = new System.Drawing.Size(1068, 435);
            this.mainRingTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.mainRingTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.mainRingTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.mainRingTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.mainRingTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.mainRingTabPanel.Style.GradientAngle = 90;
            this.mainRingTabPanel.TabIndex = 3;
            this.mainRingTabPanel.TabItem = this.mainRingTab;
            // 
            // headRingProperties
            // 
            this.headRingProperties.BackColor = System.Drawing.Color.Transparent;
            this.headRingProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headRingProperties.Location = new System.Drawing.Point(1, 1);
            this.headRingProperties.Margin = new System.Windows.Forms.Padding(4);
            this.headRingProperties.Name = "headRingProperties";
            this.headRingProperties.Size = new System.Drawing.Size(1066, 433);
            this.headRingProperties.TabIndex = 1;
            // 
            // mainRingTab
            // 
            this.mainRingTab.AttachedControl = this.mainRingTabPanel;
            this.mainRingTab.Image = ((System.Drawing.Image)(resources.GetObject("advancedTabItem.Image")));
            this.mainRingTab.Name = "advancedTabItem";
            this.mainRingTab.Text = "";
            // 
            // internalProngTabPanel
            // 
            this.internalProngTabPanel.Controls.Add(this.internalProngControl);
            this.internalProngTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.internalProngTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.internalProngTabPanel.Location = new System.Drawing.Point(0, 35);
            this.internalProngTabPanel.Margin = new System.Windows.Forms.Padding(2);
            this.internalProngTabPanel.Name = "prongsTabControlPanel";
            this.internalProngTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.internalProngTabPanel.Size = new System.Drawing.Size(1068, 435);
            this.internalProngTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.internalProngTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.internalProngTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.internalProngTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.internalProngTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.internalProngTabPanel.Style.GradientAngle = 90;
            this.internalProngTabPanel.TabIndex = 2;
            this.internalProngTabPanel.TabItem = this.internalProngTab;
            // 
            // internalProngControl
            // 
            this.internalProngControl.BackColor = System.Drawing.Color.Transparent;
            this.internalProngControl.BottomDiameter = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            this.internalProngControl.CapHeight = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.internalProngControl.DepthBelowGem = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.internalProngControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.internalProngControl.GemInside = 5;
            this.internalProngControl.Location = new System.Drawing.Point(1, 1);
            this.internalProngControl.Margin = new System.Windows.Forms.Padding(4);
            this.internalProngControl.MidDiameter = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            this.internalProngControl.Name = "userControlProng1";
            this.internalProngControl.ProngsNumber = 4;
            this.internalProngControl.ProngsNumberType = RhinoGold.IXVANOR.Controls.Prongs.UserControlProng.ProngsType.Three;
            this.internalProngControl.ProngTotalHeight = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.internalProngControl.Size = new System.Drawing.Size(1066, 433);
            this.internalProngControl.SmoothCap = false;
            this.internalProngControl.TabIndex = 0;
            this.internalProngControl.TopDiameter = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            this.internalProngControl.OnProngParametersChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.Prongs.ProngsEventArgs>(this.OnInternalProngsChanged);
            // 
            // internalProngTab
            // 
            this.internalProngTab.AttachedControl = this.internalProngTabPanel;
            this.internalProngTab.Image = ((System.Drawing.Image)(resources.GetObject("prongsTabItem.Image")));
            this.internalProngTab.Name = "prongsTabItem";
            this.internalProngTab.Text = "";
            // 
            // ringsTabPanel
            // 
            this.ringsTabPanel.Controls.Add(this.profileLayout);
            this.ringsTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.ringsTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ringsTabPanel.Location = new System.Drawing.Point(0, 35);
            this.ringsTabPanel.Margin = new System.Windows.Forms.Padding(2);
            this.ringsTabPanel.Name = "optionstabControlPanel";
            this.ringsTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.ringsTabPanel.Size = new System.Drawing.Size(1068, 435);
            this.ringsTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.ringsTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.ringsTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ringsTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.ringsTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.ringsTabPanel.Style.GradientAngle = 90;
            this.ringsTabPanel.TabIndex = 5;
            this.ringsTabPanel.TabItem = this.ringsTab;
            // 
            // profileLayout
            // 
            this.profileLayout.BackColor = System.Drawing.Color.Transparent;
            this.profileLayout.ColumnCount = 1;
            this.profileLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.profileLayout.Controls.Add(this.gemsLayout, 0, 1);
            this.profileLayout.Controls.Add(this.shapeSelector, 0, 0);
            this.profileLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profileLayout.Location = new System.Drawing.Point(1, 1);
            this.profileLayout.Name = "tableLayoutPanel3";
            this.profileLayout.RowCount = 2;
            this.profileLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.profileLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.profileLayout.Size = new System.Drawing.Size(1066, 433);
            this.profileLayout.TabIndex = 28;
            // 
            // gemsLayout
            // 
            this.gemsLayout.BackColor = System.Drawing.Color.Transparent;
            this.gemsLayout.ColumnCount = 2;
            this.gemsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.gemsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gemsLayout.Controls.Add(this.gemCountInput, 1, 0);
            this.gemsLayout.Controls.Add(this.positionInput, 1, 1);
            this.gemsLayout.Controls.Add(this.profileOrientationInput, 1, 5);
            this.gemsLayout.Controls.Add(this.railDiameterInput, 1, 2);
            this.gemsLayout.Controls.Add(this.yProfileSizeInput, 1, 4);
            this.gemsLayout.Controls.Add(this.xProfileSizeInput, 1, 3);
            this.gemsLayout.Controls.Add(this.ringsNumberIcon, 0, 0);
            this.gemsLayout.Controls.Add(this.girdleDistanceIcon, 0, 1);
            this.gemsLayout.Controls.Add(this.diameterIcon, 0, 2);
            this.gemsLayout.Controls.Add(this.widthIcon, 0, 3);
            this.gemsLayout.Controls.Add(this.profileHeightIcon, 0, 4);
            this.gemsLayout.Controls.Add(this.rotationIcon, 0, 5);
            this.gemsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemsLayout.Location = new System.Drawing.Point(3, 86);
            this.gemsLayout.Name = "tableLayoutPanel2";
            this.gemsLayout.RowCount = 7;
            this.gemsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.gemsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.gemsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.gemsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.gemsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.gemsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.gemsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.gemsLayout.Size = new System.Drawing.Size(1060, 344);
            this.gemsLayout.TabIndex = 26;
            // 
            // gemCountInput
            // 
            this.gemCountInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemCountInput.Location = new System.Drawing.Point(40, 10);
            this.gemCountInput.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.gemCountInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gemCountInput.Name = "railThicknessNumericUpDown";
            this.gemCountInput.Size = new System.Drawing.Size(1018, 20);
            this.gemCountInput.TabIndex = 13;
            this.gemCountInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gemCountInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gemCountInput.ValueChanged += new System.EventHandler(this.UpdateGemRings);
            // 
            // positionInput
            // 
            this.positionInput.DecimalPlaces = 2;
            this.positionInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.positionInput.Enabled = false;
            this.positionInput.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.positionInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.positionInput.InterceptArrowKeys = false;
            this.positionInput.Location = new System.Drawing.Point(40, 48);
            this.positionInput.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.positionInput.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.positionInput.Name = "railDiameterNumericUpDown";
            this.positionInput.ReadOnly = true;
            this.positionInput.Size = new System.Drawing.Size(1018, 20);
            this.positionInput.TabIndex = 18;
            this.positionInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.positionInput.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.positionInput.ValueChanged += new System.EventHandler(this.UpdateGemRings);
            // 
            // profileOrientationInput
            // 
            this.profileOrientationInput.DecimalPlaces = 2;
            this.profileOrientationInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profileOrientationInput.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.profileOrientationInput.Location = new System.Drawing.Point(40, 200);
            this.profileOrientationInput.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.profileOrientationInput.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.profileOrientationInput.Name = "thicknessNumericUpDown";
            this.profileOrientationInput.Size = new System.Drawing.Size(1018, 20);
            this.profileOrientationInput.TabIndex = 25;
            this.profileOrientationInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.profileOrientationInput.ValueChanged += new System.EventHandler(this.UpdateGemRings);
            // 
            // railDiameterInput
            // 
            this.railDiameterInput.DecimalPlaces = 2;
            this.railDiameterInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.railDiameterInput.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.railDiameterInput.Location = new System.Drawing.Point(40, 86);
            this.railDiameterInput.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.railDiameterInput.Name = "totalHeightNumericUpDown";
            this.railDiameterInput.Size = new System.Drawing.Size(1018, 20);
            this.railDiameterInput.TabIndex = 22;
            this.railDiameterInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.railDiameterInput.Value = new decimal(new int[] {
            13,
            0,
            0,
            65536});
            this.railDiameterInput.ValueChanged += new System.EventHandler(this.UpdateGemRings);
            // 
            // yProfileSizeInput
            // 
            this.yProfileSizeInput.DecimalPlaces = 2;
            this.yProfileSizeInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.yProfileSizeInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.yProfileSizeInput.Location = new System.Drawing.Point(40, 162);
            this.yProfileSizeInput.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.yProfileSizeInput.Name = "startingAngleOffsetAlignmentNumericUpDown";
            this.yProfileSizeInput.Size = new System.Drawing.Size(1018, 20);
            this.yProfileSizeInput.TabIndex = 24;
            this.yProfileSizeInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.yProfileSizeInput.Value = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.yProfileSizeInput.ValueChanged += new System.EventHandler(this.UpdateGemRings);
            // 
            // xProfileSizeInput
            // 
            this.xProfileSizeInput.DecimalPlaces = 2;
            this.xProfileSizeInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xProfileSizeInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.xProfileSizeInput.Location = new System.Drawing.Point(40, 124);
            this.xProfileSizeInput.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.xProfileSizeInput.Name = "xProfileSizeInput";
            this.xProfileSizeInput.Size = new System.Drawing.Size(1018, 20);
            this.xProfileSizeInput.TabIndex = 23;
            this.xProfileSizeInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xProfileSizeInput.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.xProfileSizeInput.ValueChanged += new System.EventHandler(this.UpdateGemRings);
            // 
            // ringsNumberIcon
            // 
            this.ringsNumberIcon.Image = ((System.Drawing.Image)(resources.GetObject("PicRailThickness.Image")));
            this.ringsNumberIcon.Location = new System.Drawing.Point(3, 3);
            this.ringsNumberIcon.Name = "PicRailThickness";
            this.ringsNumberIcon.Size = new System.Drawing.Size(32, 32);
            this.ringsNumberIcon.TabIndex = 26;
            this.ringsNumberIcon.TabStop = false;
            // 
            // girdleDistanceIcon
            // 
            this.girdleDistanceIcon.Image = ((System.Drawing.Image)(resources.GetObject("picRailDiameter.Image")));
            this.girdleDistanceIcon.Location = new System.Drawing.Point(3, 41);
            this.girdleDistanceIcon.Name = "picRailDiameter";
            this.girdleDistanceIcon.Size = new System.Drawing.Size(32, 32);
            this.girdleDistanceIcon.TabIndex = 27;
            this.girdleDistanceIcon.TabStop = false;
            // 
            // diameterIcon
            // 
            this.diameterIcon.Image = ((System.Drawing.Image)(resources.GetObject("PicThickness.Image")));
            this.diameterIcon.Location = new System.Drawing.Point(3, 79);
            this.diameterIcon.Name = "PicThickness";
            this.diameterIcon.Size = new System.Drawing.Size(32, 32);
            this.diameterIcon.TabIndex = 29;
            this.diameterIcon.TabStop = false;
            // 
            // widthIcon
            // 
            this.widthIcon.Image = ((System.Drawing.Image)(resources.GetObject("PicTotalHeight.Image")));
            this.widthIcon.Location = new System.Drawing.Point(3, 117);
            this.widthIcon.Name = "PicTotalHeight";
            this.widthIcon.Size = new System.Drawing.Size(32, 32);
            this.widthIcon.TabIndex = 30;
            this.widthIcon.TabStop = false;
            // 
            // profileHeightIcon
            // 
            this.profileHeightIcon.Image = ((System.Drawing.Image)(resources.GetObject("PicStartingAngleOffsetAlignment.Image")));
            this.profileHeightIcon.Location = new System.Drawing.Point(3, 155);
            this.profileHeightIcon.Name = "PicStartingAngleOffsetAlignment";
            this.profileHeightIcon.Size = new System.Drawing.Size(32, 32);
            this.profileHeightIcon.TabIndex = 28;
            this.profileHeightIcon.TabStop = false;
            // 
            // rotationIcon
            // 
            this.rotationIcon.Image = ((System.Drawing.Image)(resources.GetObject("PicStylePavedInZero.Image")));
            this.rotationIcon.Location = new System.Drawing.Point(3, 193);
            this.rotationIcon.Name = "PicStylePavedInZero";
            this.rotationIcon.Size = new System.Drawing.Size(32, 32);
            this.rotationIcon.TabIndex = 31;
            this.rotationIcon.TabStop = false;
            // 
            // shapeSelector
            // 
            this.shapeSelector.BackColor = System.Drawing.Color.Transparent;
            this.shapeSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bottomRailsCurve.BackgroundImage")));
            this.shapeSelector.BailCurve = null;
            this.shapeSelector.BaseCurve = null;
            this.shapeSelector.ChannelProfile = null;
            this.shapeSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.shapeSelector.CustomDisplayText = null;
            this.shapeSelector.CustomToolTipBottomLeftText = null;
            this.shapeSelector.CustomToolTipBottomRightText = null;
            this.shapeSelector.CustomToolTipMainText = null;
            this.shapeSelector.CustomToolTipTopLeftText = null;
            this.shapeSelector.CustomToolTipTopRightText = null;
            this.shapeSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shapeSelector.Flash = true;
            this.shapeSelector.Flip = false;
            this.shapeSelector.GemTemplate = null;
            this.shapeSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.shapeSelector.HideElements = false;
            this.shapeSelector.HideMainButton = false;
            this.shapeSelector.ImagePath = null;
            this.shapeSelector.IsSelecting = false;
            this.shapeSelector.LoadDefaultElement = true;
            this.shapeSelector.Location = new System.Drawing.Point(4, 4);
            this.shapeSelector.LockElements = false;
            this.shapeSelector.Margin = new System.Windows.Forms.Padding(4);
            this.shapeSelector.Material = null;
            this.shapeSelector.Name = "bottomRailsCurve";
            this.shapeSelector.Profile = null;
            this.shapeSelector.QuantityInterval = false;
            this.shapeSelector.QuantityToSelect = ((uint)(0u));
            this.shapeSelector.Required = true;
            this.shapeSelector.RhinoMold = false;
            this.shapeSelector.SecondRing = null;
            this.shapeSelector.ShankCurve = null;
            this.shapeSelector.ShowAddButton = false;
            this.shapeSelector.ShowFlipButton = false;
            this.shapeSelector.ShowTextInViewport = true;
            this.shapeSelector.SideCurve = null;
            this.shapeSelector.SignetTopCurve = null;
            this.shapeSelector.Size = new System.Drawing.Size(1058, 75);
            this.shapeSelector.SubObjectSelection = false;
            this.shapeSelector.TabIndex = 27;
            this.shapeSelector.Texture = null;
            this.shapeSelector.WorkAsButton = false;
            this.shapeSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnShapeSelectionChanged);
            // 
            // ringsTab
            // 
            this.ringsTab.AttachedControl = this.ringsTabPanel;
            this.ringsTab.Image = ((System.Drawing.Image)(resources.GetObject("optionsTabItem.Image")));
            this.ringsTab.Name = "optionsTabItem";
            this.ringsTab.Text = "";
            // 
            // gemsTabPanel
            // 
            this.gemsTabPanel.Controls.Add(this.externalProngControl);
            this.gemsTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.gemsTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemsTabPanel.Location = new System.Drawing.Point(0, 35);
            this.gemsTabPanel.Margin = new System.Windows.Forms.Padding(2);
            this.gemsTabPanel.Name = "gemsTabPanel";
            this.gemsTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.gemsTabPanel.Size = new System.Drawing.Size(1068, 435);
            this.gemsTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.gemsTabPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.gemsTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.gemsTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.gemsTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.gemsTabPanel.Style.GradientAngle = 90;
            this.gemsTabPanel.TabIndex = 4;
            this.gemsTabPanel.TabItem = this.externalProngTab;
            // 
            // externalProngControl
            // 
            this.externalProngControl.BackColor = System.Drawing.Color.Transparent;
            this.externalProngControl.BottomDiameter = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            this.externalProngControl.CapHeight = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            this.externalProngControl.DepthBelowGem = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.externalProngControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.externalProngControl.GemInside = 5;
            this.externalProngControl.Location = new System.Drawing.Point(1, 1);
            this.externalProngControl.Margin = new System.Windows.Forms.Padding(4);
            this.externalProngControl.MidDiameter = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            this.externalProngControl.Name = "externalProngControl";
            this.externalProngControl.ProngsNumber = 4;
            this.externalProngControl.ProngsNumberType = RhinoGold.IXVANOR.Controls.Prongs.UserControlProng.ProngsType.Three;
            this.externalProngControl.ProngTotalHeight = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.externalProngControl.Size = new System.Drawing.Size(1066, 433);
            this.externalProngControl.SmoothCap = false;
            this.externalProngControl.TabIndex = 1;
            this.externalProngControl.TopDiameter = new decimal(new int[] {
            55,
            0,
            0,
            131072});
            this.externalProngControl.OnProngParametersChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.Prongs.ProngsEventArgs>(this.OnExternalProngsChanged);
            // 
            // externalProngTab
            // 
            this.externalProngTab.AttachedControl = this.gemsTabPanel;
            this.externalProngTab.Image = ((System.Drawing.Image)(resources.GetObject("externalProngTab.Image")));
            this.externalProngTab.Name = "externalProngTab";
            this.externalProngTab.Text = "";
            // 
            // gemMaterialSelector
            // 
            this.gemMaterialSelector.BackColor = System.Drawing.Color.Transparent;
            this.gemMaterialSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("prongsSelectGeometry.BackgroundImage")));
            this.gemMaterialSelector.BailCurve = null;
            this.gemMaterialSelector.BaseCurve = null;
            this.gemMaterialSelector.ChannelProfile = null;
            this.gemMaterialSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.gemMaterialSelector.CustomDisplayText = null;
            this.gemMaterialSelector.CustomToolTipBottomLeftText = null;
            this.gemMaterialSelector.CustomToolTipBottomRightText = null;
            this.gemMaterialSelector.CustomToolTipMainText = null;
            this.gemMaterialSelector.CustomToolTipTopLeftText = null;
            this.gemMaterialSelector.CustomToolTipTopRightText = null;
            this.gemMaterialSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemMaterialSelector.Flash = true;
            this.gemMaterialSelector.Flip = false;
            this.gemMaterialSelector.GemTemplate = null;
            this.gemMaterialSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialGem;
            this.gemMaterialSelector.HideElements = false;
            this.gemMaterialSelector.HideMainButton = false;
            this.gemMaterialSelector.ImagePath = null;
            this.gemMaterialSelector.IsSelecting = false;
            this.gemMaterialSelector.LoadDefaultElement = true;
            this.gemMaterialSelector.Location = new System.Drawing.Point(714, 4);
            this.gemMaterialSelector.LockElements = false;
            this.gemMaterialSelector.Margin = new System.Windows.Forms.Padding(4);
            this.gemMaterialSelector.Material = null;
            this.gemMaterialSelector.Name = "prongsSelectGeometry";
            this.gemMaterialSelector.Profile = null;
            this.gemMaterialSelector.QuantityInterval = false;
            this.gemMaterialSelector.QuantityToSelect = ((uint)(0u));
            this.gemMaterialSelector.Required = true;
            this.gemMaterialSelector.RhinoMold = false;
            this.gemMaterialSelector.SecondRing = null;
            this.gemMaterialSelector.ShankCurve = null;
            this.gemMaterialSelector.ShowAddButton = false;
            this.gemMaterialSelector.ShowFlipButton = false;
            this.gemMaterialSelector.ShowTextInViewport = true;
            this.gemMaterialSelector.SideCurve = null;
            this.gemMaterialSelector.SignetTopCurve = null;
            this.gemMaterialSelector.Size = new System.Drawing.Size(348, 75);
            this.gemMaterialSelector.SubObjectSelection = false;
            this.gemMaterialSelector.TabIndex = 13;
            this.gemMaterialSelector.Texture = null;
            this.gemMaterialSelector.WorkAsButton = false;
            this.gemMaterialSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnGeometrySelectionChanged);
            // 
            // prongsLayout
            // 
            this.prongsLayout.BackColor = System.Drawing.Color.Transparent;
            this.prongsLayout.ColumnCount = 1;
            this.prongsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.prongsLayout.Controls.Add(this.advancedTabControl, 0, 1);
            this.prongsLayout.Controls.Add(this.headLayout, 0, 0);
            this.prongsLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.prongsLayout.Location = new System.Drawing.Point(0, 0);
            this.prongsLayout.Name = "prongsLayout";
            this.prongsLayout.RowCount = 2;
            this.prongsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.prongsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.prongsLayout.Size = new System.Drawing.Size(1072, 565);
            this.prongsLayout.TabIndex = 167;
            // 
            // headLayout
            // 
            this.headLayout.ColumnCount = 3;
            this.headLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.headLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.headLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.headLayout.Controls.Add(this.gemMaterialSelector, 2, 0);
            this.headLayout.Controls.Add(this.clusterMaterialSelector, 1, 0);
            this.headLayout.Controls.Add(this.gemSelector, 0, 0);
            this.headLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headLayout.Location = new System.Drawing.Point(3, 3);
            this.headLayout.Name = "tableLayoutPanel4";
            this.headLayout.RowCount = 1;
            this.headLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.headLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.headLayout.Size = new System.Drawing.Size(1066, 83);
            this.headLayout.TabIndex = 15;
            // 
            // UserControlCluster
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "UserControlCluster";
            this.Size = new System.Drawing.Size(1072, 851);
            this.Load += new System.EventHandler(this.InitializeCluster);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advancedTabControl)).EndInit();
            this.advancedTabControl.ResumeLayout(false);
            this.advancedTabPanel.ResumeLayout(false);
            this.ringsLayout.ResumeLayout(false);
            this.ringsLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemSizeInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceBetweenGemsInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inclinationInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemSizeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemRotationIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemHeightIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.distanceIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemSpacingIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemsNumberIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalWeightIcon)).EndInit();
            this.mainRingTabPanel.ResumeLayout(false);
            this.internalProngTabPanel.ResumeLayout(false);
            this.ringsTabPanel.ResumeLayout(false);
            this.profileLayout.ResumeLayout(false);
            this.gemsLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gemCountInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileOrientationInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.railDiameterInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yProfileSizeInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xProfileSizeInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ringsNumberIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.girdleDistanceIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diameterIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileHeightIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rotationIcon)).EndInit();
            this.gemsTabPanel.ResumeLayout(false);
            this.prongsLayout.ResumeLayout(false);
            this.headLayout.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
