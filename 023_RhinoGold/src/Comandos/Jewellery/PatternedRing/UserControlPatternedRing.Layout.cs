/*
 * Builds the patterned-ring panel: ring and pattern selectors above two tabs for pattern spacing
 * and edge rails, wiring each input's change event to a handler.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Rhino;
using Rhino.DocObjects;
using RhinoGold.Properties;
using RhinoGold.IXVANOR;
using RhinoGold.IXVANOR.Controls.RingSelector;
using RhinoGold.IXVANOR.Controls.SelectGeometry;
using RhinoGold.UI.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RhinoGold.Comandos.Jewellery.PatternedRing
{
	public partial class UserControlPatternedRing : RhinoGoldPresetsUserControl
	{
		#region Designer

		/// <summary>
		/// Suspending layout and calling BeginInit first defers layout and value checks until every
		/// property, such as a NumericUpDown's Minimum, has been set.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(UserControlPatternedRing));
			geometrySelector = new SelectGeometry();
			ringSelector = new UserControlRingSelector();
			mainPanel = new PanelEx();
			layoutPanel = new TableLayoutPanel();
			tabControl4 = new DevComponents.DotNetBar.TabControl();
			patternPanel = new TabControlPanel();
			spacingLayout = new TableLayoutPanel();
			sizeLayout = new TableLayoutPanel();
			distanceYInput = new NumericUpDown();
			heightIcon = new PictureBox();
			heightInput = new NumericUpDown();
			bulgeIcon = new PictureBox();
			bulgeInput = new NumericUpDown();
			distanceYIcon = new PictureBox();
			interpolateIcon = new PictureBox();
			interpolateSwitch = new SwitchButton();
			interpolationLayout = new TableLayoutPanel();
			distanceXInput = new NumericUpDown();
			copiesXInput = new NumericUpDown();
			copiesYInput = new NumericUpDown();
			copiesXIcon = new PictureBox();
			copiesYIcon = new PictureBox();
			distanceXIcon = new PictureBox();
			thicknessIcon = new PictureBox();
			thicknessInput = new NumericUpDown();
			patternTab = new TabItem(components);
			tabPanel = new TabControlPanel();
			rightEdgePanel = new TableLayoutPanel();
			rightControlsPanel = new TableLayoutPanel();
			rightDetailsPanel = new TableLayoutPanel();
			rightWidthInput = new NumericUpDown();
			rightHeightIcon = new PictureBox();
			rightEdgeIcon = new PictureBox();
			rightHeightInput = new NumericUpDown();
			rightEdgeEnabled = new SwitchButton();
			rightWidthIcon = new PictureBox();
			rightRotationInput = new NumericUpDown();
			rightRotationIcon = new PictureBox();
			rightOverlapIcon = new PictureBox();
			rightOverlapInput = new NumericUpDown();
			rightGroupPanel = new TableLayoutPanel();
			leftEdgeIcon = new PictureBox();
			leftEdgeEnabled = new SwitchButton();
			leftWidthInput = new NumericUpDown();
			leftWidthIcon = new PictureBox();
			leftHeightInput = new NumericUpDown();
			leftRotationInput = new NumericUpDown();
			leftRotationIcon = new PictureBox();
			leftOverlapIcon = new PictureBox();
			leftOverlapInput = new NumericUpDown();
			leftHeightIcon = new PictureBox();
			leftGroupPanel = new TableLayoutPanel();
			topProfileSelector = new SelectGeometry();
			bottomProfileSelector = new SelectGeometry();
			linkEdgesButton = new ButtonX();
			railsTab = new TabItem(components);
			contentPanel = new Panel();
			progressBar = new ProgressBarX();
			tabControlPanelAdvanced.SuspendLayout();
			mainPanel.SuspendLayout();
			layoutPanel.SuspendLayout();
			((ISupportInitialize)tabControl4).BeginInit();
			tabControl4.SuspendLayout();
			patternPanel.SuspendLayout();
			spacingLayout.SuspendLayout();
			sizeLayout.SuspendLayout();
			((ISupportInitialize)distanceYInput).BeginInit();
			((ISupportInitialize)heightIcon).BeginInit();
			((ISupportInitialize)heightInput).BeginInit();
			((ISupportInitialize)bulgeIcon).BeginInit();
			((ISupportInitialize)bulgeInput).BeginInit();
			((ISupportInitialize)distanceYIcon).BeginInit();
			((ISupportInitialize)interpolateIcon).BeginInit();
			interpolationLayout.SuspendLayout();
			((ISupportInitialize)distanceXInput).BeginInit();
			((ISupportInitialize)copiesXInput).BeginInit();
			((ISupportInitialize)copiesYInput).BeginInit();
			((ISupportInitialize)copiesXIcon).BeginInit();
			((ISupportInitialize)copiesYIcon).BeginInit();
			((ISupportInitialize)distanceXIcon).BeginInit();
			((ISupportInitialize)thicknessIcon).BeginInit();
			((ISupportInitialize)thicknessInput).BeginInit();
			tabPanel.SuspendLayout();
			rightEdgePanel.SuspendLayout();
			rightControlsPanel.SuspendLayout();
			rightDetailsPanel.SuspendLayout();
			((ISupportInitialize)rightWidthInput).BeginInit();
			((ISupportInitialize)rightHeightIcon).BeginInit();
			((ISupportInitialize)rightEdgeIcon).BeginInit();
			((ISupportInitialize)rightHeightInput).BeginInit();
			((ISupportInitialize)rightWidthIcon).BeginInit();
			((ISupportInitialize)rightRotationInput).BeginInit();
			((ISupportInitialize)rightRotationIcon).BeginInit();
			((ISupportInitialize)rightOverlapIcon).BeginInit();
			((ISupportInitialize)rightOverlapInput).BeginInit();
			rightGroupPanel.SuspendLayout();
			((ISupportInitialize)leftEdgeIcon).BeginInit();
			((ISupportInitialize)leftWidthInput).BeginInit();
			((ISupportInitialize)leftWidthIcon).BeginInit();
			((ISupportInitialize)leftHeightInput).BeginInit();
			((ISupportInitialize)leftRotationInput).BeginInit();
			((ISupportInitialize)leftRotationIcon).BeginInit();
			((ISupportInitialize)leftOverlapIcon).BeginInit();
			((ISupportInitialize)leftOverlapInput).BeginInit();
			((ISupportInitialize)leftHeightIcon).BeginInit();
			leftGroupPanel.SuspendLayout();
			contentPanel.SuspendLayout();
			SuspendLayout();
			// 
			// panel2
			// 
			panel2.Location = new Point(0, 793);
			panel2.Size = new Size(1072, 39);
			// 
			// tabControlPanelElements
			// 
			tabControlPanelElements.Padding = new Padding(0);
			tabControlPanelElements.Size = new Size(1072, 733);
			tabControlPanelElements.Style.BackColor1.Color = Color.FromArgb(255, 255, 255);
			tabControlPanelElements.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
			tabControlPanelElements.Style.Border = eBorderType.SingleLine;
			tabControlPanelElements.Style.BorderColor.Color = Color.FromArgb(49, 49, 49);
			tabControlPanelElements.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
			tabControlPanelElements.Style.GradientAngle = 90;
			// 
			// tabControlPanelAdvanced
			// 
			tabControlPanelAdvanced.CanvasColor = Color.Transparent;
			tabControlPanelAdvanced.Controls.Add(contentPanel);
			tabControlPanelAdvanced.Padding = new Padding(0);
			tabControlPanelAdvanced.Size = new Size(1072, 733);
			tabControlPanelAdvanced.Style.Border = eBorderType.SingleLine;
			tabControlPanelAdvanced.Style.BorderColor.Color = Color.FromArgb(49, 49, 49);
			tabControlPanelAdvanced.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
			tabControlPanelAdvanced.Style.GradientAngle = 90;
			// 
			// tabControlPanelPresets
			// 
			tabControlPanelPresets.Padding = new Padding(0);
			tabControlPanelPresets.Size = new Size(1072, 733);
			tabControlPanelPresets.Style.BackColor1.Color = Color.FromArgb(255, 255, 255);
			tabControlPanelPresets.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
			tabControlPanelPresets.Style.Border = eBorderType.SingleLine;
			tabControlPanelPresets.Style.BorderColor.Color = Color.FromArgb(49, 49, 49);
			tabControlPanelPresets.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
			tabControlPanelPresets.Style.GradientAngle = 90;
			// 
			// geometrySelector
			// 
			geometrySelector.BackColor = Color.Transparent;
			geometrySelector.BackgroundImage = (Image)resources.GetObject(Icons.StringTable2.ReadString(181681));
			geometrySelector.BailCurve = null;
			geometrySelector.BaseCurve = null;
			geometrySelector.ChannelProfile = null;
			geometrySelector.CurveType = CurveType.Any;
			geometrySelector.CustomDisplayText = null;
			geometrySelector.CustomToolTipBottomLeftText = null;
			geometrySelector.CustomToolTipBottomRightText = null;
			geometrySelector.CustomToolTipMainText = null;
			geometrySelector.CustomToolTipTopLeftText = null;
			geometrySelector.CustomToolTipTopRightText = null;
			geometrySelector.Dock = DockStyle.Fill;
			geometrySelector.Flash = true;
			geometrySelector.Flip = false;
			geometrySelector.GemTemplate = null;
			geometrySelector.GeometryType = GeometryType.SolidPattern;
			geometrySelector.HideElements = false;
			geometrySelector.HideMainButton = false;
			geometrySelector.ImagePath = null;
			geometrySelector.IsSelecting = false;
			geometrySelector.LoadDefaultElement = true;
			geometrySelector.Location = new Point(3, 111);
			geometrySelector.LockElements = false;
			geometrySelector.Material = null;
			geometrySelector.Name = Icons.StringTable2.ReadString(181744);
			geometrySelector.Profile = null;
			geometrySelector.QuantityInterval = false;
			geometrySelector.QuantityToSelect = 1u;
			geometrySelector.Required = true;
			geometrySelector.RhinoMold = false;
			geometrySelector.SecondRing = null;
			geometrySelector.ShankCurve = null;
			geometrySelector.ShowAddButton = true;
			geometrySelector.ShowFlipButton = false;
			geometrySelector.ShowTextInViewport = true;
			geometrySelector.SideCurve = null;
			geometrySelector.SignetTopCurve = null;
			geometrySelector.Size = new Size(1066, 75);
			geometrySelector.SubObjectSelection = false;
			geometrySelector.TabIndex = 126;
			geometrySelector.Texture = null;
			geometrySelector.WorkAsButton = false;
			geometrySelector.AddButtonClick += new EventHandler(OnSaveLibraryPattern);
			geometrySelector.SelectedGeometry += new EventHandler<GeometryArgs>(OnSolidPatternChanged);
			// 
			// ringSelector
			// 
			ringSelector.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ringSelector.Dock = DockStyle.Fill;
			ringSelector.Location = new Point(3, 3);
			ringSelector.MaximumSize = new Size(0, 94);
			ringSelector.Name = Icons.StringTable2.ReadString(117229);
			ringSelector.ShowExtended = true;
			ringSelector.Size = new Size(1066, 94);
			ringSelector.TabIndex = 25;
			ringSelector.OnChanged += new EventHandler<UserControlRingSelectorEventArgs>(OnRingSelectionChanged);
			// 
			// mainPanel
			// 
			mainPanel.CanvasColor = SystemColors.Control;
			mainPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			mainPanel.Controls.Add(layoutPanel);
			mainPanel.DisabledBackColor = Color.Empty;
			mainPanel.Dock = DockStyle.Top;
			mainPanel.Location = new Point(0, 0);
			mainPanel.Name = Icons.StringTable2.ReadString(4068);
			mainPanel.Size = new Size(1072, 189);
			mainPanel.Style.Alignment = StringAlignment.Center;
			mainPanel.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			mainPanel.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			mainPanel.Style.Border = eBorderType.SingleLine;
			mainPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			mainPanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			mainPanel.Style.GradientAngle = 90;
			mainPanel.TabIndex = 127;
			// 
			// layoutPanel
			// 
			layoutPanel.ColumnCount = 1;
			layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			layoutPanel.Controls.Add(ringSelector, 0, 0);
			layoutPanel.Controls.Add(geometrySelector, 0, 1);
			layoutPanel.Dock = DockStyle.Fill;
			layoutPanel.Location = new Point(0, 0);
			layoutPanel.Name = Icons.StringTable2.ReadString(47065);
			layoutPanel.RowCount = 2;
			layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			layoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 81f));
			layoutPanel.Size = new Size(1072, 189);
			layoutPanel.TabIndex = 0;
			// 
			// tabControl4
			// 
			tabControl4.BackColor = Color.Transparent;
			tabControl4.CanReorderTabs = false;
			tabControl4.Controls.Add(patternPanel);
			tabControl4.Controls.Add(tabPanel);
			tabControl4.Dock = DockStyle.Fill;
			tabControl4.FixedTabSize = new Size(40, 0);
			tabControl4.Location = new Point(0, 189);
			tabControl4.Name = Icons.StringTable2.ReadString(177908);
			tabControl4.SelectedTabFont = new Font(Icons.StringTable2.ReadString(8971), 8.25f, FontStyle.Bold);
			tabControl4.SelectedTabIndex = 0;
			tabControl4.ShowFocusRectangle = false;
			tabControl4.Size = new Size(1072, 354);
			tabControl4.Style = eTabStripStyle.StyleManagerControlled;
			tabControl4.TabIndex = 153;
			tabControl4.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;
			tabControl4.Tabs.Add(patternTab);
			tabControl4.Tabs.Add(railsTab);
			tabControl4.Text = Icons.StringTable2.ReadString(6150);
			// 
			// patternPanel
			// 
			patternPanel.CanvasColor = Color.Gainsboro;
			patternPanel.Controls.Add(spacingLayout);
			patternPanel.DisabledBackColor = Color.Empty;
			patternPanel.Dock = DockStyle.Fill;
			patternPanel.Location = new Point(0, 41);
			patternPanel.Name = Icons.StringTable2.ReadString(181775);
			patternPanel.Padding = new Padding(1);
			patternPanel.Size = new Size(1072, 313);
			patternPanel.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
			patternPanel.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
			patternPanel.Style.Border = eBorderType.SingleLine;
			patternPanel.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
			patternPanel.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
			patternPanel.Style.GradientAngle = 90;
			patternPanel.TabIndex = 0;
			patternPanel.TabItem = patternTab;
			// 
			// spacingLayout
			// 
			spacingLayout.BackColor = Color.Transparent;
			spacingLayout.ColumnCount = 2;
			spacingLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			spacingLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			spacingLayout.Controls.Add(sizeLayout, 0, 0);
			spacingLayout.Controls.Add(interpolationLayout, 1, 0);
			spacingLayout.Dock = DockStyle.Fill;
			spacingLayout.Location = new Point(1, 1);
			spacingLayout.Name = Icons.StringTable2.ReadString(35717);
			spacingLayout.RowCount = 1;
			spacingLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			spacingLayout.Size = new Size(1070, 311);
			spacingLayout.TabIndex = 182;
			// 
			// sizeLayout
			// 
			sizeLayout.BackColor = Color.Transparent;
			sizeLayout.ColumnCount = 2;
			sizeLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 39f));
			sizeLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			sizeLayout.Controls.Add(distanceYInput, 1, 2);
			sizeLayout.Controls.Add(heightIcon, 0, 0);
			sizeLayout.Controls.Add(heightInput, 1, 0);
			sizeLayout.Controls.Add(bulgeIcon, 0, 1);
			sizeLayout.Controls.Add(bulgeInput, 1, 1);
			sizeLayout.Controls.Add(distanceYIcon, 0, 2);
			sizeLayout.Controls.Add(interpolateIcon, 0, 3);
			sizeLayout.Controls.Add(interpolateSwitch, 1, 3);
			sizeLayout.Dock = DockStyle.Fill;
			sizeLayout.Location = new Point(3, 3);
			sizeLayout.Name = Icons.StringTable2.ReadString(45711);
			sizeLayout.RowCount = 5;
			sizeLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			sizeLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			sizeLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			sizeLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			sizeLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			sizeLayout.Size = new Size(529, 305);
			sizeLayout.TabIndex = 21;
			// 
			// distanceYInput
			// 
			distanceYInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			distanceYInput.DecimalPlaces = 2;
			distanceYInput.Increment = new decimal(new int[] { 3, 0, 0, 65536 });
			distanceYInput.Location = new Point(42, 85);
			distanceYInput.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			distanceYInput.Name = Icons.StringTable2.ReadString(181796);
			distanceYInput.Size = new Size(484, 20);
			distanceYInput.TabIndex = 36;
			distanceYInput.TextAlign = HorizontalAlignment.Center;
			distanceYInput.Value = new decimal(new int[] { 8, 0, 0, -2147418112 });
			distanceYInput.ValueChanged += new EventHandler(DistanceYChanged);
			// 
			// heightIcon
			// 
			heightIcon.Anchor = AnchorStyles.Right;
			heightIcon.BackColor = Color.Transparent;
			heightIcon.BackgroundImage = Resources.widthPattern;
			heightIcon.BackgroundImageLayout = ImageLayout.Zoom;
			heightIcon.Location = new Point(4, 3);
			heightIcon.Name = Icons.StringTable2.ReadString(49403);
			heightIcon.Size = new Size(32, 32);
			heightIcon.TabIndex = 158;
			heightIcon.TabStop = false;
			// 
			// heightInput
			// 
			heightInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			heightInput.DecimalPlaces = 2;
			heightInput.Location = new Point(42, 9);
			heightInput.Name = Icons.StringTable2.ReadString(48816);
			heightInput.Size = new Size(484, 20);
			heightInput.TabIndex = 10;
			heightInput.TextAlign = HorizontalAlignment.Center;
			heightInput.Value = new decimal(new int[] { 6, 0, 0, 0 });
			heightInput.ValueChanged += new EventHandler(OnHeightChanged);
			// 
			// bulgeIcon
			// 
			bulgeIcon.Anchor = AnchorStyles.Right;
			bulgeIcon.BackColor = Color.Transparent;
			bulgeIcon.BackgroundImage = Resources.bulgePattern;
			bulgeIcon.BackgroundImageLayout = ImageLayout.Zoom;
			bulgeIcon.Location = new Point(4, 41);
			bulgeIcon.Name = Icons.StringTable2.ReadString(181829);
			bulgeIcon.Size = new Size(32, 32);
			bulgeIcon.TabIndex = 158;
			bulgeIcon.TabStop = false;
			// 
			// bulgeInput
			// 
			bulgeInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			bulgeInput.DecimalPlaces = 2;
			bulgeInput.Increment = new decimal(new int[] { 3, 0, 0, 65536 });
			bulgeInput.Location = new Point(42, 47);
			bulgeInput.Name = Icons.StringTable2.ReadString(181860);
			bulgeInput.Size = new Size(484, 20);
			bulgeInput.TabIndex = 14;
			bulgeInput.TextAlign = HorizontalAlignment.Center;
			bulgeInput.Value = new decimal(new int[] { 5, 0, 0, 65536 });
			bulgeInput.ValueChanged += new EventHandler(BulgeChanged);
			// 
			// distanceYIcon
			// 
			distanceYIcon.Anchor = AnchorStyles.Right;
			distanceYIcon.BackColor = Color.Transparent;
			distanceYIcon.BackgroundImage = Resources.distanceYPattern;
			distanceYIcon.BackgroundImageLayout = ImageLayout.Zoom;
			distanceYIcon.Location = new Point(4, 79);
			distanceYIcon.Name = Icons.StringTable2.ReadString(181885);
			distanceYIcon.Size = new Size(32, 32);
			distanceYIcon.TabIndex = 158;
			distanceYIcon.TabStop = false;
			// 
			// interpolateIcon
			// 
			interpolateIcon.Anchor = AnchorStyles.Right;
			interpolateIcon.BackColor = Color.Transparent;
			interpolateIcon.BackgroundImage = Resources.interpolateXPattern;
			interpolateIcon.BackgroundImageLayout = ImageLayout.Zoom;
			interpolateIcon.Location = new Point(4, 117);
			interpolateIcon.Name = Icons.StringTable2.ReadString(181924);
			interpolateIcon.Size = new Size(32, 32);
			interpolateIcon.TabIndex = 158;
			interpolateIcon.TabStop = false;
			// 
			// interpolateSwitch
			// 
			interpolateSwitch.Anchor = AnchorStyles.Left;
			interpolateSwitch.BackgroundStyle.CornerType = eCornerType.Square;
			interpolateSwitch.FocusCuesEnabled = false;
			interpolateSwitch.Location = new Point(42, 123);
			interpolateSwitch.Name = Icons.StringTable2.ReadString(181969);
			interpolateSwitch.Size = new Size(65, 20);
			interpolateSwitch.Style = eDotNetBarStyle.StyleManagerControlled;
			interpolateSwitch.TabIndex = 26;
			interpolateSwitch.Value = true;
			interpolateSwitch.ValueObject = Icons.StringTable2.ReadString(23576);
			interpolateSwitch.ValueChanged += new EventHandler(OnInterpolateXChanged);
			// 
			// interpolationLayout
			// 
			interpolationLayout.ColumnCount = 2;
			interpolationLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 39f));
			interpolationLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			interpolationLayout.Controls.Add(distanceXInput, 1, 2);
			interpolationLayout.Controls.Add(copiesXInput, 1, 0);
			interpolationLayout.Controls.Add(copiesYInput, 1, 1);
			interpolationLayout.Controls.Add(copiesXIcon, 0, 0);
			interpolationLayout.Controls.Add(copiesYIcon, 0, 1);
			interpolationLayout.Controls.Add(distanceXIcon, 0, 2);
			interpolationLayout.Controls.Add(thicknessIcon, 0, 3);
			interpolationLayout.Controls.Add(thicknessInput, 1, 3);
			interpolationLayout.Dock = DockStyle.Fill;
			interpolationLayout.Location = new Point(538, 3);
			interpolationLayout.Name = Icons.StringTable2.ReadString(45746);
			interpolationLayout.RowCount = 5;
			interpolationLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			interpolationLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			interpolationLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			interpolationLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			interpolationLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			interpolationLayout.Size = new Size(529, 305);
			interpolationLayout.TabIndex = 22;
			// 
			// distanceXInput
			// 
			distanceXInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			distanceXInput.DecimalPlaces = 2;
			distanceXInput.Increment = new decimal(new int[] { 3, 0, 0, 65536 });
			distanceXInput.Location = new Point(42, 85);
			distanceXInput.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			distanceXInput.Name = Icons.StringTable2.ReadString(182006);
			distanceXInput.Size = new Size(484, 20);
			distanceXInput.TabIndex = 34;
			distanceXInput.TextAlign = HorizontalAlignment.Center;
			distanceXInput.Value = new decimal(new int[] { 1, 0, 0, -2147418112 });
			distanceXInput.ValueChanged += new EventHandler(DistanceXChanged);
			// 
			// copiesXInput
			// 
			copiesXInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			copiesXInput.Location = new Point(42, 9);
			copiesXInput.Name = Icons.StringTable2.ReadString(182039);
			copiesXInput.Size = new Size(484, 20);
			copiesXInput.TabIndex = 30;
			copiesXInput.TextAlign = HorizontalAlignment.Center;
			copiesXInput.Value = new decimal(new int[] { 10, 0, 0, 0 });
			copiesXInput.ValueChanged += new EventHandler(CopiesXChanged);
			// 
			// copiesYInput
			// 
			copiesYInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			copiesYInput.Location = new Point(42, 47);
			copiesYInput.Name = Icons.StringTable2.ReadString(182068);
			copiesYInput.Size = new Size(484, 20);
			copiesYInput.TabIndex = 32;
			copiesYInput.TextAlign = HorizontalAlignment.Center;
			copiesYInput.Value = new decimal(new int[] { 2, 0, 0, 0 });
			copiesYInput.ValueChanged += new EventHandler(CopiesYChanged);
			// 
			// copiesXIcon
			// 
			copiesXIcon.Anchor = AnchorStyles.Right;
			copiesXIcon.BackColor = Color.Transparent;
			copiesXIcon.BackgroundImage = Resources.copiesXPattern;
			copiesXIcon.BackgroundImageLayout = ImageLayout.Zoom;
			copiesXIcon.Location = new Point(4, 3);
			copiesXIcon.Name = Icons.StringTable2.ReadString(182097);
			copiesXIcon.Size = new Size(32, 32);
			copiesXIcon.TabIndex = 158;
			copiesXIcon.TabStop = false;
			// 
			// copiesYIcon
			// 
			copiesYIcon.Anchor = AnchorStyles.Right;
			copiesYIcon.BackColor = Color.Transparent;
			copiesYIcon.BackgroundImage = Resources.copiesYPattern;
			copiesYIcon.BackgroundImageLayout = ImageLayout.Zoom;
			copiesYIcon.Location = new Point(4, 41);
			copiesYIcon.Name = Icons.StringTable2.ReadString(182132);
			copiesYIcon.Size = new Size(32, 32);
			copiesYIcon.TabIndex = 158;
			copiesYIcon.TabStop = false;
			// 
			// distanceXIcon
			// 
			distanceXIcon.Anchor = AnchorStyles.Right;
			distanceXIcon.BackColor = Color.Transparent;
			distanceXIcon.BackgroundImage = Resources.distanceXPattern;
			distanceXIcon.BackgroundImageLayout = ImageLayout.Zoom;
			distanceXIcon.Location = new Point(4, 79);
			distanceXIcon.Name = Icons.StringTable2.ReadString(182167);
			distanceXIcon.Size = new Size(32, 32);
			distanceXIcon.TabIndex = 158;
			distanceXIcon.TabStop = false;
			// 
			// thicknessIcon
			// 
			thicknessIcon.Anchor = AnchorStyles.Right;
			thicknessIcon.BackColor = Color.Transparent;
			thicknessIcon.BackgroundImage = Resources.thicknessPattern;
			thicknessIcon.BackgroundImageLayout = ImageLayout.Zoom;
			thicknessIcon.Image = Resources.thicknessPattern1;
			thicknessIcon.Location = new Point(4, 117);
			thicknessIcon.Name = Icons.StringTable2.ReadString(182206);
			thicknessIcon.Size = new Size(32, 32);
			thicknessIcon.TabIndex = 158;
			thicknessIcon.TabStop = false;
			// 
			// thicknessInput
			// 
			thicknessInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			thicknessInput.DecimalPlaces = 2;
			thicknessInput.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			thicknessInput.Location = new Point(42, 123);
			thicknessInput.Name = Icons.StringTable2.ReadString(48783);
			thicknessInput.Size = new Size(484, 20);
			thicknessInput.TabIndex = 38;
			thicknessInput.TextAlign = HorizontalAlignment.Center;
			thicknessInput.ValueChanged += new EventHandler(OnThicknessChanged);
			// 
			// patternTab
			// 
			patternTab.AttachedControl = patternPanel;
			patternTab.Image = Resources.patternTab;
			patternTab.Name = Icons.StringTable2.ReadString(182245);
			patternTab.Text = "";
			// 
			// tabPanel
			// 
			tabPanel.Controls.Add(rightEdgePanel);
			tabPanel.DisabledBackColor = Color.Empty;
			tabPanel.Dock = DockStyle.Fill;
			tabPanel.Location = new Point(0, 41);
			tabPanel.Name = Icons.StringTable2.ReadString(182274);
			tabPanel.Padding = new Padding(1);
			tabPanel.Size = new Size(1072, 313);
			tabPanel.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
			tabPanel.Style.BackColor2.Color = Color.FromArgb(157, 188, 227);
			tabPanel.Style.Border = eBorderType.SingleLine;
			tabPanel.Style.BorderColor.Color = Color.FromArgb(146, 165, 199);
			tabPanel.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
			tabPanel.Style.GradientAngle = 90;
			tabPanel.TabIndex = 2;
			tabPanel.TabItem = railsTab;
			// 
			// rightEdgePanel
			// 
			rightEdgePanel.BackColor = Color.Transparent;
			rightEdgePanel.ColumnCount = 1;
			rightEdgePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			rightEdgePanel.Controls.Add(rightControlsPanel, 0, 1);
			rightEdgePanel.Controls.Add(leftGroupPanel, 0, 0);
			rightEdgePanel.Dock = DockStyle.Top;
			rightEdgePanel.Location = new Point(1, 1);
			rightEdgePanel.Name = Icons.StringTable2.ReadString(47298);
			rightEdgePanel.RowCount = 2;
			rightEdgePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 87f));
			rightEdgePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			rightEdgePanel.Size = new Size(1070, 304);
			rightEdgePanel.TabIndex = 2;
			// 
			// rightControlsPanel
			// 
			rightControlsPanel.BackColor = Color.Transparent;
			rightControlsPanel.ColumnCount = 2;
			rightControlsPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			rightControlsPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			rightControlsPanel.Controls.Add(rightDetailsPanel, 1, 0);
			rightControlsPanel.Controls.Add(rightGroupPanel, 0, 0);
			rightControlsPanel.Dock = DockStyle.Fill;
			rightControlsPanel.Location = new Point(3, 90);
			rightControlsPanel.Name = Icons.StringTable2.ReadString(110403);
			rightControlsPanel.RowCount = 1;
			rightControlsPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			rightControlsPanel.Size = new Size(1064, 211);
			rightControlsPanel.TabIndex = 1;
			// 
			// rightDetailsPanel
			// 
			rightDetailsPanel.BackColor = Color.Transparent;
			rightDetailsPanel.ColumnCount = 2;
			rightDetailsPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 38f));
			rightDetailsPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			rightDetailsPanel.Controls.Add(rightWidthInput, 1, 1);
			rightDetailsPanel.Controls.Add(rightHeightIcon, 0, 1);
			rightDetailsPanel.Controls.Add(rightEdgeIcon, 0, 0);
			rightDetailsPanel.Controls.Add(rightHeightInput, 1, 2);
			rightDetailsPanel.Controls.Add(rightEdgeEnabled, 1, 0);
			rightDetailsPanel.Controls.Add(rightWidthIcon, 0, 2);
			rightDetailsPanel.Controls.Add(rightRotationInput, 1, 3);
			rightDetailsPanel.Controls.Add(rightRotationIcon, 0, 3);
			rightDetailsPanel.Controls.Add(rightOverlapIcon, 0, 4);
			rightDetailsPanel.Controls.Add(rightOverlapInput, 1, 4);
			rightDetailsPanel.Dock = DockStyle.Fill;
			rightDetailsPanel.Location = new Point(535, 3);
			rightDetailsPanel.Name = Icons.StringTable2.ReadString(109758);
			rightDetailsPanel.RowCount = 8;
			rightDetailsPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			rightDetailsPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			rightDetailsPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			rightDetailsPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			rightDetailsPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			rightDetailsPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			rightDetailsPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			rightDetailsPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
			rightDetailsPanel.Size = new Size(526, 205);
			rightDetailsPanel.TabIndex = 2;
			// 
			// rightWidthInput
			// 
			rightWidthInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			rightWidthInput.DecimalPlaces = 2;
			rightWidthInput.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			rightWidthInput.Location = new Point(41, 47);
			rightWidthInput.Name = Icons.StringTable2.ReadString(182305);
			rightWidthInput.Size = new Size(482, 20);
			rightWidthInput.TabIndex = 12;
			rightWidthInput.TextAlign = HorizontalAlignment.Center;
			rightWidthInput.Value = new decimal(new int[] { 1, 0, 0, 0 });
			rightWidthInput.ValueChanged += new EventHandler(OnEdgeBottomWidthChanged);
			// 
			// rightHeightIcon
			// 
			rightHeightIcon.Anchor = AnchorStyles.Right;
			rightHeightIcon.BackColor = Color.Transparent;
			rightHeightIcon.BackgroundImageLayout = ImageLayout.Zoom;
			rightHeightIcon.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(182356));
			rightHeightIcon.Location = new Point(3, 41);
			rightHeightIcon.Name = Icons.StringTable2.ReadString(182421);
			rightHeightIcon.Size = new Size(32, 32);
			rightHeightIcon.TabIndex = 161;
			rightHeightIcon.TabStop = false;
			// 
			// rightEdgeIcon
			// 
			rightEdgeIcon.Anchor = AnchorStyles.Right;
			rightEdgeIcon.BackColor = Color.Transparent;
			rightEdgeIcon.BackgroundImageLayout = ImageLayout.Zoom;
			rightEdgeIcon.Image = Resources.rail2Patterned;
			rightEdgeIcon.Location = new Point(3, 3);
			rightEdgeIcon.Name = Icons.StringTable2.ReadString(182474);
			rightEdgeIcon.Size = new Size(32, 32);
			rightEdgeIcon.TabIndex = 160;
			rightEdgeIcon.TabStop = false;
			// 
			// rightHeightInput
			// 
			rightHeightInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			rightHeightInput.DecimalPlaces = 2;
			rightHeightInput.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			rightHeightInput.Location = new Point(41, 85);
			rightHeightInput.Name = Icons.StringTable2.ReadString(182521);
			rightHeightInput.Size = new Size(482, 20);
			rightHeightInput.TabIndex = 7;
			rightHeightInput.TextAlign = HorizontalAlignment.Center;
			rightHeightInput.Value = new decimal(new int[] { 1, 0, 0, 0 });
			rightHeightInput.ValueChanged += new EventHandler(RightHeightChanged);
			// 
			// rightEdgeEnabled
			// 
			rightEdgeEnabled.Anchor = AnchorStyles.Left;
			rightEdgeEnabled.BackgroundStyle.CornerType = eCornerType.Square;
			rightEdgeEnabled.FocusCuesEnabled = false;
			rightEdgeEnabled.Location = new Point(41, 9);
			rightEdgeEnabled.Name = Icons.StringTable2.ReadString(182568);
			rightEdgeEnabled.Size = new Size(65, 20);
			rightEdgeEnabled.Style = eDotNetBarStyle.StyleManagerControlled;
			rightEdgeEnabled.TabIndex = 9;
			rightEdgeEnabled.Value = true;
			rightEdgeEnabled.ValueObject = Icons.StringTable2.ReadString(23576);
			rightEdgeEnabled.ValueChanged += new EventHandler(OnBottomEnabledChanged);
			// 
			// rightWidthIcon
			// 
			rightWidthIcon.Anchor = AnchorStyles.Right;
			rightWidthIcon.BackColor = Color.Transparent;
			rightWidthIcon.BackgroundImageLayout = ImageLayout.Zoom;
			rightWidthIcon.Image = Resources.widthPatterned3;
			rightWidthIcon.Location = new Point(3, 79);
			rightWidthIcon.Name = Icons.StringTable2.ReadString(182615);
			rightWidthIcon.Size = new Size(32, 32);
			rightWidthIcon.TabIndex = 160;
			rightWidthIcon.TabStop = false;
			// 
			// rightRotationInput
			// 
			rightRotationInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			rightRotationInput.Location = new Point(41, 123);
			rightRotationInput.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			rightRotationInput.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			rightRotationInput.Name = Icons.StringTable2.ReadString(182672);
			rightRotationInput.Size = new Size(482, 20);
			rightRotationInput.TabIndex = 5;
			rightRotationInput.TextAlign = HorizontalAlignment.Center;
			rightRotationInput.ValueChanged += new EventHandler(OnEdgeBottomRotationChanged);
			// 
			// rightRotationIcon
			// 
			rightRotationIcon.Anchor = AnchorStyles.Right;
			rightRotationIcon.BackColor = Color.Transparent;
			rightRotationIcon.BackgroundImageLayout = ImageLayout.Zoom;
			rightRotationIcon.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(182723));
			rightRotationIcon.Location = new Point(3, 117);
			rightRotationIcon.Name = Icons.StringTable2.ReadString(182792);
			rightRotationIcon.Size = new Size(32, 32);
			rightRotationIcon.TabIndex = 160;
			rightRotationIcon.TabStop = false;
			// 
			// rightOverlapIcon
			// 
			rightOverlapIcon.Anchor = AnchorStyles.Right;
			rightOverlapIcon.BackColor = Color.Transparent;
			rightOverlapIcon.BackgroundImageLayout = ImageLayout.Zoom;
			rightOverlapIcon.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(182849));
			rightOverlapIcon.Location = new Point(3, 155);
			rightOverlapIcon.Name = Icons.StringTable2.ReadString(182916);
			rightOverlapIcon.Size = new Size(32, 32);
			rightOverlapIcon.TabIndex = 161;
			rightOverlapIcon.TabStop = false;
			// 
			// rightOverlapInput
			// 
			rightOverlapInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			rightOverlapInput.DecimalPlaces = 2;
			rightOverlapInput.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			rightOverlapInput.Location = new Point(41, 161);
			rightOverlapInput.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			rightOverlapInput.Name = Icons.StringTable2.ReadString(182971);
			rightOverlapInput.Size = new Size(482, 20);
			rightOverlapInput.TabIndex = 13;
			rightOverlapInput.TextAlign = HorizontalAlignment.Center;
			rightOverlapInput.ValueChanged += new EventHandler(RightOverlapChanged);
			// 
			// rightGroupPanel
			// 
			rightGroupPanel.BackColor = Color.Transparent;
			rightGroupPanel.ColumnCount = 2;
			rightGroupPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 39f));
			rightGroupPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			rightGroupPanel.Controls.Add(leftEdgeIcon, 0, 0);
			rightGroupPanel.Controls.Add(leftEdgeEnabled, 1, 0);
			rightGroupPanel.Controls.Add(leftWidthInput, 1, 1);
			rightGroupPanel.Controls.Add(leftWidthIcon, 0, 2);
			rightGroupPanel.Controls.Add(leftHeightInput, 1, 2);
			rightGroupPanel.Controls.Add(leftRotationInput, 1, 3);
			rightGroupPanel.Controls.Add(leftRotationIcon, 0, 3);
			rightGroupPanel.Controls.Add(leftOverlapIcon, 0, 4);
			rightGroupPanel.Controls.Add(leftOverlapInput, 1, 4);
			rightGroupPanel.Controls.Add(leftHeightIcon, 0, 1);
			rightGroupPanel.Dock = DockStyle.Fill;
			rightGroupPanel.Location = new Point(3, 3);
			rightGroupPanel.Name = Icons.StringTable2.ReadString(47333);
			rightGroupPanel.RowCount = 8;
			rightGroupPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			rightGroupPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			rightGroupPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			rightGroupPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			rightGroupPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			rightGroupPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			rightGroupPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38f));
			rightGroupPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
			rightGroupPanel.Size = new Size(526, 205);
			rightGroupPanel.TabIndex = 1;
			// 
			// leftEdgeIcon
			// 
			leftEdgeIcon.Anchor = AnchorStyles.Right;
			leftEdgeIcon.BackColor = Color.Transparent;
			leftEdgeIcon.BackgroundImageLayout = ImageLayout.Zoom;
			leftEdgeIcon.Image = Resources.rail1Patterned;
			leftEdgeIcon.Location = new Point(4, 3);
			leftEdgeIcon.Name = Icons.StringTable2.ReadString(183020);
			leftEdgeIcon.Size = new Size(32, 32);
			leftEdgeIcon.TabIndex = 160;
			leftEdgeIcon.TabStop = false;
			// 
			// leftEdgeEnabled
			// 
			leftEdgeEnabled.Anchor = AnchorStyles.Left;
			leftEdgeEnabled.BackgroundStyle.CornerType = eCornerType.Square;
			leftEdgeEnabled.FocusCuesEnabled = false;
			leftEdgeEnabled.Location = new Point(42, 9);
			leftEdgeEnabled.Name = Icons.StringTable2.ReadString(183067);
			leftEdgeEnabled.Size = new Size(65, 20);
			leftEdgeEnabled.Style = eDotNetBarStyle.StyleManagerControlled;
			leftEdgeEnabled.TabIndex = 9;
			leftEdgeEnabled.Value = true;
			leftEdgeEnabled.ValueObject = Icons.StringTable2.ReadString(23576);
			leftEdgeEnabled.ValueChanged += new EventHandler(OnTopEnabledChanged);
			// 
			// leftWidthInput
			// 
			leftWidthInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			leftWidthInput.DecimalPlaces = 2;
			leftWidthInput.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			leftWidthInput.Location = new Point(42, 47);
			leftWidthInput.Name = Icons.StringTable2.ReadString(183108);
			leftWidthInput.Size = new Size(481, 20);
			leftWidthInput.TabIndex = 6;
			leftWidthInput.TextAlign = HorizontalAlignment.Center;
			leftWidthInput.Value = new decimal(new int[] { 1, 0, 0, 0 });
			leftWidthInput.ValueChanged += new EventHandler(OnEdgeTopWidthChanged);
			// 
			// leftWidthIcon
			// 
			leftWidthIcon.Anchor = AnchorStyles.Right;
			leftWidthIcon.BackColor = Color.Transparent;
			leftWidthIcon.BackgroundImageLayout = ImageLayout.Zoom;
			leftWidthIcon.Image = Resources.widthPatterned2;
			leftWidthIcon.Location = new Point(4, 79);
			leftWidthIcon.Name = Icons.StringTable2.ReadString(183153);
			leftWidthIcon.Size = new Size(32, 32);
			leftWidthIcon.TabIndex = 160;
			leftWidthIcon.TabStop = false;
			// 
			// leftHeightInput
			// 
			leftHeightInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			leftHeightInput.DecimalPlaces = 2;
			leftHeightInput.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			leftHeightInput.Location = new Point(42, 85);
			leftHeightInput.Name = Icons.StringTable2.ReadString(183204);
			leftHeightInput.Size = new Size(481, 20);
			leftHeightInput.TabIndex = 7;
			leftHeightInput.TextAlign = HorizontalAlignment.Center;
			leftHeightInput.Value = new decimal(new int[] { 1, 0, 0, 0 });
			leftHeightInput.ValueChanged += new EventHandler(OnEdgeTopHeightChanged);
			// 
			// leftRotationInput
			// 
			leftRotationInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			leftRotationInput.Location = new Point(42, 123);
			leftRotationInput.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
			leftRotationInput.Minimum = new decimal(new int[] { 360, 0, 0, -2147483648 });
			leftRotationInput.Name = Icons.StringTable2.ReadString(183245);
			leftRotationInput.Size = new Size(481, 20);
			leftRotationInput.TabIndex = 5;
			leftRotationInput.TextAlign = HorizontalAlignment.Center;
			leftRotationInput.ValueChanged += new EventHandler(OnEdgeTopRotationChanged);
			// 
			// leftRotationIcon
			// 
			leftRotationIcon.Anchor = AnchorStyles.Right;
			leftRotationIcon.BackColor = Color.Transparent;
			leftRotationIcon.BackgroundImageLayout = ImageLayout.Zoom;
			leftRotationIcon.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(183290));
			leftRotationIcon.Location = new Point(4, 117);
			leftRotationIcon.Name = Icons.StringTable2.ReadString(183353);
			leftRotationIcon.Size = new Size(32, 32);
			leftRotationIcon.TabIndex = 160;
			leftRotationIcon.TabStop = false;
			// 
			// leftOverlapIcon
			// 
			leftOverlapIcon.Anchor = AnchorStyles.Right;
			leftOverlapIcon.BackColor = Color.Transparent;
			leftOverlapIcon.BackgroundImageLayout = ImageLayout.Zoom;
			leftOverlapIcon.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(183404));
			leftOverlapIcon.Location = new Point(4, 155);
			leftOverlapIcon.Name = Icons.StringTable2.ReadString(183465);
			leftOverlapIcon.Size = new Size(32, 32);
			leftOverlapIcon.TabIndex = 160;
			leftOverlapIcon.TabStop = false;
			// 
			// leftOverlapInput
			// 
			leftOverlapInput.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			leftOverlapInput.DecimalPlaces = 2;
			leftOverlapInput.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			leftOverlapInput.Location = new Point(42, 161);
			leftOverlapInput.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			leftOverlapInput.Name = Icons.StringTable2.ReadString(183514);
			leftOverlapInput.Size = new Size(481, 20);
			leftOverlapInput.TabIndex = 13;
			leftOverlapInput.TextAlign = HorizontalAlignment.Center;
			leftOverlapInput.ValueChanged += new EventHandler(OnEdgeTopOverlapChanged);
			// 
			// leftHeightIcon
			// 
			leftHeightIcon.Anchor = AnchorStyles.Right;
			leftHeightIcon.BackColor = Color.Transparent;
			leftHeightIcon.BackgroundImageLayout = ImageLayout.Zoom;
			leftHeightIcon.Image = (Image)resources.GetObject(Icons.StringTable2.ReadString(183557));
			leftHeightIcon.Location = new Point(4, 41);
			leftHeightIcon.Name = Icons.StringTable2.ReadString(183616);
			leftHeightIcon.Size = new Size(32, 32);
			leftHeightIcon.TabIndex = 160;
			leftHeightIcon.TabStop = false;
			// 
			// leftGroupPanel
			// 
			leftGroupPanel.BackColor = Color.Transparent;
			leftGroupPanel.ColumnCount = 3;
			leftGroupPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			leftGroupPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 26f));
			leftGroupPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			leftGroupPanel.Controls.Add(topProfileSelector, 0, 0);
			leftGroupPanel.Controls.Add(bottomProfileSelector, 2, 0);
			leftGroupPanel.Controls.Add(linkEdgesButton, 1, 0);
			leftGroupPanel.Dock = DockStyle.Fill;
			leftGroupPanel.Location = new Point(3, 3);
			leftGroupPanel.Name = Icons.StringTable2.ReadString(47368);
			leftGroupPanel.RowCount = 1;
			leftGroupPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			leftGroupPanel.Size = new Size(1064, 81);
			leftGroupPanel.TabIndex = 2;
			// 
			// topProfileSelector
			// 
			topProfileSelector.BackColor = Color.Transparent;
			topProfileSelector.BackgroundImage = (Image)resources.GetObject(Icons.StringTable2.ReadString(183663));
			topProfileSelector.BailCurve = null;
			topProfileSelector.BaseCurve = null;
			topProfileSelector.ChannelProfile = null;
			topProfileSelector.CurveType = CurveType.Any;
			topProfileSelector.CustomDisplayText = null;
			topProfileSelector.CustomToolTipBottomLeftText = null;
			topProfileSelector.CustomToolTipBottomRightText = null;
			topProfileSelector.CustomToolTipMainText = null;
			topProfileSelector.CustomToolTipTopLeftText = null;
			topProfileSelector.CustomToolTipTopRightText = null;
			topProfileSelector.Dock = DockStyle.Fill;
			topProfileSelector.Flash = true;
			topProfileSelector.Flip = false;
			topProfileSelector.GemTemplate = null;
			topProfileSelector.GeometryType = GeometryType.BaseCurve;
			topProfileSelector.HideElements = false;
			topProfileSelector.HideMainButton = false;
			topProfileSelector.ImagePath = null;
			topProfileSelector.IsSelecting = false;
			topProfileSelector.LoadDefaultElement = true;
			topProfileSelector.Location = new Point(3, 3);
			topProfileSelector.LockElements = true;
			topProfileSelector.Material = null;
			topProfileSelector.Name = Icons.StringTable2.ReadString(183738);
			topProfileSelector.Profile = null;
			topProfileSelector.QuantityInterval = false;
			topProfileSelector.QuantityToSelect = 1u;
			topProfileSelector.Required = true;
			topProfileSelector.RhinoMold = false;
			topProfileSelector.SecondRing = null;
			topProfileSelector.ShankCurve = null;
			topProfileSelector.ShowAddButton = false;
			topProfileSelector.ShowFlipButton = false;
			topProfileSelector.ShowTextInViewport = true;
			topProfileSelector.SideCurve = null;
			topProfileSelector.SignetTopCurve = null;
			topProfileSelector.Size = new Size(513, 75);
			topProfileSelector.SubObjectSelection = false;
			topProfileSelector.TabIndex = 125;
			topProfileSelector.Texture = null;
			topProfileSelector.WorkAsButton = false;
			topProfileSelector.SelectedGeometry += new EventHandler<GeometryArgs>(OnTopProfileChanged);
			// 
			// bottomProfileSelector
			// 
			bottomProfileSelector.BackColor = Color.Transparent;
			bottomProfileSelector.BackgroundImage = (Image)resources.GetObject(Icons.StringTable2.ReadString(183781));
			bottomProfileSelector.BailCurve = null;
			bottomProfileSelector.BaseCurve = null;
			bottomProfileSelector.ChannelProfile = null;
			bottomProfileSelector.CurveType = CurveType.Any;
			bottomProfileSelector.CustomDisplayText = null;
			bottomProfileSelector.CustomToolTipBottomLeftText = null;
			bottomProfileSelector.CustomToolTipBottomRightText = null;
			bottomProfileSelector.CustomToolTipMainText = null;
			bottomProfileSelector.CustomToolTipTopLeftText = null;
			bottomProfileSelector.CustomToolTipTopRightText = null;
			bottomProfileSelector.Dock = DockStyle.Fill;
			bottomProfileSelector.Flash = true;
			bottomProfileSelector.Flip = false;
			bottomProfileSelector.GemTemplate = null;
			bottomProfileSelector.GeometryType = GeometryType.BaseCurve;
			bottomProfileSelector.HideElements = false;
			bottomProfileSelector.HideMainButton = false;
			bottomProfileSelector.ImagePath = null;
			bottomProfileSelector.IsSelecting = false;
			bottomProfileSelector.LoadDefaultElement = true;
			bottomProfileSelector.Location = new Point(548, 3);
			bottomProfileSelector.LockElements = true;
			bottomProfileSelector.Material = null;
			bottomProfileSelector.Name = Icons.StringTable2.ReadString(183862);
			bottomProfileSelector.Profile = null;
			bottomProfileSelector.QuantityInterval = false;
			bottomProfileSelector.QuantityToSelect = 1u;
			bottomProfileSelector.Required = true;
			bottomProfileSelector.RhinoMold = false;
			bottomProfileSelector.SecondRing = null;
			bottomProfileSelector.ShankCurve = null;
			bottomProfileSelector.ShowAddButton = false;
			bottomProfileSelector.ShowFlipButton = false;
			bottomProfileSelector.ShowTextInViewport = true;
			bottomProfileSelector.SideCurve = null;
			bottomProfileSelector.SignetTopCurve = null;
			bottomProfileSelector.Size = new Size(513, 75);
			bottomProfileSelector.SubObjectSelection = false;
			bottomProfileSelector.TabIndex = 127;
			bottomProfileSelector.Texture = null;
			bottomProfileSelector.WorkAsButton = false;
			bottomProfileSelector.SelectedGeometry += new EventHandler<GeometryArgs>(OnBottomProfileChanged);
			// 
			// linkEdgesButton
			// 
			linkEdgesButton.AccessibleRole = AccessibleRole.PushButton;
			linkEdgesButton.Checked = true;
			linkEdgesButton.ColorTable = eButtonColor.OrangeWithBackground;
			linkEdgesButton.FocusCuesEnabled = false;
			linkEdgesButton.Image = Resources.lock24x24;
			linkEdgesButton.Location = new Point(522, 3);
			linkEdgesButton.Name = Icons.StringTable2.ReadString(5373);
			linkEdgesButton.Size = new Size(20, 75);
			linkEdgesButton.Style = eDotNetBarStyle.StyleManagerControlled;
			linkEdgesButton.TabIndex = 128;
			linkEdgesButton.Click += new EventHandler(LinkButtonClick);
			// 
			// railsTab
			// 
			railsTab.AttachedControl = tabPanel;
			railsTab.Image = Resources.railsTab2;
			railsTab.Name = Icons.StringTable2.ReadString(183911);
			railsTab.Text = "";
			// 
			// contentPanel
			// 
			contentPanel.AutoScroll = true;
			contentPanel.BackColor = Color.Transparent;
			contentPanel.Controls.Add(tabControl4);
			contentPanel.Controls.Add(mainPanel);
			contentPanel.Dock = DockStyle.Top;
			contentPanel.Location = new Point(0, 0);
			contentPanel.Name = Icons.StringTable2.ReadString(7420);
			contentPanel.Size = new Size(1072, 543);
			contentPanel.TabIndex = 157;
			// 
			// progressBar
			// 
			progressBar.BackColor = Color.Transparent;
			progressBar.BackgroundStyle.CornerType = eCornerType.Square;
			progressBar.Dock = DockStyle.Bottom;
			progressBar.Location = new Point(0, 764);
			progressBar.MarqueeAnimationSpeed = 250;
			progressBar.Name = Icons.StringTable2.ReadString(183950);
			progressBar.ProgressType = eProgressItemType.Marquee;
			progressBar.Size = new Size(1072, 29);
			progressBar.TabIndex = 133;
			progressBar.TextVisible = true;
			progressBar.Visible = false;
			// 
			// UserControlPatternedRing
			// 
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(progressBar);
			Name = Icons.StringTable2.ReadString(183987);
			Size = new Size(1072, 832);
			Load += new EventHandler(InitializeFromSelection);
			Controls.SetChildIndex(progressBar, 0);
			tabControlPanelAdvanced.ResumeLayout(false);
			mainPanel.ResumeLayout(false);
			layoutPanel.ResumeLayout(false);
			((ISupportInitialize)tabControl4).EndInit();
			tabControl4.ResumeLayout(false);
			patternPanel.ResumeLayout(false);
			spacingLayout.ResumeLayout(false);
			sizeLayout.ResumeLayout(false);
			((ISupportInitialize)distanceYInput).EndInit();
			((ISupportInitialize)heightIcon).EndInit();
			((ISupportInitialize)heightInput).EndInit();
			((ISupportInitialize)bulgeIcon).EndInit();
			((ISupportInitialize)bulgeInput).EndInit();
			((ISupportInitialize)distanceYIcon).EndInit();
			((ISupportInitialize)interpolateIcon).EndInit();
			interpolationLayout.ResumeLayout(false);
			((ISupportInitialize)distanceXInput).EndInit();
			((ISupportInitialize)copiesXInput).EndInit();
			((ISupportInitialize)copiesYInput).EndInit();
			((ISupportInitialize)copiesXIcon).EndInit();
			((ISupportInitialize)copiesYIcon).EndInit();
			((ISupportInitialize)distanceXIcon).EndInit();
			((ISupportInitialize)thicknessIcon).EndInit();
			((ISupportInitialize)thicknessInput).EndInit();
			tabPanel.ResumeLayout(false);
			rightEdgePanel.ResumeLayout(false);
			rightControlsPanel.ResumeLayout(false);
			rightDetailsPanel.ResumeLayout(false);
			((ISupportInitialize)rightWidthInput).EndInit();
			((ISupportInitialize)rightHeightIcon).EndInit();
			((ISupportInitialize)rightEdgeIcon).EndInit();
			((ISupportInitialize)rightHeightInput).EndInit();
			((ISupportInitialize)rightWidthIcon).EndInit();
			((ISupportInitialize)rightRotationInput).EndInit();
			((ISupportInitialize)rightRotationIcon).EndInit();
			((ISupportInitialize)rightOverlapIcon).EndInit();
			((ISupportInitialize)rightOverlapInput).EndInit();
			rightGroupPanel.ResumeLayout(false);
			((ISupportInitialize)leftEdgeIcon).EndInit();
			((ISupportInitialize)leftWidthInput).EndInit();
			((ISupportInitialize)leftWidthIcon).EndInit();
			((ISupportInitialize)leftHeightInput).EndInit();
			((ISupportInitialize)leftRotationInput).EndInit();
			((ISupportInitialize)leftRotationIcon).EndInit();
			((ISupportInitialize)leftOverlapIcon).EndInit();
			((ISupportInitialize)leftOverlapInput).EndInit();
			((ISupportInitialize)leftHeightIcon).EndInit();
			leftGroupPanel.ResumeLayout(false);
			contentPanel.ResumeLayout(false);
			ResumeLayout(false);
		}

		#endregion Designer
	}
}
