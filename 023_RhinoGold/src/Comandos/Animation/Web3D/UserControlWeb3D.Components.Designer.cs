using System;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using RhinoGold.UI.Controls;
using Rhino.Commands;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.UI;
using Icons;

namespace RhinoGold.Comandos.Animation.Web3D
{
    public partial class UserControlWeb3D : MainRhinoGoldUserControl
    {
        /// <summary>
        /// Builds every control; layout stays suspended until all children are added, avoiding
        /// repeated relayout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlWeb3D));
            this.browseButton = new DevComponents.DotNetBar.ButtonX();
            this.resetButton = new DevComponents.DotNetBar.ButtonX();
            this.applyButton = new DevComponents.DotNetBar.ButtonX();
            this.widthUpDown = new System.Windows.Forms.NumericUpDown();
            this.heightUpDown = new System.Windows.Forms.NumericUpDown();
            this.captureButton = new DevComponents.DotNetBar.ButtonX();
            this.cameraPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.effectsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.transparencySwitchLabel = new System.Windows.Forms.Label();
            this.reflectionLabel2 = new System.Windows.Forms.Label();
            this.exportFormatLabel = new System.Windows.Forms.Label();
            this.offsetSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.hiddenLinesSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.reflectionLabel = new System.Windows.Forms.Label();
            this.reflectionSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.reflectionSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.lightPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cameraLayout = new System.Windows.Forms.TableLayoutPanel();
            this.rootLayout = new System.Windows.Forms.TableLayoutPanel();
            this.frameCountSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.intervalLabel = new System.Windows.Forms.Label();
            this.sidebarLayout = new System.Windows.Forms.TableLayoutPanel();
            this.shadowBlurLabel = new System.Windows.Forms.Label();
            this.cameraLabel = new System.Windows.Forms.Label();
            this.previewLayout = new System.Windows.Forms.TableLayoutPanel();
            this.exportLabel = new System.Windows.Forms.Label();
            this.renderSamplesUpDown = new System.Windows.Forms.NumericUpDown();
            this.shadowEnabledSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.scaleLabel = new System.Windows.Forms.Label();
            this.footerLabel = new System.Windows.Forms.Label();
            this.animateSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.gridSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.scaleValueLabel = new System.Windows.Forms.Label();
            this.lightLabel = new System.Windows.Forms.Label();
            this.scalePanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lightLayout = new System.Windows.Forms.TableLayoutPanel();
            this.lightIntensityLabel = new System.Windows.Forms.Label();
            this.delayLabel = new System.Windows.Forms.Label();
            this.customValuesSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.delaySlider = new DevComponents.DotNetBar.Controls.Slider();
            this.lightIntensitySlider = new DevComponents.DotNetBar.Controls.Slider();
            this.durationLabel = new System.Windows.Forms.Label();
            this.lightHeightLabel = new System.Windows.Forms.Label();
            this.durationSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.shadowPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.optionsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.shadowLabel = new System.Windows.Forms.Label();
            this.smoothSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.captionTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.captionPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.footerLayout = new System.Windows.Forms.TableLayoutPanel();
            this.captionSizeSlider = new DevComponents.DotNetBar.Controls.Slider();
            this.captionColorLabel = new System.Windows.Forms.Label();
            this.captionLabel = new System.Windows.Forms.Label();
            this.captionBoldSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.captionSizeLabel = new System.Windows.Forms.Label();
            this.exportButton = new DevComponents.DotNetBar.ButtonX();
            this.exportPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.captionLayout = new System.Windows.Forms.TableLayoutPanel();
            this.backgroundSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.progressPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.exportLayout = new System.Windows.Forms.TableLayoutPanel();
            this.folderSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.modelCountLabel = new DevComponents.DotNetBar.LabelX();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.widthUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightUpDown)).BeginInit();
            this.cameraPanel.SuspendLayout();
            this.effectsLayout.SuspendLayout();
            this.lightPanel.SuspendLayout();
            this.cameraLayout.SuspendLayout();
            this.rootLayout.SuspendLayout();
            this.sidebarLayout.SuspendLayout();
            this.previewLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.renderSamplesUpDown)).BeginInit();
            this.scalePanel.SuspendLayout();
            this.lightLayout.SuspendLayout();
            this.shadowPanel.SuspendLayout();
            this.optionsLayout.SuspendLayout();
            this.captionPanel.SuspendLayout();
            this.footerLayout.SuspendLayout();
            this.exportPanel.SuspendLayout();
            this.captionLayout.SuspendLayout();
            this.progressPanel.SuspendLayout();
            this.exportLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // browseButton
            // 
            this.browseButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.browseButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.browseButton.Image = ((System.Drawing.Image)(resources.GetObject("ColorChangerButton.Image")));
            this.browseButton.Location = new System.Drawing.Point(33, 823);
            this.browseButton.Name = "ColorChangerButton";
            this.browseButton.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.browseButton.Size = new System.Drawing.Size(25, 25);
            this.browseButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.browseButton.TabIndex = 121;
            this.browseButton.Click += new System.EventHandler(this.OnCloseClicked);
            // 
            // resetButton
            // 
            this.resetButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.resetButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.resetButton.Image = ((System.Drawing.Image)(resources.GetObject("ColorBackUpButton.Image")));
            this.resetButton.Location = new System.Drawing.Point(5, 823);
            this.resetButton.Name = "ColorBackUpButton";
            this.resetButton.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.resetButton.Size = new System.Drawing.Size(25, 25);
            this.resetButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.resetButton.TabIndex = 120;
            this.resetButton.Click += new System.EventHandler(this.OnRunClicked);
            // 
            // applyButton
            // 
            this.applyButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.applyButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.applyButton.Image = ((System.Drawing.Image)(resources.GetObject("ZoomToButton.Image")));
            this.applyButton.Location = new System.Drawing.Point(61, 823);
            this.applyButton.Name = "ZoomToButton";
            this.applyButton.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.applyButton.Size = new System.Drawing.Size(25, 25);
            this.applyButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.applyButton.TabIndex = 122;
            this.applyButton.Click += new System.EventHandler(this.OnHelpClicked);
            // 
            // widthUpDown
            // 
            this.widthUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widthUpDown.Location = new System.Drawing.Point(103, 3);
            this.widthUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.widthUpDown.Name = "ExportSelectedDefaultColor";
            this.widthUpDown.Size = new System.Drawing.Size(26, 20);
            this.widthUpDown.TabIndex = 135;
            this.widthUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.widthUpDown.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.widthUpDown.ValueChanged += new System.EventHandler(this.OnSettingsChanged);
            // 
            // heightUpDown
            // 
            this.heightUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightUpDown.Location = new System.Drawing.Point(155, 3);
            this.heightUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.heightUpDown.Name = "ExportSelectedModifiedColor";
            this.heightUpDown.Size = new System.Drawing.Size(27, 20);
            this.heightUpDown.TabIndex = 136;
            this.heightUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.heightUpDown.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.heightUpDown.ValueChanged += new System.EventHandler(this.OnScaleChanged);
            // 
            // captureButton
            // 
            this.captureButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.captureButton.BackColor = System.Drawing.Color.Transparent;
            this.captureButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.captureButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.captureButton.Enabled = false;
            this.captureButton.FocusCuesEnabled = false;
            this.captureButton.Image = ((System.Drawing.Image)(resources.GetObject("GenerateButton.Image")));
            this.captureButton.Location = new System.Drawing.Point(98, 30);
            this.captureButton.Name = "GenerateButton";
            this.captureButton.Size = new System.Drawing.Size(90, 22);
            this.captureButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.captureButton.TabIndex = 139;
            this.captureButton.Click += new System.EventHandler(this.OnRefreshRequested);
            // 
            // cameraPanel
            // 
            this.cameraPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cameraPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.cameraPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cameraPanel.Controls.Add(this.effectsLayout);
            this.cameraPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.cameraPanel.Location = new System.Drawing.Point(4, 536);
            this.cameraPanel.Name = "GroupPanelGemProperties";
            this.cameraPanel.Size = new System.Drawing.Size(197, 142);
            this.cameraPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.cameraPanel.Style.BackColorGradientAngle = 90;
            this.cameraPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.cameraPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cameraPanel.Style.BorderBottomWidth = 1;
            this.cameraPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.cameraPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cameraPanel.Style.BorderLeftWidth = 1;
            this.cameraPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cameraPanel.Style.BorderRightWidth = 1;
            this.cameraPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.cameraPanel.Style.BorderTopWidth = 1;
            this.cameraPanel.Style.CornerDiameter = 4;
            this.cameraPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.cameraPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.cameraPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cameraPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.cameraPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cameraPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cameraPanel.TabIndex = 142;
            this.cameraPanel.Text = "Gem Parameters";
            // 
            // effectsLayout
            // 
            this.effectsLayout.BackColor = System.Drawing.Color.Transparent;
            this.effectsLayout.ColumnCount = 2;
            this.effectsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.effectsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.effectsLayout.Controls.Add(this.transparencySwitchLabel, 0, 0);
            this.effectsLayout.Controls.Add(this.reflectionLabel2, 1, 3);
            this.effectsLayout.Controls.Add(this.exportFormatLabel, 0, 1);
            this.effectsLayout.Controls.Add(this.offsetSlider, 0, 3);
            this.effectsLayout.Controls.Add(this.hiddenLinesSwitch, 1, 1);
            this.effectsLayout.Controls.Add(this.reflectionLabel, 1, 2);
            this.effectsLayout.Controls.Add(this.reflectionSwitch, 1, 0);
            this.effectsLayout.Controls.Add(this.reflectionSlider, 0, 2);
            this.effectsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.effectsLayout.Location = new System.Drawing.Point(0, 0);
            this.effectsLayout.Name = "TableLayoutPanelGemParameters";
            this.effectsLayout.RowCount = 4;
            this.effectsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.effectsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.effectsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.effectsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.effectsLayout.Size = new System.Drawing.Size(191, 121);
            this.effectsLayout.TabIndex = 159;
            // 
            // transparencySwitchLabel
            // 
            this.transparencySwitchLabel.BackColor = System.Drawing.Color.Transparent;
            this.transparencySwitchLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transparencySwitchLabel.Location = new System.Drawing.Point(3, 0);
            this.transparencySwitchLabel.Name = "LabelTone";
            this.transparencySwitchLabel.Size = new System.Drawing.Size(125, 20);
            this.transparencySwitchLabel.TabIndex = 128;
            this.transparencySwitchLabel.Text = "Tone";
            this.transparencySwitchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // reflectionLabel2
            // 
            this.reflectionLabel2.BackColor = System.Drawing.Color.Transparent;
            this.reflectionLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reflectionLabel2.Location = new System.Drawing.Point(134, 80);
            this.reflectionLabel2.Name = "LabelBrilliance";
            this.reflectionLabel2.Size = new System.Drawing.Size(54, 41);
            this.reflectionLabel2.TabIndex = 156;
            this.reflectionLabel2.Text = "Brilliance";
            this.reflectionLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // exportFormatLabel
            // 
            this.exportFormatLabel.BackColor = System.Drawing.Color.Transparent;
            this.exportFormatLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportFormatLabel.Location = new System.Drawing.Point(3, 20);
            this.exportFormatLabel.Name = "LabelFire";
            this.exportFormatLabel.Size = new System.Drawing.Size(125, 20);
            this.exportFormatLabel.TabIndex = 158;
            this.exportFormatLabel.Text = "Fire";
            this.exportFormatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // offsetSlider
            // 
            this.offsetSlider.BackColor = System.Drawing.Color.Transparent;
            this.offsetSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.offsetSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.offsetSlider.FocusCuesEnabled = false;
            this.offsetSlider.LabelWidth = 55;
            this.offsetSlider.Location = new System.Drawing.Point(3, 83);
            this.offsetSlider.Minimum = 1;
            this.offsetSlider.Name = "ToneSlider";
            this.offsetSlider.Size = new System.Drawing.Size(125, 35);
            this.offsetSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.offsetSlider.TabIndex = 155;
            this.offsetSlider.Text = "Tone";
            this.offsetSlider.Value = 30;
            this.offsetSlider.ValueChanged += new System.EventHandler(this.UpdateTransparencyLabel);
            // 
            // hiddenLinesSwitch
            // 
            this.hiddenLinesSwitch.BackColor = System.Drawing.Color.Transparent;
            this.hiddenLinesSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.hiddenLinesSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hiddenLinesSwitch.FocusCuesEnabled = false;
            this.hiddenLinesSwitch.Location = new System.Drawing.Point(134, 23);
            this.hiddenLinesSwitch.Name = "FireSwitch";
            this.hiddenLinesSwitch.Size = new System.Drawing.Size(54, 14);
            this.hiddenLinesSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.hiddenLinesSwitch.TabIndex = 157;
            // 
            // reflectionLabel
            // 
            this.reflectionLabel.BackColor = System.Drawing.Color.Transparent;
            this.reflectionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reflectionLabel.Location = new System.Drawing.Point(134, 40);
            this.reflectionLabel.Name = "LabelFlashing";
            this.reflectionLabel.Size = new System.Drawing.Size(54, 40);
            this.reflectionLabel.TabIndex = 154;
            this.reflectionLabel.Text = "Flashing";
            this.reflectionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // reflectionSwitch
            // 
            this.reflectionSwitch.BackColor = System.Drawing.Color.Transparent;
            this.reflectionSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reflectionSwitch.FocusCuesEnabled = false;
            this.reflectionSwitch.Location = new System.Drawing.Point(134, 3);
            this.reflectionSwitch.Name = "BrillianceSwitch";
            this.reflectionSwitch.Size = new System.Drawing.Size(54, 14);
            this.reflectionSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.reflectionSwitch.TabIndex = 78;
            // 
            // reflectionSlider
            // 
            this.reflectionSlider.BackColor = System.Drawing.Color.Transparent;
            this.reflectionSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reflectionSlider.FocusCuesEnabled = false;
            this.reflectionSlider.LabelWidth = 55;
            this.reflectionSlider.Location = new System.Drawing.Point(3, 43);
            this.reflectionSlider.Minimum = 1;
            this.reflectionSlider.Name = "BrillianceSlider";
            this.reflectionSlider.Size = new System.Drawing.Size(125, 34);
            this.reflectionSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.reflectionSlider.TabIndex = 153;
            this.reflectionSlider.Text = "Brilliance";
            this.reflectionSlider.Value = 10;
            this.reflectionSlider.ValueChanged += new System.EventHandler(this.UpdateReflectionLabel);
            // 
            // lightPanel
            // 
            this.lightPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lightPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.lightPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lightPanel.Controls.Add(this.cameraLayout);
            this.lightPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.lightPanel.Location = new System.Drawing.Point(3, 22);
            this.lightPanel.Name = "GroupPanelAnimationProperties";
            this.lightPanel.Size = new System.Drawing.Size(197, 195);
            this.lightPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.lightPanel.Style.BackColorGradientAngle = 90;
            this.lightPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lightPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lightPanel.Style.BorderBottomWidth = 1;
            this.lightPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lightPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lightPanel.Style.BorderLeftWidth = 1;
            this.lightPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lightPanel.Style.BorderRightWidth = 1;
            this.lightPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lightPanel.Style.BorderTopWidth = 1;
            this.lightPanel.Style.CornerDiameter = 4;
            this.lightPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lightPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lightPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lightPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lightPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lightPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lightPanel.TabIndex = 143;
            this.lightPanel.Text = "Animation Duration";
            // 
            // cameraLayout
            // 
            this.cameraLayout.BackColor = System.Drawing.Color.Transparent;
            this.cameraLayout.ColumnCount = 1;
            this.cameraLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cameraLayout.Controls.Add(this.rootLayout, 0, 1);
            this.cameraLayout.Controls.Add(this.sidebarLayout, 0, 2);
            this.cameraLayout.Controls.Add(this.previewLayout, 0, 0);
            this.cameraLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cameraLayout.Location = new System.Drawing.Point(0, 0);
            this.cameraLayout.Name = "TableLayoutPanelAnimationDuration";
            this.cameraLayout.RowCount = 3;
            this.cameraLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.cameraLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.cameraLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.cameraLayout.Size = new System.Drawing.Size(191, 174);
            this.cameraLayout.TabIndex = 153;
            // 
            // rootLayout
            // 
            this.rootLayout.ColumnCount = 2;
            this.rootLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rootLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.rootLayout.Controls.Add(this.frameCountSlider, 0, 0);
            this.rootLayout.Controls.Add(this.intervalLabel, 1, 0);
            this.rootLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rootLayout.Location = new System.Drawing.Point(3, 119);
            this.rootLayout.Name = StringTable2.ReadString(45711);
            this.rootLayout.RowCount = 1;
            this.rootLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rootLayout.Size = new System.Drawing.Size(185, 22);
            this.rootLayout.TabIndex = 0;
            // 
            // frameCountSlider
            // 
            this.frameCountSlider.BackColor = System.Drawing.Color.Transparent;
            this.frameCountSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.frameCountSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frameCountSlider.FocusCuesEnabled = false;
            this.frameCountSlider.LabelWidth = 44;
            this.frameCountSlider.Location = new System.Drawing.Point(3, 3);
            this.frameCountSlider.Maximum = 120;
            this.frameCountSlider.Minimum = 5;
            this.frameCountSlider.Name = "AnimationDurationSlider";
            this.frameCountSlider.Size = new System.Drawing.Size(119, 16);
            this.frameCountSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.frameCountSlider.TabIndex = 144;
            this.frameCountSlider.Text = "Duration";
            this.frameCountSlider.Value = 30;
            this.frameCountSlider.ValueChanged += new System.EventHandler(this.UpdateIntervalLabel);
            // 
            // intervalLabel
            // 
            this.intervalLabel.BackColor = System.Drawing.Color.Transparent;
            this.intervalLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.intervalLabel.Location = new System.Drawing.Point(128, 0);
            this.intervalLabel.Name = "AnimationDurationLabel";
            this.intervalLabel.Size = new System.Drawing.Size(54, 22);
            this.intervalLabel.TabIndex = 145;
            this.intervalLabel.Text = "Duration";
            this.intervalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sidebarLayout
            // 
            this.sidebarLayout.ColumnCount = 4;
            this.sidebarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.sidebarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sidebarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.sidebarLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sidebarLayout.Controls.Add(this.heightUpDown, 3, 0);
            this.sidebarLayout.Controls.Add(this.shadowBlurLabel, 2, 0);
            this.sidebarLayout.Controls.Add(this.widthUpDown, 1, 0);
            this.sidebarLayout.Controls.Add(this.cameraLabel, 0, 0);
            this.sidebarLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sidebarLayout.Location = new System.Drawing.Point(3, 147);
            this.sidebarLayout.Name = "TableLayoutPanelAnimationProperties";
            this.sidebarLayout.RowCount = 1;
            this.sidebarLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sidebarLayout.Size = new System.Drawing.Size(185, 24);
            this.sidebarLayout.TabIndex = 1;
            // 
            // shadowBlurLabel
            // 
            this.shadowBlurLabel.BackColor = System.Drawing.Color.Transparent;
            this.shadowBlurLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadowBlurLabel.Location = new System.Drawing.Point(135, 0);
            this.shadowBlurLabel.Name = StringTable2.ReadString(5815);
            this.shadowBlurLabel.Size = new System.Drawing.Size(14, 24);
            this.shadowBlurLabel.TabIndex = 146;
            this.shadowBlurLabel.Text = StringTable2.ReadString(23468);
            this.shadowBlurLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cameraLabel
            // 
            this.cameraLabel.BackColor = System.Drawing.Color.Transparent;
            this.cameraLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cameraLabel.Location = new System.Drawing.Point(3, 0);
            this.cameraLabel.Name = "LabelZoomInOut";
            this.cameraLabel.Size = new System.Drawing.Size(94, 24);
            this.cameraLabel.TabIndex = 139;
            this.cameraLabel.Text = "Zoom in/out";
            this.cameraLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // previewLayout
            // 
            this.previewLayout.ColumnCount = 2;
            this.previewLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.previewLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.previewLayout.Controls.Add(this.exportLabel, 0, 0);
            this.previewLayout.Controls.Add(this.renderSamplesUpDown, 1, 3);
            this.previewLayout.Controls.Add(this.shadowEnabledSwitch, 1, 2);
            this.previewLayout.Controls.Add(this.scaleLabel, 0, 3);
            this.previewLayout.Controls.Add(this.footerLabel, 0, 2);
            this.previewLayout.Controls.Add(this.animateSwitch, 1, 0);
            this.previewLayout.Controls.Add(this.gridSwitch, 1, 1);
            this.previewLayout.Controls.Add(this.scaleValueLabel, 0, 1);
            this.previewLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewLayout.Location = new System.Drawing.Point(3, 3);
            this.previewLayout.Name = "TableLayoutPanelRotationParameters";
            this.previewLayout.RowCount = 4;
            this.previewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.previewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.previewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.previewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.previewLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.previewLayout.Size = new System.Drawing.Size(185, 110);
            this.previewLayout.TabIndex = 2;
            // 
            // exportLabel
            // 
            this.exportLabel.BackColor = System.Drawing.Color.Transparent;
            this.exportLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportLabel.Location = new System.Drawing.Point(3, 0);
            this.exportLabel.Name = "LabelAngleX";
            this.exportLabel.Size = new System.Drawing.Size(86, 27);
            this.exportLabel.TabIndex = 147;
            this.exportLabel.Text = "Rotate X";
            this.exportLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // renderSamplesUpDown
            // 
            this.renderSamplesUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.renderSamplesUpDown.Location = new System.Drawing.Point(95, 84);
            this.renderSamplesUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.renderSamplesUpDown.Name = StringTable2.ReadString(294750);
            this.renderSamplesUpDown.Size = new System.Drawing.Size(87, 20);
            this.renderSamplesUpDown.TabIndex = 140;
            this.renderSamplesUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.renderSamplesUpDown.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // shadowEnabledSwitch
            // 
            this.shadowEnabledSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.shadowEnabledSwitch.BackColor = System.Drawing.Color.Transparent;
            this.shadowEnabledSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shadowEnabledSwitch.FocusCuesEnabled = false;
            this.shadowEnabledSwitch.Location = new System.Drawing.Point(95, 59);
            this.shadowEnabledSwitch.Name = "RotationSpeedSwitch";
            this.shadowEnabledSwitch.Size = new System.Drawing.Size(59, 16);
            this.shadowEnabledSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.shadowEnabledSwitch.TabIndex = 150;
            // 
            // scaleLabel
            // 
            this.scaleLabel.BackColor = System.Drawing.Color.Transparent;
            this.scaleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaleLabel.Location = new System.Drawing.Point(3, 81);
            this.scaleLabel.Name = "LabelRotationSpeed";
            this.scaleLabel.Size = new System.Drawing.Size(86, 29);
            this.scaleLabel.TabIndex = 141;
            this.scaleLabel.Text = "Rotation Speed";
            this.scaleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // footerLabel
            // 
            this.footerLabel.BackColor = System.Drawing.Color.Transparent;
            this.footerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footerLabel.Location = new System.Drawing.Point(3, 54);
            this.footerLabel.Name = "LabelAngleY";
            this.footerLabel.Size = new System.Drawing.Size(86, 27);
            this.footerLabel.TabIndex = 149;
            this.footerLabel.Text = "Rotate Y";
            this.footerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // animateSwitch
            // 
            this.animateSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.animateSwitch.BackColor = System.Drawing.Color.Transparent;
            this.animateSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.animateSwitch.FocusCuesEnabled = false;
            this.animateSwitch.Location = new System.Drawing.Point(95, 5);
            this.animateSwitch.Name = StringTable2.ReadString(294945);
            this.animateSwitch.Size = new System.Drawing.Size(59, 16);
            this.animateSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.animateSwitch.TabIndex = 148;
            this.animateSwitch.ValueChanged += new System.EventHandler(this.OnEnabledToggled);
            // 
            // gridSwitch
            // 
            this.gridSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gridSwitch.BackColor = System.Drawing.Color.Transparent;
            this.gridSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gridSwitch.FocusCuesEnabled = false;
            this.gridSwitch.Location = new System.Drawing.Point(95, 32);
            this.gridSwitch.Name = "AngleYSlider";
            this.gridSwitch.Size = new System.Drawing.Size(59, 16);
            this.gridSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gridSwitch.TabIndex = 143;
            this.gridSwitch.ValueChanged += new System.EventHandler(this.OnImageFormatChanged);
            // 
            // scaleValueLabel
            // 
            this.scaleValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.scaleValueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scaleValueLabel.Location = new System.Drawing.Point(3, 27);
            this.scaleValueLabel.Name = "LabelAngleYValue";
            this.scaleValueLabel.Size = new System.Drawing.Size(86, 27);
            this.scaleValueLabel.TabIndex = 142;
            this.scaleValueLabel.Text = "Angle Degree";
            this.scaleValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lightLabel
            // 
            this.lightLabel.BackColor = System.Drawing.Color.Transparent;
            this.lightLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lightLabel.Location = new System.Drawing.Point(3, 27);
            this.lightLabel.Name = StringTable2.ReadString(295147);
            this.lightLabel.Size = new System.Drawing.Size(89, 28);
            this.lightLabel.TabIndex = 144;
            this.lightLabel.Text = StringTable2.ReadString(295188);
            this.lightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scalePanel
            // 
            this.scalePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scalePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.scalePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.scalePanel.Controls.Add(this.lightLayout);
            this.scalePanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.scalePanel.Location = new System.Drawing.Point(4, 393);
            this.scalePanel.Name = "GroupPanelStoneProperties";
            this.scalePanel.Size = new System.Drawing.Size(197, 138);
            this.scalePanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.scalePanel.Style.BackColorGradientAngle = 90;
            this.scalePanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.scalePanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.scalePanel.Style.BorderBottomWidth = 1;
            this.scalePanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.scalePanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.scalePanel.Style.BorderLeftWidth = 1;
            this.scalePanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.scalePanel.Style.BorderRightWidth = 1;
            this.scalePanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.scalePanel.Style.BorderTopWidth = 1;
            this.scalePanel.Style.CornerDiameter = 4;
            this.scalePanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.scalePanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.scalePanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.scalePanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.scalePanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.scalePanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.scalePanel.TabIndex = 145;
            this.scalePanel.Text = "Stone Properties";
            // 
            // lightLayout
            // 
            this.lightLayout.BackColor = System.Drawing.Color.Transparent;
            this.lightLayout.ColumnCount = 2;
            this.lightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.lightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.lightLayout.Controls.Add(this.lightIntensityLabel, 0, 0);
            this.lightLayout.Controls.Add(this.delayLabel, 1, 3);
            this.lightLayout.Controls.Add(this.customValuesSwitch, 1, 0);
            this.lightLayout.Controls.Add(this.delaySlider, 0, 3);
            this.lightLayout.Controls.Add(this.lightIntensitySlider, 0, 1);
            this.lightLayout.Controls.Add(this.durationLabel, 1, 2);
            this.lightLayout.Controls.Add(this.lightHeightLabel, 1, 1);
            this.lightLayout.Controls.Add(this.durationSlider, 0, 2);
            this.lightLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lightLayout.Location = new System.Drawing.Point(0, 0);
            this.lightLayout.Name = StringTable2.ReadString(47030);
            this.lightLayout.RowCount = 4;
            this.lightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.lightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.lightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.lightLayout.Size = new System.Drawing.Size(191, 117);
            this.lightLayout.TabIndex = 153;
            // 
            // lightIntensityLabel
            // 
            this.lightIntensityLabel.BackColor = System.Drawing.Color.Transparent;
            this.lightIntensityLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lightIntensityLabel.Location = new System.Drawing.Point(3, 0);
            this.lightIntensityLabel.Name = StringTable2.ReadString(295307);
            this.lightIntensityLabel.Size = new System.Drawing.Size(125, 20);
            this.lightIntensityLabel.TabIndex = 149;
            this.lightIntensityLabel.Text = StringTable2.ReadString(295350);
            this.lightIntensityLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // delayLabel
            // 
            this.delayLabel.BackColor = System.Drawing.Color.Transparent;
            this.delayLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.delayLabel.Location = new System.Drawing.Point(134, 84);
            this.delayLabel.Name = "LabelAngleXValue";
            this.delayLabel.Size = new System.Drawing.Size(54, 33);
            this.delayLabel.TabIndex = 152;
            this.delayLabel.Text = "0";
            this.delayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // customValuesSwitch
            // 
            this.customValuesSwitch.BackColor = System.Drawing.Color.Transparent;
            this.customValuesSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.customValuesSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customValuesSwitch.FocusCuesEnabled = false;
            this.customValuesSwitch.Location = new System.Drawing.Point(134, 3);
            this.customValuesSwitch.Name = StringTable2.ReadString(295430);
            this.customValuesSwitch.Size = new System.Drawing.Size(54, 14);
            this.customValuesSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.customValuesSwitch.TabIndex = 150;
            this.customValuesSwitch.ValueChanged += new System.EventHandler(this.OnRotationToggled);
            // 
            // delaySlider
            // 
            this.delaySlider.BackColor = System.Drawing.Color.Transparent;
            this.delaySlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.delaySlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.delaySlider.FocusCuesEnabled = false;
            this.delaySlider.LabelWidth = 44;
            this.delaySlider.Location = new System.Drawing.Point(3, 87);
            this.delaySlider.Maximum = 60;
            this.delaySlider.Name = StringTable2.ReadString(295485);
            this.delaySlider.Size = new System.Drawing.Size(125, 27);
            this.delaySlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.delaySlider.TabIndex = 151;
            this.delaySlider.Text = StringTable2.ReadString(295524);
            this.delaySlider.Value = 0;
            this.delaySlider.ValueChanged += new System.EventHandler(this.UpdateDelayLabel);
            // 
            // lightIntensitySlider
            // 
            this.lightIntensitySlider.BackColor = System.Drawing.Color.Transparent;
            this.lightIntensitySlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lightIntensitySlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lightIntensitySlider.FocusCuesEnabled = false;
            this.lightIntensitySlider.LabelWidth = 44;
            this.lightIntensitySlider.Location = new System.Drawing.Point(0, 20);
            this.lightIntensitySlider.Margin = new System.Windows.Forms.Padding(0);
            this.lightIntensitySlider.Maximum = 360;
            this.lightIntensitySlider.Minimum = 1;
            this.lightIntensitySlider.Name = StringTable2.ReadString(295533);
            this.lightIntensitySlider.Size = new System.Drawing.Size(131, 32);
            this.lightIntensitySlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lightIntensitySlider.TabIndex = 145;
            this.lightIntensitySlider.Text = StringTable2.ReadString(295574);
            this.lightIntensitySlider.Value = 90;
            this.lightIntensitySlider.ValueChanged += new System.EventHandler(this.UpdateRotationLabel);
            // 
            // durationLabel
            // 
            this.durationLabel.BackColor = System.Drawing.Color.Transparent;
            this.durationLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.durationLabel.Location = new System.Drawing.Point(134, 52);
            this.durationLabel.Name = StringTable2.ReadString(295587);
            this.durationLabel.Size = new System.Drawing.Size(54, 32);
            this.durationLabel.TabIndex = 148;
            this.durationLabel.Text = StringTable2.ReadString(295634);
            this.durationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lightHeightLabel
            // 
            this.lightHeightLabel.BackColor = System.Drawing.Color.Transparent;
            this.lightHeightLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lightHeightLabel.Font = new System.Drawing.Font(StringTable2.ReadString(8971), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lightHeightLabel.Location = new System.Drawing.Point(131, 20);
            this.lightHeightLabel.Margin = new System.Windows.Forms.Padding(0);
            this.lightHeightLabel.Name = StringTable2.ReadString(295651);
            this.lightHeightLabel.Size = new System.Drawing.Size(60, 32);
            this.lightHeightLabel.TabIndex = 146;
            this.lightHeightLabel.Text = StringTable2.ReadString(295700);
            this.lightHeightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // durationSlider
            // 
            this.durationSlider.BackColor = System.Drawing.Color.Transparent;
            this.durationSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.durationSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.durationSlider.FocusCuesEnabled = false;
            this.durationSlider.LabelWidth = 44;
            this.durationSlider.Location = new System.Drawing.Point(3, 55);
            this.durationSlider.Maximum = 120;
            this.durationSlider.Name = StringTable2.ReadString(295715);
            this.durationSlider.Size = new System.Drawing.Size(125, 26);
            this.durationSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.durationSlider.TabIndex = 147;
            this.durationSlider.Text = StringTable2.ReadString(185115);
            this.durationSlider.Value = 0;
            this.durationSlider.ValueChanged += new System.EventHandler(this.UpdateDurationLabel);
            // 
            // shadowPanel
            // 
            this.shadowPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadowPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.shadowPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.shadowPanel.Controls.Add(this.optionsLayout);
            this.shadowPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.shadowPanel.Location = new System.Drawing.Point(4, 222);
            this.shadowPanel.Name = "GroupPanelBackgroundColor";
            this.shadowPanel.Size = new System.Drawing.Size(197, 76);
            this.shadowPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.shadowPanel.Style.BackColorGradientAngle = 90;
            this.shadowPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.shadowPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.shadowPanel.Style.BorderBottomWidth = 1;
            this.shadowPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.shadowPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.shadowPanel.Style.BorderLeftWidth = 1;
            this.shadowPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.shadowPanel.Style.BorderRightWidth = 1;
            this.shadowPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.shadowPanel.Style.BorderTopWidth = 1;
            this.shadowPanel.Style.CornerDiameter = 4;
            this.shadowPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.shadowPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.shadowPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.shadowPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.shadowPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shadowPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.shadowPanel.TabIndex = 146;
            this.shadowPanel.Text = "Background Color";
            // 
            // optionsLayout
            // 
            this.optionsLayout.BackColor = System.Drawing.Color.Transparent;
            this.optionsLayout.ColumnCount = 2;
            this.optionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.optionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.optionsLayout.Controls.Add(this.shadowLabel, 0, 0);
            this.optionsLayout.Controls.Add(this.lightLabel, 0, 1);
            this.optionsLayout.Controls.Add(this.captureButton, 1, 1);
            this.optionsLayout.Controls.Add(this.smoothSwitch, 1, 0);
            this.optionsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.optionsLayout.Location = new System.Drawing.Point(0, 0);
            this.optionsLayout.Name = "TableLayoutPanelBackgroundColor";
            this.optionsLayout.RowCount = 2;
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.optionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.optionsLayout.Size = new System.Drawing.Size(191, 55);
            this.optionsLayout.TabIndex = 149;
            // 
            // shadowLabel
            // 
            this.shadowLabel.BackColor = System.Drawing.Color.Transparent;
            this.shadowLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadowLabel.Location = new System.Drawing.Point(3, 0);
            this.shadowLabel.Name = "LabelDefaultColor";
            this.shadowLabel.Size = new System.Drawing.Size(89, 27);
            this.shadowLabel.TabIndex = 145;
            this.shadowLabel.Text = "Default Color";
            this.shadowLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // smoothSwitch
            // 
            this.smoothSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.smoothSwitch.BackColor = System.Drawing.Color.Transparent;
            this.smoothSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.smoothSwitch.FocusCuesEnabled = false;
            this.smoothSwitch.Location = new System.Drawing.Point(98, 5);
            this.smoothSwitch.Name = "LabelModifiedColor";
            this.smoothSwitch.Size = new System.Drawing.Size(56, 16);
            this.smoothSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.smoothSwitch.TabIndex = 148;
            this.smoothSwitch.ValueChanged += new System.EventHandler(this.OnBackgroundImageToggled);
            // 
            // captionTextBox
            // 
            this.captionTextBox.Border.Class = "TextBoxBorder";
            this.captionTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.captionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.captionTextBox.Location = new System.Drawing.Point(3, 3);
            this.captionTextBox.Name = "UrlBox";
            this.captionTextBox.PreventEnterBeep = true;
            this.captionTextBox.Size = new System.Drawing.Size(125, 20);
            this.captionTextBox.TabIndex = 146;
            this.captionTextBox.Text = "\"URL\"";
            this.captionTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // captionPanel
            // 
            this.captionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.captionPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.captionPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.captionPanel.Controls.Add(this.footerLayout);
            this.captionPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.captionPanel.Location = new System.Drawing.Point(4, 302);
            this.captionPanel.Name = "GroupPanelExportHTMLProperties";
            this.captionPanel.Size = new System.Drawing.Size(197, 86);
            this.captionPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.captionPanel.Style.BackColorGradientAngle = 90;
            this.captionPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.captionPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.captionPanel.Style.BorderBottomWidth = 1;
            this.captionPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.captionPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.captionPanel.Style.BorderLeftWidth = 1;
            this.captionPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.captionPanel.Style.BorderRightWidth = 1;
            this.captionPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.captionPanel.Style.BorderTopWidth = 1;
            this.captionPanel.Style.CornerDiameter = 4;
            this.captionPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.captionPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.captionPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.captionPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.captionPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.captionPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.captionPanel.TabIndex = 147;
            this.captionPanel.Text = "Export HTML File";
            // 
            // footerLayout
            // 
            this.footerLayout.BackColor = System.Drawing.Color.Transparent;
            this.footerLayout.ColumnCount = 2;
            this.footerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.footerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.footerLayout.Controls.Add(this.captionSizeSlider, 0, 1);
            this.footerLayout.Controls.Add(this.captionColorLabel, 0, 0);
            this.footerLayout.Controls.Add(this.captionLabel, 0, 2);
            this.footerLayout.Controls.Add(this.captionBoldSwitch, 1, 0);
            this.footerLayout.Controls.Add(this.captionSizeLabel, 1, 1);
            this.footerLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footerLayout.Location = new System.Drawing.Point(0, 0);
            this.footerLayout.Name = "TableLayoutPanelStoneProperties";
            this.footerLayout.RowCount = 3;
            this.footerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.footerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.footerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.footerLayout.Size = new System.Drawing.Size(191, 65);
            this.footerLayout.TabIndex = 159;
            // 
            // captionSizeSlider
            // 
            this.captionSizeSlider.BackColor = System.Drawing.Color.Transparent;
            this.captionSizeSlider.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.captionSizeSlider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.captionSizeSlider.FocusCuesEnabled = false;
            this.captionSizeSlider.LabelWidth = 44;
            this.captionSizeSlider.Location = new System.Drawing.Point(3, 23);
            this.captionSizeSlider.Minimum = 1;
            this.captionSizeSlider.Name = "StoneThicknessSlider";
            this.captionSizeSlider.Size = new System.Drawing.Size(125, 24);
            this.captionSizeSlider.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.captionSizeSlider.TabIndex = 154;
            this.captionSizeSlider.Text = "Zoom in/out";
            this.captionSizeSlider.Value = 10;
            this.captionSizeSlider.ValueChanged += new System.EventHandler(this.UpdateScaleLabels);
            // 
            // captionColorLabel
            // 
            this.captionColorLabel.BackColor = System.Drawing.Color.Transparent;
            this.captionColorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.captionColorLabel.Location = new System.Drawing.Point(3, 0);
            this.captionColorLabel.Name = "LabelStoneThickness";
            this.captionColorLabel.Size = new System.Drawing.Size(125, 20);
            this.captionColorLabel.TabIndex = 130;
            this.captionColorLabel.Text = "Stone Thickness";
            this.captionColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // captionLabel
            // 
            this.captionLabel.BackColor = System.Drawing.Color.Transparent;
            this.captionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.captionLabel.Location = new System.Drawing.Point(3, 50);
            this.captionLabel.Name = "LabelStoneThicknessValue";
            this.captionLabel.Size = new System.Drawing.Size(125, 15);
            this.captionLabel.TabIndex = 158;
            this.captionLabel.Text = "Enabled";
            this.captionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // captionBoldSwitch
            // 
            this.captionBoldSwitch.BackColor = System.Drawing.Color.Transparent;
            this.captionBoldSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.captionBoldSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.captionBoldSwitch.FocusCuesEnabled = false;
            this.captionBoldSwitch.Location = new System.Drawing.Point(134, 3);
            this.captionBoldSwitch.Name = "StoneThicknessSwitch";
            this.captionBoldSwitch.Size = new System.Drawing.Size(54, 14);
            this.captionBoldSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.captionBoldSwitch.TabIndex = 129;
            this.captionBoldSwitch.ValueChanged += new System.EventHandler(this.OnWithoutClickToggled);
            // 
            // captionSizeLabel
            // 
            this.captionSizeLabel.BackColor = System.Drawing.Color.Transparent;
            this.captionSizeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.captionSizeLabel.Location = new System.Drawing.Point(134, 20);
            this.captionSizeLabel.Name = StringTable2.ReadString(296193);
            this.captionSizeLabel.Size = new System.Drawing.Size(54, 30);
            this.captionSizeLabel.TabIndex = 157;
            this.captionSizeLabel.Text = StringTable2.ReadString(296242);
            this.captionSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // exportButton
            // 
            this.exportButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.exportButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exportButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.exportButton.FocusCuesEnabled = false;
            this.exportButton.Image = global::RhinoGold.Properties.Resources.ICO_SETTING_WEB3D;
            this.exportButton.Location = new System.Drawing.Point(3, 794);
            this.exportButton.Name = "BackgroundColorSwitch";
            this.exportButton.Size = new System.Drawing.Size(198, 23);
            this.exportButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.exportButton.TabIndex = 148;
            this.exportButton.Text = "Gems default color settings";
            this.exportButton.Click += new System.EventHandler(this.OnPlayToggled);
            // 
            // exportPanel
            // 
            this.exportPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.exportPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.exportPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.exportPanel.Controls.Add(this.captionLayout);
            this.exportPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.exportPanel.Location = new System.Drawing.Point(3, 683);
            this.exportPanel.Name = "GroupPanelExportPath";
            this.exportPanel.Size = new System.Drawing.Size(197, 49);
            this.exportPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.exportPanel.Style.BackColorGradientAngle = 90;
            this.exportPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exportPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.exportPanel.Style.BorderBottomWidth = 1;
            this.exportPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exportPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.exportPanel.Style.BorderLeftWidth = 1;
            this.exportPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.exportPanel.Style.BorderRightWidth = 1;
            this.exportPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.exportPanel.Style.BorderTopWidth = 1;
            this.exportPanel.Style.CornerDiameter = 4;
            this.exportPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.exportPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.exportPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.exportPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.exportPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.exportPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.exportPanel.TabIndex = 149;
            this.exportPanel.Text = "Export Path";
            // 
            // captionLayout
            // 
            this.captionLayout.BackColor = System.Drawing.Color.Transparent;
            this.captionLayout.ColumnCount = 2;
            this.captionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.captionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.captionLayout.Controls.Add(this.captionTextBox, 0, 0);
            this.captionLayout.Controls.Add(this.backgroundSwitch, 1, 0);
            this.captionLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.captionLayout.Location = new System.Drawing.Point(0, 0);
            this.captionLayout.Name = "TableLayoutPanelExportPath";
            this.captionLayout.RowCount = 1;
            this.captionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.captionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.captionLayout.Size = new System.Drawing.Size(191, 28);
            this.captionLayout.TabIndex = 159;
            // 
            // backgroundSwitch
            // 
            this.backgroundSwitch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.backgroundSwitch.BackColor = System.Drawing.Color.Transparent;
            this.backgroundSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.backgroundSwitch.FocusCuesEnabled = false;
            this.backgroundSwitch.Location = new System.Drawing.Point(134, 6);
            this.backgroundSwitch.Name = "ColorChangerSwitch";
            this.backgroundSwitch.Size = new System.Drawing.Size(54, 16);
            this.backgroundSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.backgroundSwitch.TabIndex = 158;
            this.backgroundSwitch.ValueChanged += new System.EventHandler(this.OnLogoToggled);
            // 
            // progressPanel
            // 
            this.progressPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.progressPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.progressPanel.Controls.Add(this.exportLayout);
            this.progressPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.progressPanel.Location = new System.Drawing.Point(3, 737);
            this.progressPanel.Name = StringTable2.ReadString(296412);
            this.progressPanel.Size = new System.Drawing.Size(197, 49);
            this.progressPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.progressPanel.Style.BackColorGradientAngle = 90;
            this.progressPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.progressPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.progressPanel.Style.BorderBottomWidth = 1;
            this.progressPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.progressPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.progressPanel.Style.BorderLeftWidth = 1;
            this.progressPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.progressPanel.Style.BorderRightWidth = 1;
            this.progressPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.progressPanel.Style.BorderTopWidth = 1;
            this.progressPanel.Style.CornerDiameter = 4;
            this.progressPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.progressPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.progressPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.progressPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.progressPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressPanel.TabIndex = 150;
            this.progressPanel.Text = StringTable2.ReadString(296443);
            // 
            // exportLayout
            // 
            this.exportLayout.BackColor = System.Drawing.Color.Transparent;
            this.exportLayout.ColumnCount = 2;
            this.exportLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.exportLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.exportLayout.Controls.Add(this.folderSwitch, 1, 0);
            this.exportLayout.Controls.Add(this.modelCountLabel, 0, 0);
            this.exportLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.exportLayout.Location = new System.Drawing.Point(0, 0);
            this.exportLayout.Name = StringTable2.ReadString(110403);
            this.exportLayout.RowCount = 1;
            this.exportLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.exportLayout.Size = new System.Drawing.Size(191, 28);
            this.exportLayout.TabIndex = 160;
            // 
            // folderSwitch
            // 
            this.folderSwitch.BackColor = System.Drawing.Color.Transparent;
            this.folderSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.folderSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.folderSwitch.FocusCuesEnabled = false;
            this.folderSwitch.Location = new System.Drawing.Point(134, 3);
            this.folderSwitch.Name = "LocalPathSwitch";
            this.folderSwitch.Size = new System.Drawing.Size(54, 22);
            this.folderSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.folderSwitch.TabIndex = 158;
            this.folderSwitch.ValueChanged += new System.EventHandler(this.HandleFolderSelection);
            // 
            // modelCountLabel
            // 
            this.modelCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.modelCountLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.modelCountLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modelCountLabel.Location = new System.Drawing.Point(3, 3);
            this.modelCountLabel.Name = "LabelStoneProperties";
            this.modelCountLabel.Size = new System.Drawing.Size(125, 22);
            this.modelCountLabel.TabIndex = 159;
            this.modelCountLabel.Text = StringTable2.ReadString(296532);
            this.modelCountLabel.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(94, 825);
            this.progressBar.Name = StringTable2.ReadString(238994);
            this.progressBar.Size = new System.Drawing.Size(108, 23);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar.TabIndex = 151;
            // 
            // UserControlWeb3D
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.progressPanel);
            this.Controls.Add(this.exportPanel);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.captionPanel);
            this.Controls.Add(this.shadowPanel);
            this.Controls.Add(this.scalePanel);
            this.Controls.Add(this.lightPanel);
            this.Controls.Add(this.cameraPanel);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.applyButton);
            this.Name = "DisplayOptionsControl";
            this.Size = new System.Drawing.Size(207, 851);
            this.Load += new System.EventHandler(this.OnControlLoaded);
            this.Controls.SetChildIndex(this.applyButton, 0);
            this.Controls.SetChildIndex(this.resetButton, 0);
            this.Controls.SetChildIndex(this.browseButton, 0);
            this.Controls.SetChildIndex(this.cameraPanel, 0);
            this.Controls.SetChildIndex(this.lightPanel, 0);
            this.Controls.SetChildIndex(this.scalePanel, 0);
            this.Controls.SetChildIndex(this.shadowPanel, 0);
            this.Controls.SetChildIndex(this.captionPanel, 0);
            this.Controls.SetChildIndex(this.exportButton, 0);
            this.Controls.SetChildIndex(this.exportPanel, 0);
            this.Controls.SetChildIndex(this.progressPanel, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.widthUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightUpDown)).EndInit();
            this.cameraPanel.ResumeLayout(false);
            this.effectsLayout.ResumeLayout(false);
            this.lightPanel.ResumeLayout(false);
            this.cameraLayout.ResumeLayout(false);
            this.rootLayout.ResumeLayout(false);
            this.sidebarLayout.ResumeLayout(false);
            this.previewLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.renderSamplesUpDown)).EndInit();
            this.scalePanel.ResumeLayout(false);
            this.lightLayout.ResumeLayout(false);
            this.shadowPanel.ResumeLayout(false);
            this.optionsLayout.ResumeLayout(false);
            this.captionPanel.ResumeLayout(false);
            this.footerLayout.ResumeLayout(false);
            this.exportPanel.ResumeLayout(false);
            this.captionLayout.ResumeLayout(false);
            this.progressPanel.ResumeLayout(false);
            this.exportLayout.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
