namespace RhinoGold.Comandos.Gems.GemCreator
{
    public partial class GemCreatorUserControl : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GemCreatorUserControl));
            this.mainLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sideLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.gemCurveSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.materialSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.parameterTabControl = new DevComponents.DotNetBar.TabControl();
            this.parameterTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.sliderLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.crownGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.crownLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pavilionHeightInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.crownSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.crownPictureBox = new System.Windows.Forms.PictureBox();
            this.groupPanelTwo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tableSliderPicture = new System.Windows.Forms.PictureBox();
            this.girdleLengthInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.girdleWidthInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.girdleThicknessInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.girdleLengthSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.girdleSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.girdleThicknessSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.tableYPicture = new System.Windows.Forms.PictureBox();
            this.tableXPicture = new System.Windows.Forms.PictureBox();
            this.culetGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.culetLayout = new RhinoGold.UI.Controls.TableCustomLayout();
            this.culetTablePicture = new System.Windows.Forms.PictureBox();
            this.tableXInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.culetTableSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.tableYSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.tableYInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.culetOffsetPicture = new System.Windows.Forms.PictureBox();
            this.groupPanelFour = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pavilionLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pavilionPicture = new System.Windows.Forms.PictureBox();
            this.crownHeightSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.crownHeightInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.geometryTabItem = new DevComponents.DotNetBar.TabItem(this.components);
            this.geometryTabPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.materialLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelSix = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.imageLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.materialLayout = new RhinoGold.UI.Controls.TableCustomLayout();
            this.pavilionDivisionsSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.splitAngleSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.sidePicture = new System.Windows.Forms.PictureBox();
            this.splitAnglePicture = new System.Windows.Forms.PictureBox();
            this.pavilionDivisionsInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.pavilionAngleNumeric = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.sideCurveSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.groupPanelFive = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.geometryLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.culetLengthInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.culetAnglePicture = new System.Windows.Forms.PictureBox();
            this.culetLengthSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.culetOffsetSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.culetAngleSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.materialPicture = new System.Windows.Forms.PictureBox();
            this.sideLengthPicture = new System.Windows.Forms.PictureBox();
            this.culetOffsetInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.culetAngleInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.objectTabItem = new DevComponents.DotNetBar.TabItem(this.components);
            this.statusLabel = new System.Windows.Forms.Label();
            this.helpButton = new DevComponents.DotNetBar.ButtonX();
            this.cancelButton = new DevComponents.DotNetBar.ButtonX();
            this.okButton = new DevComponents.DotNetBar.ButtonX();
            this.previewLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.previewPicture = new System.Windows.Forms.PictureBox();
            this.gemLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.viewportPanel = new System.Windows.Forms.Panel();
            this.mainLayoutPanel.SuspendLayout();
            this.sideLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parameterTabControl)).BeginInit();
            this.parameterTabControl.SuspendLayout();
            this.parameterTabPanel.SuspendLayout();
            this.sliderLayoutPanel.SuspendLayout();
            ((System.Windows.Forms.Control)(this.crownGroupPanel)).SuspendLayout();
            this.crownLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pavilionHeightInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownPictureBox)).BeginInit();
            ((System.Windows.Forms.Control)(this.groupPanelTwo)).SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableSliderPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.girdleLengthInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.girdleWidthInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.girdleThicknessInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableYPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableXPicture)).BeginInit();
            ((System.Windows.Forms.Control)(this.culetGroupPanel)).SuspendLayout();
            this.culetLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.culetTablePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableXInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableYInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.culetOffsetPicture)).BeginInit();
            ((System.Windows.Forms.Control)(this.groupPanelFour)).SuspendLayout();
            this.pavilionLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pavilionPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownHeightInput)).BeginInit();
            this.geometryTabPanel.SuspendLayout();
            this.materialLayoutPanel.SuspendLayout();
            ((System.Windows.Forms.Control)(this.groupPanelSix)).SuspendLayout();
            this.imageLayoutPanel.SuspendLayout();
            this.materialLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sidePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitAnglePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pavilionDivisionsInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pavilionAngleNumeric)).BeginInit();
            ((System.Windows.Forms.Control)(this.groupPanelFive)).SuspendLayout();
            this.geometryLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.culetLengthInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.culetAnglePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sideLengthPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.culetOffsetInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.culetAngleInput)).BeginInit();
            this.previewLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewPicture)).BeginInit();
            this.gemLayoutPanel.SuspendLayout();
            this.viewportPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainLayoutPanel
            // 
            this.mainLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainLayoutPanel.ColumnCount = 1;
            this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayoutPanel.Controls.Add(this.sideLayoutPanel, 0, 0);
            this.mainLayoutPanel.Controls.Add(this.parameterTabControl, 0, 1);
            this.mainLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.mainLayoutPanel.Name = "tableLayoutPanel1";
            this.mainLayoutPanel.RowCount = 2;
            this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 212F));
            this.mainLayoutPanel.Size = new System.Drawing.Size(1202, 419);
            this.mainLayoutPanel.TabIndex = 114;
            // 
            // sideLayoutPanel
            // 
            this.sideLayoutPanel.ColumnCount = 2;
            this.sideLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sideLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sideLayoutPanel.Controls.Add(this.gemCurveSelector, 0, 0);
            this.sideLayoutPanel.Controls.Add(this.materialSelector, 1, 0);
            this.sideLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.sideLayoutPanel.Name = "tableLayoutPanel6";
            this.sideLayoutPanel.RowCount = 1;
            this.sideLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sideLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.sideLayoutPanel.Size = new System.Drawing.Size(1196, 81);
            this.sideLayoutPanel.TabIndex = 114;
            // 
            // gemCurveSelector
            // 
            this.gemCurveSelector.BackColor = System.Drawing.Color.Transparent;
            this.gemCurveSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sgItemToCreate.BackgroundImage")));
            this.gemCurveSelector.BailCurve = null;
            this.gemCurveSelector.BaseCurve = null;
            this.gemCurveSelector.ChannelProfile = null;
            this.gemCurveSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.ClosedPlanar;
            this.gemCurveSelector.CustomDisplayText = null;
            this.gemCurveSelector.CustomToolTipBottomLeftText = null;
            this.gemCurveSelector.CustomToolTipBottomRightText = null;
            this.gemCurveSelector.CustomToolTipMainText = null;
            this.gemCurveSelector.CustomToolTipTopLeftText = null;
            this.gemCurveSelector.CustomToolTipTopRightText = null;
            this.gemCurveSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemCurveSelector.Flash = true;
            this.gemCurveSelector.Flip = false;
            this.gemCurveSelector.GemTemplate = null;
            this.gemCurveSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Curve;
            this.gemCurveSelector.HideElements = false;
            this.gemCurveSelector.HideMainButton = false;
            this.gemCurveSelector.ImagePath = null;
            this.gemCurveSelector.IsSelecting = false;
            this.gemCurveSelector.LoadDefaultElement = true;
            this.gemCurveSelector.Location = new System.Drawing.Point(3, 3);
            this.gemCurveSelector.LockElements = true;
            this.gemCurveSelector.Material = null;
            this.gemCurveSelector.Name = "sgItemToCreate";
            this.gemCurveSelector.Profile = null;
            this.gemCurveSelector.QuantityInterval = false;
            this.gemCurveSelector.QuantityToSelect = ((uint)(0u));
            this.gemCurveSelector.Required = true;
            this.gemCurveSelector.RhinoMold = false;
            this.gemCurveSelector.SecondRing = null;
            this.gemCurveSelector.ShankCurve = null;
            this.gemCurveSelector.ShowAddButton = false;
            this.gemCurveSelector.ShowFlipButton = true;
            this.gemCurveSelector.ShowTextInViewport = true;
            this.gemCurveSelector.SideCurve = null;
            this.gemCurveSelector.SignetTopCurve = null;
            this.gemCurveSelector.Size = new System.Drawing.Size(592, 75);
            this.gemCurveSelector.SubObjectSelection = false;
            this.gemCurveSelector.TabIndex = 0;
            this.gemCurveSelector.Texture = null;
            this.gemCurveSelector.WorkAsButton = false;
            this.gemCurveSelector.OnFlipChanged += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnCurvesChanged);
            this.gemCurveSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnSizesChanged);
            this.gemCurveSelector.MouseEnter += new System.EventHandler(this.OnPartsCleared);
            this.gemCurveSelector.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // materialSelector
            // 
            this.materialSelector.BackColor = System.Drawing.Color.Transparent;
            this.materialSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sgBase.BackgroundImage")));
            this.materialSelector.BailCurve = null;
            this.materialSelector.BaseCurve = null;
            this.materialSelector.ChannelProfile = null;
            this.materialSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.ClosedPlanar;
            this.materialSelector.CustomDisplayText = null;
            this.materialSelector.CustomToolTipBottomLeftText = null;
            this.materialSelector.CustomToolTipBottomRightText = null;
            this.materialSelector.CustomToolTipMainText = null;
            this.materialSelector.CustomToolTipTopLeftText = null;
            this.materialSelector.CustomToolTipTopRightText = null;
            this.materialSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialSelector.Flash = true;
            this.materialSelector.Flip = false;
            this.materialSelector.GemTemplate = null;
            this.materialSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.MaterialGem;
            this.materialSelector.HideElements = false;
            this.materialSelector.HideMainButton = false;
            this.materialSelector.ImagePath = null;
            this.materialSelector.IsSelecting = false;
            this.materialSelector.LoadDefaultElement = true;
            this.materialSelector.Location = new System.Drawing.Point(601, 3);
            this.materialSelector.LockElements = true;
            this.materialSelector.Material = null;
            this.materialSelector.Name = "sgBase";
            this.materialSelector.Profile = null;
            this.materialSelector.QuantityInterval = false;
            this.materialSelector.QuantityToSelect = ((uint)(0u));
            this.materialSelector.Required = true;
            this.materialSelector.RhinoMold = false;
            this.materialSelector.SecondRing = null;
            this.materialSelector.ShankCurve = null;
            this.materialSelector.ShowAddButton = false;
            this.materialSelector.ShowFlipButton = false;
            this.materialSelector.ShowTextInViewport = true;
            this.materialSelector.SideCurve = null;
            this.materialSelector.SignetTopCurve = null;
            this.materialSelector.Size = new System.Drawing.Size(592, 75);
            this.materialSelector.SubObjectSelection = false;
            this.materialSelector.TabIndex = 112;
            this.materialSelector.Texture = null;
            this.materialSelector.WorkAsButton = false;
            this.materialSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnMaterialChanged);
            this.materialSelector.MouseEnter += new System.EventHandler(this.OnPartsCleared);
            this.materialSelector.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // parameterTabControl
            // 
            this.parameterTabControl.BackColor = System.Drawing.Color.Transparent;
            this.parameterTabControl.CanReorderTabs = true;
            this.parameterTabControl.Controls.Add(this.parameterTabPanel);
            this.parameterTabControl.Controls.Add(this.geometryTabPanel);
            this.parameterTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterTabControl.Location = new System.Drawing.Point(3, 90);
            this.parameterTabControl.Name = "tabControl1";
            this.parameterTabControl.SelectedTabFont = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.parameterTabControl.SelectedTabIndex = 0;
            this.parameterTabControl.Size = new System.Drawing.Size(1196, 326);
            this.parameterTabControl.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
            this.parameterTabControl.TabIndex = 116;
            this.parameterTabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.parameterTabControl.Tabs.Add(this.geometryTabItem);
            this.parameterTabControl.Tabs.Add(this.objectTabItem);
            this.parameterTabControl.Text = "tabControl1";
            this.parameterTabControl.MouseEnter += new System.EventHandler(this.OnPartsCleared);
            this.parameterTabControl.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // parameterTabPanel
            // 
            this.parameterTabPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.parameterTabPanel.Controls.Add(this.sliderLayoutPanel);
            this.parameterTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.parameterTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterTabPanel.Location = new System.Drawing.Point(0, 22);
            this.parameterTabPanel.Name = "panelBasicSettings";
            this.parameterTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.parameterTabPanel.Size = new System.Drawing.Size(1196, 304);
            this.parameterTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.parameterTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.parameterTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.parameterTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.parameterTabPanel.Style.GradientAngle = 90;
            this.parameterTabPanel.TabIndex = 1;
            this.parameterTabPanel.TabItem = this.geometryTabItem;
            // 
            // sliderLayoutPanel
            // 
            this.sliderLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.sliderLayoutPanel.ColumnCount = 1;
            this.sliderLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sliderLayoutPanel.Controls.Add(this.crownGroupPanel, 0, 3);
            this.sliderLayoutPanel.Controls.Add(this.groupPanelTwo, 0, 2);
            this.sliderLayoutPanel.Controls.Add(this.culetGroupPanel, 0, 0);
            this.sliderLayoutPanel.Controls.Add(this.groupPanelFour, 0, 1);
            this.sliderLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliderLayoutPanel.Location = new System.Drawing.Point(1, 1);
            this.sliderLayoutPanel.Name = "tableLayoutPanelBasicSettings";
            this.sliderLayoutPanel.RowCount = 5;
            this.sliderLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.sliderLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.sliderLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.sliderLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.sliderLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.sliderLayoutPanel.Size = new System.Drawing.Size(1194, 302);
            this.sliderLayoutPanel.TabIndex = 112;
            this.sliderLayoutPanel.MouseEnter += new System.EventHandler(this.OnPartsCleared);
            this.sliderLayoutPanel.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // crownGroupPanel
            // 
            this.crownGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.crownGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.crownGroupPanel.Controls.Add(this.crownLayoutPanel);
            this.crownGroupPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.crownGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crownGroupPanel.Location = new System.Drawing.Point(3, 250);
            this.crownGroupPanel.Name = "groupPanel5";
            this.crownGroupPanel.Size = new System.Drawing.Size(1188, 51);
            // 
            // 
            // 
            this.crownGroupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.crownGroupPanel.Style.BackColorGradientAngle = 90;
            this.crownGroupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.crownGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.crownGroupPanel.Style.BorderBottomWidth = 1;
            this.crownGroupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.crownGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.crownGroupPanel.Style.BorderLeftWidth = 1;
            this.crownGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.crownGroupPanel.Style.BorderRightWidth = 1;
            this.crownGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.crownGroupPanel.Style.BorderTopWidth = 1;
            this.crownGroupPanel.Style.CornerDiameter = 4;
            this.crownGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.crownGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.crownGroupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.crownGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.crownGroupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.crownGroupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.crownGroupPanel.TabIndex = 3;
            this.crownGroupPanel.Text = "Overall Size";
            this.crownGroupPanel.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.crownGroupPanel.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // crownLayoutPanel
            // 
            this.crownLayoutPanel.ColumnCount = 3;
            this.crownLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.crownLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.crownLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.crownLayoutPanel.Controls.Add(this.pavilionHeightInput, 2, 0);
            this.crownLayoutPanel.Controls.Add(this.crownSlider, 1, 0);
            this.crownLayoutPanel.Controls.Add(this.crownPictureBox, 0, 0);
            this.crownLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crownLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.crownLayoutPanel.Name = "tableLayoutPanel8";
            this.crownLayoutPanel.RowCount = 1;
            this.crownLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.crownLayoutPanel.Size = new System.Drawing.Size(1182, 30);
            this.crownLayoutPanel.TabIndex = 137;
            // 
            // pavilionHeightInput
            // 
            this.pavilionHeightInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pavilionHeightInput.DecimalPlaces = 2;
            this.pavilionHeightInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.pavilionHeightInput.Location = new System.Drawing.Point(1113, 5);
            this.pavilionHeightInput.MouseWheelLock = false;
            this.pavilionHeightInput.Name = "nudOverallSize";
            this.pavilionHeightInput.Size = new System.Drawing.Size(66, 20);
            this.pavilionHeightInput.Symbol = null;
            this.pavilionHeightInput.TabIndex = 131;
            this.pavilionHeightInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pavilionHeightInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.UpdateGemParts);
            this.pavilionHeightInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnPartsCleared);
            this.pavilionHeightInput.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            // 
            // crownSlider
            // 
            // 
            // 
            // 
            this.crownSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.crownSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crownSlider.LabelWidth = 20;
            this.crownSlider.Location = new System.Drawing.Point(32, 3);
            this.crownSlider.Name = "sliderOverallSize";
            this.crownSlider.Size = new System.Drawing.Size(1075, 24);
            this.crownSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.crownSlider.TabIndex = 132;
            this.crownSlider.Text = "[ slider ]";
            this.crownSlider.Value = 0;
            this.crownSlider.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            this.crownSlider.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.crownSlider.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // crownPictureBox
            // 
            this.crownPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.crownPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pbMaximumOverallSize.Image")));
            this.crownPictureBox.Location = new System.Drawing.Point(0, 0);
            this.crownPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.crownPictureBox.Name = "pbMaximumOverallSize";
            this.crownPictureBox.Size = new System.Drawing.Size(29, 30);
            this.crownPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.crownPictureBox.TabIndex = 144;
            this.crownPictureBox.TabStop = false;
            this.crownPictureBox.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.crownPictureBox.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // groupPanelTwo
            // 
            this.groupPanelTwo.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelTwo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelTwo.Controls.Add(this.tableLayoutPanel);
            this.groupPanelTwo.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelTwo.Location = new System.Drawing.Point(3, 138);
            this.groupPanelTwo.Name = "groupPanel6";
            this.groupPanelTwo.Size = new System.Drawing.Size(1188, 106);
            // 
            // 
            // 
            this.groupPanelTwo.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelTwo.Style.BackColorGradientAngle = 90;
            this.groupPanelTwo.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelTwo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTwo.Style.BorderBottomWidth = 1;
            this.groupPanelTwo.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelTwo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTwo.Style.BorderLeftWidth = 1;
            this.groupPanelTwo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTwo.Style.BorderRightWidth = 1;
            this.groupPanelTwo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelTwo.Style.BorderTopWidth = 1;
            this.groupPanelTwo.Style.CornerDiameter = 4;
            this.groupPanelTwo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelTwo.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelTwo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelTwo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelTwo.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelTwo.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelTwo.TabIndex = 2;
            this.groupPanelTwo.Text = "Proportions";
            this.groupPanelTwo.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.groupPanelTwo.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutPanel.Controls.Add(this.tableSliderPicture, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.girdleLengthInput, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.girdleWidthInput, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.girdleThicknessInput, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.girdleLengthSlider, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.girdleSlider, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.girdleThicknessSlider, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.tableYPicture, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.tableXPicture, 0, 2);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel10";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(1182, 85);
            this.tableLayoutPanel.TabIndex = 137;
            // 
            // tableSliderPicture
            // 
            this.tableSliderPicture.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tableSliderPicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxGirdleThickNess.Image")));
            this.tableSliderPicture.Location = new System.Drawing.Point(0, 0);
            this.tableSliderPicture.Margin = new System.Windows.Forms.Padding(0);
            this.tableSliderPicture.Name = "pictureBoxGirdleThickNess";
            this.tableSliderPicture.Size = new System.Drawing.Size(30, 28);
            this.tableSliderPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tableSliderPicture.TabIndex = 144;
            this.tableSliderPicture.TabStop = false;
            this.tableSliderPicture.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.tableSliderPicture.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // girdleLengthInput
            // 
            this.girdleLengthInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.girdleLengthInput.DecimalPlaces = 2;
            this.girdleLengthInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.girdleLengthInput.Location = new System.Drawing.Point(1111, 4);
            this.girdleLengthInput.MouseWheelLock = false;
            this.girdleLengthInput.Name = "nudGirdleThickness";
            this.girdleLengthInput.Size = new System.Drawing.Size(68, 20);
            this.girdleLengthInput.Symbol = null;
            this.girdleLengthInput.TabIndex = 132;
            this.girdleLengthInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.girdleLengthInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.UpdateGemParts);
            this.girdleLengthInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnPartsCleared);
            this.girdleLengthInput.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            // 
            // girdleWidthInput
            // 
            this.girdleWidthInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.girdleWidthInput.DecimalPlaces = 2;
            this.girdleWidthInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.girdleWidthInput.Location = new System.Drawing.Point(1111, 32);
            this.girdleWidthInput.MouseWheelLock = false;
            this.girdleWidthInput.Name = "nudWidth";
            this.girdleWidthInput.Size = new System.Drawing.Size(68, 20);
            this.girdleWidthInput.Symbol = null;
            this.girdleWidthInput.TabIndex = 134;
            this.girdleWidthInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.girdleWidthInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.UpdateGemParts);
            this.girdleWidthInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnPartsCleared);
            this.girdleWidthInput.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            // 
            // girdleThicknessInput
            // 
            this.girdleThicknessInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.girdleThicknessInput.DecimalPlaces = 2;
            this.girdleThicknessInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.girdleThicknessInput.Location = new System.Drawing.Point(1111, 60);
            this.girdleThicknessInput.MouseWheelLock = false;
            this.girdleThicknessInput.Name = "nudLength";
            this.girdleThicknessInput.Size = new System.Drawing.Size(68, 20);
            this.girdleThicknessInput.Symbol = null;
            this.girdleThicknessInput.TabIndex = 135;
            this.girdleThicknessInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.girdleThicknessInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.UpdateGemParts);
            this.girdleThicknessInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnPartsCleared);
            this.girdleThicknessInput.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            // 
            // girdleLengthSlider
            // 
            // 
            // 
            // 
            this.girdleLengthSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.girdleLengthSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.girdleLengthSlider.LabelWidth = 20;
            this.girdleLengthSlider.Location = new System.Drawing.Point(33, 3);
            this.girdleLengthSlider.Name = "sliderWidth";
            this.girdleLengthSlider.Size = new System.Drawing.Size(1072, 22);
            this.girdleLengthSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.girdleLengthSlider.TabIndex = 136;
            this.girdleLengthSlider.Text = "[ slider ]";
            this.girdleLengthSlider.Value = 0;
            this.girdleLengthSlider.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            this.girdleLengthSlider.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.girdleLengthSlider.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // girdleSlider
            // 
            // 
            // 
            // 
            this.girdleSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.girdleSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.girdleSlider.LabelWidth = 20;
            this.girdleSlider.Location = new System.Drawing.Point(33, 31);
            this.girdleSlider.Name = "sliderLength";
            this.girdleSlider.Size = new System.Drawing.Size(1072, 22);
            this.girdleSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.girdleSlider.TabIndex = 136;
            this.girdleSlider.Text = "[ slider ]";
            this.girdleSlider.Value = 0;
            this.girdleSlider.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            this.girdleSlider.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.girdleSlider.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // girdleThicknessSlider
            // 
            // 
            // 
            // 
            this.girdleThicknessSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.girdleThicknessSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.girdleThicknessSlider.LabelWidth = 20;
            this.girdleThicknessSlider.Location = new System.Drawing.Point(33, 59);
            this.girdleThicknessSlider.Name = "sliderGirdleThickness";
            this.girdleThicknessSlider.Size = new System.Drawing.Size(1072, 23);
            this.girdleThicknessSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.girdleThicknessSlider.TabIndex = 136;
            this.girdleThicknessSlider.Text = "[ slider ]";
            this.girdleThicknessSlider.Value = 0;
            this.girdleThicknessSlider.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            this.girdleThicknessSlider.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.girdleThicknessSlider.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // tableYPicture
            // 
            this.tableYPicture.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tableYPicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxWidth.Image")));
            this.tableYPicture.Location = new System.Drawing.Point(0, 28);
            this.tableYPicture.Margin = new System.Windows.Forms.Padding(0);
            this.tableYPicture.Name = "pictureBoxWidth";
            this.tableYPicture.Size = new System.Drawing.Size(30, 28);
            this.tableYPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tableYPicture.TabIndex = 144;
            this.tableYPicture.TabStop = false;
            this.tableYPicture.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.tableYPicture.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // tableXPicture
            // 
            this.tableXPicture.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tableXPicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLength.Image")));
            this.tableXPicture.Location = new System.Drawing.Point(0, 56);
            this.tableXPicture.Margin = new System.Windows.Forms.Padding(0);
            this.tableXPicture.Name = "pictureBoxLength";
            this.tableXPicture.Size = new System.Drawing.Size(30, 29);
            this.tableXPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.tableXPicture.TabIndex = 144;
            this.tableXPicture.TabStop = false;
            this.tableXPicture.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.tableXPicture.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // culetGroupPanel
            // 
            this.culetGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.culetGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.culetGroupPanel.Controls.Add(this.culetLayout);
            this.culetGroupPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.culetGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.culetGroupPanel.Location = new System.Drawing.Point(3, 3);
            this.culetGroupPanel.Name = "groupPanel10";
            this.culetGroupPanel.Size = new System.Drawing.Size(1188, 73);
            // 
            // 
            // 
            this.culetGroupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.culetGroupPanel.Style.BackColorGradientAngle = 90;
            this.culetGroupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.culetGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.culetGroupPanel.Style.BorderBottomWidth = 1;
            this.culetGroupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.culetGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.culetGroupPanel.Style.BorderLeftWidth = 1;
            this.culetGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.culetGroupPanel.Style.BorderRightWidth = 1;
            this.culetGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.culetGroupPanel.Style.BorderTopWidth = 1;
            this.culetGroupPanel.Style.CornerDiameter = 4;
            this.culetGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.culetGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.culetGroupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.culetGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.culetGroupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.culetGroupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.culetGroupPanel.TabIndex = 0;
            this.culetGroupPanel.Text = "Position";
            this.culetGroupPanel.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.culetGroupPanel.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // culetLayout
            // 
            this.culetLayout.ColumnCount = 3;
            this.culetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.culetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.culetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.culetLayout.Controls.Add(this.culetTablePicture, 0, 1);
            this.culetLayout.Controls.Add(this.tableXInput, 2, 0);
            this.culetLayout.Controls.Add(this.culetTableSlider, 1, 0);
            this.culetLayout.Controls.Add(this.tableYSlider, 1, 1);
            this.culetLayout.Controls.Add(this.tableYInput, 2, 1);
            this.culetLayout.Controls.Add(this.culetOffsetPicture, 0, 0);
            this.culetLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.culetLayout.Location = new System.Drawing.Point(0, 0);
            this.culetLayout.Name = "tableCustomLayout2";
            this.culetLayout.RowCount = 2;
            this.culetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.culetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.culetLayout.Size = new System.Drawing.Size(1182, 52);
            this.culetLayout.TabIndex = 136;
            // 
            // culetTablePicture
            // 
            this.culetTablePicture.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.culetTablePicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHeight.Image")));
            this.culetTablePicture.Location = new System.Drawing.Point(0, 26);
            this.culetTablePicture.Margin = new System.Windows.Forms.Padding(0);
            this.culetTablePicture.Name = "pictureBoxHeight";
            this.culetTablePicture.Size = new System.Drawing.Size(29, 26);
            this.culetTablePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.culetTablePicture.TabIndex = 144;
            this.culetTablePicture.TabStop = false;
            this.culetTablePicture.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.culetTablePicture.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // tableXInput
            // 
            this.tableXInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableXInput.DecimalPlaces = 2;
            this.tableXInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.tableXInput.Location = new System.Drawing.Point(1108, 3);
            this.tableXInput.MouseWheelLock = false;
            this.tableXInput.Name = "nudHeight";
            this.tableXInput.Size = new System.Drawing.Size(71, 20);
            this.tableXInput.Symbol = null;
            this.tableXInput.TabIndex = 128;
            this.tableXInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tableXInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.UpdateGemParts);
            this.tableXInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnPartsCleared);
            this.tableXInput.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            // 
            // culetTableSlider
            // 
            // 
            // 
            // 
            this.culetTableSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.culetTableSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.culetTableSlider.LabelWidth = 20;
            this.culetTableSlider.Location = new System.Drawing.Point(32, 3);
            this.culetTableSlider.Name = "sliderHeightCut";
            this.culetTableSlider.Size = new System.Drawing.Size(1070, 20);
            this.culetTableSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.culetTableSlider.TabIndex = 125;
            this.culetTableSlider.Text = "[ slider ]";
            this.culetTableSlider.Value = 0;
            this.culetTableSlider.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            this.culetTableSlider.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.culetTableSlider.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // tableYSlider
            // 
            // 
            // 
            // 
            this.tableYSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tableYSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableYSlider.LabelWidth = 20;
            this.tableYSlider.Location = new System.Drawing.Point(32, 29);
            this.tableYSlider.Name = "sliderColorGrade";
            this.tableYSlider.Size = new System.Drawing.Size(1070, 20);
            this.tableYSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.tableYSlider.TabIndex = 125;
            this.tableYSlider.Text = "[ slider ]";
            this.tableYSlider.Value = 0;
            this.tableYSlider.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            this.tableYSlider.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.tableYSlider.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // tableYInput
            // 
            this.tableYInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableYInput.DecimalPlaces = 2;
            this.tableYInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.tableYInput.Location = new System.Drawing.Point(1108, 29);
            this.tableYInput.MouseWheelLock = false;
            this.tableYInput.Name = "nudHeightCut";
            this.tableYInput.Size = new System.Drawing.Size(71, 20);
            this.tableYInput.Symbol = null;
            this.tableYInput.TabIndex = 128;
            this.tableYInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tableYInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.UpdateGemParts);
            this.tableYInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnPartsCleared);
            this.tableYInput.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            // 
            // culetOffsetPicture
            // 
            this.culetOffsetPicture.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.culetOffsetPicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHeightCut.Image")));
            this.culetOffsetPicture.Location = new System.Drawing.Point(0, 0);
            this.culetOffsetPicture.Margin = new System.Windows.Forms.Padding(0);
            this.culetOffsetPicture.Name = "pictureBoxHeightCut";
            this.culetOffsetPicture.Size = new System.Drawing.Size(29, 26);
            this.culetOffsetPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.culetOffsetPicture.TabIndex = 144;
            this.culetOffsetPicture.TabStop = false;
            this.culetOffsetPicture.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.culetOffsetPicture.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // groupPanelFour
            // 
            this.groupPanelFour.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelFour.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelFour.Controls.Add(this.pavilionLayoutPanel);
            this.groupPanelFour.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelFour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelFour.Location = new System.Drawing.Point(3, 82);
            this.groupPanelFour.Name = "groupPanel7";
            this.groupPanelFour.Size = new System.Drawing.Size(1188, 50);
            // 
            // 
            // 
            this.groupPanelFour.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelFour.Style.BackColorGradientAngle = 90;
            this.groupPanelFour.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelFour.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFour.Style.BorderBottomWidth = 1;
            this.groupPanelFour.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelFour.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFour.Style.BorderLeftWidth = 1;
            this.groupPanelFour.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFour.Style.BorderRightWidth = 1;
            this.groupPanelFour.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFour.Style.BorderTopWidth = 1;
            this.groupPanelFour.Style.CornerDiameter = 4;
            this.groupPanelFour.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelFour.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelFour.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelFour.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelFour.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelFour.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelFour.TabIndex = 1;
            this.groupPanelFour.Text = "Rotation";
            // 
            // pavilionLayoutPanel
            // 
            this.pavilionLayoutPanel.ColumnCount = 3;
            this.pavilionLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.pavilionLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pavilionLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.pavilionLayoutPanel.Controls.Add(this.pavilionPicture, 0, 0);
            this.pavilionLayoutPanel.Controls.Add(this.crownHeightSlider, 1, 0);
            this.pavilionLayoutPanel.Controls.Add(this.crownHeightInput, 2, 0);
            this.pavilionLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pavilionLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.pavilionLayoutPanel.Name = "tableLayoutPanel4";
            this.pavilionLayoutPanel.RowCount = 1;
            this.pavilionLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pavilionLayoutPanel.Size = new System.Drawing.Size(1182, 29);
            this.pavilionLayoutPanel.TabIndex = 137;
            // 
            // pavilionPicture
            // 
            this.pavilionPicture.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pavilionPicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPosition.Image")));
            this.pavilionPicture.Location = new System.Drawing.Point(0, 0);
            this.pavilionPicture.Margin = new System.Windows.Forms.Padding(0);
            this.pavilionPicture.Name = "pictureBoxPosition";
            this.pavilionPicture.Size = new System.Drawing.Size(30, 29);
            this.pavilionPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pavilionPicture.TabIndex = 144;
            this.pavilionPicture.TabStop = false;
            this.pavilionPicture.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.pavilionPicture.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // crownHeightSlider
            // 
            // 
            // 
            // 
            this.crownHeightSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.crownHeightSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crownHeightSlider.LabelWidth = 20;
            this.crownHeightSlider.Location = new System.Drawing.Point(33, 3);
            this.crownHeightSlider.Name = "sliderPosition";
            this.crownHeightSlider.Size = new System.Drawing.Size(1070, 23);
            this.crownHeightSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.crownHeightSlider.TabIndex = 126;
            this.crownHeightSlider.Text = "[ slider ]";
            this.crownHeightSlider.Value = 0;
            this.crownHeightSlider.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            this.crownHeightSlider.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.crownHeightSlider.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // crownHeightInput
            // 
            this.crownHeightInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.crownHeightInput.DecimalPlaces = 2;
            this.crownHeightInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.crownHeightInput.Location = new System.Drawing.Point(1109, 4);
            this.crownHeightInput.MouseWheelLock = false;
            this.crownHeightInput.Name = "nudPosition";
            this.crownHeightInput.Size = new System.Drawing.Size(70, 20);
            this.crownHeightInput.Symbol = null;
            this.crownHeightInput.TabIndex = 133;
            this.crownHeightInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.crownHeightInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.UpdateGemParts);
            this.crownHeightInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnPartsCleared);
            this.crownHeightInput.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            // 
            // geometryTabItem
            // 
            this.geometryTabItem.AttachedControl = this.parameterTabPanel;
            this.geometryTabItem.Name = "tabItemBasicSettings";
            this.geometryTabItem.Text = "Basic Settings";
            // 
            // geometryTabPanel
            // 
            this.geometryTabPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.geometryTabPanel.Controls.Add(this.materialLayoutPanel);
            this.geometryTabPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.geometryTabPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geometryTabPanel.Location = new System.Drawing.Point(0, 22);
            this.geometryTabPanel.Name = "panelTableLayoutFacetting";
            this.geometryTabPanel.Padding = new System.Windows.Forms.Padding(1);
            this.geometryTabPanel.Size = new System.Drawing.Size(1196, 304);
            this.geometryTabPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.geometryTabPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.geometryTabPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(49)))), ((int)(((byte)(49)))));
            this.geometryTabPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.geometryTabPanel.Style.GradientAngle = 90;
            this.geometryTabPanel.TabIndex = 5;
            this.geometryTabPanel.TabItem = this.objectTabItem;
            // 
            // materialLayoutPanel
            // 
            this.materialLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.materialLayoutPanel.ColumnCount = 1;
            this.materialLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.materialLayoutPanel.Controls.Add(this.groupPanelSix, 0, 1);
            this.materialLayoutPanel.Controls.Add(this.groupPanelFive, 0, 0);
            this.materialLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialLayoutPanel.Location = new System.Drawing.Point(1, 1);
            this.materialLayoutPanel.Name = "tableLayoutPanel11";
            this.materialLayoutPanel.RowCount = 2;
            this.materialLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.materialLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.materialLayoutPanel.Size = new System.Drawing.Size(1194, 302);
            this.materialLayoutPanel.TabIndex = 143;
            // 
            // groupPanelSix
            // 
            this.groupPanelSix.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelSix.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelSix.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelSix.Controls.Add(this.imageLayoutPanel);
            this.groupPanelSix.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelSix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelSix.Location = new System.Drawing.Point(3, 122);
            this.groupPanelSix.Name = "groupPanelSix";
            this.groupPanelSix.Size = new System.Drawing.Size(1188, 177);
            // 
            // 
            // 
            this.groupPanelSix.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelSix.Style.BackColorGradientAngle = 90;
            this.groupPanelSix.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelSix.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSix.Style.BorderBottomWidth = 1;
            this.groupPanelSix.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelSix.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSix.Style.BorderLeftWidth = 1;
            this.groupPanelSix.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSix.Style.BorderRightWidth = 1;
            this.groupPanelSix.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSix.Style.BorderTopWidth = 1;
            this.groupPanelSix.Style.CornerDiameter = 4;
            this.groupPanelSix.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelSix.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelSix.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelSix.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelSix.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelSix.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSix.TabIndex = 116;
            this.groupPanelSix.Text = "Facets";
            // 
            // imageLayoutPanel
            // 
            this.imageLayoutPanel.ColumnCount = 1;
            this.imageLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.imageLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.imageLayoutPanel.Controls.Add(this.materialLayout, 0, 1);
            this.imageLayoutPanel.Controls.Add(this.sideCurveSelector, 0, 0);
            this.imageLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.imageLayoutPanel.Name = "imageLayoutPanel";
            this.imageLayoutPanel.RowCount = 2;
            this.imageLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.imageLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.imageLayoutPanel.Size = new System.Drawing.Size(1182, 156);
            this.imageLayoutPanel.TabIndex = 140;
            // 
            // materialLayout
            // 
            this.materialLayout.BackColor = System.Drawing.Color.Transparent;
            this.materialLayout.ColumnCount = 3;
            this.materialLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.materialLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.materialLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.materialLayout.Controls.Add(this.pavilionDivisionsSlider, 1, 0);
            this.materialLayout.Controls.Add(this.splitAngleSlider, 1, 1);
            this.materialLayout.Controls.Add(this.sidePicture, 0, 0);
            this.materialLayout.Controls.Add(this.splitAnglePicture, 0, 1);
            this.materialLayout.Controls.Add(this.pavilionDivisionsInput, 2, 0);
            this.materialLayout.Controls.Add(this.pavilionAngleNumeric, 2, 1);
            this.materialLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.materialLayout.Location = new System.Drawing.Point(3, 91);
            this.materialLayout.Name = "tableLayoutPanel5";
            this.materialLayout.RowCount = 2;
            this.materialLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.80723F));
            this.materialLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.19277F));
            this.materialLayout.Size = new System.Drawing.Size(1176, 62);
            this.materialLayout.TabIndex = 0;
            // 
            // pavilionDivisionsSlider
            // 
            // 
            // 
            // 
            this.pavilionDivisionsSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pavilionDivisionsSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pavilionDivisionsSlider.LabelVisible = false;
            this.pavilionDivisionsSlider.Location = new System.Drawing.Point(33, 3);
            this.pavilionDivisionsSlider.Maximum = 10;
            this.pavilionDivisionsSlider.Minimum = 1;
            this.pavilionDivisionsSlider.Name = "sliderFacetXOffset";
            this.pavilionDivisionsSlider.Size = new System.Drawing.Size(1084, 26);
            this.pavilionDivisionsSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pavilionDivisionsSlider.TabIndex = 115;
            this.pavilionDivisionsSlider.Value = 1;
            this.pavilionDivisionsSlider.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            // 
            // splitAngleSlider
            // 
            this.splitAngleSlider.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.splitAngleSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.splitAngleSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitAngleSlider.LabelVisible = false;
            this.splitAngleSlider.LabelWidth = 68;
            this.splitAngleSlider.Location = new System.Drawing.Point(33, 35);
            this.splitAngleSlider.Maximum = 45;
            this.splitAngleSlider.Minimum = -45;
            this.splitAngleSlider.Name = "sliderFacetZOffset";
            this.splitAngleSlider.Size = new System.Drawing.Size(1084, 24);
            this.splitAngleSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.splitAngleSlider.TabIndex = 125;
            this.splitAngleSlider.Text = "[ slider ]";
            this.splitAngleSlider.Value = 0;
            this.splitAngleSlider.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            this.splitAngleSlider.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.splitAngleSlider.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // sidePicture
            // 
            this.sidePicture.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.sidePicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxFacetTable.Image")));
            this.sidePicture.Location = new System.Drawing.Point(0, 1);
            this.sidePicture.Margin = new System.Windows.Forms.Padding(0);
            this.sidePicture.Name = "pictureBoxFacetTable";
            this.sidePicture.Size = new System.Drawing.Size(30, 30);
            this.sidePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.sidePicture.TabIndex = 142;
            this.sidePicture.TabStop = false;
            this.sidePicture.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.sidePicture.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // splitAnglePicture
            // 
            this.splitAnglePicture.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.splitAnglePicture.Image = ((System.Drawing.Image)(resources.GetObject("splitAnglePicture.Image")));
            this.splitAnglePicture.Location = new System.Drawing.Point(0, 32);
            this.splitAnglePicture.Margin = new System.Windows.Forms.Padding(0);
            this.splitAnglePicture.Name = "splitAnglePicture";
            this.splitAnglePicture.Size = new System.Drawing.Size(30, 30);
            this.splitAnglePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.splitAnglePicture.TabIndex = 143;
            this.splitAnglePicture.TabStop = false;
            this.splitAnglePicture.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.splitAnglePicture.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // pavilionDivisionsInput
            // 
            this.pavilionDivisionsInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pavilionDivisionsInput.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.pavilionDivisionsInput.Location = new System.Drawing.Point(1123, 6);
            this.pavilionDivisionsInput.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.pavilionDivisionsInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pavilionDivisionsInput.MouseWheelLock = false;
            this.pavilionDivisionsInput.Name = "nudFacetTable";
            this.pavilionDivisionsInput.Size = new System.Drawing.Size(50, 20);
            this.pavilionDivisionsInput.Symbol = null;
            this.pavilionDivisionsInput.TabIndex = 129;
            this.pavilionDivisionsInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pavilionDivisionsInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pavilionDivisionsInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.UpdateGemParts);
            this.pavilionDivisionsInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnPartsCleared);
            this.pavilionDivisionsInput.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            // 
            // pavilionAngleNumeric
            // 
            this.pavilionAngleNumeric.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pavilionAngleNumeric.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.pavilionAngleNumeric.Location = new System.Drawing.Point(1123, 37);
            this.pavilionAngleNumeric.Maximum = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.pavilionAngleNumeric.Minimum = new decimal(new int[] {
            45,
            0,
            0,
            -2147483648});
            this.pavilionAngleNumeric.MouseWheelLock = false;
            this.pavilionAngleNumeric.Name = "nudFacetXOffset";
            this.pavilionAngleNumeric.Size = new System.Drawing.Size(50, 20);
            this.pavilionAngleNumeric.Symbol = null;
            this.pavilionAngleNumeric.TabIndex = 129;
            this.pavilionAngleNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.pavilionAngleNumeric.MouseEnter += new System.EventHandler<System.EventArgs>(this.UpdateGemParts);
            this.pavilionAngleNumeric.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnPartsCleared);
            this.pavilionAngleNumeric.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            // 
            // sideCurveSelector
            // 
            this.sideCurveSelector.BackColor = System.Drawing.Color.Transparent;
            this.sideCurveSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sgFacet.BackgroundImage")));
            this.sideCurveSelector.BailCurve = null;
            this.sideCurveSelector.BaseCurve = null;
            this.sideCurveSelector.ChannelProfile = null;
            this.sideCurveSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.sideCurveSelector.CustomDisplayText = null;
            this.sideCurveSelector.CustomToolTipBottomLeftText = null;
            this.sideCurveSelector.CustomToolTipBottomRightText = null;
            this.sideCurveSelector.CustomToolTipMainText = null;
            this.sideCurveSelector.CustomToolTipTopLeftText = null;
            this.sideCurveSelector.CustomToolTipTopRightText = null;
            this.sideCurveSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideCurveSelector.Flash = true;
            this.sideCurveSelector.Flip = false;
            this.sideCurveSelector.GemTemplate = null;
            this.sideCurveSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.SideCurve;
            this.sideCurveSelector.HideElements = false;
            this.sideCurveSelector.HideMainButton = false;
            this.sideCurveSelector.ImagePath = null;
            this.sideCurveSelector.IsSelecting = false;
            this.sideCurveSelector.LoadDefaultElement = true;
            this.sideCurveSelector.Location = new System.Drawing.Point(3, 3);
            this.sideCurveSelector.LockElements = false;
            this.sideCurveSelector.Material = null;
            this.sideCurveSelector.Name = "sgFacet";
            this.sideCurveSelector.Profile = null;
            this.sideCurveSelector.QuantityInterval = false;
            this.sideCurveSelector.QuantityToSelect = ((uint)(0u));
            this.sideCurveSelector.Required = true;
            this.sideCurveSelector.RhinoMold = false;
            this.sideCurveSelector.SecondRing = null;
            this.sideCurveSelector.ShankCurve = null;
            this.sideCurveSelector.ShowAddButton = false;
            this.sideCurveSelector.ShowFlipButton = false;
            this.sideCurveSelector.ShowTextInViewport = true;
            this.sideCurveSelector.SideCurve = null;
            this.sideCurveSelector.SignetTopCurve = null;
            this.sideCurveSelector.Size = new System.Drawing.Size(1176, 82);
            this.sideCurveSelector.SubObjectSelection = false;
            this.sideCurveSelector.TabIndex = 139;
            this.sideCurveSelector.Texture = null;
            this.sideCurveSelector.WorkAsButton = false;
            this.sideCurveSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnGeometryReset);
            // 
            // groupPanelFive
            // 
            this.groupPanelFive.BackColor = System.Drawing.Color.Transparent;
            this.groupPanelFive.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelFive.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelFive.Controls.Add(this.geometryLayoutPanel);
            this.groupPanelFive.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelFive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelFive.Location = new System.Drawing.Point(3, 3);
            this.groupPanelFive.Name = "groupPanel8";
            this.groupPanelFive.Size = new System.Drawing.Size(1188, 113);
            // 
            // 
            // 
            this.groupPanelFive.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelFive.Style.BackColorGradientAngle = 90;
            this.groupPanelFive.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelFive.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFive.Style.BorderBottomWidth = 1;
            this.groupPanelFive.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelFive.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFive.Style.BorderLeftWidth = 1;
            this.groupPanelFive.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFive.Style.BorderRightWidth = 1;
            this.groupPanelFive.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelFive.Style.BorderTopWidth = 1;
            this.groupPanelFive.Style.CornerDiameter = 4;
            this.groupPanelFive.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelFive.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelFive.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelFive.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelFive.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanelFive.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelFive.TabIndex = 142;
            this.groupPanelFive.Text = "Shape";
            // 
            // geometryLayoutPanel
            // 
            this.geometryLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.geometryLayoutPanel.ColumnCount = 3;
            this.geometryLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.geometryLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.geometryLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.geometryLayoutPanel.Controls.Add(this.culetLengthInput, 2, 0);
            this.geometryLayoutPanel.Controls.Add(this.culetAnglePicture, 0, 2);
            this.geometryLayoutPanel.Controls.Add(this.culetLengthSlider, 1, 0);
            this.geometryLayoutPanel.Controls.Add(this.culetOffsetSlider, 1, 1);
            this.geometryLayoutPanel.Controls.Add(this.culetAngleSlider, 1, 2);
            this.geometryLayoutPanel.Controls.Add(this.materialPicture, 0, 1);
            this.geometryLayoutPanel.Controls.Add(this.sideLengthPicture, 0, 0);
            this.geometryLayoutPanel.Controls.Add(this.culetOffsetInput, 2, 1);
            this.geometryLayoutPanel.Controls.Add(this.culetAngleInput, 2, 2);
            this.geometryLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geometryLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.geometryLayoutPanel.Name = "tableCustomLayout3";
            this.geometryLayoutPanel.RowCount = 3;
            this.geometryLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.geometryLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.geometryLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.geometryLayoutPanel.Size = new System.Drawing.Size(1182, 92);
            this.geometryLayoutPanel.TabIndex = 137;
            // 
            // culetLengthInput
            // 
            this.culetLengthInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.culetLengthInput.DecimalPlaces = 2;
            this.culetLengthInput.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.culetLengthInput.Location = new System.Drawing.Point(1127, 5);
            this.culetLengthInput.MouseWheelLock = false;
            this.culetLengthInput.Name = "nudPG";
            this.culetLengthInput.Size = new System.Drawing.Size(52, 20);
            this.culetLengthInput.Symbol = null;
            this.culetLengthInput.TabIndex = 129;
            this.culetLengthInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.culetLengthInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.UpdateGemParts);
            this.culetLengthInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnPartsCleared);
            this.culetLengthInput.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            // 
            // culetAnglePicture
            // 
            this.culetAnglePicture.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.culetAnglePicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxPG.Image")));
            this.culetAnglePicture.Location = new System.Drawing.Point(0, 61);
            this.culetAnglePicture.Margin = new System.Windows.Forms.Padding(0);
            this.culetAnglePicture.Name = "pictureBoxPG";
            this.culetAnglePicture.Size = new System.Drawing.Size(30, 30);
            this.culetAnglePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.culetAnglePicture.TabIndex = 143;
            this.culetAnglePicture.TabStop = false;
            this.culetAnglePicture.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.culetAnglePicture.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // culetLengthSlider
            // 
            this.culetLengthSlider.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.culetLengthSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.culetLengthSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.culetLengthSlider.LabelVisible = false;
            this.culetLengthSlider.LabelWidth = 68;
            this.culetLengthSlider.Location = new System.Drawing.Point(33, 3);
            this.culetLengthSlider.Name = "sliderCrownHeight";
            this.culetLengthSlider.Size = new System.Drawing.Size(1088, 24);
            this.culetLengthSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.culetLengthSlider.TabIndex = 138;
            this.culetLengthSlider.Value = 0;
            this.culetLengthSlider.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            this.culetLengthSlider.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.culetLengthSlider.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // culetOffsetSlider
            // 
            this.culetOffsetSlider.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.culetOffsetSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.culetOffsetSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.culetOffsetSlider.LabelVisible = false;
            this.culetOffsetSlider.LabelWidth = 68;
            this.culetOffsetSlider.Location = new System.Drawing.Point(33, 33);
            this.culetOffsetSlider.Maximum = 50;
            this.culetOffsetSlider.Minimum = -50;
            this.culetOffsetSlider.Name = "sliderPavilionDepth";
            this.culetOffsetSlider.Size = new System.Drawing.Size(1088, 24);
            this.culetOffsetSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.culetOffsetSlider.TabIndex = 139;
            this.culetOffsetSlider.Value = 0;
            this.culetOffsetSlider.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            this.culetOffsetSlider.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.culetOffsetSlider.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // culetAngleSlider
            // 
            this.culetAngleSlider.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.culetAngleSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.culetAngleSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.culetAngleSlider.LabelVisible = false;
            this.culetAngleSlider.LabelWidth = 65;
            this.culetAngleSlider.Location = new System.Drawing.Point(33, 63);
            this.culetAngleSlider.Maximum = 45;
            this.culetAngleSlider.Minimum = -45;
            this.culetAngleSlider.Name = "culetAngleSlider";
            this.culetAngleSlider.Size = new System.Drawing.Size(1088, 26);
            this.culetAngleSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.culetAngleSlider.TabIndex = 125;
            this.culetAngleSlider.Text = "[ slider ]";
            this.culetAngleSlider.Value = 0;
            this.culetAngleSlider.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            this.culetAngleSlider.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.culetAngleSlider.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // materialPicture
            // 
            this.materialPicture.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.materialPicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCA.Image")));
            this.materialPicture.Location = new System.Drawing.Point(0, 30);
            this.materialPicture.Margin = new System.Windows.Forms.Padding(0);
            this.materialPicture.Name = "pictureBoxCA";
            this.materialPicture.Size = new System.Drawing.Size(30, 30);
            this.materialPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.materialPicture.TabIndex = 143;
            this.materialPicture.TabStop = false;
            this.materialPicture.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.materialPicture.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // sideLengthPicture
            // 
            this.sideLengthPicture.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.sideLengthPicture.Image = ((System.Drawing.Image)(resources.GetObject("sideLengthPicture.Image")));
            this.sideLengthPicture.Location = new System.Drawing.Point(0, 0);
            this.sideLengthPicture.Margin = new System.Windows.Forms.Padding(0);
            this.sideLengthPicture.Name = "sideLengthPicture";
            this.sideLengthPicture.Size = new System.Drawing.Size(30, 30);
            this.sideLengthPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.sideLengthPicture.TabIndex = 143;
            this.sideLengthPicture.TabStop = false;
            this.sideLengthPicture.MouseEnter += new System.EventHandler(this.UpdateGemParts);
            this.sideLengthPicture.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // culetOffsetInput
            // 
            this.culetOffsetInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.culetOffsetInput.DecimalPlaces = 2;
            this.culetOffsetInput.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.culetOffsetInput.Location = new System.Drawing.Point(1127, 35);
            this.culetOffsetInput.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.culetOffsetInput.MouseWheelLock = false;
            this.culetOffsetInput.Name = "nudPavilionDepth";
            this.culetOffsetInput.Size = new System.Drawing.Size(52, 20);
            this.culetOffsetInput.Symbol = null;
            this.culetOffsetInput.TabIndex = 129;
            this.culetOffsetInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.culetOffsetInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.UpdateGemParts);
            this.culetOffsetInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnPartsCleared);
            this.culetOffsetInput.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            // 
            // culetAngleInput
            // 
            this.culetAngleInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.culetAngleInput.Increment = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.culetAngleInput.Location = new System.Drawing.Point(1127, 66);
            this.culetAngleInput.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.culetAngleInput.MouseWheelLock = false;
            this.culetAngleInput.Name = "nudCrownHeight";
            this.culetAngleInput.Size = new System.Drawing.Size(52, 20);
            this.culetAngleInput.Symbol = null;
            this.culetAngleInput.TabIndex = 129;
            this.culetAngleInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.culetAngleInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.UpdateGemParts);
            this.culetAngleInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnPartsCleared);
            this.culetAngleInput.ValueChanged += new System.EventHandler(this.UpdateSliderRanges);
            // 
            // objectTabItem
            // 
            this.objectTabItem.AttachedControl = this.geometryTabPanel;
            this.objectTabItem.Name = "tabItemFacetting";
            this.objectTabItem.Text = "Facetting";
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(45, 7);
            this.statusLabel.Name = "cancela";
            this.statusLabel.Size = new System.Drawing.Size(1154, 13);
            this.statusLabel.TabIndex = 1;
            this.statusLabel.Text = "Add a Geometry to be use for the shank generation that is not a closed planar";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.statusLabel.MouseEnter += new System.EventHandler(this.OnPartsCleared);
            this.statusLabel.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // helpButton
            // 
            this.helpButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.helpButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.helpButton.Image = ((System.Drawing.Image)(resources.GetObject("btnPlus.Image")));
            this.helpButton.Location = new System.Drawing.Point(3, 3);
            this.helpButton.Name = "btnPlus";
            this.helpButton.Size = new System.Drawing.Size(26, 30);
            this.helpButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.helpButton.TabIndex = 109;
            this.helpButton.Click += new System.EventHandler(this.OnOkClick);
            // 
            // cancelButton
            // 
            this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("btnMinus.Image")));
            this.cancelButton.Location = new System.Drawing.Point(67, 3);
            this.cancelButton.Name = "btnMinus";
            this.cancelButton.Size = new System.Drawing.Size(28, 30);
            this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cancelButton.TabIndex = 111;
            this.cancelButton.Click += new System.EventHandler(this.OnHelpClick);
            // 
            // okButton
            // 
            this.okButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("btnEqual.Image")));
            this.okButton.Location = new System.Drawing.Point(35, 3);
            this.okButton.Name = "btnEqual";
            this.okButton.Size = new System.Drawing.Size(26, 30);
            this.okButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.okButton.TabIndex = 110;
            this.okButton.Click += new System.EventHandler(this.OnCancelClick);
            // 
            // previewLayoutPanel
            // 
            this.previewLayoutPanel.ColumnCount = 3;
            this.previewLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.previewLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.previewLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1556F));
            this.previewLayoutPanel.Controls.Add(this.cancelButton, 2, 0);
            this.previewLayoutPanel.Controls.Add(this.helpButton, 0, 0);
            this.previewLayoutPanel.Controls.Add(this.okButton, 1, 0);
            this.previewLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.previewLayoutPanel.Location = new System.Drawing.Point(0, 561);
            this.previewLayoutPanel.Name = "tableLayoutPanel7";
            this.previewLayoutPanel.RowCount = 1;
            this.previewLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.previewLayoutPanel.Size = new System.Drawing.Size(1208, 38);
            this.previewLayoutPanel.TabIndex = 115;
            // 
            // previewPicture
            // 
            this.previewPicture.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.previewPicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHelp.Image")));
            this.previewPicture.Location = new System.Drawing.Point(7, 3);
            this.previewPicture.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.previewPicture.Name = "pictureBoxHelp";
            this.previewPicture.Padding = new System.Windows.Forms.Padding(2);
            this.previewPicture.Size = new System.Drawing.Size(32, 22);
            this.previewPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.previewPicture.TabIndex = 144;
            this.previewPicture.TabStop = false;
            this.previewPicture.MouseEnter += new System.EventHandler(this.OnPartsCleared);
            this.previewPicture.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // gemLayoutPanel
            // 
            this.gemLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gemLayoutPanel.ColumnCount = 2;
            this.gemLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.gemLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.gemLayoutPanel.Controls.Add(this.previewPicture, 0, 0);
            this.gemLayoutPanel.Controls.Add(this.statusLabel, 1, 0);
            this.gemLayoutPanel.Location = new System.Drawing.Point(3, 422);
            this.gemLayoutPanel.Name = "tableLayoutPanel3";
            this.gemLayoutPanel.RowCount = 1;
            this.gemLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gemLayoutPanel.Size = new System.Drawing.Size(1202, 28);
            this.gemLayoutPanel.TabIndex = 4;
            this.gemLayoutPanel.MouseEnter += new System.EventHandler(this.OnPartsCleared);
            this.gemLayoutPanel.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            // 
            // viewportPanel
            // 
            this.viewportPanel.AutoScroll = true;
            this.viewportPanel.Controls.Add(this.mainLayoutPanel);
            this.viewportPanel.Controls.Add(this.gemLayoutPanel);
            this.viewportPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.viewportPanel.Location = new System.Drawing.Point(0, 19);
            this.viewportPanel.Name = "viewportPanel";
            this.viewportPanel.Size = new System.Drawing.Size(1208, 542);
            this.viewportPanel.TabIndex = 116;
            // 
            // GemCreatorUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = false;
            this.Controls.Add(this.viewportPanel);
            this.Controls.Add(this.previewLayoutPanel);
            this.Name = "GemCreatorUserControl";
            this.Size = new System.Drawing.Size(1208, 599);
            this.Load += new System.EventHandler(this.OnSelectObjectClick);
            this.MouseEnter += new System.EventHandler(this.OnPartsCleared);
            this.MouseLeave += new System.EventHandler(this.OnPartsCleared);
            this.Controls.SetChildIndex(this.previewLayoutPanel, 0);
            this.Controls.SetChildIndex(this.viewportPanel, 0);
            this.mainLayoutPanel.ResumeLayout(false);
            this.sideLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.parameterTabControl)).EndInit();
            this.parameterTabControl.ResumeLayout(false);
            this.parameterTabPanel.ResumeLayout(false);
            this.sliderLayoutPanel.ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.crownGroupPanel)).ResumeLayout(false);
            this.crownLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pavilionHeightInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownPictureBox)).EndInit();
            ((System.Windows.Forms.Control)(this.groupPanelTwo)).ResumeLayout(false);
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tableSliderPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.girdleLengthInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.girdleWidthInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.girdleThicknessInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableYPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableXPicture)).EndInit();
            ((System.Windows.Forms.Control)(this.culetGroupPanel)).ResumeLayout(false);
            this.culetLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.culetTablePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableXInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableYInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.culetOffsetPicture)).EndInit();
            ((System.Windows.Forms.Control)(this.groupPanelFour)).ResumeLayout(false);
            this.pavilionLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pavilionPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crownHeightInput)).EndInit();
            this.geometryTabPanel.ResumeLayout(false);
            this.materialLayoutPanel.ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.groupPanelSix)).ResumeLayout(false);
            this.imageLayoutPanel.ResumeLayout(false);
            this.materialLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sidePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitAnglePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pavilionDivisionsInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pavilionAngleNumeric)).EndInit();
            ((System.Windows.Forms.Control)(this.groupPanelFive)).ResumeLayout(false);
            this.geometryLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.culetLengthInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.culetAnglePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sideLengthPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.culetOffsetInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.culetAngleInput)).EndInit();
            this.previewLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.previewPicture)).EndInit();
            this.gemLayoutPanel.ResumeLayout(false);
            this.gemLayoutPanel.PerformLayout();
            this.viewportPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
