using System;
using System.ComponentModel;
using System.Windows.Forms;
using RhinoGold.IXVANOR.Controls.SelectGeometry;

namespace RhinoGold.Comandos.Jewellery.BezelStudio
{
    partial class UserControlBezelStudio
    {
        // Methods
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(UserControlBezelStudio));
            this.geometrySelector = new SelectGeometry();
            this.allBezelsSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.gemGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.gemLayout = new TableLayoutPanel();
            this.bezelLayout = new TableLayoutPanel();
            this.topPicture = new PictureBox();
            this.prongSizeInput = new NumericUpDown();
            this.bottomPicture = new PictureBox();
            this.gemSpacingInput = new NumericUpDown();
            this.leftPicture = new PictureBox();
            this.bezelHeightInput = new NumericUpDown();
            this.rightPicture = new PictureBox();
            this.frontPicture = new PictureBox();
            this.backPicture = new PictureBox();
            this.cutterDepthInput = new NumericUpDown();
            this.bezelWidthInput = new NumericUpDown();
            this.prongCountInput = new NumericUpDown();
            this.prongLayout = new TableLayoutPanel();
            this.cutterLayout = new TableLayoutPanel();
            this.iconPicture = new PictureBox();
            this.cutterSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.shankPicture = new PictureBox();
            this.cabochonSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.gemPicture = new PictureBox();
            this.uniformSizeSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.baseCurveSelector = new SelectGeometry();
            this.bezelGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.footerLayout = new TableLayoutPanel();
            this.bezelPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.innerLayout = new TableLayoutPanel();
            this.prongPicture = new PictureBox();
            this.sidePicture = new PictureBox();
            this.tipPicture = new PictureBox();
            this.autoSizeSwitch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.intermediatePoint0Switch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.intermediatePoint2Switch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.intermediatePoint1Switch = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.halfPicture = new PictureBox();
            this.headerLayout = new TableLayoutPanel();
            this.cutterPicture = new PictureBox();
            this.HeightNumeric = new NumericUpDown();
            this.offsetInput = new NumericUpDown();
            this.TopMiddleHeightNumeric = new NumericUpDown();
            this.BottomMiddleHeightNumeric = new NumericUpDown();
            this.bottomWidthNumeric = new NumericUpDown();
            this.previewPicture = new PictureBox();
            this.mainLayout = new TableLayoutPanel();
            this.tabControlPanelAdvanced.SuspendLayout();
            this.gemGroupPanel.SuspendLayout();
            this.gemLayout.SuspendLayout();
            this.bezelLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.topPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.prongSizeInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bottomPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gemSpacingInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.leftPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bezelHeightInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.rightPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.frontPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.backPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cutterDepthInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bezelWidthInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.prongCountInput).BeginInit();
            this.prongLayout.SuspendLayout();
            this.cutterLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.iconPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.shankPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gemPicture).BeginInit();
            this.bezelGroupPanel.SuspendLayout();
            this.footerLayout.SuspendLayout();
            this.bezelPanel.SuspendLayout();
            this.innerLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.prongPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.sidePicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tipPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.halfPicture).BeginInit();
            this.headerLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cutterPicture).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.HeightNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.offsetInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.TopMiddleHeightNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.BottomMiddleHeightNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bottomWidthNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.previewPicture).BeginInit();
            this.mainLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 799);
            this.panel2.Size = new System.Drawing.Size(1151, 38);
            // 
            // tabControlPanelElements
            // 
            this.tabControlPanelElements.Size = new System.Drawing.Size(1151, 739);
            this.tabControlPanelElements.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanelElements.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanelElements.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelElements.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanelElements.Style.BorderSide = (DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom);
            this.tabControlPanelElements.Style.GradientAngle = 90;
            // 
            // tabControlPanelAdvanced
            // 
            this.tabControlPanelAdvanced.Controls.Add(this.mainLayout);
            this.tabControlPanelAdvanced.Size = new System.Drawing.Size(1151, 739);
            this.tabControlPanelAdvanced.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelAdvanced.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanelAdvanced.Style.BorderSide = (DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom);
            this.tabControlPanelAdvanced.Style.GradientAngle = 90;
            // 
            // tabControlPanelPresets
            // 
            this.tabControlPanelPresets.Size = new System.Drawing.Size(1151, 739);
            this.tabControlPanelPresets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(142, 179, 231);
            this.tabControlPanelPresets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(223, 237, 254);
            this.tabControlPanelPresets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanelPresets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(59, 97, 156);
            this.tabControlPanelPresets.Style.BorderSide = (DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom);
            this.tabControlPanelPresets.Style.GradientAngle = 90;
            // 
            // geometrySelector
            // 
            this.geometrySelector.BackColor = System.Drawing.Color.Transparent;
            this.geometrySelector.BackgroundImage = ((System.Drawing.Image)(manager.GetObject("geometrySelectorControl.BackgroundImage")));
            this.geometrySelector.BailCurve = null;
            this.geometrySelector.BaseCurve = null;
            this.geometrySelector.ChannelProfile = null;
            this.geometrySelector.CurveType = CurveType.Any;
            this.geometrySelector.CustomDisplayText = null;
            this.geometrySelector.CustomToolTipBottomLeftText = null;
            this.geometrySelector.CustomToolTipBottomRightText = null;
            this.geometrySelector.CustomToolTipMainText = null;
            this.geometrySelector.CustomToolTipTopLeftText = null;
            this.geometrySelector.CustomToolTipTopRightText = null;
            this.geometrySelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.geometrySelector.Flash = true;
            this.geometrySelector.Flip = false;
            this.geometrySelector.GemTemplate = null;
            this.geometrySelector.GeometryType = GeometryType.GemAndCabochon;
            this.geometrySelector.HideElements = false;
            this.geometrySelector.HideMainButton = false;
            this.geometrySelector.ImagePath = null;
            this.geometrySelector.IsSelecting = false;
            this.geometrySelector.LoadDefaultElement = true;
            this.geometrySelector.Location = new System.Drawing.Point(4, 4);
            this.geometrySelector.LockElements = true;
            this.geometrySelector.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.geometrySelector.Material = null;
            this.geometrySelector.Name = "geometrySelectorControl";
            this.geometrySelector.Profile = null;
            this.geometrySelector.QuantityInterval = false;
            this.geometrySelector.QuantityToSelect = 0u;
            this.geometrySelector.Required = true;
            this.geometrySelector.RhinoMold = false;
            this.geometrySelector.SecondRing = null;
            this.geometrySelector.ShankCurve = null;
            this.geometrySelector.ShowAddButton = false;
            this.geometrySelector.ShowFlipButton = false;
            this.geometrySelector.ShowTextInViewport = true;
            this.geometrySelector.SideCurve = null;
            this.geometrySelector.SignetTopCurve = null;
            this.geometrySelector.Size = new System.Drawing.Size(1141, 72);
            this.geometrySelector.SubObjectSelection = false;
            this.geometrySelector.TabIndex = 117;
            this.geometrySelector.Texture = null;
            this.geometrySelector.WorkAsButton = false;
            this.geometrySelector.SelectedGeometry += new EventHandler<GeometryArgs>(this.RebuildBezels);
            this.geometrySelector.StartSelecting += new EventHandler(this.RemoveCreatedBezels);
            // 
            // allBezelsSwitch
            // 
            this.allBezelsSwitch.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.allBezelsSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.allBezelsSwitch.Location = new System.Drawing.Point(49, 8);
            this.allBezelsSwitch.Margin = new System.Windows.Forms.Padding(3, 8, 8, 3);
            this.allBezelsSwitch.Name = "switchDirection";
            this.allBezelsSwitch.Size = new System.Drawing.Size(65, 20);
            this.allBezelsSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.allBezelsSwitch.TabIndex = 122;
            // 
            // gemGroupPanel
            // 
            this.gemGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.gemGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gemGroupPanel.Controls.Add(this.gemLayout);
            this.gemGroupPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.gemGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemGroupPanel.Location = new System.Drawing.Point(3, 333);
            this.gemGroupPanel.Name = "zoomGallery";
            this.gemGroupPanel.Size = new System.Drawing.Size(1143, 255);
            // 
            // 
            // 
            this.gemGroupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gemGroupPanel.Style.BackColorGradientAngle = 90;
            this.gemGroupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.gemGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gemGroupPanel.Style.BorderBottomWidth = 1;
            this.gemGroupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gemGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gemGroupPanel.Style.BorderLeftWidth = 1;
            this.gemGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gemGroupPanel.Style.BorderRightWidth = 1;
            this.gemGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gemGroupPanel.Style.BorderTopWidth = 1;
            this.gemGroupPanel.Style.CornerDiameter = 4;
            this.gemGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gemGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gemGroupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gemGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gemGroupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gemGroupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gemGroupPanel.TabIndex = 132;
            this.gemGroupPanel.Text = "Options";
            // 
            // gemLayout
            // 
            this.gemLayout.ColumnCount = 2;
            this.gemLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.28051f));
            this.gemLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.71949f));
            this.gemLayout.Controls.Add(this.bezelLayout, 0, 0);
            this.gemLayout.Controls.Add(this.prongLayout, 0, 0);
            this.gemLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemLayout.Location = new System.Drawing.Point(0, 0);
            this.gemLayout.Name = "tableLayoutPanel4";
            this.gemLayout.RowCount = 1;
            this.gemLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.gemLayout.Size = new System.Drawing.Size(1137, 234);
            this.gemLayout.TabIndex = 171;
            // 
            // bezelLayout
            // 
            this.bezelLayout.ColumnCount = 2;
            this.bezelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.bezelLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.bezelLayout.Controls.Add(this.topPicture, 0, 5);
            this.bezelLayout.Controls.Add(this.prongSizeInput, 1, 0);
            this.bezelLayout.Controls.Add(this.bottomPicture, 0, 4);
            this.bezelLayout.Controls.Add(this.gemSpacingInput, 1, 1);
            this.bezelLayout.Controls.Add(this.leftPicture, 0, 3);
            this.bezelLayout.Controls.Add(this.bezelHeightInput, 1, 5);
            this.bezelLayout.Controls.Add(this.rightPicture, 0, 2);
            this.bezelLayout.Controls.Add(this.frontPicture, 0, 1);
            this.bezelLayout.Controls.Add(this.backPicture, 0, 0);
            this.bezelLayout.Controls.Add(this.cutterDepthInput, 1, 2);
            this.bezelLayout.Controls.Add(this.bezelWidthInput, 1, 4);
            this.bezelLayout.Controls.Add(this.prongCountInput, 1, 3);
            this.bezelLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bezelLayout.Location = new System.Drawing.Point(574, 3);
            this.bezelLayout.Name = "tableLayoutPanel6";
            this.bezelLayout.RowCount = 7;
            this.bezelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.bezelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.bezelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.bezelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.bezelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.bezelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.bezelLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.bezelLayout.Size = new System.Drawing.Size(560, 228);
            this.bezelLayout.TabIndex = 173;
            // 
            // topPicture
            // 
            this.topPicture.Image = ((System.Drawing.Image)(manager.GetObject("displaceZCef.Image")));
            this.topPicture.Location = new System.Drawing.Point(3, 193);
            this.topPicture.Name = "displaceZCef";
            this.topPicture.Size = new System.Drawing.Size(32, 32);
            this.topPicture.TabIndex = 175;
            this.topPicture.TabStop = false;
            // 
            // prongSizeInput
            // 
            this.prongSizeInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prongSizeInput.Location = new System.Drawing.Point(41, HistoryLimit);
            this.prongSizeInput.Margin = new System.Windows.Forms.Padding(3, HistoryLimit, 3, 3);
            this.prongSizeInput.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.prongSizeInput.Name = "displaceUCef";
            this.prongSizeInput.Size = new System.Drawing.Size(516, 20);
            this.prongSizeInput.TabIndex = 156;
            this.prongSizeInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.prongSizeInput.ValueChanged += new EventHandler(this.OnCutterParametersChanged);
            this.prongSizeInput.Enter += new EventHandler(this.OnSelectedBezelChanged);
            this.prongSizeInput.KeyUp += new KeyEventHandler(this.OnThicknessKeyDown);
            // 
            // bottomPicture
            // 
            this.bottomPicture.Image = ((System.Drawing.Image)(manager.GetObject("displaceUpicture.Image")));
            this.bottomPicture.Location = new System.Drawing.Point(3, 155);
            this.bottomPicture.Name = "displaceUpicture";
            this.bottomPicture.Size = new System.Drawing.Size(32, 32);
            this.bottomPicture.TabIndex = 174;
            this.bottomPicture.TabStop = false;
            // 
            // gemSpacingInput
            // 
            this.gemSpacingInput.DecimalPlaces = 2;
            this.gemSpacingInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemSpacingInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.gemSpacingInput.Location = new System.Drawing.Point(41, 48);
            this.gemSpacingInput.Margin = new System.Windows.Forms.Padding(3, HistoryLimit, 3, 3);
            this.gemSpacingInput.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.gemSpacingInput.Name = "displaceXCef";
            this.gemSpacingInput.Size = new System.Drawing.Size(516, 20);
            this.gemSpacingInput.TabIndex = 154;
            this.gemSpacingInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gemSpacingInput.Value = new decimal(new int[] {
            395,
            0,
            0,
            131072});
            this.gemSpacingInput.ValueChanged += new EventHandler(this.OnCutterParametersChanged);
            this.gemSpacingInput.Enter += new EventHandler(this.OnSelectedBezelChanged);
            this.gemSpacingInput.KeyUp += new KeyEventHandler(this.OnWidthKeyDown);
            // 
            // leftPicture
            // 
            this.leftPicture.Image = ((System.Drawing.Image)(manager.GetObject("displaceVpicture.Image")));
            this.leftPicture.Location = new System.Drawing.Point(3, 117);
            this.leftPicture.Name = "displaceVpicture";
            this.leftPicture.Size = new System.Drawing.Size(32, 32);
            this.leftPicture.TabIndex = 173;
            this.leftPicture.TabStop = false;
            // 
            // bezelHeightInput
            // 
            this.bezelHeightInput.DecimalPlaces = 2;
            this.bezelHeightInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bezelHeightInput.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.bezelHeightInput.Location = new System.Drawing.Point(41, 200);
            this.bezelHeightInput.Margin = new System.Windows.Forms.Padding(3, HistoryLimit, 3, 3);
            this.bezelHeightInput.Maximum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            0});
            this.bezelHeightInput.Minimum = new decimal(new int[] {
            int.MinValue,
            0,
            0,
            int.MinValue});
            this.bezelHeightInput.Name = "displaceYCef";
            this.bezelHeightInput.Size = new System.Drawing.Size(516, 20);
            this.bezelHeightInput.TabIndex = 162;
            this.bezelHeightInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bezelHeightInput.ValueChanged += new EventHandler(this.OnCutterParametersChanged);
            this.bezelHeightInput.Enter += new EventHandler(this.OnSelectedBezelChanged);
            this.bezelHeightInput.KeyUp += new KeyEventHandler(this.OnOffsetKeyDown);
            // 
            // rightPicture
            // 
            this.rightPicture.Image = ((System.Drawing.Image)(manager.GetObject("displaceXpicture.Image")));
            this.rightPicture.Location = new System.Drawing.Point(3, 79);
            this.rightPicture.Name = "displaceXpicture";
            this.rightPicture.Size = new System.Drawing.Size(32, 32);
            this.rightPicture.TabIndex = 172;
            this.rightPicture.TabStop = false;
            // 
            // frontPicture
            // 
            this.frontPicture.Image = ((System.Drawing.Image)(manager.GetObject("displaceYpicture.Image")));
            this.frontPicture.Location = new System.Drawing.Point(3, 41);
            this.frontPicture.Name = "displaceYpicture";
            this.frontPicture.Size = new System.Drawing.Size(32, 32);
            this.frontPicture.TabIndex = 171;
            this.frontPicture.TabStop = false;
            // 
            // backPicture
            // 
            this.backPicture.Image = ((System.Drawing.Image)(manager.GetObject("displaceZpicture.Image")));
            this.backPicture.Location = new System.Drawing.Point(3, 3);
            this.backPicture.Name = "displaceZpicture";
            this.backPicture.Size = new System.Drawing.Size(32, 32);
            this.backPicture.TabIndex = 170;
            this.backPicture.TabStop = false;
            // 
            // cutterDepthInput
            // 
            this.cutterDepthInput.DecimalPlaces = 2;
            this.cutterDepthInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cutterDepthInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.cutterDepthInput.Location = new System.Drawing.Point(41, 86);
            this.cutterDepthInput.Margin = new System.Windows.Forms.Padding(3, HistoryLimit, 3, 3);
            this.cutterDepthInput.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.cutterDepthInput.Name = "displaceVCef";
            this.cutterDepthInput.Size = new System.Drawing.Size(516, 20);
            this.cutterDepthInput.TabIndex = 153;
            this.cutterDepthInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cutterDepthInput.Value = new decimal(new int[] {
            395,
            0,
            0,
            131072});
            this.cutterDepthInput.ValueChanged += new EventHandler(this.OnCutterParametersChanged);
            this.cutterDepthInput.Enter += new EventHandler(this.OnSelectedBezelChanged);
            this.cutterDepthInput.KeyUp += new KeyEventHandler(this.OnSpacingKeyDown);
            // 
            // bezelWidthInput
            // 
            this.bezelWidthInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bezelWidthInput.Location = new System.Drawing.Point(41, 162);
            this.bezelWidthInput.Margin = new System.Windows.Forms.Padding(3, HistoryLimit, 3, 3);
            this.bezelWidthInput.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.bezelWidthInput.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            int.MinValue});
            this.bezelWidthInput.Name = "rotationAngleCef";
            this.bezelWidthInput.Size = new System.Drawing.Size(516, 20);
            this.bezelWidthInput.TabIndex = 160;
            this.bezelWidthInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bezelWidthInput.ValueChanged += new EventHandler(this.OnCutterParametersChanged);
            this.bezelWidthInput.Enter += new EventHandler(this.OnSelectedBezelChanged);
            this.bezelWidthInput.KeyUp += new KeyEventHandler(this.OnDepthKeyDown);
            // 
            // prongCountInput
            // 
            this.prongCountInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prongCountInput.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.prongCountInput.Location = new System.Drawing.Point(41, 124);
            this.prongCountInput.Margin = new System.Windows.Forms.Padding(3, HistoryLimit, 3, 3);
            this.prongCountInput.Maximum = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.prongCountInput.Minimum = new decimal(new int[] {
            359,
            0,
            0,
            int.MinValue});
            this.prongCountInput.Name = "displaceZ";
            this.prongCountInput.Size = new System.Drawing.Size(516, 20);
            this.prongCountInput.TabIndex = 158;
            this.prongCountInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.prongCountInput.ValueChanged += new EventHandler(this.OnCutterParametersChanged);
            this.prongCountInput.Enter += new EventHandler(this.OnSelectedBezelChanged);
            this.prongCountInput.KeyUp += new KeyEventHandler(this.OnScaleKeyDown);
            // 
            // prongLayout
            // 
            this.prongLayout.ColumnCount = 1;
            this.prongLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.prongLayout.Controls.Add(this.cutterLayout, 0, 1);
            this.prongLayout.Controls.Add(this.baseCurveSelector, 0, 0);
            this.prongLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prongLayout.Location = new System.Drawing.Point(3, 3);
            this.prongLayout.Name = "tableLayoutPanel8";
            this.prongLayout.RowCount = 2;
            this.prongLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.prongLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.prongLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.prongLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.prongLayout.Size = new System.Drawing.Size(565, 228);
            this.prongLayout.TabIndex = 172;
            // 
            // cutterLayout
            // 
            this.cutterLayout.ColumnCount = 2;
            this.cutterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.cutterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.cutterLayout.Controls.Add(this.iconPicture, 0, 2);
            this.cutterLayout.Controls.Add(this.cutterSwitch, 1, 0);
            this.cutterLayout.Controls.Add(this.shankPicture, 0, 1);
            this.cutterLayout.Controls.Add(this.cabochonSwitch, 1, 1);
            this.cutterLayout.Controls.Add(this.gemPicture, 0, 0);
            this.cutterLayout.Controls.Add(this.uniformSizeSwitch, 1, 2);
            this.cutterLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cutterLayout.Location = new System.Drawing.Point(3, 78);
            this.cutterLayout.Name = "tableLayoutPanel9";
            this.cutterLayout.RowCount = 4;
            this.cutterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.cutterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.cutterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.cutterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.cutterLayout.Size = new System.Drawing.Size(559, 147);
            this.cutterLayout.TabIndex = 172;
            // 
            // iconPicture
            // 
            this.iconPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconPicture.Image = ((System.Drawing.Image)(manager.GetObject("cefRotationPic.Image")));
            this.iconPicture.Location = new System.Drawing.Point(3, 79);
            this.iconPicture.Name = "cefRotationPic";
            this.iconPicture.Size = new System.Drawing.Size(32, 32);
            this.iconPicture.TabIndex = 169;
            this.iconPicture.TabStop = false;
            // 
            // cutterSwitch
            // 
            this.cutterSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cutterSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cutterSwitch.Location = new System.Drawing.Point(41, 9);
            this.cutterSwitch.Name = "switchReverseUV";
            this.cutterSwitch.Size = new System.Drawing.Size(65, 20);
            this.cutterSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cutterSwitch.TabIndex = 147;
            // 
            // shankPicture
            // 
            this.shankPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shankPicture.Image = ((System.Drawing.Image)(manager.GetObject("pictureBox7.Image")));
            this.shankPicture.Location = new System.Drawing.Point(3, 41);
            this.shankPicture.Name = "pictureBox7";
            this.shankPicture.Size = new System.Drawing.Size(32, 32);
            this.shankPicture.TabIndex = 168;
            this.shankPicture.TabStop = false;
            // 
            // cabochonSwitch
            // 
            this.cabochonSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cabochonSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cabochonSwitch.Location = new System.Drawing.Point(41, 47);
            this.cabochonSwitch.Name = "switchScaleEnabled";
            this.cabochonSwitch.Size = new System.Drawing.Size(65, 20);
            this.cabochonSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cabochonSwitch.TabIndex = 145;
            this.cabochonSwitch.ValueChanged += new EventHandler(this.OnDrawCuttersChanged);
            // 
            // gemPicture
            // 
            this.gemPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemPicture.Image = ((System.Drawing.Image)(manager.GetObject("pictureBox8.Image")));
            this.gemPicture.Location = new System.Drawing.Point(3, 3);
            this.gemPicture.Name = "pictureBox8";
            this.gemPicture.Size = new System.Drawing.Size(32, 32);
            this.gemPicture.TabIndex = 167;
            this.gemPicture.TabStop = false;
            // 
            // uniformSizeSwitch
            // 
            this.uniformSizeSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.uniformSizeSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.uniformSizeSwitch.Location = new System.Drawing.Point(41, 85);
            this.uniformSizeSwitch.Name = "switchRotationEnabled";
            this.uniformSizeSwitch.Size = new System.Drawing.Size(65, 20);
            this.uniformSizeSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.uniformSizeSwitch.TabIndex = 149;
            this.uniformSizeSwitch.ValueChanged += new EventHandler(this.OnCutterParametersChanged);
            this.uniformSizeSwitch.Enter += new EventHandler(this.OnSelectedBezelChanged);
            // 
            // baseCurveSelector
            // 
            this.baseCurveSelector.BackColor = System.Drawing.Color.Transparent;
            this.baseCurveSelector.BackgroundImage = ((System.Drawing.Image)(manager.GetObject("geometrySelectorTopCef.BackgroundImage")));
            this.baseCurveSelector.BailCurve = null;
            this.baseCurveSelector.BaseCurve = null;
            this.baseCurveSelector.ChannelProfile = null;
            this.baseCurveSelector.CurveType = CurveType.Any;
            this.baseCurveSelector.CustomDisplayText = null;
            this.baseCurveSelector.CustomToolTipBottomLeftText = null;
            this.baseCurveSelector.CustomToolTipBottomRightText = null;
            this.baseCurveSelector.CustomToolTipMainText = null;
            this.baseCurveSelector.CustomToolTipTopLeftText = null;
            this.baseCurveSelector.CustomToolTipTopRightText = null;
            this.baseCurveSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseCurveSelector.Flash = true;
            this.baseCurveSelector.Flip = false;
            this.baseCurveSelector.GemTemplate = null;
            this.baseCurveSelector.GeometryType = GeometryType.BaseCurve;
            this.baseCurveSelector.HideElements = false;
            this.baseCurveSelector.HideMainButton = false;
            this.baseCurveSelector.ImagePath = null;
            this.baseCurveSelector.IsSelecting = false;
            this.baseCurveSelector.LoadDefaultElement = false;
            this.baseCurveSelector.Location = new System.Drawing.Point(4, 4);
            this.baseCurveSelector.LockElements = false;
            this.baseCurveSelector.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.baseCurveSelector.Material = null;
            this.baseCurveSelector.Name = "geometrySelectorTopCef";
            this.baseCurveSelector.Profile = null;
            this.baseCurveSelector.QuantityInterval = false;
            this.baseCurveSelector.QuantityToSelect = 0u;
            this.baseCurveSelector.Required = true;
            this.baseCurveSelector.RhinoMold = false;
            this.baseCurveSelector.SecondRing = null;
            this.baseCurveSelector.ShankCurve = null;
            this.baseCurveSelector.ShowAddButton = false;
            this.baseCurveSelector.ShowFlipButton = false;
            this.baseCurveSelector.ShowTextInViewport = true;
            this.baseCurveSelector.SideCurve = null;
            this.baseCurveSelector.SignetTopCurve = null;
            this.baseCurveSelector.Size = new System.Drawing.Size(557, 67);
            this.baseCurveSelector.SubObjectSelection = false;
            this.baseCurveSelector.TabIndex = 144;
            this.baseCurveSelector.Texture = null;
            this.baseCurveSelector.WorkAsButton = false;
            this.baseCurveSelector.SelectedGeometry += new EventHandler<GeometryArgs>(this.OnGeometrySelectionChanged);
            // 
            // bezelGroupPanel
            // 
            this.bezelGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bezelGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bezelGroupPanel.Controls.Add(this.footerLayout);
            this.bezelGroupPanel.Controls.Add(this.HeightNumeric);
            this.bezelGroupPanel.Controls.Add(this.offsetInput);
            this.bezelGroupPanel.Controls.Add(this.TopMiddleHeightNumeric);
            this.bezelGroupPanel.Controls.Add(this.BottomMiddleHeightNumeric);
            this.bezelGroupPanel.Controls.Add(this.bottomWidthNumeric);
            this.bezelGroupPanel.Controls.Add(this.previewPicture);
            this.bezelGroupPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bezelGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bezelGroupPanel.Location = new System.Drawing.Point(3, 83);
            this.bezelGroupPanel.Name = "groupPanel3";
            this.bezelGroupPanel.Size = new System.Drawing.Size(1143, 244);
            // 
            // 
            // 
            this.bezelGroupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.bezelGroupPanel.Style.BackColorGradientAngle = 90;
            this.bezelGroupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.bezelGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bezelGroupPanel.Style.BorderBottomWidth = 1;
            this.bezelGroupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bezelGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bezelGroupPanel.Style.BorderLeftWidth = 1;
            this.bezelGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bezelGroupPanel.Style.BorderRightWidth = 1;
            this.bezelGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bezelGroupPanel.Style.BorderTopWidth = 1;
            this.bezelGroupPanel.Style.CornerDiameter = 4;
            this.bezelGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.bezelGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.bezelGroupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bezelGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.bezelGroupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bezelGroupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bezelGroupPanel.TabIndex = 133;
            this.bezelGroupPanel.Text = "Trace";
            // 
            // footerLayout
            // 
            this.footerLayout.ColumnCount = 1;
            this.footerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.footerLayout.Controls.Add(this.bezelPanel, 0, 0);
            this.footerLayout.Controls.Add(this.headerLayout, 0, 1);
            this.footerLayout.Location = new System.Drawing.Point(171, 13);
            this.footerLayout.Name = "tableLayoutPanel7";
            this.footerLayout.RowCount = 2;
            this.footerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.footerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.footerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.footerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.footerLayout.Size = new System.Drawing.Size(122, 207);
            this.footerLayout.TabIndex = 169;
            // 
            // bezelPanel
            // 
            this.bezelPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bezelPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bezelPanel.Controls.Add(this.innerLayout);
            this.bezelPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.bezelPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bezelPanel.Location = new System.Drawing.Point(3, 3);
            this.bezelPanel.Name = ResourceStrings.StringTable2.ReadString(168769);
            this.bezelPanel.Size = new System.Drawing.Size(116, 164);
            // 
            // 
            // 
            this.bezelPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.bezelPanel.Style.BackColorGradientAngle = 90;
            this.bezelPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.bezelPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bezelPanel.Style.BorderBottomWidth = 1;
            this.bezelPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.bezelPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bezelPanel.Style.BorderLeftWidth = 1;
            this.bezelPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bezelPanel.Style.BorderRightWidth = 1;
            this.bezelPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.bezelPanel.Style.BorderTopWidth = 1;
            this.bezelPanel.Style.CornerDiameter = 4;
            this.bezelPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.bezelPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.bezelPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.bezelPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.bezelPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bezelPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bezelPanel.TabIndex = 135;
            // 
            // innerLayout
            // 
            this.innerLayout.ColumnCount = 2;
            this.innerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.innerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.innerLayout.Controls.Add(this.prongPicture, 0, 2);
            this.innerLayout.Controls.Add(this.sidePicture, 0, 1);
            this.innerLayout.Controls.Add(this.tipPicture, 0, 0);
            this.innerLayout.Controls.Add(this.autoSizeSwitch, 1, 3);
            this.innerLayout.Controls.Add(this.intermediatePoint0Switch, 1, 0);
            this.innerLayout.Controls.Add(this.intermediatePoint2Switch, 1, 1);
            this.innerLayout.Controls.Add(this.intermediatePoint1Switch, 1, 2);
            this.innerLayout.Controls.Add(this.halfPicture, 0, 3);
            this.innerLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerLayout.Location = new System.Drawing.Point(0, 0);
            this.innerLayout.Name = "tableLayoutPanel14";
            this.innerLayout.RowCount = 6;
            this.innerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.innerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.innerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.innerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.innerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.innerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.innerLayout.Size = new System.Drawing.Size(110, 158);
            this.innerLayout.TabIndex = 169;
            // 
            // prongPicture
            // 
            this.prongPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prongPicture.Image = ((System.Drawing.Image)(manager.GetObject("pictureBox17.Image")));
            this.prongPicture.Location = new System.Drawing.Point(3, 79);
            this.prongPicture.Name = "pictureBox17";
            this.prongPicture.Size = new System.Drawing.Size(32, 32);
            this.prongPicture.TabIndex = 171;
            this.prongPicture.TabStop = false;
            // 
            // sidePicture
            // 
            this.sidePicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sidePicture.Image = ((System.Drawing.Image)(manager.GetObject("pictureBox22.Image")));
            this.sidePicture.Location = new System.Drawing.Point(3, 41);
            this.sidePicture.Name = "pictureBox22";
            this.sidePicture.Size = new System.Drawing.Size(32, 32);
            this.sidePicture.TabIndex = 170;
            this.sidePicture.TabStop = false;
            // 
            // tipPicture
            // 
            this.tipPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tipPicture.Image = ((System.Drawing.Image)(manager.GetObject("pictureBox18.Image")));
            this.tipPicture.Location = new System.Drawing.Point(3, 3);
            this.tipPicture.Name = "pictureBox18";
            this.tipPicture.Size = new System.Drawing.Size(32, 32);
            this.tipPicture.TabIndex = 169;
            this.tipPicture.TabStop = false;
            // 
            // autoSizeSwitch
            // 
            this.autoSizeSwitch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoSizeSwitch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.autoSizeSwitch.Location = new System.Drawing.Point(41, 123);
            this.autoSizeSwitch.Name = "displaceCefEnabled";
            this.autoSizeSwitch.Size = new System.Drawing.Size(65, 20);
            this.autoSizeSwitch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.autoSizeSwitch.TabIndex = 121;
            this.autoSizeSwitch.ValueChanged += new EventHandler(this.OnInsideBumpChanged);
            // 
            // intermediatePoint0Switch
            // 
            this.intermediatePoint0Switch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.intermediatePoint0Switch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intermediatePoint0Switch.Location = new System.Drawing.Point(41, 9);
            this.intermediatePoint0Switch.Name = "helpPic";
            this.intermediatePoint0Switch.Size = new System.Drawing.Size(65, 20);
            this.intermediatePoint0Switch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.intermediatePoint0Switch.TabIndex = 116;
            this.intermediatePoint0Switch.ValueChanged += new EventHandler(this.OnTopBumpChanged);
            // 
            // intermediatePoint2Switch
            // 
            this.intermediatePoint2Switch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.intermediatePoint2Switch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intermediatePoint2Switch.Location = new System.Drawing.Point(41, 47);
            this.intermediatePoint2Switch.Name = "helpInfoPictureBox";
            this.intermediatePoint2Switch.Size = new System.Drawing.Size(65, 20);
            this.intermediatePoint2Switch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.intermediatePoint2Switch.TabIndex = 118;
            this.intermediatePoint2Switch.ValueChanged += new EventHandler(this.OnOutsideBumpChanged);
            // 
            // intermediatePoint1Switch
            // 
            this.intermediatePoint1Switch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.intermediatePoint1Switch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.intermediatePoint1Switch.Location = new System.Drawing.Point(41, 85);
            this.intermediatePoint1Switch.Name = "loftCefPic";
            this.intermediatePoint1Switch.Size = new System.Drawing.Size(65, 20);
            this.intermediatePoint1Switch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.intermediatePoint1Switch.TabIndex = 120;
            this.intermediatePoint1Switch.ValueChanged += new EventHandler(this.OnBottomBumpChanged);
            // 
            // halfPicture
            // 
            this.halfPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.halfPicture.Image = ((System.Drawing.Image)(manager.GetObject(ResourceStrings.StringTable2.ReadString(173670))));
            this.halfPicture.Location = new System.Drawing.Point(3, 117);
            this.halfPicture.Name = ResourceStrings.StringTable2.ReadString(157000);
            this.halfPicture.Size = new System.Drawing.Size(32, 32);
            this.halfPicture.TabIndex = 172;
            this.halfPicture.TabStop = false;
            // 
            // headerLayout
            // 
            this.headerLayout.ColumnCount = 2;
            this.headerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.70492F));
            this.headerLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.29508F));
            this.headerLayout.Controls.Add(this.cutterPicture, 0, 0);
            this.headerLayout.Controls.Add(this.allBezelsSwitch, 1, 0);
            this.headerLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerLayout.Location = new System.Drawing.Point(0, 170);
            this.headerLayout.Margin = new System.Windows.Forms.Padding(0);
            this.headerLayout.Name = "tableLayoutPanel5";
            this.headerLayout.RowCount = 1;
            this.headerLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.headerLayout.Size = new System.Drawing.Size(122, 37);
            this.headerLayout.TabIndex = 136;
            // 
            // cutterPicture
            // 
            this.cutterPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cutterPicture.Image = ((System.Drawing.Image)(manager.GetObject("pictureBox1.Image")));
            this.cutterPicture.Location = new System.Drawing.Point(8, 3);
            this.cutterPicture.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.cutterPicture.Name = "pictureBox1";
            this.cutterPicture.Size = new System.Drawing.Size(35, 31);
            this.cutterPicture.TabIndex = 168;
            this.cutterPicture.TabStop = false;
            // 
            // HeightNumeric
            // 
            this.HeightNumeric.DecimalPlaces = 2;
            this.HeightNumeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.HeightNumeric.Location = new System.Drawing.Point(114, 118);
            this.HeightNumeric.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.HeightNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.HeightNumeric.Name = "zoomNumericY";
            this.HeightNumeric.Size = new System.Drawing.Size(43, 20);
            this.HeightNumeric.TabIndex = 130;
            this.HeightNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.HeightNumeric.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.HeightNumeric.ValueChanged += new EventHandler(this.ApplyHeight);
            this.HeightNumeric.Enter += new EventHandler(this.OnSelectedBezelChanged);
            this.HeightNumeric.KeyUp += new KeyEventHandler(this.OnHeightKeyDown);
            // 
            // offsetInput
            // 
            this.offsetInput.DecimalPlaces = 2;
            this.offsetInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.offsetInput.Location = new System.Drawing.Point(106, 0);
            this.offsetInput.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.offsetInput.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.offsetInput.Name = "zoomNumericZ";
            this.offsetInput.Size = new System.Drawing.Size(52, 20);
            this.offsetInput.TabIndex = 134;
            this.offsetInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.offsetInput.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.offsetInput.ValueChanged += new EventHandler(this.OnTopWidthChanged);
            this.offsetInput.Enter += new EventHandler(this.OnSelectedBezelChanged);
            this.offsetInput.KeyUp += new KeyEventHandler(this.OnTopWidthKeyDown);
            // 
            // TopMiddleHeightNumeric
            // 
            this.TopMiddleHeightNumeric.DecimalPlaces = 2;
            this.TopMiddleHeightNumeric.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.TopMiddleHeightNumeric.Location = new System.Drawing.Point(20, 36);
            this.TopMiddleHeightNumeric.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.TopMiddleHeightNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.TopMiddleHeightNumeric.Name = "zoomNumericHeight";
            this.TopMiddleHeightNumeric.Size = new System.Drawing.Size(60, 20);
            this.TopMiddleHeightNumeric.TabIndex = 132;
            this.TopMiddleHeightNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TopMiddleHeightNumeric.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.TopMiddleHeightNumeric.ValueChanged += new EventHandler(this.ApplyTopMiddleHeight);
            this.TopMiddleHeightNumeric.Enter += new EventHandler(this.OnSelectedBezelChanged);
            this.TopMiddleHeightNumeric.KeyUp += new KeyEventHandler(this.OnTopMiddleHeightKeyDown);
            // 
            // BottomMiddleHeightNumeric
            // 
            this.BottomMiddleHeightNumeric.DecimalPlaces = 2;
            this.BottomMiddleHeightNumeric.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.BottomMiddleHeightNumeric.Location = new System.Drawing.Point(20, 65);
            this.BottomMiddleHeightNumeric.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.BottomMiddleHeightNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.BottomMiddleHeightNumeric.Name = ResourceStrings.StringTable2.ReadString(195971);
            this.BottomMiddleHeightNumeric.Size = new System.Drawing.Size(60, 20);
            this.BottomMiddleHeightNumeric.TabIndex = 133;
            this.BottomMiddleHeightNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BottomMiddleHeightNumeric.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.BottomMiddleHeightNumeric.ValueChanged += new EventHandler(this.ApplyBottomMiddleHeight);
            this.BottomMiddleHeightNumeric.Enter += new EventHandler(this.OnSelectedBezelChanged);
            this.BottomMiddleHeightNumeric.KeyUp += new KeyEventHandler(this.OnBottomMiddleHeightKeyDown);
            // 
            // bottomWidthNumeric
            // 
            this.bottomWidthNumeric.DecimalPlaces = 2;
            this.bottomWidthNumeric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.bottomWidthNumeric.Location = new System.Drawing.Point(73, 193);
            this.bottomWidthNumeric.Maximum = new decimal(new int[] {
            int.MaxValue,
            0,
            0,
            0});
            this.bottomWidthNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.bottomWidthNumeric.Name = "zoomNumericX";
            this.bottomWidthNumeric.Size = new System.Drawing.Size(60, 20);
            this.bottomWidthNumeric.TabIndex = 131;
            this.bottomWidthNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bottomWidthNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.bottomWidthNumeric.ValueChanged += new EventHandler(this.OnBottomWidthChanged);
            this.bottomWidthNumeric.Enter += new EventHandler(this.OnSelectedBezelChanged);
            this.bottomWidthNumeric.KeyUp += new KeyEventHandler(this.OnMinHeightKeyDown);
            // 
            // previewPicture
            // 
            this.previewPicture.BackgroundImage = ((System.Drawing.Image)(manager.GetObject("pictureBox5.BackgroundImage")));
            this.previewPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.previewPicture.Location = new System.Drawing.Point(-2, 15);
            this.previewPicture.Name = "pictureBox5";
            this.previewPicture.Size = new System.Drawing.Size(178, 208);
            this.previewPicture.TabIndex = 136;
            this.previewPicture.TabStop = false;
            // 
            // mainLayout
            // 
            this.mainLayout.AutoScroll = true;
            this.mainLayout.BackColor = System.Drawing.Color.Transparent;
            this.mainLayout.ColumnCount = 1;
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayout.Controls.Add(this.geometrySelector, 0, 0);
            this.mainLayout.Controls.Add(this.gemGroupPanel, 0, 2);
            this.mainLayout.Controls.Add(this.bezelGroupPanel, 0, 1);
            this.mainLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainLayout.Location = new System.Drawing.Point(1, 1);
            this.mainLayout.Name = "tableLayoutPanel3";
            this.mainLayout.RowCount = 3;
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mainLayout.Size = new System.Drawing.Size(1149, 591);
            this.mainLayout.TabIndex = 134;
            // 
            // UserControlBezelStudio
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "UserControlZoon";
            this.Size = new System.Drawing.Size(1151, 837);
            this.Load += new EventHandler(this.OnStudioActivated);
            this.tabControlPanelAdvanced.ResumeLayout(false);
            this.gemGroupPanel.ResumeLayout(false);
            this.gemLayout.ResumeLayout(false);
            this.bezelLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.topPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.prongSizeInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bottomPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gemSpacingInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.leftPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bezelHeightInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.rightPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.frontPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.backPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cutterDepthInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bezelWidthInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.prongCountInput).EndInit();
            this.prongLayout.ResumeLayout(false);
            this.cutterLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.iconPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.shankPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gemPicture).EndInit();
            this.bezelGroupPanel.ResumeLayout(false);
            this.footerLayout.ResumeLayout(false);
            this.bezelPanel.ResumeLayout(false);
            this.innerLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.prongPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.sidePicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.tipPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.halfPicture).EndInit();
            this.headerLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.cutterPicture).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.HeightNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.offsetInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.TopMiddleHeightNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.BottomMiddleHeightNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bottomWidthNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.previewPicture).EndInit();
            this.mainLayout.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
