namespace RhinoGold.Comandos.Jewellery.Cluster
{
    partial class UserControlCluster
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlCluster));
            this.selectBase = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.SelectStones = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tabControlPrincipal = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanelGrid = new DevComponents.DotNetBar.TabControlPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.NumericYStones = new System.Windows.Forms.NumericUpDown();
            this.NumericMeleePrevious = new System.Windows.Forms.NumericUpDown();
            this.NumericRotateCentralStone = new System.Windows.Forms.NumericUpDown();
            this.NumericCentralDistance = new System.Windows.Forms.NumericUpDown();
            this.NumericXStones = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxYStones = new System.Windows.Forms.PictureBox();
            this.XStones = new System.Windows.Forms.PictureBox();
            this.pictureBoxRotateCentralStone = new System.Windows.Forms.PictureBox();
            this.pictureBoxCentralDistance = new System.Windows.Forms.PictureBox();
            this.pictureBoxMeleePreviusLayout = new System.Windows.Forms.PictureBox();
            this.tabItemGrid = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanelHR = new DevComponents.DotNetBar.TabControlPanel();
            this.userControlHeadRingProperties1 = new RhinoGold.IXVANOR.Controls.HeadRings.UserControlHeadRingProperties();
            this.tabItemHR = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanelProng = new DevComponents.DotNetBar.TabControlPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.NumericProngHeight = new System.Windows.Forms.NumericUpDown();
            this.NumericProngRotate = new System.Windows.Forms.NumericUpDown();
            this.NumericProngRotationAngle = new System.Windows.Forms.NumericUpDown();
            this.NumericProngTaperAngle = new System.Windows.Forms.NumericUpDown();
            this.NumericProngBaseOpen = new System.Windows.Forms.NumericUpDown();
            this.NumericProngBendAngle = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxProngHeight = new System.Windows.Forms.PictureBox();
            this.pictureBoxProngRotation = new System.Windows.Forms.PictureBox();
            this.pictureBoxProngRotationAngle = new System.Windows.Forms.PictureBox();
            this.pictureBoxProngTaperAngle = new System.Windows.Forms.PictureBox();
            this.pictureBoxProngBaseOpen = new System.Windows.Forms.PictureBox();
            this.pictureBoxProngBendAngle = new System.Windows.Forms.PictureBox();
            this.selectProfile = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tabItemProng = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanelMatConfig = new DevComponents.DotNetBar.TabControlPanel();
            this.userControlProng1 = new RhinoGold.IXVANOR.Controls.Prongs.UserControlProng();
            this.tabItemMaterial = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanelHoles = new DevComponents.DotNetBar.TabControlPanel();
            this.userControlHoles1 = new RhinoGold.IXVANOR.Controls.Prongs.UserControlProng();
            this.tabItemHoles = new DevComponents.DotNetBar.TabItem(this.components);
            this.selecBail = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelGeometry = new System.Windows.Forms.TableLayoutPanel();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabControlPanelElements.SuspendLayout();
            this.tabControlPanelAdvanced.SuspendLayout();
            this.tabControlPrincipal.BeginInit();
            this.tabControlPrincipal.SuspendLayout();
            this.tabControlPanelGrid.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericYStones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericMeleePrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericRotateCentralStone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericCentralDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericXStones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxYStones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XStones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotateCentralStone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCentralDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMeleePreviusLayout)).BeginInit();
            this.tabControlPanelHR.SuspendLayout();
            this.tabControlPanelProng.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericProngHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericProngRotate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericProngRotationAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericProngTaperAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericProngBaseOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericProngBendAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngRotation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngRotationAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngTaperAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngBaseOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngBendAngle)).BeginInit();
            this.tabControlPanelMatConfig.SuspendLayout();
            this.tabControlPanelHoles.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelGeometry.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonUndo
            // 
            this.buttonUndo.Size = new System.Drawing.Size(30, 39);
            // 
            // buttonXSave
            // 
            this.buttonXSave.Size = new System.Drawing.Size(36, 39);
            this.buttonXSave.Click += new System.EventHandler(this.buttonXSave_Click);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 628);
            this.panel2.Size = new System.Drawing.Size(1382, 39);
            // 
            // buttonXOK
            // 
            this.buttonXOK.Size = new System.Drawing.Size(30, 39);
            // 
            // buttonXCancel
            // 
            this.buttonXCancel.Size = new System.Drawing.Size(30, 39);
            // 
            // buttonXHelp
            // 
            this.buttonXHelp.Size = new System.Drawing.Size(30, 39);
            this.buttonXHelp.Click += new System.EventHandler(this.buttonXHelp_Click);
            // 
            // listViewElements
            // 
            this.listViewElements.Size = new System.Drawing.Size(1380, 566);
            // 
            // tabControlMain
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            this.tabControlMain.SelectedTabIndex = 2;
            this.tabControlMain.Size = new System.Drawing.Size(1382, 609);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelPresets, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelElements, 0);
            this.tabControlMain.Controls.SetChildIndex(this.tabControlPanelAdvanced, 0);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanelElements.Size = new System.Drawing.Size(1382, 568);
            // 
            // 
            // 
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
            this.tabControlPanelAdvanced.Controls.Add(this.tableLayoutPanel1);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(1382, 568);
            // 
            // 
            // 
            this.tabControlPanelAdvanced.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelAdvanced.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelAdvanced.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.Size = new System.Drawing.Size(1382, 568);
            // 
            // 
            // 
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelPresets.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // buttonXRedo
            // 
            this.buttonXRedo.Size = new System.Drawing.Size(34, 39);
            this.buttonXRedo.Visible = false;
            // 
            // ButtonPreview
            // 
            this.ButtonPreview.Size = new System.Drawing.Size(29, 39);
            // 
            // selectBase
            // 
            this.selectBase.BackColor = System.Drawing.Color.Transparent;
            this.selectBase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectBase.BackgroundImage")));
            this.selectBase.BailCurve = null;
            this.selectBase.BaseCurve = null;
            this.selectBase.ChannelProfile = null;
            this.selectBase.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectBase.CustomDisplayText = null;
            this.selectBase.CustomToolTipBottomLeftText = null;
            this.selectBase.CustomToolTipBottomRightText = null;
            this.selectBase.CustomToolTipMainText = null;
            this.selectBase.CustomToolTipTopLeftText = null;
            this.selectBase.CustomToolTipTopRightText = null;
            this.selectBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectBase.Flash = true;
            this.selectBase.Flip = false;
            this.selectBase.GemTemplate = null;
            this.selectBase.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialMetal;
            this.selectBase.HideElements = false;
            this.selectBase.HideMainButton = false;
            this.selectBase.ImagePath = null;
            this.selectBase.IsSelecting = false;
            this.selectBase.LoadDefaultElement = true;
            this.selectBase.Location = new System.Drawing.Point(462, 4);
            this.selectBase.LockElements = false;
            this.selectBase.Margin = new System.Windows.Forms.Padding(4);
            this.selectBase.Material = null;
            this.selectBase.Name = "selectBase";
            this.selectBase.Profile = null;
            this.selectBase.QuantityInterval = false;
            this.selectBase.QuantityToSelect = ((uint)(0u));
            this.selectBase.Required = true;
            this.selectBase.RhinoMold = false;
            this.selectBase.SecondRing = null;
            this.selectBase.ShankCurve = null;
            this.selectBase.ShowFlipButton = false;
            this.selectBase.ShowTextInViewport = true;
            this.selectBase.SideCurve = null;
            this.selectBase.SignetTopCurve = null;
            this.selectBase.Size = new System.Drawing.Size(450, 75);
            this.selectBase.SubObjectSelection = false;
            this.selectBase.TabIndex = 16;
            this.selectBase.Texture = null;
            this.selectBase.WorkAsButton = false;
            this.selectBase.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectBase_SelectedGeometry);
            // 
            // SelectStones
            // 
            this.SelectStones.BackColor = System.Drawing.Color.Transparent;
            this.SelectStones.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SelectStones.BackgroundImage")));
            this.SelectStones.BailCurve = null;
            this.SelectStones.BaseCurve = null;
            this.SelectStones.ChannelProfile = null;
            this.SelectStones.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.SelectStones.CustomDisplayText = null;
            this.SelectStones.CustomToolTipBottomLeftText = null;
            this.SelectStones.CustomToolTipBottomRightText = null;
            this.SelectStones.CustomToolTipMainText = null;
            this.SelectStones.CustomToolTipTopLeftText = null;
            this.SelectStones.CustomToolTipTopRightText = null;
            this.SelectStones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectStones.Flash = true;
            this.SelectStones.Flip = false;
            this.SelectStones.GemTemplate = null;
            this.SelectStones.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.GemAndCabochon;
            this.SelectStones.HideElements = false;
            this.SelectStones.HideMainButton = false;
            this.SelectStones.ImagePath = null;
            this.SelectStones.IsSelecting = false;
            this.SelectStones.LoadDefaultElement = true;
            this.SelectStones.Location = new System.Drawing.Point(4, 4);
            this.SelectStones.LockElements = false;
            this.SelectStones.Margin = new System.Windows.Forms.Padding(4);
            this.SelectStones.Material = null;
            this.SelectStones.Name = "SelectStones";
            this.SelectStones.Profile = null;
            this.SelectStones.QuantityInterval = false;
            this.SelectStones.QuantityToSelect = ((uint)(0u));
            this.SelectStones.Required = true;
            this.SelectStones.RhinoMold = false;
            this.SelectStones.SecondRing = null;
            this.SelectStones.ShankCurve = null;
            this.SelectStones.ShowFlipButton = false;
            this.SelectStones.ShowTextInViewport = true;
            this.SelectStones.SideCurve = null;
            this.SelectStones.SignetTopCurve = null;
            this.SelectStones.Size = new System.Drawing.Size(450, 75);
            this.SelectStones.SubObjectSelection = false;
            this.SelectStones.TabIndex = 15;
            this.SelectStones.Texture = null;
            this.SelectStones.WorkAsButton = false;
            this.SelectStones.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.SelectStones_SelectedGeometry);
            this.SelectStones.StartSelecting += new System.EventHandler(this.SelectStones_StartSelecting);
            // 
            // tabControlPrincipal
            // 
            this.tabControlPrincipal.BackColor = System.Drawing.Color.Transparent;
            this.tabControlPrincipal.CanReorderTabs = true;
            this.tabControlPrincipal.Controls.Add(this.tabControlPanelGrid);
            this.tabControlPrincipal.Controls.Add(this.tabControlPanelHR);
            this.tabControlPrincipal.Controls.Add(this.tabControlPanelProng);
            this.tabControlPrincipal.Controls.Add(this.tabControlPanelMatConfig);
            this.tabControlPrincipal.Controls.Add(this.tabControlPanelHoles);
            this.tabControlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPrincipal.FixedTabSize = new System.Drawing.Size(38, 32);
            this.tabControlPrincipal.Location = new System.Drawing.Point(2, 93);
            this.tabControlPrincipal.Margin = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.tabControlPrincipal.Name = "tabControlPrincipal";
            this.tabControlPrincipal.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControlPrincipal.SelectedTabIndex = 0;
            this.tabControlPrincipal.Size = new System.Drawing.Size(1376, 471);
            this.tabControlPrincipal.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.tabControlPrincipal.TabIndex = 14;
            this.tabControlPrincipal.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControlPrincipal.Tabs.Add(this.tabItemGrid);
            this.tabControlPrincipal.Tabs.Add(this.tabItemProng);
            this.tabControlPrincipal.Tabs.Add(this.tabItemMaterial);
            this.tabControlPrincipal.Tabs.Add(this.tabItemHoles);
            this.tabControlPrincipal.Tabs.Add(this.tabItemHR);
            this.tabControlPrincipal.Text = "tabControl1";
            // 
            // tabControlPanelGrid
            // 
            this.tabControlPanelGrid.Controls.Add(this.tableLayoutPanel4);
            // 
            // 
            // 
            this.tabControlPanelGrid.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelGrid.Location = new System.Drawing.Point(0, 35);
            this.tabControlPanelGrid.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlPanelGrid.Name = "tabControlPanelGrid";
            this.tabControlPanelGrid.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelGrid.Size = new System.Drawing.Size(1376, 436);
            // 
            // 
            // 
            this.tabControlPanelGrid.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelGrid.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelGrid.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanelGrid.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelGrid.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelGrid.Style.GradientAngle = 90;
            this.tabControlPanelGrid.TabIndex = 1;
            this.tabControlPanelGrid.TabItem = this.tabItemGrid;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.NumericYStones, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.NumericMeleePrevious, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.NumericRotateCentralStone, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.NumericCentralDistance, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.NumericXStones, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.pictureBoxYStones, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.XStones, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.pictureBoxRotateCentralStone, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.pictureBoxCentralDistance, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.pictureBoxMeleePreviusLayout, 0, 4);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 6;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1374, 434);
            this.tableLayoutPanel4.TabIndex = 11;
            // 
            // NumericYStones
            // 
            this.NumericYStones.DecimalPlaces = 2;
            this.NumericYStones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericYStones.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NumericYStones.Location = new System.Drawing.Point(40, 10);
            this.NumericYStones.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.NumericYStones.Minimum = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.NumericYStones.Name = "NumericYStones";
            this.NumericYStones.Size = new System.Drawing.Size(1332, 20);
            this.NumericYStones.TabIndex = 1;
            this.NumericYStones.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericYStones.Value = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.NumericYStones.ValueChanged += new System.EventHandler(this.NumericYStones_ValueChanged);
            // 
            // NumericMeleePrevious
            // 
            this.NumericMeleePrevious.DecimalPlaces = 2;
            this.NumericMeleePrevious.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericMeleePrevious.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NumericMeleePrevious.Location = new System.Drawing.Point(40, 162);
            this.NumericMeleePrevious.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.NumericMeleePrevious.Name = "NumericMeleePrevious";
            this.NumericMeleePrevious.Size = new System.Drawing.Size(1332, 20);
            this.NumericMeleePrevious.TabIndex = 10;
            this.NumericMeleePrevious.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericMeleePrevious.ValueChanged += new System.EventHandler(this.NumericYStones_ValueChanged);
            // 
            // NumericRotateCentralStone
            // 
            this.NumericRotateCentralStone.DecimalPlaces = 1;
            this.NumericRotateCentralStone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericRotateCentralStone.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NumericRotateCentralStone.Location = new System.Drawing.Point(40, 48);
            this.NumericRotateCentralStone.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.NumericRotateCentralStone.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NumericRotateCentralStone.Name = "NumericRotateCentralStone";
            this.NumericRotateCentralStone.Size = new System.Drawing.Size(1332, 20);
            this.NumericRotateCentralStone.TabIndex = 3;
            this.NumericRotateCentralStone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericRotateCentralStone.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.NumericRotateCentralStone.ValueChanged += new System.EventHandler(this.NumericYStones_ValueChanged);
            // 
            // NumericCentralDistance
            // 
            this.NumericCentralDistance.DecimalPlaces = 2;
            this.NumericCentralDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericCentralDistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NumericCentralDistance.Location = new System.Drawing.Point(40, 86);
            this.NumericCentralDistance.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.NumericCentralDistance.Name = "NumericCentralDistance";
            this.NumericCentralDistance.Size = new System.Drawing.Size(1332, 20);
            this.NumericCentralDistance.TabIndex = 5;
            this.NumericCentralDistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericCentralDistance.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            this.NumericCentralDistance.ValueChanged += new System.EventHandler(this.NumericYStones_ValueChanged);
            // 
            // NumericXStones
            // 
            this.NumericXStones.DecimalPlaces = 2;
            this.NumericXStones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericXStones.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NumericXStones.Location = new System.Drawing.Point(40, 124);
            this.NumericXStones.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.NumericXStones.Name = "NumericXStones";
            this.NumericXStones.Size = new System.Drawing.Size(1332, 20);
            this.NumericXStones.TabIndex = 7;
            this.NumericXStones.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericXStones.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.NumericXStones.ValueChanged += new System.EventHandler(this.NumericYStones_ValueChanged);
            // 
            // pictureBoxYStones
            // 
            this.pictureBoxYStones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxYStones.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxYStones.Image")));
            this.pictureBoxYStones.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxYStones.Name = "pictureBoxYStones";
            this.pictureBoxYStones.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxYStones.TabIndex = 11;
            this.pictureBoxYStones.TabStop = false;
            // 
            // XStones
            // 
            this.XStones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.XStones.Image = ((System.Drawing.Image)(resources.GetObject("XStones.Image")));
            this.XStones.Location = new System.Drawing.Point(3, 41);
            this.XStones.Name = "XStones";
            this.XStones.Size = new System.Drawing.Size(32, 32);
            this.XStones.TabIndex = 13;
            this.XStones.TabStop = false;
            // 
            // pictureBoxRotateCentralStone
            // 
            this.pictureBoxRotateCentralStone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxRotateCentralStone.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRotateCentralStone.Image")));
            this.pictureBoxRotateCentralStone.Location = new System.Drawing.Point(3, 79);
            this.pictureBoxRotateCentralStone.Name = "pictureBoxRotateCentralStone";
            this.pictureBoxRotateCentralStone.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxRotateCentralStone.TabIndex = 12;
            this.pictureBoxRotateCentralStone.TabStop = false;
            // 
            // pictureBoxCentralDistance
            // 
            this.pictureBoxCentralDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxCentralDistance.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCentralDistance.Image")));
            this.pictureBoxCentralDistance.Location = new System.Drawing.Point(3, 117);
            this.pictureBoxCentralDistance.Name = "pictureBoxCentralDistance";
            this.pictureBoxCentralDistance.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxCentralDistance.TabIndex = 14;
            this.pictureBoxCentralDistance.TabStop = false;
            // 
            // pictureBoxMeleePreviusLayout
            // 
            this.pictureBoxMeleePreviusLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxMeleePreviusLayout.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMeleePreviusLayout.Image")));
            this.pictureBoxMeleePreviusLayout.Location = new System.Drawing.Point(3, 155);
            this.pictureBoxMeleePreviusLayout.Name = "pictureBoxMeleePreviusLayout";
            this.pictureBoxMeleePreviusLayout.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxMeleePreviusLayout.TabIndex = 15;
            this.pictureBoxMeleePreviusLayout.TabStop = false;
            // 
            // tabItemGrid
            // 
            this.tabItemGrid.AttachedControl = this.tabControlPanelGrid;
            this.tabItemGrid.Image = ((System.Drawing.Image)(resources.GetObject("tabItemGrid.Image")));
            this.tabItemGrid.Name = "tabItemGrid";
            this.tabItemGrid.Text = "Cluster";
            // 
            // tabControlPanelHR
            // 
            this.tabControlPanelHR.Controls.Add(this.userControlHeadRingProperties1);
            // 
            // 
            // 
            this.tabControlPanelHR.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanelHR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelHR.Location = new System.Drawing.Point(0, 35);
            this.tabControlPanelHR.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlPanelHR.Name = "tabControlPanelHR";
            this.tabControlPanelHR.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelHR.Size = new System.Drawing.Size(1376, 436);
            // 
            // 
            // 
            this.tabControlPanelHR.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelHR.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelHR.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanelHR.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelHR.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelHR.Style.GradientAngle = 90;
            this.tabControlPanelHR.TabIndex = 3;
            this.tabControlPanelHR.TabItem = this.tabItemHR;
            // 
            // userControlHeadRingProperties1
            // 
            this.userControlHeadRingProperties1.BackColor = System.Drawing.Color.Transparent;
            this.userControlHeadRingProperties1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlHeadRingProperties1.Location = new System.Drawing.Point(1, 1);
            this.userControlHeadRingProperties1.Margin = new System.Windows.Forms.Padding(4);
            this.userControlHeadRingProperties1.Name = "userControlHeadRingProperties1";
            this.userControlHeadRingProperties1.Size = new System.Drawing.Size(1374, 434);
            this.userControlHeadRingProperties1.TabIndex = 1;
            // 
            // tabItemHR
            // 
            this.tabItemHR.AttachedControl = this.tabControlPanelHR;
            this.tabItemHR.Image = ((System.Drawing.Image)(resources.GetObject("tabItemHR.Image")));
            this.tabItemHR.Name = "tabItemHR";
            this.tabItemHR.Text = "Headring";
            // 
            // tabControlPanelProng
            // 
            this.tabControlPanelProng.Controls.Add(this.tableLayoutPanel2);
            // 
            // 
            // 
            this.tabControlPanelProng.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanelProng.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelProng.Location = new System.Drawing.Point(0, 35);
            this.tabControlPanelProng.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlPanelProng.Name = "tabControlPanelProng";
            this.tabControlPanelProng.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelProng.Size = new System.Drawing.Size(1376, 436);
            // 
            // 
            // 
            this.tabControlPanelProng.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelProng.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelProng.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanelProng.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelProng.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelProng.Style.GradientAngle = 90;
            this.tabControlPanelProng.TabIndex = 5;
            this.tabControlPanelProng.TabItem = this.tabItemProng;
            this.tabControlPanelProng.Click += new System.EventHandler(this.tableLayoutPanel2_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.selectProfile, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1374, 434);
            this.tableLayoutPanel2.TabIndex = 28;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.NumericProngHeight, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.NumericProngRotate, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.NumericProngRotationAngle, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.NumericProngTaperAngle, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.NumericProngBaseOpen, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.NumericProngBendAngle, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.pictureBoxProngHeight, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.pictureBoxProngRotation, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.pictureBoxProngRotationAngle, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.pictureBoxProngTaperAngle, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.pictureBoxProngBaseOpen, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.pictureBoxProngBendAngle, 0, 5);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 86);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1368, 345);
            this.tableLayoutPanel3.TabIndex = 26;
            // 
            // NumericProngHeight
            // 
            this.NumericProngHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericProngHeight.Location = new System.Drawing.Point(40, 10);
            this.NumericProngHeight.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.NumericProngHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericProngHeight.Name = "NumericProngHeight";
            this.NumericProngHeight.Size = new System.Drawing.Size(1326, 20);
            this.NumericProngHeight.TabIndex = 13;
            this.NumericProngHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericProngHeight.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumericProngHeight.ValueChanged += new System.EventHandler(this.NumericProngHeight_ValueChanged);
            // 
            // NumericProngRotate
            // 
            this.NumericProngRotate.DecimalPlaces = 2;
            this.NumericProngRotate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericProngRotate.Enabled = false;
            this.NumericProngRotate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.NumericProngRotate.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NumericProngRotate.InterceptArrowKeys = false;
            this.NumericProngRotate.Location = new System.Drawing.Point(40, 48);
            this.NumericProngRotate.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.NumericProngRotate.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumericProngRotate.Name = "NumericProngRotate";
            this.NumericProngRotate.ReadOnly = true;
            this.NumericProngRotate.Size = new System.Drawing.Size(1326, 20);
            this.NumericProngRotate.TabIndex = 18;
            this.NumericProngRotate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericProngRotate.Value = new decimal(new int[] {
            4,
            0,
            0,
            65536});
            this.NumericProngRotate.ValueChanged += new System.EventHandler(this.NumericProngHeight_ValueChanged);
            // 
            // NumericProngRotationAngle
            // 
            this.NumericProngRotationAngle.DecimalPlaces = 2;
            this.NumericProngRotationAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericProngRotationAngle.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NumericProngRotationAngle.Location = new System.Drawing.Point(40, 200);
            this.NumericProngRotationAngle.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.NumericProngRotationAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NumericProngRotationAngle.Name = "NumericProngRotationAngle";
            this.NumericProngRotationAngle.Size = new System.Drawing.Size(1326, 20);
            this.NumericProngRotationAngle.TabIndex = 25;
            this.NumericProngRotationAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericProngRotationAngle.ValueChanged += new System.EventHandler(this.NumericProngHeight_ValueChanged);
            // 
            // NumericProngTaperAngle
            // 
            this.NumericProngTaperAngle.DecimalPlaces = 2;
            this.NumericProngTaperAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericProngTaperAngle.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.NumericProngTaperAngle.Location = new System.Drawing.Point(40, 86);
            this.NumericProngTaperAngle.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.NumericProngTaperAngle.Name = "NumericProngTaperAngle";
            this.NumericProngTaperAngle.Size = new System.Drawing.Size(1326, 20);
            this.NumericProngTaperAngle.TabIndex = 22;
            this.NumericProngTaperAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericProngTaperAngle.Value = new decimal(new int[] {
            13,
            0,
            0,
            65536});
            this.NumericProngTaperAngle.ValueChanged += new System.EventHandler(this.NumericProngHeight_ValueChanged);
            // 
            // NumericProngBaseOpen
            // 
            this.NumericProngBaseOpen.DecimalPlaces = 2;
            this.NumericProngBaseOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericProngBaseOpen.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NumericProngBaseOpen.Location = new System.Drawing.Point(40, 162);
            this.NumericProngBaseOpen.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.NumericProngBaseOpen.Name = "NumericProngBaseOpen";
            this.NumericProngBaseOpen.Size = new System.Drawing.Size(1326, 20);
            this.NumericProngBaseOpen.TabIndex = 24;
            this.NumericProngBaseOpen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericProngBaseOpen.Value = new decimal(new int[] {
            45,
            0,
            0,
            131072});
            this.NumericProngBaseOpen.ValueChanged += new System.EventHandler(this.NumericProngHeight_ValueChanged);
            // 
            // NumericProngBendAngle
            // 
            this.NumericProngBendAngle.DecimalPlaces = 2;
            this.NumericProngBendAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumericProngBendAngle.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NumericProngBendAngle.Location = new System.Drawing.Point(40, 124);
            this.NumericProngBendAngle.Margin = new System.Windows.Forms.Padding(2, 10, 2, 2);
            this.NumericProngBendAngle.Name = "NumericProngBendAngle";
            this.NumericProngBendAngle.Size = new System.Drawing.Size(1326, 20);
            this.NumericProngBendAngle.TabIndex = 23;
            this.NumericProngBendAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumericProngBendAngle.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.NumericProngBendAngle.ValueChanged += new System.EventHandler(this.NumericProngHeight_ValueChanged);
            // 
            // pictureBoxProngHeight
            // 
            this.pictureBoxProngHeight.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxProngHeight.Image")));
            this.pictureBoxProngHeight.Location = new System.Drawing.Point(3, 3);
            this.pictureBoxProngHeight.Name = "pictureBoxProngHeight";
            this.pictureBoxProngHeight.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxProngHeight.TabIndex = 26;
            this.pictureBoxProngHeight.TabStop = false;
            // 
            // pictureBoxProngRotation
            // 
            this.pictureBoxProngRotation.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxProngRotation.Image")));
            this.pictureBoxProngRotation.Location = new System.Drawing.Point(3, 41);
            this.pictureBoxProngRotation.Name = "pictureBoxProngRotation";
            this.pictureBoxProngRotation.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxProngRotation.TabIndex = 27;
            this.pictureBoxProngRotation.TabStop = false;
            // 
            // pictureBoxProngRotationAngle
            // 
            this.pictureBoxProngRotationAngle.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxProngRotationAngle.Image")));
            this.pictureBoxProngRotationAngle.Location = new System.Drawing.Point(3, 79);
            this.pictureBoxProngRotationAngle.Name = "pictureBoxProngRotationAngle";
            this.pictureBoxProngRotationAngle.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxProngRotationAngle.TabIndex = 29;
            this.pictureBoxProngRotationAngle.TabStop = false;
            // 
            // pictureBoxProngTaperAngle
            // 
            this.pictureBoxProngTaperAngle.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxProngTaperAngle.Image")));
            this.pictureBoxProngTaperAngle.Location = new System.Drawing.Point(3, 117);
            this.pictureBoxProngTaperAngle.Name = "pictureBoxProngTaperAngle";
            this.pictureBoxProngTaperAngle.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxProngTaperAngle.TabIndex = 30;
            this.pictureBoxProngTaperAngle.TabStop = false;
            // 
            // pictureBoxProngBaseOpen
            // 
            this.pictureBoxProngBaseOpen.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxProngBaseOpen.Image")));
            this.pictureBoxProngBaseOpen.Location = new System.Drawing.Point(3, 155);
            this.pictureBoxProngBaseOpen.Name = "pictureBoxProngBaseOpen";
            this.pictureBoxProngBaseOpen.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxProngBaseOpen.TabIndex = 28;
            this.pictureBoxProngBaseOpen.TabStop = false;
            // 
            // pictureBoxProngBendAngle
            // 
            this.pictureBoxProngBendAngle.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxProngBendAngle.Image")));
            this.pictureBoxProngBendAngle.Location = new System.Drawing.Point(3, 193);
            this.pictureBoxProngBendAngle.Name = "pictureBoxProngBendAngle";
            this.pictureBoxProngBendAngle.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxProngBendAngle.TabIndex = 31;
            this.pictureBoxProngBendAngle.TabStop = false;
            // 
            // selectProfile
            // 
            this.selectProfile.BackColor = System.Drawing.Color.Transparent;
            this.selectProfile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectProfile.BackgroundImage")));
            this.selectProfile.BailCurve = null;
            this.selectProfile.BaseCurve = null;
            this.selectProfile.ChannelProfile = null;
            this.selectProfile.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectProfile.CustomDisplayText = null;
            this.selectProfile.CustomToolTipBottomLeftText = null;
            this.selectProfile.CustomToolTipBottomRightText = null;
            this.selectProfile.CustomToolTipMainText = null;
            this.selectProfile.CustomToolTipTopLeftText = null;
            this.selectProfile.CustomToolTipTopRightText = null;
            this.selectProfile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectProfile.Flash = true;
            this.selectProfile.Flip = false;
            this.selectProfile.GemTemplate = null;
            this.selectProfile.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.selectProfile.HideElements = false;
            this.selectProfile.HideMainButton = false;
            this.selectProfile.ImagePath = null;
            this.selectProfile.IsSelecting = false;
            this.selectProfile.LoadDefaultElement = true;
            this.selectProfile.Location = new System.Drawing.Point(4, 4);
            this.selectProfile.LockElements = false;
            this.selectProfile.Margin = new System.Windows.Forms.Padding(4);
            this.selectProfile.Material = null;
            this.selectProfile.Name = "selectProfile";
            this.selectProfile.Profile = null;
            this.selectProfile.QuantityInterval = false;
            this.selectProfile.QuantityToSelect = ((uint)(0u));
            this.selectProfile.Required = true;
            this.selectProfile.RhinoMold = false;
            this.selectProfile.SecondRing = null;
            this.selectProfile.ShankCurve = null;
            this.selectProfile.ShowFlipButton = false;
            this.selectProfile.ShowTextInViewport = true;
            this.selectProfile.SideCurve = null;
            this.selectProfile.SignetTopCurve = null;
            this.selectProfile.Size = new System.Drawing.Size(1366, 75);
            this.selectProfile.SubObjectSelection = false;
            this.selectProfile.TabIndex = 27;
            this.selectProfile.Texture = null;
            this.selectProfile.WorkAsButton = false;
            this.selectProfile.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectProfile_SelectedGeometry);
            // 
            // tabItemProng
            // 
            this.tabItemProng.AttachedControl = this.tabControlPanelProng;
            this.tabItemProng.Image = ((System.Drawing.Image)(resources.GetObject("tabItemProng.Image")));
            this.tabItemProng.Name = "tabItemProng";
            this.tabItemProng.Text = "Prongs";
            // 
            // tabControlPanelMatConfig
            // 
            this.tabControlPanelMatConfig.Controls.Add(this.userControlProng1);
            // 
            // 
            // 
            this.tabControlPanelMatConfig.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanelMatConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelMatConfig.Location = new System.Drawing.Point(0, 35);
            this.tabControlPanelMatConfig.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlPanelMatConfig.Name = "tabControlPanelMatConfig";
            this.tabControlPanelMatConfig.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelMatConfig.Size = new System.Drawing.Size(1376, 436);
            // 
            // 
            // 
            this.tabControlPanelMatConfig.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelMatConfig.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelMatConfig.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanelMatConfig.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelMatConfig.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelMatConfig.Style.GradientAngle = 90;
            this.tabControlPanelMatConfig.TabIndex = 2;
            this.tabControlPanelMatConfig.TabItem = this.tabItemMaterial;
            // 
            // userControlProng1
            // 
            this.userControlProng1.BackColor = System.Drawing.Color.Transparent;
            this.userControlProng1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlProng1.Location = new System.Drawing.Point(1, 1);
            this.userControlProng1.Margin = new System.Windows.Forms.Padding(4);
            this.userControlProng1.Name = "userControlProng1";
            this.userControlProng1.Size = new System.Drawing.Size(1374, 434);
            this.userControlProng1.TabIndex = 0;
            this.userControlProng1.OnProngParametersChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.Prongs.ProngsEventArgs>(this.userControlProng1_OnProngParametersChanged);
            // 
            // tabItemMaterial
            // 
            this.tabItemMaterial.AttachedControl = this.tabControlPanelMatConfig;
            this.tabItemMaterial.Image = ((System.Drawing.Image)(resources.GetObject("tabItemMaterial.Image")));
            this.tabItemMaterial.Name = "tabItemMaterial";
            this.tabItemMaterial.Text = "Material";
            // 
            // tabControlPanelHoles
            // 
            this.tabControlPanelHoles.Controls.Add(this.userControlHoles1);
            // 
            // 
            // 
            this.tabControlPanelHoles.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanelHoles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanelHoles.Location = new System.Drawing.Point(0, 35);
            this.tabControlPanelHoles.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlPanelHoles.Name = "tabControlPanelHoles";
            this.tabControlPanelHoles.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanelHoles.Size = new System.Drawing.Size(1376, 436);
            // 
            // 
            // 
            this.tabControlPanelHoles.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelHoles.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelHoles.Style.Border = DevComponents.DotNetBar.eBorderType.Etched;
            this.tabControlPanelHoles.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelHoles.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelHoles.Style.GradientAngle = 90;
            this.tabControlPanelHoles.TabIndex = 4;
            this.tabControlPanelHoles.TabItem = this.tabItemHoles;
            // 
            // userControlHoles1
            // 
            this.userControlHoles1.BackColor = System.Drawing.Color.Transparent;
            this.userControlHoles1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlHoles1.Location = new System.Drawing.Point(1, 1);
            this.userControlHoles1.Margin = new System.Windows.Forms.Padding(4);
            this.userControlHoles1.Name = "userControlHoles1";
            this.userControlHoles1.Size = new System.Drawing.Size(1374, 434);
            this.userControlHoles1.TabIndex = 1;
            this.userControlHoles1.OnProngParametersChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.Prongs.ProngsEventArgs>(this.userControlHoles1_OnProngParametersChanged);
            // 
            // tabItemHoles
            // 
            this.tabItemHoles.AttachedControl = this.tabControlPanelHoles;
            this.tabItemHoles.Image = ((System.Drawing.Image)(resources.GetObject("tabItemHoles.Image")));
            this.tabItemHoles.Name = "tabItemHoles";
            this.tabItemHoles.Text = "Laser Holes";
            // 
            // selecBail
            // 
            this.selecBail.BackColor = System.Drawing.Color.Transparent;
            this.selecBail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selecBail.BackgroundImage")));
            this.selecBail.BailCurve = null;
            this.selecBail.BaseCurve = null;
            this.selecBail.ChannelProfile = null;
            this.selecBail.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selecBail.CustomDisplayText = null;
            this.selecBail.CustomToolTipBottomLeftText = null;
            this.selecBail.CustomToolTipBottomRightText = null;
            this.selecBail.CustomToolTipMainText = null;
            this.selecBail.CustomToolTipTopLeftText = null;
            this.selecBail.CustomToolTipTopRightText = null;
            this.selecBail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selecBail.Flash = true;
            this.selecBail.Flip = false;
            this.selecBail.GemTemplate = null;
            this.selecBail.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialGem;
            this.selecBail.HideElements = false;
            this.selecBail.HideMainButton = false;
            this.selecBail.ImagePath = null;
            this.selecBail.IsSelecting = false;
            this.selecBail.LoadDefaultElement = true;
            this.selecBail.Location = new System.Drawing.Point(920, 4);
            this.selecBail.LockElements = false;
            this.selecBail.Margin = new System.Windows.Forms.Padding(4);
            this.selecBail.Material = null;
            this.selecBail.Name = "selecBail";
            this.selecBail.Profile = null;
            this.selecBail.QuantityInterval = false;
            this.selecBail.QuantityToSelect = ((uint)(0u));
            this.selecBail.Required = true;
            this.selecBail.RhinoMold = false;
            this.selecBail.SecondRing = null;
            this.selecBail.ShankCurve = null;
            this.selecBail.ShowFlipButton = false;
            this.selecBail.ShowTextInViewport = true;
            this.selecBail.SideCurve = null;
            this.selecBail.SignetTopCurve = null;
            this.selecBail.Size = new System.Drawing.Size(450, 75);
            this.selecBail.SubObjectSelection = false;
            this.selecBail.TabIndex = 13;
            this.selecBail.Texture = null;
            this.selecBail.WorkAsButton = false;
            this.selecBail.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selecBail_SelectedGeometry);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tabControlPrincipal, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelGeometry, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 89F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1380, 566);
            this.tableLayoutPanel1.TabIndex = 167;
            // 
            // tableLayoutPanelGeometry
            // 
            this.tableLayoutPanelGeometry.ColumnCount = 3;
            this.tableLayoutPanelGeometry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelGeometry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelGeometry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelGeometry.Controls.Add(this.selecBail, 2, 0);
            this.tableLayoutPanelGeometry.Controls.Add(this.selectBase, 1, 0);
            this.tableLayoutPanelGeometry.Controls.Add(this.SelectStones, 0, 0);
            this.tableLayoutPanelGeometry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGeometry.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelGeometry.Name = "tableLayoutPanelGeometry";
            this.tableLayoutPanelGeometry.RowCount = 1;
            this.tableLayoutPanelGeometry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGeometry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanelGeometry.Size = new System.Drawing.Size(1374, 83);
            this.tableLayoutPanelGeometry.TabIndex = 15;
            // 
            // UserControlCluster
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "UserControlCluster";
            this.Size = new System.Drawing.Size(1382, 653);
            this.Load += new System.EventHandler(this.UserControlCluster_Load);
            this.Controls.SetChildIndex(this.tabControlMain, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabControlPanelElements.ResumeLayout(false);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            this.tabControlPrincipal.EndInit();
            this.tabControlPrincipal.ResumeLayout(false);
            this.tabControlPanelGrid.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericYStones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericMeleePrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericRotateCentralStone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericCentralDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericXStones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxYStones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XStones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRotateCentralStone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCentralDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMeleePreviusLayout)).EndInit();
            this.tabControlPanelHR.ResumeLayout(false);
            this.tabControlPanelProng.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumericProngHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericProngRotate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericProngRotationAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericProngTaperAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericProngBaseOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericProngBendAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngRotation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngRotationAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngTaperAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngBaseOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxProngBendAngle)).EndInit();
            this.tabControlPanelMatConfig.ResumeLayout(false);
            this.tabControlPanelHoles.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanelGeometry.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private IXVANOR.Controls.SelectGeometry.SelectGeometry SelectStones;
        private DevComponents.DotNetBar.TabItem tabItemGrid;
        private DevComponents.DotNetBar.TabControl tabControlPrincipal;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelHR;
        private DevComponents.DotNetBar.TabItem tabItemHR;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelProng;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry selectProfile;
        private DevComponents.DotNetBar.TabItem tabItemProng;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelMatConfig;
        private IXVANOR.Controls.Prongs.UserControlProng userControlProng1;
        private DevComponents.DotNetBar.TabItem tabItemMaterial;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelHoles;
        private IXVANOR.Controls.Prongs.UserControlProng userControlHoles1;
        private DevComponents.DotNetBar.TabItem tabItemHoles;
        private IXVANOR.Controls.HeadRings.UserControlHeadRingProperties userControlHeadRingProperties1;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry selectBase;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanelGrid;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.NumericUpDown NumericYStones;
        private System.Windows.Forms.NumericUpDown NumericMeleePrevious;
        private System.Windows.Forms.NumericUpDown NumericRotateCentralStone;
        private System.Windows.Forms.NumericUpDown NumericCentralDistance;
        private System.Windows.Forms.NumericUpDown NumericXStones;
        private System.Windows.Forms.PictureBox pictureBoxYStones;
        private System.Windows.Forms.PictureBox XStones;
        private System.Windows.Forms.PictureBox pictureBoxRotateCentralStone;
        private System.Windows.Forms.PictureBox pictureBoxCentralDistance;
        private System.Windows.Forms.PictureBox pictureBoxMeleePreviusLayout;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.NumericUpDown NumericProngHeight;
        private System.Windows.Forms.NumericUpDown NumericProngRotate;
        private System.Windows.Forms.NumericUpDown NumericProngRotationAngle;
        private System.Windows.Forms.NumericUpDown NumericProngTaperAngle;
        private System.Windows.Forms.NumericUpDown NumericProngBaseOpen;
        private System.Windows.Forms.NumericUpDown NumericProngBendAngle;
        private System.Windows.Forms.PictureBox pictureBoxProngHeight;
        private System.Windows.Forms.PictureBox pictureBoxProngRotation;
        private System.Windows.Forms.PictureBox pictureBoxProngRotationAngle;
        private System.Windows.Forms.PictureBox pictureBoxProngTaperAngle;
        private System.Windows.Forms.PictureBox pictureBoxProngBaseOpen;
        private System.Windows.Forms.PictureBox pictureBoxProngBendAngle;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry selecBail;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGeometry;
    }
}
