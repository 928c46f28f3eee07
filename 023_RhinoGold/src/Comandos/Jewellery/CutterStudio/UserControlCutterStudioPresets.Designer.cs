namespace RhinoGold.Comandos.Jewellery.CutterStudio
{
    partial class UserControlCutterStudioPresets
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlCutterStudioPresets));
            this.advancedLayout = new System.Windows.Forms.TableLayoutPanel();
            this.gemSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.parametersPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.parameterTabs = new DevComponents.DotNetBar.TabControl();
            this.advancedPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.advancedParametersLayout = new System.Windows.Forms.TableLayoutPanel();
            this.baseCurveLayout = new System.Windows.Forms.TableLayoutPanel();
            this.baseCurveImage = new System.Windows.Forms.PictureBox();
            this.gumballSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.gumballsLabel = new DevComponents.DotNetBar.LabelX();
            this.rotationLayout = new System.Windows.Forms.TableLayoutPanel();
            this.rotationLabel = new DevComponents.DotNetBar.LabelX();
            this.rotationInput = new System.Windows.Forms.NumericUpDown();
            this.sizePanel = new System.Windows.Forms.Panel();
            this.bottomLabel = new System.Windows.Forms.Label();
            this.topLabel = new System.Windows.Forms.Label();
            this.topSizeInput = new System.Windows.Forms.NumericUpDown();
            this.tapeLabel = new System.Windows.Forms.Label();
            this.tapeInput = new System.Windows.Forms.NumericUpDown();
            this.bottomSizeInput = new System.Windows.Forms.NumericUpDown();
            this.sizeDiagram = new System.Windows.Forms.PictureBox();
            this.scaleLayout = new System.Windows.Forms.TableLayoutPanel();
            this.scaleLabel = new DevComponents.DotNetBar.LabelX();
            this.scaleInput = new System.Windows.Forms.NumericUpDown();
            this.scaleUnitLabel = new System.Windows.Forms.Label();
            this.advancedTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.elementsTab = new DevComponents.DotNetBar.TabItem(this.components);
            this.elementsPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.elementsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.elementsImage = new System.Windows.Forms.PictureBox();
            this.heightsPanel = new System.Windows.Forms.Panel();
            this.heightsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.height1Input = new System.Windows.Forms.NumericUpDown();
            this.height5Input = new System.Windows.Forms.NumericUpDown();
            this.height4Input = new System.Windows.Forms.NumericUpDown();
            this.height2Input = new System.Windows.Forms.NumericUpDown();
            this.height3Input = new System.Windows.Forms.NumericUpDown();
            this.elementScaleLabel = new DevComponents.DotNetBar.LabelX();
            this.elementScaleInput = new System.Windows.Forms.NumericUpDown();
            this.height1Label = new System.Windows.Forms.Label();
            this.height4Label = new System.Windows.Forms.Label();
            this.height3Label = new System.Windows.Forms.Label();
            this.height5Label = new System.Windows.Forms.Label();
            this.height2Label = new System.Windows.Forms.Label();
            this.elementScaleUnitLabel = new System.Windows.Forms.Label();
            this.cutterProgressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.tabControlPanelAdvanced.SuspendLayout();
            this.advancedLayout.SuspendLayout();
            this.parametersPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parameterTabs)).BeginInit();
            this.parameterTabs.SuspendLayout();
            this.advancedPanel.SuspendLayout();
            this.advancedParametersLayout.SuspendLayout();
            this.baseCurveLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.baseCurveImage)).BeginInit();
            this.rotationLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rotationInput)).BeginInit();
            this.sizePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topSizeInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tapeInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomSizeInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeDiagram)).BeginInit();
            this.scaleLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scaleInput)).BeginInit();
            this.elementsPanel.SuspendLayout();
            this.elementsLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elementsImage)).BeginInit();
            this.heightsPanel.SuspendLayout();
            this.heightsLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.height1Input)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.height5Input)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.height4Input)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.height2Input)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.height3Input)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elementScaleInput)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 504);
            this.panel2.Size = new System.Drawing.Size(1496, 38);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Location = new System.Drawing.Point(0, 41);
            this.tabControlPanelElements.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelElements.Size = new System.Drawing.Size(1496, 482);
            // 
            // 
            // 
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
            this.tabControlPanelAdvanced.Controls.Add(this.advancedLayout);
            this.tabControlPanelAdvanced.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(1496, 482);
            // 
            // 
            // 
            this.tabControlPanelAdvanced.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelAdvanced.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelAdvanced.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.Padding = new System.Windows.Forms.Padding(0);
            this.tabControlPanelPresets.Size = new System.Drawing.Size(1496, 482);
            // 
            // 
            // 
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanelPresets.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // advancedLayout
            // 
            this.advancedLayout.BackColor = System.Drawing.Color.Transparent;
            this.advancedLayout.ColumnCount = 1;
            this.advancedLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.advancedLayout.Controls.Add(this.gemSelector, 0, 0);
            this.advancedLayout.Controls.Add(this.parametersPanel, 0, 1);
            this.advancedLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.advancedLayout.Location = new System.Drawing.Point(0, 0);
            this.advancedLayout.Name = "tableLayoutPanel21";
            this.advancedLayout.RowCount = 5;
            this.advancedLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.advancedLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 286F));
            this.advancedLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.advancedLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.advancedLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.advancedLayout.Size = new System.Drawing.Size(1496, 398);
            this.advancedLayout.TabIndex = 136;
            // 
            // gemSelector
            // 
            this.gemSelector.BackColor = System.Drawing.Color.Transparent;
            this.gemSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("c45ce2918587373fcf155e3911e26549e.BackgroundImage")));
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
            this.gemSelector.LockElements = true;
            this.gemSelector.Margin = new System.Windows.Forms.Padding(4);
            this.gemSelector.Material = null;
            this.gemSelector.Name = "selectGeometryUserControl_BridlePiece";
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
            this.gemSelector.Size = new System.Drawing.Size(1488, 75);
            this.gemSelector.SubObjectSelection = false;
            this.gemSelector.TabIndex = 134;
            this.gemSelector.Texture = null;
            this.gemSelector.WorkAsButton = false;
            this.gemSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.gemSelector_SelectedGeometry);
            // 
            // parametersPanel
            // 
            this.parametersPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.parametersPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.parametersPanel.Controls.Add(this.parameterTabs);
            this.parametersPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.parametersPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parametersPanel.Location = new System.Drawing.Point(3, 86);
            this.parametersPanel.Name = "groupPanel21";
            this.parametersPanel.Size = new System.Drawing.Size(1490, 280);
            // 
            // 
            // 
            this.parametersPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.parametersPanel.Style.BackColorGradientAngle = 90;
            this.parametersPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.parametersPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersPanel.Style.BorderBottomWidth = 1;
            this.parametersPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.parametersPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersPanel.Style.BorderLeftWidth = 1;
            this.parametersPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersPanel.Style.BorderRightWidth = 1;
            this.parametersPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersPanel.Style.BorderTopWidth = 1;
            this.parametersPanel.Style.CornerDiameter = 4;
            this.parametersPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.parametersPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.parametersPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.parametersPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.parametersPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.parametersPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.parametersPanel.TabIndex = 98;
            this.parametersPanel.Text = "Parameters";
            // 
            // parameterTabs
            // 
            this.parameterTabs.BackColor = System.Drawing.Color.Transparent;
            this.parameterTabs.CanReorderTabs = true;
            this.parameterTabs.Controls.Add(this.elementsPanel);
            this.parameterTabs.Controls.Add(this.advancedPanel);
            this.parameterTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parameterTabs.Location = new System.Drawing.Point(0, 0);
            this.parameterTabs.Name = "cutterStudioTabControl";
            this.parameterTabs.SelectedTabFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.parameterTabs.SelectedTabIndex = 0;
            this.parameterTabs.Size = new System.Drawing.Size(1484, 259);
            this.parameterTabs.Style = DevComponents.DotNetBar.eTabStripStyle.Office2010;
            this.parameterTabs.TabIndex = 72;
            this.parameterTabs.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.parameterTabs.Tabs.Add(this.elementsTab);
            this.parameterTabs.Tabs.Add(this.advancedTab);
            this.parameterTabs.Text = "cutterStudioTabControl";
            // 
            // advancedPanel
            // 
            this.advancedPanel.Controls.Add(this.advancedParametersLayout);
            this.advancedPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.advancedPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedPanel.Location = new System.Drawing.Point(0, 41);
            this.advancedPanel.Name = "tabItem174";
            this.advancedPanel.Padding = new System.Windows.Forms.Padding(1);
            this.advancedPanel.Size = new System.Drawing.Size(1484, 218);
            // 
            // 
            // 
            this.advancedPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.advancedPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.advancedPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.advancedPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.advancedPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.advancedPanel.Style.GradientAngle = 90;
            this.advancedPanel.TabIndex = 2;
            this.advancedPanel.TabItem = this.advancedTab;
            // 
            // advancedParametersLayout
            // 
            this.advancedParametersLayout.BackColor = System.Drawing.Color.Transparent;
            this.advancedParametersLayout.ColumnCount = 2;
            this.advancedParametersLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.advancedParametersLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.advancedParametersLayout.Controls.Add(this.baseCurveLayout, 1, 0);
            this.advancedParametersLayout.Controls.Add(this.rotationLayout, 0, 1);
            this.advancedParametersLayout.Controls.Add(this.sizePanel, 0, 0);
            this.advancedParametersLayout.Controls.Add(this.scaleLayout, 1, 1);
            this.advancedParametersLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedParametersLayout.Location = new System.Drawing.Point(1, 1);
            this.advancedParametersLayout.Name = "tableLayoutPanel1";
            this.advancedParametersLayout.RowCount = 2;
            this.advancedParametersLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            this.advancedParametersLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.advancedParametersLayout.Size = new System.Drawing.Size(1482, 216);
            this.advancedParametersLayout.TabIndex = 133;
            // 
            // baseCurveLayout
            // 
            this.baseCurveLayout.ColumnCount = 1;
            this.baseCurveLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.baseCurveLayout.Controls.Add(this.baseCurveImage, 0, 0);
            this.baseCurveLayout.Controls.Add(this.gumballSwitch, 0, 2);
            this.baseCurveLayout.Controls.Add(this.gumballsLabel, 0, 1);
            this.baseCurveLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseCurveLayout.Location = new System.Drawing.Point(145, 3);
            this.baseCurveLayout.Name = "tableLayoutPanel11";
            this.baseCurveLayout.RowCount = 3;
            this.baseCurveLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.baseCurveLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.baseCurveLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.baseCurveLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.baseCurveLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.baseCurveLayout.Size = new System.Drawing.Size(1334, 169);
            this.baseCurveLayout.TabIndex = 134;
            // 
            // baseCurveImage
            // 
            this.baseCurveImage.BackColor = System.Drawing.Color.Transparent;
            this.baseCurveImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.baseCurveImage.Location = new System.Drawing.Point(3, 3);
            this.baseCurveImage.Name = "imageBoxBaseCurve";
            this.baseCurveImage.Size = new System.Drawing.Size(93, 62);
            this.baseCurveImage.TabIndex = 93;
            this.baseCurveImage.TabStop = false;
            this.baseCurveImage.Click += new System.EventHandler(this.baseCurveImage_Click);
            // 
            // gumballSwitch
            // 
            // 
            // 
            // 
            this.gumballSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gumballSwitch.Location = new System.Drawing.Point(3, 100);
            this.gumballSwitch.Name = "switchButtonEnableGumball";
            this.gumballSwitch.Size = new System.Drawing.Size(63, 17);
            this.gumballSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.gumballSwitch.TabIndex = 97;
            this.gumballSwitch.ValueChanged += new System.EventHandler(this.gumballSwitch_ValueChanged);
            // 
            // gumballsLabel
            // 
            this.gumballsLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.gumballsLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gumballsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gumballsLabel.Location = new System.Drawing.Point(3, 74);
            this.gumballsLabel.Name = "labelXEnableGumballs";
            this.gumballsLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gumballsLabel.Size = new System.Drawing.Size(1328, 20);
            this.gumballsLabel.TabIndex = 98;
            this.gumballsLabel.Text = "Enable Gumballs";
            this.gumballsLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // rotationLayout
            // 
            this.rotationLayout.ColumnCount = 2;
            this.rotationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.rotationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rotationLayout.Controls.Add(this.rotationLabel, 0, 0);
            this.rotationLayout.Controls.Add(this.rotationInput, 1, 0);
            this.rotationLayout.Location = new System.Drawing.Point(3, 178);
            this.rotationLayout.Name = "tableLayoutPanel12";
            this.rotationLayout.RowCount = 1;
            this.rotationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rotationLayout.Size = new System.Drawing.Size(136, 29);
            this.rotationLayout.TabIndex = 134;
            // 
            // rotationLabel
            // 
            this.rotationLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.rotationLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rotationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rotationLabel.Location = new System.Drawing.Point(3, 3);
            this.rotationLabel.Name = "labelXAngle";
            this.rotationLabel.Size = new System.Drawing.Size(65, 23);
            this.rotationLabel.TabIndex = 89;
            this.rotationLabel.Text = "Angle";
            this.rotationLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // rotationInput
            // 
            this.rotationInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rotationInput.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.rotationInput.Location = new System.Drawing.Point(74, 3);
            this.rotationInput.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.rotationInput.Name = "numericUpDownAngle";
            this.rotationInput.Size = new System.Drawing.Size(59, 20);
            this.rotationInput.TabIndex = 88;
            this.rotationInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.rotationInput.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.rotationInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_KeyUp);
            // 
            // sizePanel
            // 
            this.sizePanel.Controls.Add(this.bottomLabel);
            this.sizePanel.Controls.Add(this.topLabel);
            this.sizePanel.Controls.Add(this.topSizeInput);
            this.sizePanel.Controls.Add(this.tapeLabel);
            this.sizePanel.Controls.Add(this.tapeInput);
            this.sizePanel.Controls.Add(this.bottomSizeInput);
            this.sizePanel.Controls.Add(this.sizeDiagram);
            this.sizePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sizePanel.Location = new System.Drawing.Point(3, 3);
            this.sizePanel.Name = "panel5";
            this.sizePanel.Size = new System.Drawing.Size(136, 169);
            this.sizePanel.TabIndex = 0;
            // 
            // bottomLabel
            // 
            this.bottomLabel.AutoSize = true;
            this.bottomLabel.BackColor = System.Drawing.Color.Transparent;
            this.bottomLabel.Location = new System.Drawing.Point(113, 150);
            this.bottomLabel.Name = "labelX17";
            this.bottomLabel.Size = new System.Drawing.Size(15, 13);
            this.bottomLabel.TabIndex = 86;
            this.bottomLabel.Text = "%";
            // 
            // topLabel
            // 
            this.topLabel.AutoSize = true;
            this.topLabel.BackColor = System.Drawing.Color.Transparent;
            this.topLabel.Location = new System.Drawing.Point(113, 4);
            this.topLabel.Name = "label39";
            this.topLabel.Size = new System.Drawing.Size(15, 13);
            this.topLabel.TabIndex = 85;
            this.topLabel.Text = "%";
            // 
            // topSizeInput
            // 
            this.topSizeInput.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.topSizeInput.Location = new System.Drawing.Point(55, 2);
            this.topSizeInput.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.topSizeInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.topSizeInput.Name = "numericUpDownTopSizePercentage";
            this.topSizeInput.Size = new System.Drawing.Size(57, 20);
            this.topSizeInput.TabIndex = 82;
            this.topSizeInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.topSizeInput.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.topSizeInput.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.topSizeInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_KeyUp);
            // 
            // tapeLabel
            // 
            this.tapeLabel.AutoSize = true;
            this.tapeLabel.BackColor = System.Drawing.Color.Transparent;
            this.tapeLabel.Location = new System.Drawing.Point(50, 112);
            this.tapeLabel.Name = "label40";
            this.tapeLabel.Size = new System.Drawing.Size(15, 13);
            this.tapeLabel.TabIndex = 87;
            this.tapeLabel.Text = "%";
            // 
            // tapeInput
            // 
            this.tapeInput.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.tapeInput.Location = new System.Drawing.Point(-5, 110);
            this.tapeInput.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.tapeInput.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.tapeInput.Name = "numericUpDownAlign";
            this.tapeInput.Size = new System.Drawing.Size(58, 20);
            this.tapeInput.TabIndex = 84;
            this.tapeInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tapeInput.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.tapeInput.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.tapeInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_KeyUp);
            // 
            // bottomSizeInput
            // 
            this.bottomSizeInput.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.bottomSizeInput.Location = new System.Drawing.Point(55, 147);
            this.bottomSizeInput.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.bottomSizeInput.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.bottomSizeInput.Name = "numericUpDownBottomSizePercentage";
            this.bottomSizeInput.Size = new System.Drawing.Size(57, 20);
            this.bottomSizeInput.TabIndex = 83;
            this.bottomSizeInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bottomSizeInput.Value = new decimal(new int[] {
            35,
            0,
            0,
            0});
            this.bottomSizeInput.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.bottomSizeInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_KeyUp);
            // 
            // sizeDiagram
            // 
            this.sizeDiagram.BackColor = System.Drawing.Color.Transparent;
            this.sizeDiagram.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sizeDiagram.Image = ((System.Drawing.Image)(resources.GetObject("c954ab4ef3dcf0bffbe1077ea394e4b10.Image")));
            this.sizeDiagram.Location = new System.Drawing.Point(58, 26);
            this.sizeDiagram.Name = "pictureBox3";
            this.sizeDiagram.Size = new System.Drawing.Size(58, 122);
            this.sizeDiagram.TabIndex = 81;
            this.sizeDiagram.TabStop = false;
            // 
            // scaleLayout
            // 
            this.scaleLayout.ColumnCount = 3;
            this.scaleLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.scaleLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.scaleLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.scaleLayout.Controls.Add(this.scaleLabel, 0, 0);
            this.scaleLayout.Controls.Add(this.scaleInput, 1, 0);
            this.scaleLayout.Controls.Add(this.scaleUnitLabel, 2, 0);
            this.scaleLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaleLayout.Location = new System.Drawing.Point(145, 178);
            this.scaleLayout.Name = "tableLayoutPanel20";
            this.scaleLayout.RowCount = 1;
            this.scaleLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.scaleLayout.Size = new System.Drawing.Size(1334, 35);
            this.scaleLayout.TabIndex = 135;
            // 
            // scaleLabel
            // 
            this.scaleLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.scaleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.scaleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaleLabel.Location = new System.Drawing.Point(3, 3);
            this.scaleLabel.Name = "labelXScale";
            this.scaleLabel.Size = new System.Drawing.Size(43, 29);
            this.scaleLabel.TabIndex = 92;
            this.scaleLabel.Text = "Scale";
            this.scaleLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // scaleInput
            // 
            this.scaleInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaleInput.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.scaleInput.Location = new System.Drawing.Point(52, 3);
            this.scaleInput.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.scaleInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.scaleInput.Name = "numericUpDownScaleFactor";
            this.scaleInput.Size = new System.Drawing.Size(1248, 20);
            this.scaleInput.TabIndex = 90;
            this.scaleInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.scaleInput.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.scaleInput.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.scaleInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_KeyUp);
            // 
            // scaleUnitLabel
            // 
            this.scaleUnitLabel.AutoSize = true;
            this.scaleUnitLabel.BackColor = System.Drawing.Color.Transparent;
            this.scaleUnitLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaleUnitLabel.Location = new System.Drawing.Point(1306, 6);
            this.scaleUnitLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.scaleUnitLabel.Name = "label25";
            this.scaleUnitLabel.Size = new System.Drawing.Size(25, 29);
            this.scaleUnitLabel.TabIndex = 91;
            this.scaleUnitLabel.Text = "%";
            // 
            // advancedTab
            // 
            this.advancedTab.AttachedControl = this.advancedPanel;
            this.advancedTab.Image = ((System.Drawing.Image)(resources.GetObject("ce60ccfdea72350d8503ae3e1aa9b7ba8.Image")));
            this.advancedTab.Name = "tabItem174";
            this.advancedTab.Text = "";
            // 
            // elementsTab
            // 
            this.elementsTab.AttachedControl = this.elementsPanel;
            this.elementsTab.Image = ((System.Drawing.Image)(resources.GetObject("c7a31c75b9fed5cd694ef3d94756051f3.Image")));
            this.elementsTab.Name = "tabItem16";
            this.elementsTab.Text = "";
            // 
            // elementsPanel
            // 
            this.elementsPanel.Controls.Add(this.elementsLayout);
            this.elementsPanel.Controls.Add(this.elementScaleLabel);
            this.elementsPanel.Controls.Add(this.elementScaleInput);
            this.elementsPanel.Controls.Add(this.elementScaleUnitLabel);
            this.elementsPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.elementsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementsPanel.Location = new System.Drawing.Point(0, 41);
            this.elementsPanel.Name = "tabControlPanel111";
            this.elementsPanel.Padding = new System.Windows.Forms.Padding(1);
            this.elementsPanel.Size = new System.Drawing.Size(1484, 218);
            // 
            // 
            // 
            this.elementsPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.elementsPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.elementsPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.elementsPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.elementsPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.elementsPanel.Style.GradientAngle = 90;
            this.elementsPanel.TabIndex = 1;
            this.elementsPanel.TabItem = this.elementsTab;
            // 
            // elementsLayout
            // 
            this.elementsLayout.BackColor = System.Drawing.Color.Transparent;
            this.elementsLayout.ColumnCount = 2;
            this.elementsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.elementsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.elementsLayout.Controls.Add(this.elementsImage, 0, 0);
            this.elementsLayout.Controls.Add(this.heightsPanel, 1, 0);
            this.elementsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementsLayout.Location = new System.Drawing.Point(1, 1);
            this.elementsLayout.Name = "tableLayoutPanel7";
            this.elementsLayout.RowCount = 1;
            this.elementsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.elementsLayout.Size = new System.Drawing.Size(1482, 216);
            this.elementsLayout.TabIndex = 81;
            // 
            // elementsImage
            // 
            this.elementsImage.BackColor = System.Drawing.Color.Transparent;
            this.elementsImage.Image = ((System.Drawing.Image)(resources.GetObject("c07eefca54925893c321f132b57be705c.Image")));
            this.elementsImage.Location = new System.Drawing.Point(3, 3);
            this.elementsImage.Name = "pbPreviewOutsideShape";
            this.elementsImage.Size = new System.Drawing.Size(91, 181);
            this.elementsImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.elementsImage.TabIndex = 79;
            this.elementsImage.TabStop = false;
            // 
            // heightsPanel
            // 
            this.heightsPanel.Controls.Add(this.heightsLayout);
            this.heightsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightsPanel.Location = new System.Drawing.Point(101, 3);
            this.heightsPanel.Name = "panelParameters";
            this.heightsPanel.Size = new System.Drawing.Size(1378, 210);
            this.heightsPanel.TabIndex = 80;
            // 
            // heightsLayout
            // 
            this.heightsLayout.ColumnCount = 2;
            this.heightsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.heightsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.heightsLayout.Controls.Add(this.height1Input, 0, 0);
            this.heightsLayout.Controls.Add(this.height1Label, 1, 0);
            this.heightsLayout.Controls.Add(this.height5Input, 0, 4);
            this.heightsLayout.Controls.Add(this.height4Label, 1, 3);
            this.heightsLayout.Controls.Add(this.height4Input, 0, 3);
            this.heightsLayout.Controls.Add(this.height3Label, 1, 2);
            this.heightsLayout.Controls.Add(this.height5Label, 1, 4);
            this.heightsLayout.Controls.Add(this.height2Input, 0, 1);
            this.heightsLayout.Controls.Add(this.height2Label, 1, 1);
            this.heightsLayout.Controls.Add(this.height3Input, 0, 2);
            this.heightsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightsLayout.Location = new System.Drawing.Point(0, 0);
            this.heightsLayout.Name = "tableLayoutPanel6";
            this.heightsLayout.RowCount = 5;
            this.heightsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.heightsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.heightsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.heightsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.heightsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.heightsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.heightsLayout.Size = new System.Drawing.Size(1378, 210);
            this.heightsLayout.TabIndex = 79;
            // 
            // height1Input
            // 
            this.height1Input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.height1Input.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.height1Input.Location = new System.Drawing.Point(3, 8);
            this.height1Input.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.height1Input.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.height1Input.Name = "numericUpDownHeight";
            this.height1Input.Size = new System.Drawing.Size(1352, 20);
            this.height1Input.TabIndex = 9;
            this.height1Input.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.height1Input.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.height1Input.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_KeyUp);
            // 
            // height1Label
            // 
            this.height1Label.AutoSize = true;
            this.height1Label.BackColor = System.Drawing.Color.Transparent;
            this.height1Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.height1Label.Location = new System.Drawing.Point(1361, 6);
            this.height1Label.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.height1Label.Name = "label26";
            this.height1Label.Size = new System.Drawing.Size(14, 32);
            this.height1Label.TabIndex = 78;
            this.height1Label.Text = "%";
            // 
            // height5Input
            // 
            this.height5Input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.height5Input.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.height5Input.Location = new System.Drawing.Point(3, 140);
            this.height5Input.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.height5Input.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.height5Input.Name = "numericUpDownDepth";
            this.height5Input.Size = new System.Drawing.Size(1352, 20);
            this.height5Input.TabIndex = 77;
            this.height5Input.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.height5Input.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.height5Input.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.height5Input.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_KeyUp);
            // 
            // height4Label
            // 
            this.height4Label.AutoSize = true;
            this.height4Label.BackColor = System.Drawing.Color.Transparent;
            this.height4Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.height4Label.Location = new System.Drawing.Point(1361, 101);
            this.height4Label.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.height4Label.Name = "label61";
            this.height4Label.Size = new System.Drawing.Size(14, 36);
            this.height4Label.TabIndex = 67;
            this.height4Label.Text = "%";
            // 
            // height4Input
            // 
            this.height4Input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.height4Input.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.height4Input.Location = new System.Drawing.Point(3, 98);
            this.height4Input.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.height4Input.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.height4Input.Name = "numericUpDownBodyTilt";
            this.height4Input.Size = new System.Drawing.Size(1352, 20);
            this.height4Input.TabIndex = 16;
            this.height4Input.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.height4Input.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.height4Input.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.height4Input.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_KeyUp);
            // 
            // height3Label
            // 
            this.height3Label.AutoSize = true;
            this.height3Label.BackColor = System.Drawing.Color.Transparent;
            this.height3Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.height3Label.Location = new System.Drawing.Point(1361, 73);
            this.height3Label.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.height3Label.Name = "label27";
            this.height3Label.Size = new System.Drawing.Size(14, 22);
            this.height3Label.TabIndex = 76;
            this.height3Label.Text = "%";
            // 
            // height5Label
            // 
            this.height5Label.AutoSize = true;
            this.height5Label.BackColor = System.Drawing.Color.Transparent;
            this.height5Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.height5Label.Location = new System.Drawing.Point(1361, 148);
            this.height5Label.Margin = new System.Windows.Forms.Padding(3, 11, 3, 0);
            this.height5Label.Name = "label53";
            this.height5Label.Size = new System.Drawing.Size(14, 62);
            this.height5Label.TabIndex = 65;
            this.height5Label.Text = "%";
            // 
            // height2Input
            // 
            this.height2Input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.height2Input.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.height2Input.Location = new System.Drawing.Point(3, 41);
            this.height2Input.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.height2Input.Name = "numericUpDownBodyDepth";
            this.height2Input.Size = new System.Drawing.Size(1352, 20);
            this.height2Input.TabIndex = 10;
            this.height2Input.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.height2Input.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.height2Input.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_KeyUp);
            // 
            // height2Label
            // 
            this.height2Label.AutoSize = true;
            this.height2Label.BackColor = System.Drawing.Color.Transparent;
            this.height2Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.height2Label.Location = new System.Drawing.Point(1361, 44);
            this.height2Label.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.height2Label.Name = "label11";
            this.height2Label.Size = new System.Drawing.Size(14, 23);
            this.height2Label.TabIndex = 66;
            this.height2Label.Text = "%";
            // 
            // height3Input
            // 
            this.height3Input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.height3Input.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.height3Input.Location = new System.Drawing.Point(3, 70);
            this.height3Input.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.height3Input.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.height3Input.Name = "numericUpDownBodyWide";
            this.height3Input.Size = new System.Drawing.Size(1352, 20);
            this.height3Input.TabIndex = 75;
            this.height3Input.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.height3Input.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.height3Input.ValueChanged += new System.EventHandler(this.Control_ValueChanged);
            this.height3Input.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Control_KeyUp);
            // 
            // elementScaleLabel
            // 
            this.elementScaleLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.elementScaleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementScaleLabel.Location = new System.Drawing.Point(6, 403);
            this.elementScaleLabel.Name = "labelXScale";
            this.elementScaleLabel.Size = new System.Drawing.Size(73, 19);
            this.elementScaleLabel.TabIndex = 80;
            this.elementScaleLabel.Text = "Scale";
            this.elementScaleLabel.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // elementScaleInput
            // 
            this.elementScaleInput.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.elementScaleInput.Location = new System.Drawing.Point(85, 404);
            this.elementScaleInput.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.elementScaleInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.elementScaleInput.Name = "numericUpDownScaleFactor";
            this.elementScaleInput.Size = new System.Drawing.Size(42, 20);
            this.elementScaleInput.TabIndex = 73;
            this.elementScaleInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.elementScaleInput.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // elementScaleUnitLabel
            // 
            this.elementScaleUnitLabel.AutoSize = true;
            this.elementScaleUnitLabel.BackColor = System.Drawing.Color.Transparent;
            this.elementScaleUnitLabel.Location = new System.Drawing.Point(128, 408);
            this.elementScaleUnitLabel.Name = "label23";
            this.elementScaleUnitLabel.Size = new System.Drawing.Size(15, 13);
            this.elementScaleUnitLabel.TabIndex = 74;
            this.elementScaleUnitLabel.Text = "%";
            // 
            // cutterProgressBar
            // 
            // 
            // 
            // 
            this.cutterProgressBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cutterProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cutterProgressBar.Location = new System.Drawing.Point(0, 481);
            this.cutterProgressBar.Name = "circularProgressBarC";
            this.cutterProgressBar.Size = new System.Drawing.Size(1496, 23);
            this.cutterProgressBar.TabIndex = 133;
            this.cutterProgressBar.TextVisible = true;
            this.cutterProgressBar.Click += new System.EventHandler(this.cutterProgressBar_Click);
            // 
            // UserControlCutterStudioPresets
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.cutterProgressBar);
            this.Name = "UserControlCutterStudioPresets";
            this.Size = new System.Drawing.Size(1496, 542);
            this.Load += new System.EventHandler(this.UserControlCutterStudioPresets_Load);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.cutterProgressBar, 0);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            this.advancedLayout.ResumeLayout(false);
            this.parametersPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.parameterTabs)).EndInit();
            this.parameterTabs.ResumeLayout(false);
            this.advancedPanel.ResumeLayout(false);
            this.advancedParametersLayout.ResumeLayout(false);
            this.baseCurveLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.baseCurveImage)).EndInit();
            this.rotationLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rotationInput)).EndInit();
            this.sizePanel.ResumeLayout(false);
            this.sizePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topSizeInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tapeInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomSizeInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeDiagram)).EndInit();
            this.scaleLayout.ResumeLayout(false);
            this.scaleLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scaleInput)).EndInit();
            this.elementsPanel.ResumeLayout(false);
            this.elementsPanel.PerformLayout();
            this.elementsLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elementsImage)).EndInit();
            this.heightsPanel.ResumeLayout(false);
            this.heightsLayout.ResumeLayout(false);
            this.heightsLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.height1Input)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.height5Input)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.height4Input)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.height2Input)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.height3Input)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elementScaleInput)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel advancedLayout;
        private IXVANOR.Controls.SelectGeometry.SelectGeometry gemSelector;
        internal DevComponents.DotNetBar.Controls.GroupPanel parametersPanel;
        private DevComponents.DotNetBar.Controls.ProgressBarX cutterProgressBar;
        internal DevComponents.DotNetBar.TabControl parameterTabs;
        internal DevComponents.DotNetBar.TabControlPanel advancedPanel;
        private System.Windows.Forms.TableLayoutPanel advancedParametersLayout;
        private System.Windows.Forms.TableLayoutPanel baseCurveLayout;
        private System.Windows.Forms.PictureBox baseCurveImage;
        private DevComponents.DotNetBar.Controls.SwitchButton gumballSwitch;
        internal DevComponents.DotNetBar.LabelX gumballsLabel;
        private System.Windows.Forms.TableLayoutPanel rotationLayout;
        internal DevComponents.DotNetBar.LabelX rotationLabel;
        internal System.Windows.Forms.NumericUpDown rotationInput;
        private System.Windows.Forms.Panel sizePanel;
        internal System.Windows.Forms.Label bottomLabel;
        internal System.Windows.Forms.Label topLabel;
        internal System.Windows.Forms.NumericUpDown topSizeInput;
        internal System.Windows.Forms.Label tapeLabel;
        internal System.Windows.Forms.NumericUpDown tapeInput;
        internal System.Windows.Forms.NumericUpDown bottomSizeInput;
        internal System.Windows.Forms.PictureBox sizeDiagram;
        private System.Windows.Forms.TableLayoutPanel scaleLayout;
        internal DevComponents.DotNetBar.LabelX scaleLabel;
        internal System.Windows.Forms.NumericUpDown scaleInput;
        internal System.Windows.Forms.Label scaleUnitLabel;
        internal DevComponents.DotNetBar.TabItem advancedTab;
        internal DevComponents.DotNetBar.TabControlPanel elementsPanel;
        private System.Windows.Forms.TableLayoutPanel elementsLayout;
        internal System.Windows.Forms.PictureBox elementsImage;
        private System.Windows.Forms.Panel heightsPanel;
        private System.Windows.Forms.TableLayoutPanel heightsLayout;
        internal System.Windows.Forms.NumericUpDown height1Input;
        internal System.Windows.Forms.Label height1Label;
        internal System.Windows.Forms.NumericUpDown height5Input;
        internal System.Windows.Forms.Label height4Label;
        internal System.Windows.Forms.NumericUpDown height4Input;
        internal System.Windows.Forms.Label height3Label;
        internal System.Windows.Forms.Label height5Label;
        internal System.Windows.Forms.NumericUpDown height2Input;
        internal System.Windows.Forms.Label height2Label;
        internal System.Windows.Forms.NumericUpDown height3Input;
        internal DevComponents.DotNetBar.LabelX elementScaleLabel;
        internal System.Windows.Forms.NumericUpDown elementScaleInput;
        internal System.Windows.Forms.Label elementScaleUnitLabel;
        internal DevComponents.DotNetBar.TabItem elementsTab;
    }
}
