namespace RhinoGold.Comandos.Mold.Split
{
    public partial class MoldSplitUserControl : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoldSplitUserControl));
            this.groupPanelPreview = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.layoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.groupPanelOptions = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.layoutColors = new System.Windows.Forms.TableLayoutPanel();
            this.buttonSelectSurfaces = new DevComponents.DotNetBar.ButtonX();
            this.GroupZeroToggleButton = new DevComponents.DotNetBar.ButtonX();
            this.labelHint = new DevComponents.DotNetBar.LabelX();
            this.attachTopButton = new DevComponents.DotNetBar.ButtonX();
            this.GroupZeroColorButton = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelSlicing = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.layoutPreview = new System.Windows.Forms.TableLayoutPanel();
            this.buttonMoveUp = new DevComponents.DotNetBar.ButtonX();
            this.GroupOneToggleButton = new DevComponents.DotNetBar.ButtonX();
            this.GroupOneColorButton = new DevComponents.DotNetBar.ButtonX();
            this.labelColorInfo = new DevComponents.DotNetBar.LabelX();
            this.attachUnsignedButton = new DevComponents.DotNetBar.ButtonX();
            this.addSplitSliderButton = new DevComponents.DotNetBar.ButtonX();
            this.groupPanelSplit = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.layoutFooter = new System.Windows.Forms.TableLayoutPanel();
            this.bottomColorButton = new DevComponents.DotNetBar.ButtonX();
            this.GroupTwoToggleButton = new DevComponents.DotNetBar.ButtonX();
            this.PartitionColorHost = new DevComponents.DotNetBar.ButtonX();
            this.bottomLabel = new DevComponents.DotNetBar.LabelX();
            this.attachBottomButton = new DevComponents.DotNetBar.ButtonX();
            this.sliderPanel = new System.Windows.Forms.Panel();
            this.groupPanelSelect = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.layoutSliders = new System.Windows.Forms.TableLayoutPanel();
            this.buttonCancel = new DevComponents.DotNetBar.ButtonX();
            this.UnsignedToggleButton = new DevComponents.DotNetBar.ButtonX();
            this.PartitionColorButton = new DevComponents.DotNetBar.ButtonX();
            this.menuItemClearAll = new DevComponents.DotNetBar.ButtonItem();
            this.menuItemApply = new DevComponents.DotNetBar.ButtonItem();
            this.buttonClose = new DevComponents.DotNetBar.ButtonX();
            this.menuItemSetRed = new DevComponents.DotNetBar.ButtonItem();
            this.menuItemSetGreen = new DevComponents.DotNetBar.ButtonItem();
            this.menuItemSetOrange = new DevComponents.DotNetBar.ButtonItem();
            this.menuItemPickColor = new DevComponents.DotNetBar.ButtonItem();
            this.labelStatus = new DevComponents.DotNetBar.LabelX();
            this.geometrySelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.buttonUndo = new DevComponents.DotNetBar.ButtonX();
            this.buttonHelp = new DevComponents.DotNetBar.ButtonX();
            this.buttonReset = new DevComponents.DotNetBar.ButtonX();
            this.layoutButtons = new System.Windows.Forms.TableLayoutPanel();
            this.previewPanel = new System.Windows.Forms.Panel();
            this.groupPanelPreview.SuspendLayout();
            this.layoutMain.SuspendLayout();
            this.groupPanelOptions.SuspendLayout();
            this.layoutColors.SuspendLayout();
            this.groupPanelSlicing.SuspendLayout();
            this.layoutPreview.SuspendLayout();
            this.groupPanelSplit.SuspendLayout();
            this.layoutFooter.SuspendLayout();
            this.groupPanelSelect.SuspendLayout();
            this.layoutSliders.SuspendLayout();
            this.layoutButtons.SuspendLayout();
            this.previewPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanelPreview
            // 
            this.groupPanelPreview.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelPreview.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelPreview.Controls.Add(this.layoutMain);
            this.groupPanelPreview.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelPreview.Location = new System.Drawing.Point(3, 84);
            this.groupPanelPreview.Name = "ctl_gp_options";
            this.groupPanelPreview.Size = new System.Drawing.Size(1119, 329);
            // 
            // 
            // 
            this.groupPanelPreview.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelPreview.Style.BackColorGradientAngle = 90;
            this.groupPanelPreview.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelPreview.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPreview.Style.BorderBottomWidth = 1;
            this.groupPanelPreview.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelPreview.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPreview.Style.BorderLeftWidth = 1;
            this.groupPanelPreview.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPreview.Style.BorderRightWidth = 1;
            this.groupPanelPreview.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelPreview.Style.BorderTopWidth = 1;
            this.groupPanelPreview.Style.CornerDiameter = 4;
            this.groupPanelPreview.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelPreview.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelPreview.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelPreview.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelPreview.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelPreview.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelPreview.TabIndex = 125;
            this.groupPanelPreview.Text = "groupPanel2";
            // 
            // layoutMain
            // 
            this.layoutMain.BackColor = System.Drawing.Color.Transparent;
            this.layoutMain.ColumnCount = 1;
            this.layoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutMain.Controls.Add(this.groupPanelOptions, 0, 0);
            this.layoutMain.Controls.Add(this.groupPanelSlicing, 0, 1);
            this.layoutMain.Controls.Add(this.addSplitSliderButton, 0, 5);
            this.layoutMain.Controls.Add(this.groupPanelSplit, 0, 2);
            this.layoutMain.Controls.Add(this.sliderPanel, 0, 4);
            this.layoutMain.Controls.Add(this.groupPanelSelect, 0, 3);
            this.layoutMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutMain.Location = new System.Drawing.Point(0, 0);
            this.layoutMain.Name = "tableLayoutPanel6";
            this.layoutMain.RowCount = 6;
            this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.layoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.layoutMain.Size = new System.Drawing.Size(1113, 308);
            this.layoutMain.TabIndex = 135;
            // 
            // groupPanelOptions
            // 
            this.groupPanelOptions.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelOptions.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelOptions.Controls.Add(this.layoutColors);
            this.groupPanelOptions.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelOptions.Location = new System.Drawing.Point(3, 3);
            this.groupPanelOptions.Name = "groupPanel1";
            this.groupPanelOptions.Size = new System.Drawing.Size(1107, 39);
            // 
            // 
            // 
            this.groupPanelOptions.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelOptions.Style.BackColorGradientAngle = 90;
            this.groupPanelOptions.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelOptions.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOptions.Style.BorderBottomWidth = 1;
            this.groupPanelOptions.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelOptions.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOptions.Style.BorderLeftWidth = 1;
            this.groupPanelOptions.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOptions.Style.BorderRightWidth = 1;
            this.groupPanelOptions.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelOptions.Style.BorderTopWidth = 1;
            this.groupPanelOptions.Style.CornerDiameter = 4;
            this.groupPanelOptions.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelOptions.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelOptions.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelOptions.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelOptions.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelOptions.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelOptions.TabIndex = 131;
            // 
            // layoutColors
            // 
            this.layoutColors.ColumnCount = 5;
            this.layoutColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.layoutColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutColors.Controls.Add(this.buttonSelectSurfaces, 4, 0);
            this.layoutColors.Controls.Add(this.GroupZeroToggleButton, 0, 0);
            this.layoutColors.Controls.Add(this.labelHint, 1, 0);
            this.layoutColors.Controls.Add(this.attachTopButton, 2, 0);
            this.layoutColors.Controls.Add(this.GroupZeroColorButton, 3, 0);
            this.layoutColors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutColors.Location = new System.Drawing.Point(0, 0);
            this.layoutColors.Name = "tableLayoutPanel8";
            this.layoutColors.RowCount = 1;
            this.layoutColors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutColors.Size = new System.Drawing.Size(1101, 33);
            this.layoutColors.TabIndex = 135;
            // 
            // buttonSelectSurfaces
            // 
            this.buttonSelectSurfaces.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonSelectSurfaces.BackColor = System.Drawing.Color.Transparent;
            this.buttonSelectSurfaces.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonSelectSurfaces.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSelectSurfaces.FocusCuesEnabled = false;
            this.buttonSelectSurfaces.Image = ((System.Drawing.Image)(resources.GetObject("btn_mold_flip_x.Image")));
            this.buttonSelectSurfaces.Location = new System.Drawing.Point(853, 3);
            this.buttonSelectSurfaces.Name = "btn_mold_flip_x";
            this.buttonSelectSurfaces.Size = new System.Drawing.Size(245, 27);
            this.buttonSelectSurfaces.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.buttonSelectSurfaces.TabIndex = 134;
            this.buttonSelectSurfaces.Click += new System.EventHandler(this.PickGroupZeroColor);
            // 
            // GroupZeroToggleButton
            // 
            this.GroupZeroToggleButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.GroupZeroToggleButton.AutoCheckOnClick = true;
            this.GroupZeroToggleButton.BackColor = System.Drawing.Color.Transparent;
            this.GroupZeroToggleButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.GroupZeroToggleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupZeroToggleButton.FocusCuesEnabled = false;
            this.GroupZeroToggleButton.Image = ((System.Drawing.Image)(resources.GetObject("btn_mold_rotate_x.Image")));
            this.GroupZeroToggleButton.Location = new System.Drawing.Point(3, 3);
            this.GroupZeroToggleButton.Name = "btn_mold_rotate_x";
            this.GroupZeroToggleButton.Size = new System.Drawing.Size(244, 27);
            this.GroupZeroToggleButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.GroupZeroToggleButton.TabIndex = 127;
            this.GroupZeroToggleButton.CheckedChanged += new System.EventHandler(this.ToggleGroupZero);
            // 
            // labelHint
            // 
            this.labelHint.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelHint.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelHint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHint.Location = new System.Drawing.Point(253, 3);
            this.labelHint.Name = "lblxrotate";
            this.labelHint.Size = new System.Drawing.Size(94, 27);
            this.labelHint.TabIndex = 133;
            this.labelHint.Text = "X Rotate:";
            // 
            // attachTopButton
            // 
            this.attachTopButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.attachTopButton.BackColor = System.Drawing.Color.Transparent;
            this.attachTopButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.attachTopButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.attachTopButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attachTopButton.FocusCuesEnabled = false;
            this.attachTopButton.Image = ((System.Drawing.Image)(resources.GetObject("btn_rotate_x_cw.Image")));
            this.attachTopButton.Location = new System.Drawing.Point(353, 3);
            this.attachTopButton.Name = "btn_rotate_x_cw";
            this.attachTopButton.Size = new System.Drawing.Size(244, 27);
            this.attachTopButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.attachTopButton.TabIndex = 2;
            this.attachTopButton.Click += new System.EventHandler(this.SetGreenSelection);
            // 
            // GroupZeroColorButton
            // 
            this.GroupZeroColorButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.GroupZeroColorButton.BackColor = System.Drawing.Color.Transparent;
            this.GroupZeroColorButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.GroupZeroColorButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupZeroColorButton.FocusCuesEnabled = false;
            this.GroupZeroColorButton.Image = ((System.Drawing.Image)(resources.GetObject("btn_rotate_x_ccw.Image")));
            this.GroupZeroColorButton.Location = new System.Drawing.Point(603, 3);
            this.GroupZeroColorButton.Name = "btn_rotate_x_ccw";
            this.GroupZeroColorButton.Size = new System.Drawing.Size(244, 27);
            this.GroupZeroColorButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.GroupZeroColorButton.TabIndex = 3;
            this.GroupZeroColorButton.Click += new System.EventHandler(this.SelectGroupZero);
            // 
            // groupPanelSlicing
            // 
            this.groupPanelSlicing.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelSlicing.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelSlicing.Controls.Add(this.layoutPreview);
            this.groupPanelSlicing.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelSlicing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelSlicing.Location = new System.Drawing.Point(3, 48);
            this.groupPanelSlicing.Name = "groupPanel2";
            this.groupPanelSlicing.Size = new System.Drawing.Size(1107, 39);
            // 
            // 
            // 
            this.groupPanelSlicing.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelSlicing.Style.BackColorGradientAngle = 90;
            this.groupPanelSlicing.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelSlicing.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSlicing.Style.BorderBottomWidth = 1;
            this.groupPanelSlicing.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelSlicing.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSlicing.Style.BorderLeftWidth = 1;
            this.groupPanelSlicing.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSlicing.Style.BorderRightWidth = 1;
            this.groupPanelSlicing.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSlicing.Style.BorderTopWidth = 1;
            this.groupPanelSlicing.Style.CornerDiameter = 4;
            this.groupPanelSlicing.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelSlicing.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelSlicing.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelSlicing.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelSlicing.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSlicing.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSlicing.TabIndex = 135;
            // 
            // layoutPreview
            // 
            this.layoutPreview.ColumnCount = 5;
            this.layoutPreview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutPreview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.layoutPreview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutPreview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutPreview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutPreview.Controls.Add(this.buttonMoveUp, 4, 0);
            this.layoutPreview.Controls.Add(this.GroupOneToggleButton, 0, 0);
            this.layoutPreview.Controls.Add(this.GroupOneColorButton, 3, 0);
            this.layoutPreview.Controls.Add(this.labelColorInfo, 1, 0);
            this.layoutPreview.Controls.Add(this.attachUnsignedButton, 2, 0);
            this.layoutPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPreview.Location = new System.Drawing.Point(0, 0);
            this.layoutPreview.Name = "tableLayoutPanel4";
            this.layoutPreview.RowCount = 1;
            this.layoutPreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPreview.Size = new System.Drawing.Size(1101, 33);
            this.layoutPreview.TabIndex = 136;
            // 
            // buttonMoveUp
            // 
            this.buttonMoveUp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonMoveUp.BackColor = System.Drawing.Color.Transparent;
            this.buttonMoveUp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonMoveUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMoveUp.FocusCuesEnabled = false;
            this.buttonMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("btn_mold_flip_y.Image")));
            this.buttonMoveUp.Location = new System.Drawing.Point(853, 3);
            this.buttonMoveUp.Name = "btn_mold_flip_y";
            this.buttonMoveUp.Size = new System.Drawing.Size(245, 27);
            this.buttonMoveUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.buttonMoveUp.TabIndex = 137;
            this.buttonMoveUp.Click += new System.EventHandler(this.PickGroupOneColor);
            // 
            // GroupOneToggleButton
            // 
            this.GroupOneToggleButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.GroupOneToggleButton.BackColor = System.Drawing.Color.Transparent;
            this.GroupOneToggleButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.GroupOneToggleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupOneToggleButton.FocusCuesEnabled = false;
            this.GroupOneToggleButton.Image = ((System.Drawing.Image)(resources.GetObject("btn_mold_rotate_y.Image")));
            this.GroupOneToggleButton.Location = new System.Drawing.Point(3, 3);
            this.GroupOneToggleButton.Name = "btn_mold_rotate_y";
            this.GroupOneToggleButton.Size = new System.Drawing.Size(244, 27);
            this.GroupOneToggleButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.GroupOneToggleButton.TabIndex = 134;
            this.GroupOneToggleButton.CheckedChanged += new System.EventHandler(this.ToggleGroupOne);
            // 
            // labelColorInfo
            // 
            this.labelColorInfo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelColorInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelColorInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelColorInfo.Location = new System.Drawing.Point(253, 3);
            this.labelColorInfo.Name = "lblyrotate";
            this.labelColorInfo.Size = new System.Drawing.Size(94, 27);
            this.labelColorInfo.TabIndex = 133;
            this.labelColorInfo.Text = "Y Rotate:";
            // 
            // attachUnsignedButton
            // 
            this.attachUnsignedButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.attachUnsignedButton.BackColor = System.Drawing.Color.Transparent;
            this.attachUnsignedButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.attachUnsignedButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attachUnsignedButton.FocusCuesEnabled = false;
            this.attachUnsignedButton.Image = ((System.Drawing.Image)(resources.GetObject("btn_rotate_y_cw.Image")));
            this.attachUnsignedButton.Location = new System.Drawing.Point(353, 3);
            this.attachUnsignedButton.Name = "btn_rotate_y_cw";
            this.attachUnsignedButton.Size = new System.Drawing.Size(244, 27);
            this.attachUnsignedButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.attachUnsignedButton.TabIndex = 135;
            this.attachUnsignedButton.Click += new System.EventHandler(this.SetOrangeSelection);
            // 
            // GroupOneColorButton
            // 
            this.GroupOneColorButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.GroupOneColorButton.BackColor = System.Drawing.Color.Transparent;
            this.GroupOneColorButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.GroupOneColorButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupOneColorButton.FocusCuesEnabled = false;
            this.GroupOneColorButton.Image = ((System.Drawing.Image)(resources.GetObject("btn_rotate_y_ccw.Image")));
            this.GroupOneColorButton.Location = new System.Drawing.Point(603, 3);
            this.GroupOneColorButton.Name = "btn_rotate_y_ccw";
            this.GroupOneColorButton.Size = new System.Drawing.Size(244, 27);
            this.GroupOneColorButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.GroupOneColorButton.TabIndex = 136;
            this.GroupOneColorButton.Click += new System.EventHandler(this.SelectGroupOne);
            // 
            // groupPanelSplit
            // 
            this.groupPanelSplit.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelSplit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelSplit.Controls.Add(this.layoutFooter);
            this.groupPanelSplit.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelSplit.Location = new System.Drawing.Point(3, 93);
            this.groupPanelSplit.Name = "groupPanel3";
            this.groupPanelSplit.Size = new System.Drawing.Size(1107, 39);
            // 
            // 
            // 
            this.groupPanelSplit.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelSplit.Style.BackColorGradientAngle = 90;
            this.groupPanelSplit.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelSplit.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSplit.Style.BorderBottomWidth = 1;
            this.groupPanelSplit.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelSplit.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSplit.Style.BorderLeftWidth = 1;
            this.groupPanelSplit.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSplit.Style.BorderRightWidth = 1;
            this.groupPanelSplit.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSplit.Style.BorderTopWidth = 1;
            this.groupPanelSplit.Style.CornerDiameter = 4;
            this.groupPanelSplit.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelSplit.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelSplit.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelSplit.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelSplit.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSplit.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSplit.TabIndex = 133;
            // 
            // layoutFooter
            // 
            this.layoutFooter.ColumnCount = 5;
            this.layoutFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.layoutFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutFooter.Controls.Add(this.bottomColorButton, 4, 0);
            this.layoutFooter.Controls.Add(this.GroupTwoToggleButton, 0, 0);
            this.layoutFooter.Controls.Add(this.PartitionColorHost, 3, 0);
            this.layoutFooter.Controls.Add(this.bottomLabel, 1, 0);
            this.layoutFooter.Controls.Add(this.attachBottomButton, 2, 0);
            this.layoutFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutFooter.Location = new System.Drawing.Point(0, 0);
            this.layoutFooter.Name = "tableLayoutPanel5";
            this.layoutFooter.RowCount = 1;
            this.layoutFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutFooter.Size = new System.Drawing.Size(1101, 33);
            this.layoutFooter.TabIndex = 136;
            // 
            // bottomColorButton
            // 
            this.bottomColorButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bottomColorButton.BackColor = System.Drawing.Color.Transparent;
            this.bottomColorButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.bottomColorButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomColorButton.FocusCuesEnabled = false;
            this.bottomColorButton.Image = ((System.Drawing.Image)(resources.GetObject("btn_mold_flip_z.Image")));
            this.bottomColorButton.Location = new System.Drawing.Point(853, 3);
            this.bottomColorButton.Name = "btn_mold_flip_z";
            this.bottomColorButton.Size = new System.Drawing.Size(245, 27);
            this.bottomColorButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.bottomColorButton.TabIndex = 137;
            this.bottomColorButton.Click += new System.EventHandler(this.PickRedColor);
            // 
            // GroupTwoToggleButton
            // 
            this.GroupTwoToggleButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.GroupTwoToggleButton.BackColor = System.Drawing.Color.Transparent;
            this.GroupTwoToggleButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.GroupTwoToggleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupTwoToggleButton.FocusCuesEnabled = false;
            this.GroupTwoToggleButton.Image = ((System.Drawing.Image)(resources.GetObject("btn_mold_rotate_z.Image")));
            this.GroupTwoToggleButton.Location = new System.Drawing.Point(3, 3);
            this.GroupTwoToggleButton.Name = "btn_mold_rotate_z";
            this.GroupTwoToggleButton.Size = new System.Drawing.Size(244, 27);
            this.GroupTwoToggleButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.GroupTwoToggleButton.TabIndex = 134;
            this.GroupTwoToggleButton.CheckedChanged += new System.EventHandler(this.ToggleGroupTwo);
            // 
            // bottomLabel
            // 
            this.bottomLabel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.bottomLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.bottomLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomLabel.Location = new System.Drawing.Point(253, 3);
            this.bottomLabel.Name = "lblzrotate";
            this.bottomLabel.Size = new System.Drawing.Size(94, 27);
            this.bottomLabel.TabIndex = 133;
            this.bottomLabel.Text = "Z Rotate:";
            // 
            // attachBottomButton
            // 
            this.attachBottomButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.attachBottomButton.BackColor = System.Drawing.Color.Transparent;
            this.attachBottomButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.attachBottomButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.attachBottomButton.FocusCuesEnabled = false;
            this.attachBottomButton.Image = ((System.Drawing.Image)(resources.GetObject("btn_rotate_z_cw.Image")));
            this.attachBottomButton.Location = new System.Drawing.Point(353, 3);
            this.attachBottomButton.Name = "btn_rotate_z_cw";
            this.attachBottomButton.Size = new System.Drawing.Size(244, 27);
            this.attachBottomButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.attachBottomButton.TabIndex = 135;
            this.attachBottomButton.Click += new System.EventHandler(this.SetRedSelection);
            // 
            // PartitionColorHost
            // 
            this.PartitionColorHost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.PartitionColorHost.BackColor = System.Drawing.Color.Transparent;
            this.PartitionColorHost.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.PartitionColorHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PartitionColorHost.FocusCuesEnabled = false;
            this.PartitionColorHost.Image = ((System.Drawing.Image)(resources.GetObject("btn_rotate_z_ccw.Image")));
            this.PartitionColorHost.Location = new System.Drawing.Point(603, 3);
            this.PartitionColorHost.Name = "btn_rotate_z_ccw";
            this.PartitionColorHost.Size = new System.Drawing.Size(244, 27);
            this.PartitionColorHost.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.PartitionColorHost.TabIndex = 136;
            this.PartitionColorHost.Click += new System.EventHandler(this.SelectGroupTwo);
            // 
            // addSplitSliderButton
            // 
            this.addSplitSliderButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.addSplitSliderButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.addSplitSliderButton.BackColor = System.Drawing.Color.Transparent;
            this.addSplitSliderButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addSplitSliderButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.addSplitSliderButton.FocusCuesEnabled = false;
            this.addSplitSliderButton.Image = global::RhinoGold.Properties.Resources.ICO_ADD;
            this.addSplitSliderButton.Location = new System.Drawing.Point(1082, 274);
            this.addSplitSliderButton.Name = "btn_save_transform";
            this.addSplitSliderButton.Size = new System.Drawing.Size(28, 32);
            this.addSplitSliderButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.addSplitSliderButton.TabIndex = 125;
            this.addSplitSliderButton.Click += new System.EventHandler(this.AddSliderControl);
            // 
            // sliderPanel
            // 
            this.sliderPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right;
            this.sliderPanel.AutoScroll = true;
            this.sliderPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sliderPanel.BackColor = System.Drawing.Color.Transparent;
            this.sliderPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sliderPanel.Location = new System.Drawing.Point(3, 183);
            this.sliderPanel.Name = "panel1";
            this.sliderPanel.Size = new System.Drawing.Size(1107, 85);
            this.sliderPanel.TabIndex = 126;
            // 
            // groupPanelSelect
            // 
            this.groupPanelSelect.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelSelect.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelSelect.Controls.Add(this.layoutSliders);
            this.groupPanelSelect.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelSelect.Location = new System.Drawing.Point(3, 138);
            this.groupPanelSelect.Name = "groupPanel4";
            this.groupPanelSelect.Size = new System.Drawing.Size(1107, 39);
            // 
            // 
            // 
            this.groupPanelSelect.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelSelect.Style.BackColorGradientAngle = 90;
            this.groupPanelSelect.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelSelect.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelect.Style.BorderBottomWidth = 1;
            this.groupPanelSelect.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelSelect.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelect.Style.BorderLeftWidth = 1;
            this.groupPanelSelect.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelect.Style.BorderRightWidth = 1;
            this.groupPanelSelect.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelSelect.Style.BorderTopWidth = 1;
            this.groupPanelSelect.Style.CornerDiameter = 4;
            this.groupPanelSelect.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelSelect.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelSelect.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelSelect.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelSelect.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSelect.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelSelect.TabIndex = 134;
            // 
            // layoutSliders
            // 
            this.layoutSliders.ColumnCount = 5;
            this.layoutSliders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutSliders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.layoutSliders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutSliders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutSliders.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutSliders.Controls.Add(this.buttonCancel, 4, 0);
            this.layoutSliders.Controls.Add(this.UnsignedToggleButton, 0, 0);
            this.layoutSliders.Controls.Add(this.PartitionColorButton, 3, 0);
            this.layoutSliders.Controls.Add(this.buttonClose, 2, 0);
            this.layoutSliders.Controls.Add(this.labelStatus, 1, 0);
            this.layoutSliders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutSliders.Location = new System.Drawing.Point(0, 0);
            this.layoutSliders.Name = "tableLayoutPanel9";
            this.layoutSliders.RowCount = 1;
            this.layoutSliders.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutSliders.Size = new System.Drawing.Size(1101, 33);
            this.layoutSliders.TabIndex = 134;
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCancel.BackColor = System.Drawing.Color.Transparent;
            this.buttonCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonCancel.FocusCuesEnabled = false;
            this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("btn_selection_mode_planar.Image")));
            this.buttonCancel.Location = new System.Drawing.Point(853, 3);
            this.buttonCancel.Name = "btn_selection_mode_planar";
            this.buttonCancel.Size = new System.Drawing.Size(245, 27);
            this.buttonCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.buttonCancel.TabIndex = 136;
            this.buttonCancel.Click += new System.EventHandler(this.PickPartitionColor);
            // 
            // UnsignedToggleButton
            // 
            this.UnsignedToggleButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.UnsignedToggleButton.BackColor = System.Drawing.Color.Transparent;
            this.UnsignedToggleButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.UnsignedToggleButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnsignedToggleButton.FocusCuesEnabled = false;
            this.UnsignedToggleButton.Image = ((System.Drawing.Image)(resources.GetObject("btn_selection_mode_surface.Image")));
            this.UnsignedToggleButton.Location = new System.Drawing.Point(3, 3);
            this.UnsignedToggleButton.Name = "btn_selection_mode_surface";
            this.UnsignedToggleButton.Size = new System.Drawing.Size(244, 27);
            this.UnsignedToggleButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.UnsignedToggleButton.TabIndex = 134;
            this.UnsignedToggleButton.CheckedChanged += new System.EventHandler(this.ToggleUnsignedSurfaces);
            // 
            // PartitionColorButton
            // 
            this.PartitionColorButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.PartitionColorButton.BackColor = System.Drawing.Color.Transparent;
            this.PartitionColorButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.PartitionColorButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PartitionColorButton.FocusCuesEnabled = false;
            this.PartitionColorButton.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_SELECT_TOP_4;
            this.PartitionColorButton.Location = new System.Drawing.Point(616, 3);
            this.PartitionColorButton.Margin = new System.Windows.Forms.Padding(16, 3, 3, 3);
            this.PartitionColorButton.Name = "btn__create_base_from_center";
            this.PartitionColorButton.Size = new System.Drawing.Size(231, 27);
            this.PartitionColorButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.PartitionColorButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.menuItemClearAll,
            this.menuItemApply});
            this.PartitionColorButton.TabIndex = 135;
            this.PartitionColorButton.Click += new System.EventHandler(this.SelectAllSplitObjects);
            // 
            // menuItemClearAll
            // 
            this.menuItemClearAll.GlobalItem = false;
            this.menuItemClearAll.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.menuItemClearAll.Name = "buttonItem1";
            this.menuItemClearAll.Text = "Create Split in Base from a Center Point";
            this.menuItemClearAll.Click += new System.EventHandler(this.SelectUnsignedSurfaces);
            // 
            // menuItemApply
            // 
            this.menuItemApply.GlobalItem = false;
            this.menuItemApply.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem2.Image")));
            this.menuItemApply.Name = "buttonItem2";
            this.menuItemApply.Text = "Create Split in Base from a Split Curve";
            this.menuItemApply.Click += new System.EventHandler(this.SelectPartitionObjects);
            // 
            // buttonClose
            // 
            this.buttonClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonClose.FocusCuesEnabled = false;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("btn_cut_mold_with_curve.Image")));
            this.buttonClose.Location = new System.Drawing.Point(366, 3);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(16, 3, 3, 3);
            this.buttonClose.Name = "btn_cut_mold_with_curve";
            this.buttonClose.Size = new System.Drawing.Size(231, 27);
            this.buttonClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.buttonClose.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.menuItemSetRed,
            this.menuItemSetGreen,
            this.menuItemSetOrange,
            this.menuItemPickColor});
            this.buttonClose.TabIndex = 133;
            this.buttonClose.Text = "Cut Mold";
            // 
            // menuItemSetRed
            // 
            this.menuItemSetRed.GlobalItem = false;
            this.menuItemSetRed.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_SPLITUNSIGNED;
            this.menuItemSetRed.Name = "buttonItem3";
            this.menuItemSetRed.Text = "Split Mold";
            this.menuItemSetRed.Click += new System.EventHandler(this.RunUnsignedSurfaces);
            // 
            // menuItemSetGreen
            // 
            this.menuItemSetGreen.GlobalItem = false;
            this.menuItemSetGreen.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_CREATEPARTITION;
            this.menuItemSetGreen.Name = "buttonItem4";
            this.menuItemSetGreen.Text = "Create Partition";
            this.menuItemSetGreen.Click += new System.EventHandler(this.ApplySplit);
            // 
            // menuItemSetOrange
            // 
            this.menuItemSetOrange.GlobalItem = false;
            this.menuItemSetOrange.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_CREATEPARTITIONSURFACES;
            this.menuItemSetOrange.Name = "buttonItem5";
            this.menuItemSetOrange.Text = "Create Partition (Select Surfaces)";
            this.menuItemSetOrange.Click += new System.EventHandler(this.PartitionSurfaces);
            // 
            // menuItemPickColor
            // 
            this.menuItemPickColor.GlobalItem = false;
            this.menuItemPickColor.Image = global::RhinoGold.Properties.Resources.ICO_MOLD_CLIPUPDOWN;
            this.menuItemPickColor.Name = "buttonItem6";
            this.menuItemPickColor.Text = "Select 2 Curves and Cut";
            this.menuItemPickColor.Click += new System.EventHandler(this.CommitPartitions);
            // 
            // labelStatus
            // 
            this.labelStatus.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStatus.Location = new System.Drawing.Point(253, 3);
            this.labelStatus.Name = "txt_mold_transform_name";
            this.labelStatus.Size = new System.Drawing.Size(94, 27);
            this.labelStatus.TabIndex = 133;
            this.labelStatus.Text = "Rename:";
            // 
            // geometrySelector
            // 
            this.geometrySelector.BackColor = System.Drawing.Color.Transparent;
            this.geometrySelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("select_geometry.BackgroundImage")));
            this.geometrySelector.BailCurve = null;
            this.geometrySelector.BaseCurve = null;
            this.geometrySelector.ChannelProfile = null;
            this.geometrySelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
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
            this.geometrySelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.geometrySelector.HideElements = false;
            this.geometrySelector.HideMainButton = false;
            this.geometrySelector.ImagePath = null;
            this.geometrySelector.IsSelecting = false;
            this.geometrySelector.LoadDefaultElement = true;
            this.geometrySelector.Location = new System.Drawing.Point(3, 3);
            this.geometrySelector.LockElements = true;
            this.geometrySelector.Material = null;
            this.geometrySelector.Name = "select_geometry";
            this.geometrySelector.Profile = null;
            this.geometrySelector.QuantityInterval = false;
            this.geometrySelector.QuantityToSelect = 1u;
            this.geometrySelector.Required = true;
            this.geometrySelector.RhinoMold = true;
            this.geometrySelector.SecondRing = null;
            this.geometrySelector.ShankCurve = null;
            this.geometrySelector.ShowFlipButton = false;
            this.geometrySelector.ShowTextInViewport = true;
            this.geometrySelector.SideCurve = null;
            this.geometrySelector.SignetTopCurve = null;
            this.geometrySelector.Size = new System.Drawing.Size(1119, 75);
            this.geometrySelector.SubObjectSelection = false;
            this.geometrySelector.TabIndex = 126;
            this.geometrySelector.Texture = null;
            this.geometrySelector.WorkAsButton = false;
            this.geometrySelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnGeometrySelected);
            // 
            // buttonUndo
            // 
            this.buttonUndo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonUndo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonUndo.Image = global::RhinoGold.Properties.Resources.help;
            this.buttonUndo.Location = new System.Drawing.Point(63, 3);
            this.buttonUndo.Name = "btn_info";
            this.buttonUndo.Size = new System.Drawing.Size(25, 35);
            this.buttonUndo.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.buttonUndo.TabIndex = 133;
            this.buttonUndo.Click += new System.EventHandler(this.OnPlaceholderClick);
            // 
            // buttonHelp
            // 
            this.buttonHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonHelp.Image = global::RhinoGold.Properties.Resources.delete;
            this.buttonHelp.Location = new System.Drawing.Point(33, 3);
            this.buttonHelp.Name = "btn_erase";
            this.buttonHelp.Size = new System.Drawing.Size(25, 35);
            this.buttonHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.buttonHelp.TabIndex = 132;
            this.buttonHelp.Click += new System.EventHandler(this.CloseControl);
            // 
            // buttonReset
            // 
            this.buttonReset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonReset.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonReset.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.buttonReset.Location = new System.Drawing.Point(3, 3);
            this.buttonReset.Name = "btn_accept_mold";
            this.buttonReset.Size = new System.Drawing.Size(25, 35);
            this.buttonReset.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.buttonReset.TabIndex = 131;
            this.buttonReset.Click += new System.EventHandler(this.CloseControl2);
            // 
            // layoutButtons
            // 
            this.layoutButtons.ColumnCount = 1;
            this.layoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutButtons.Controls.Add(this.geometrySelector, 0, 0);
            this.layoutButtons.Controls.Add(this.groupPanelPreview, 0, 1);
            this.layoutButtons.Controls.Add(this.previewPanel, 0, 2);
            this.layoutButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutButtons.Location = new System.Drawing.Point(0, 19);
            this.layoutButtons.Name = "tlp_main";
            this.layoutButtons.RowCount = 3;
            this.layoutButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.layoutButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 335F));
            this.layoutButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layoutButtons.Size = new System.Drawing.Size(1125, 802);
            this.layoutButtons.TabIndex = 134;
            // 
            // previewPanel
            // 
            this.previewPanel.Controls.Add(this.buttonReset);
            this.previewPanel.Controls.Add(this.buttonUndo);
            this.previewPanel.Controls.Add(this.buttonHelp);
            this.previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewPanel.Location = new System.Drawing.Point(3, 419);
            this.previewPanel.Name = "panel2";
            this.previewPanel.Size = new System.Drawing.Size(1119, 380);
            this.previewPanel.TabIndex = 127;
            // 
            // MoldSplitUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.layoutButtons);
            this.Name = "MoldSplitUserControl";
            this.Size = new System.Drawing.Size(1125, 821);
            this.Load += new System.EventHandler(this.HandleLoad);
            this.Controls.SetChildIndex(this.layoutButtons, 0);
            this.groupPanelPreview.ResumeLayout(false);
            this.layoutMain.ResumeLayout(false);
            this.groupPanelOptions.ResumeLayout(false);
            this.layoutColors.ResumeLayout(false);
            this.groupPanelSlicing.ResumeLayout(false);
            this.layoutPreview.ResumeLayout(false);
            this.groupPanelSplit.ResumeLayout(false);
            this.layoutFooter.ResumeLayout(false);
            this.groupPanelSelect.ResumeLayout(false);
            this.layoutSliders.ResumeLayout(false);
            this.layoutButtons.ResumeLayout(false);
            this.previewPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
