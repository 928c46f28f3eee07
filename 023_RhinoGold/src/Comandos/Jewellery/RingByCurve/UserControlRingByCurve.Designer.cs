namespace RhinoGold.Comandos.Jewellery.RingByCurve
{
    public partial class UserControlRingByCurve : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlRingByCurve));
            this.helpButton = new DevComponents.DotNetBar.ButtonX();
            this.cancelButton = new DevComponents.DotNetBar.ButtonX();
            this.okButton = new DevComponents.DotNetBar.ButtonX();
            this.applyButton = new DevComponents.DotNetBar.ButtonX();
            this.optionsMenuItem = new DevComponents.DotNetBar.ButtonItem();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.topDivider = new DevComponents.DotNetBar.Controls.Line();
            this.bottomDivider = new DevComponents.DotNetBar.Controls.Line();
            this.buttonXRedo = new DevComponents.DotNetBar.ButtonX();
            this.buttonUndo = new DevComponents.DotNetBar.ButtonX();
            this.separatorLine = new DevComponents.DotNetBar.Controls.Line();
            this.regionLayout = new System.Windows.Forms.TableLayoutPanel();
            this.regionGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ringSelector = new RhinoGold.IXVANOR.Controls.RingSelector.UserControlRingSelector();
            this.parametersGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.parametersLayout = new System.Windows.Forms.TableLayoutPanel();
            this.dimensionsGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dimensionsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.comfortIcon = new System.Windows.Forms.PictureBox();
            this.comfortInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.adaptationGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.adaptationLayout = new System.Windows.Forms.TableLayoutPanel();
            this.angleLocalInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.initialAdaptationAngleIcon = new System.Windows.Forms.PictureBox();
            this.angleInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.angleIcon = new System.Windows.Forms.PictureBox();
            this.heightsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.secondRingSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.sideCurveSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.sideGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.profileLayout = new System.Windows.Forms.TableLayoutPanel();
            this.sideHeightLayout = new System.Windows.Forms.TableLayoutPanel();
            this.bottomInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.bottomLengthIcon = new System.Windows.Forms.PictureBox();
            this.bottomLayout = new System.Windows.Forms.TableLayoutPanel();
            this.sideLengthIcon = new System.Windows.Forms.PictureBox();
            this.lateralInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.sideLengthLayout = new System.Windows.Forms.TableLayoutPanel();
            this.topLengthIcon = new System.Windows.Forms.PictureBox();
            this.topInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.lengthsGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lengthsLayout = new System.Windows.Forms.TableLayoutPanel();
            this.bottomHeightInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.profileSideHeightInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.profileTopHeightInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.topHeightIcon = new System.Windows.Forms.PictureBox();
            this.profileTopSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.bottomHeightIcon = new System.Windows.Forms.PictureBox();
            this.midProfileSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.bottomProfileSelector = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.sideHeightIcon = new System.Windows.Forms.PictureBox();
            this.heightsGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.topHeightLayout = new System.Windows.Forms.TableLayoutPanel();
            this.sideBottomInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.sideTopIcon = new System.Windows.Forms.PictureBox();
            this.sideBottomIcon = new System.Windows.Forms.PictureBox();
            this.sideTopInput = new RhinoGold.IXVANOR.Controls.NumericUpDownCustom();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.headerPanel.SuspendLayout();
            this.regionLayout.SuspendLayout();
            this.regionGroup.SuspendLayout();
            this.parametersGroup.SuspendLayout();
            this.parametersLayout.SuspendLayout();
            this.dimensionsGroup.SuspendLayout();
            this.dimensionsLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comfortIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comfortInput)).BeginInit();
            this.adaptationGroup.SuspendLayout();
            this.adaptationLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.angleLocalInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.initialAdaptationAngleIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleIcon)).BeginInit();
            this.heightsLayout.SuspendLayout();
            this.sideGroup.SuspendLayout();
            this.profileLayout.SuspendLayout();
            this.sideHeightLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomLengthIcon)).BeginInit();
            this.bottomLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sideLengthIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lateralInput)).BeginInit();
            this.sideLengthLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topLengthIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topInput)).BeginInit();
            this.lengthsGroup.SuspendLayout();
            this.lengthsLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomHeightInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileSideHeightInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileTopHeightInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHeightIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomHeightIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sideHeightIcon)).BeginInit();
            this.heightsGroup.SuspendLayout();
            this.topHeightLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sideBottomInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sideTopIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sideBottomIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sideTopInput)).BeginInit();
            this.footerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // helpButton
            // 
            this.helpButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.helpButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010BlueWithBackground;
            this.helpButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.helpButton.Image = ((System.Drawing.Image)(resources.GetObject("buttonXCancel.Image")));
            this.helpButton.Location = new System.Drawing.Point(64, 0);
            this.helpButton.Name = "buttonXCancel";
            this.helpButton.Size = new System.Drawing.Size(33, 32);
            this.helpButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.helpButton.TabIndex = 135;
            this.helpButton.Click += new System.EventHandler(this.OnHelpClicked);
            // 
            // cancelButton
            // 
            this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010BlueWithBackground;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("buttonXSave.Image")));
            this.cancelButton.Location = new System.Drawing.Point(31, 0);
            this.cancelButton.Name = "buttonXSave";
            this.cancelButton.Size = new System.Drawing.Size(33, 32);
            this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cancelButton.TabIndex = 134;
            this.cancelButton.Click += new System.EventHandler(this.OnCancelClicked);
            // 
            // okButton
            // 
            this.okButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010BlueWithBackground;
            this.okButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("buttonXOpen.Image")));
            this.okButton.Location = new System.Drawing.Point(0, 0);
            this.okButton.Name = "buttonXOpen";
            this.okButton.Size = new System.Drawing.Size(31, 32);
            this.okButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.okButton.TabIndex = 133;
            this.okButton.Click += new System.EventHandler(this.OnOkClicked);
            // 
            // applyButton
            // 
            this.applyButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.applyButton.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.applyButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.applyButton.Image = ((System.Drawing.Image)(resources.GetObject("buttonAutomatic.Image")));
            this.applyButton.Location = new System.Drawing.Point(185, 0);
            this.applyButton.Name = "buttonAutomatic";
            this.applyButton.Size = new System.Drawing.Size(38, 32);
            this.applyButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.applyButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.optionsMenuItem});
            this.applyButton.TabIndex = 150;
            this.applyButton.Click += new System.EventHandler(this.OnLoadPreset);
            // 
            // optionsMenuItem
            // 
            this.optionsMenuItem.GlobalItem = false;
            this.optionsMenuItem.Name = "automaticToolStripMenuItem";
            this.optionsMenuItem.Text = "Assisted";
            this.optionsMenuItem.Click += new System.EventHandler(this.OnSavePreset);
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.topDivider);
            this.headerPanel.Controls.Add(this.applyButton);
            this.headerPanel.Controls.Add(this.bottomDivider);
            this.headerPanel.Controls.Add(this.buttonXRedo);
            this.headerPanel.Controls.Add(this.buttonUndo);
            this.headerPanel.Controls.Add(this.separatorLine);
            this.headerPanel.Controls.Add(this.helpButton);
            this.headerPanel.Controls.Add(this.cancelButton);
            this.headerPanel.Controls.Add(this.okButton);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.headerPanel.Location = new System.Drawing.Point(0, 823);
            this.headerPanel.Name = "panel1";
            this.headerPanel.Size = new System.Drawing.Size(1174, 32);
            this.headerPanel.TabIndex = 153;
            // 
            // topDivider
            // 
            this.topDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.topDivider.ForeColor = System.Drawing.Color.Silver;
            this.topDivider.Location = new System.Drawing.Point(223, 0);
            this.topDivider.Name = "line3";
            this.topDivider.Size = new System.Drawing.Size(14, 32);
            this.topDivider.TabIndex = 168;
            this.topDivider.Text = "line3";
            this.topDivider.VerticalLine = true;
            // 
            // bottomDivider
            // 
            this.bottomDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.bottomDivider.ForeColor = System.Drawing.Color.Silver;
            this.bottomDivider.Location = new System.Drawing.Point(171, 0);
            this.bottomDivider.Name = "line1";
            this.bottomDivider.Size = new System.Drawing.Size(14, 32);
            this.bottomDivider.TabIndex = 169;
            this.bottomDivider.Text = "line1";
            this.bottomDivider.VerticalLine = true;
            // 
            // buttonXRedo
            // 
            this.buttonXRedo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXRedo.BackColor = System.Drawing.Color.Transparent;
            this.buttonXRedo.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010BlueWithBackground;
            this.buttonXRedo.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonXRedo.Enabled = false;
            this.buttonXRedo.FocusCuesEnabled = false;
            this.buttonXRedo.Image = ((System.Drawing.Image)(resources.GetObject("buttonXRedo.Image")));
            this.buttonXRedo.Location = new System.Drawing.Point(137, 0);
            this.buttonXRedo.Name = "buttonXRedo";
            this.buttonXRedo.Size = new System.Drawing.Size(34, 32);
            this.buttonXRedo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXRedo.TabIndex = 167;
            this.buttonXRedo.Click += new System.EventHandler(this.OnRedoClicked);
            // 
            // buttonUndo
            // 
            this.buttonUndo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonUndo.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2010BlueWithBackground;
            this.buttonUndo.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonUndo.Enabled = false;
            this.buttonUndo.Image = ((System.Drawing.Image)(resources.GetObject("buttonUndo.Image")));
            this.buttonUndo.Location = new System.Drawing.Point(107, 0);
            this.buttonUndo.Name = "buttonUndo";
            this.buttonUndo.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonUndo.Size = new System.Drawing.Size(30, 32);
            this.buttonUndo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonUndo.TabIndex = 166;
            this.buttonUndo.Click += new System.EventHandler(this.OnUndoClicked);
            // 
            // separatorLine
            // 
            this.separatorLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.separatorLine.ForeColor = System.Drawing.Color.Silver;
            this.separatorLine.Location = new System.Drawing.Point(97, 0);
            this.separatorLine.Name = "line2";
            this.separatorLine.Size = new System.Drawing.Size(10, 32);
            this.separatorLine.TabIndex = 151;
            this.separatorLine.Text = "line2";
            this.separatorLine.VerticalLine = true;
            // 
            // regionLayout
            // 
            this.regionLayout.ColumnCount = 1;
            this.regionLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.regionLayout.Controls.Add(this.regionGroup, 0, 0);
            this.regionLayout.Controls.Add(this.parametersGroup, 0, 1);
            this.regionLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.regionLayout.Location = new System.Drawing.Point(0, 0);
            this.regionLayout.Name = "tableLayoutPanel1";
            this.regionLayout.RowCount = 3;
            this.regionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.regionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 731F));
            this.regionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.regionLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.regionLayout.Size = new System.Drawing.Size(1157, 895);
            this.regionLayout.TabIndex = 151;
            // 
            // regionGroup
            // 
            this.regionGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.regionGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.regionGroup.Controls.Add(this.ringSelector);
            this.regionGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.regionGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.regionGroup.Location = new System.Drawing.Point(3, 3);
            this.regionGroup.Name = "groupPanel1";
            this.regionGroup.Size = new System.Drawing.Size(1151, 117);
            // 
            // 
            // 
            this.regionGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.regionGroup.Style.BackColorGradientAngle = 90;
            this.regionGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.regionGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.regionGroup.Style.BorderBottomWidth = 1;
            this.regionGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.regionGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.regionGroup.Style.BorderLeftWidth = 1;
            this.regionGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.regionGroup.Style.BorderRightWidth = 1;
            this.regionGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.regionGroup.Style.BorderTopWidth = 1;
            this.regionGroup.Style.CornerDiameter = 4;
            this.regionGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.regionGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.regionGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.regionGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.regionGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.regionGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.regionGroup.TabIndex = 138;
            this.regionGroup.Text = "Tipo de Anel";
            // 
            // ringSelector
            // 
            this.ringSelector.AutoSize = true;
            this.ringSelector.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ringSelector.BackColor = System.Drawing.Color.Transparent;
            this.ringSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ringSelector.Location = new System.Drawing.Point(0, 0);
            this.ringSelector.Margin = new System.Windows.Forms.Padding(4);
            this.ringSelector.Name = "userControlRingSelector1";
            this.ringSelector.ShowExtended = true;
            this.ringSelector.Size = new System.Drawing.Size(1145, 96);
            this.ringSelector.TabIndex = 0;
            // 
            // parametersGroup
            // 
            this.parametersGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.parametersGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.parametersGroup.Controls.Add(this.parametersLayout);
            this.parametersGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.parametersGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parametersGroup.Location = new System.Drawing.Point(3, 126);
            this.parametersGroup.Name = "groupPanel14";
            this.parametersGroup.Size = new System.Drawing.Size(1151, 725);
            // 
            // 
            // 
            this.parametersGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.parametersGroup.Style.BackColorGradientAngle = 90;
            this.parametersGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.parametersGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersGroup.Style.BorderBottomWidth = 1;
            this.parametersGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.parametersGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersGroup.Style.BorderLeftWidth = 1;
            this.parametersGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersGroup.Style.BorderRightWidth = 1;
            this.parametersGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersGroup.Style.BorderTopWidth = 1;
            this.parametersGroup.Style.CornerDiameter = 4;
            this.parametersGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.parametersGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.parametersGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.parametersGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.parametersGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.parametersGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.parametersGroup.TabIndex = 149;
            this.parametersGroup.Text = "Shank";
            // 
            // parametersLayout
            // 
            this.parametersLayout.BackColor = System.Drawing.Color.Transparent;
            this.parametersLayout.ColumnCount = 1;
            this.parametersLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.parametersLayout.Controls.Add(this.dimensionsGroup, 0, 5);
            this.parametersLayout.Controls.Add(this.adaptationGroup, 0, 4);
            this.parametersLayout.Controls.Add(this.heightsLayout, 0, 0);
            this.parametersLayout.Controls.Add(this.sideGroup, 0, 1);
            this.parametersLayout.Controls.Add(this.lengthsGroup, 0, 2);
            this.parametersLayout.Controls.Add(this.heightsGroup, 0, 3);
            this.parametersLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parametersLayout.Location = new System.Drawing.Point(0, 0);
            this.parametersLayout.Name = "tableLayoutPanel9";
            this.parametersLayout.RowCount = 6;
            this.parametersLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.parametersLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 151F));
            this.parametersLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 263F));
            this.parametersLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.parametersLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.parametersLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.parametersLayout.Size = new System.Drawing.Size(1145, 704);
            this.parametersLayout.TabIndex = 151;
            // 
            // dimensionsGroup
            // 
            this.dimensionsGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.dimensionsGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dimensionsGroup.Controls.Add(this.dimensionsLayout);
            this.dimensionsGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.dimensionsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimensionsGroup.Location = new System.Drawing.Point(3, 642);
            this.dimensionsGroup.Name = "groupPanel4";
            this.dimensionsGroup.Size = new System.Drawing.Size(1139, 59);
            // 
            // 
            // 
            this.dimensionsGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dimensionsGroup.Style.BackColorGradientAngle = 90;
            this.dimensionsGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dimensionsGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dimensionsGroup.Style.BorderBottomWidth = 1;
            this.dimensionsGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.dimensionsGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dimensionsGroup.Style.BorderLeftWidth = 1;
            this.dimensionsGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dimensionsGroup.Style.BorderRightWidth = 1;
            this.dimensionsGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dimensionsGroup.Style.BorderTopWidth = 1;
            this.dimensionsGroup.Style.CornerDiameter = 4;
            this.dimensionsGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.dimensionsGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.dimensionsGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.dimensionsGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.dimensionsGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.dimensionsGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dimensionsGroup.TabIndex = 152;
            this.dimensionsGroup.Text = "2nd Ring";
            // 
            // dimensionsLayout
            // 
            this.dimensionsLayout.ColumnCount = 2;
            this.dimensionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.dimensionsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dimensionsLayout.Controls.Add(this.comfortIcon, 0, 0);
            this.dimensionsLayout.Controls.Add(this.comfortInput, 1, 0);
            this.dimensionsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimensionsLayout.Location = new System.Drawing.Point(0, 0);
            this.dimensionsLayout.Name = "tableLayoutPanel4";
            this.dimensionsLayout.RowCount = 1;
            this.dimensionsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.dimensionsLayout.Size = new System.Drawing.Size(1133, 38);
            this.dimensionsLayout.TabIndex = 154;
            // 
            // comfortIcon
            // 
            this.comfortIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.comfortIcon.Image = global::RhinoGold.Properties.Resources.confort2;
            this.comfortIcon.Location = new System.Drawing.Point(5, 11);
            this.comfortIcon.Name = "pictureBoxAngleCurveProfile";
            this.comfortIcon.Size = new System.Drawing.Size(22, 16);
            this.comfortIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.comfortIcon.TabIndex = 155;
            this.comfortIcon.TabStop = false;
            // 
            // comfortInput
            // 
            this.comfortInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comfortInput.DecimalPlaces = 2;
            this.comfortInput.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.comfortInput.Location = new System.Drawing.Point(33, 12);
            this.comfortInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.comfortInput.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.comfortInput.MouseWheelLock = false;
            this.comfortInput.Name = "numericAngleCurveProfile";
            this.comfortInput.Size = new System.Drawing.Size(1097, 20);
            this.comfortInput.Symbol = null;
            this.comfortInput.TabIndex = 160;
            this.comfortInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.comfortInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.SetEditTargetFromTag);
            this.comfortInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnDefaultTargetClicked);
            this.comfortInput.ValueChanged += new System.EventHandler(this.OnResetClicked);
            this.comfortInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNumericKeyDown);
            // 
            // adaptationGroup
            // 
            this.adaptationGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.adaptationGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.adaptationGroup.Controls.Add(this.adaptationLayout);
            this.adaptationGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.adaptationGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adaptationGroup.Location = new System.Drawing.Point(3, 579);
            this.adaptationGroup.Name = "groupPanel5";
            this.adaptationGroup.Size = new System.Drawing.Size(1139, 57);
            // 
            // 
            // 
            this.adaptationGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.adaptationGroup.Style.BackColorGradientAngle = 90;
            this.adaptationGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.adaptationGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.adaptationGroup.Style.BorderBottomWidth = 1;
            this.adaptationGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.adaptationGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.adaptationGroup.Style.BorderLeftWidth = 1;
            this.adaptationGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.adaptationGroup.Style.BorderRightWidth = 1;
            this.adaptationGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.adaptationGroup.Style.BorderTopWidth = 1;
            this.adaptationGroup.Style.CornerDiameter = 4;
            this.adaptationGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.adaptationGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.adaptationGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.adaptationGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.adaptationGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.adaptationGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.adaptationGroup.TabIndex = 157;
            this.adaptationGroup.Text = "Ring";
            // 
            // adaptationLayout
            // 
            this.adaptationLayout.ColumnCount = 4;
            this.adaptationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.adaptationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.adaptationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.adaptationLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.adaptationLayout.Controls.Add(this.angleLocalInput, 3, 0);
            this.adaptationLayout.Controls.Add(this.initialAdaptationAngleIcon, 2, 0);
            this.adaptationLayout.Controls.Add(this.angleInput, 1, 0);
            this.adaptationLayout.Controls.Add(this.angleIcon, 0, 0);
            this.adaptationLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adaptationLayout.Location = new System.Drawing.Point(0, 0);
            this.adaptationLayout.Name = "tableLayoutPanel22";
            this.adaptationLayout.RowCount = 1;
            this.adaptationLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.adaptationLayout.Size = new System.Drawing.Size(1133, 36);
            this.adaptationLayout.TabIndex = 0;
            // 
            // angleLocalInput
            // 
            this.angleLocalInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.angleLocalInput.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.angleLocalInput.Location = new System.Drawing.Point(600, 11);
            this.angleLocalInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.angleLocalInput.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.angleLocalInput.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.angleLocalInput.MouseWheelLock = false;
            this.angleLocalInput.Name = "numericUpDownAngleCurveMiddle";
            this.angleLocalInput.Size = new System.Drawing.Size(530, 20);
            this.angleLocalInput.Symbol = null;
            this.angleLocalInput.TabIndex = 162;
            this.angleLocalInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.angleLocalInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.SetEditTargetFromTag);
            this.angleLocalInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnDefaultTargetClicked);
            this.angleLocalInput.ValueChanged += new System.EventHandler(this.OnResetClicked);
            this.angleLocalInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNumericKeyDown);
            // 
            // initialAdaptationAngleIcon
            // 
            this.initialAdaptationAngleIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.initialAdaptationAngleIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAngle.Image")));
            this.initialAdaptationAngleIcon.Location = new System.Drawing.Point(572, 3);
            this.initialAdaptationAngleIcon.Name = "pictureBoxAngle";
            this.initialAdaptationAngleIcon.Size = new System.Drawing.Size(22, 29);
            this.initialAdaptationAngleIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.initialAdaptationAngleIcon.TabIndex = 157;
            this.initialAdaptationAngleIcon.TabStop = false;
            // 
            // angleInput
            // 
            this.angleInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.angleInput.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.angleInput.Location = new System.Drawing.Point(32, 11);
            this.angleInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.angleInput.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.angleInput.MouseWheelLock = false;
            this.angleInput.Name = "numericAngleCurveMiddle";
            this.angleInput.Size = new System.Drawing.Size(530, 20);
            this.angleInput.Symbol = null;
            this.angleInput.TabIndex = 161;
            this.angleInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.angleInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.SetEditTargetFromTag);
            this.angleInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnDefaultTargetClicked);
            this.angleInput.ValueChanged += new System.EventHandler(this.OnResetClicked);
            this.angleInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNumericKeyDown);
            // 
            // angleIcon
            // 
            this.angleIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.angleIcon.Image = global::RhinoGold.Properties.Resources.angle;
            this.angleIcon.Location = new System.Drawing.Point(4, 3);
            this.angleIcon.Name = "pictureBoxAngleCurveMiddle";
            this.angleIcon.Size = new System.Drawing.Size(22, 29);
            this.angleIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.angleIcon.TabIndex = 156;
            this.angleIcon.TabStop = false;
            // 
            // heightsLayout
            // 
            this.heightsLayout.ColumnCount = 2;
            this.heightsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.heightsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.heightsLayout.Controls.Add(this.secondRingSelector, 0, 0);
            this.heightsLayout.Controls.Add(this.sideCurveSelector, 1, 0);
            this.heightsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightsLayout.Location = new System.Drawing.Point(3, 3);
            this.heightsLayout.Name = "tableLayoutPanel5";
            this.heightsLayout.RowCount = 1;
            this.heightsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.heightsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.heightsLayout.Size = new System.Drawing.Size(1139, 84);
            this.heightsLayout.TabIndex = 153;
            // 
            // secondRingSelector
            // 
            this.secondRingSelector.BackColor = System.Drawing.Color.Transparent;
            this.secondRingSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryProfile.BackgroundImage")));
            this.secondRingSelector.BailCurve = null;
            this.secondRingSelector.BaseCurve = null;
            this.secondRingSelector.ChannelProfile = null;
            this.secondRingSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.secondRingSelector.CustomDisplayText = null;
            this.secondRingSelector.CustomToolTipBottomLeftText = null;
            this.secondRingSelector.CustomToolTipBottomRightText = null;
            this.secondRingSelector.CustomToolTipMainText = null;
            this.secondRingSelector.CustomToolTipTopLeftText = null;
            this.secondRingSelector.CustomToolTipTopRightText = null;
            this.secondRingSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.secondRingSelector.Flash = true;
            this.secondRingSelector.Flip = false;
            this.secondRingSelector.GemTemplate = null;
            this.secondRingSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.SecondRing;
            this.secondRingSelector.HideElements = false;
            this.secondRingSelector.HideMainButton = false;
            this.secondRingSelector.ImagePath = null;
            this.secondRingSelector.IsSelecting = false;
            this.secondRingSelector.LoadDefaultElement = true;
            this.secondRingSelector.Location = new System.Drawing.Point(3, 3);
            this.secondRingSelector.LockElements = false;
            this.secondRingSelector.Material = null;
            this.secondRingSelector.Name = "selectGeometryProfile";
            this.secondRingSelector.Profile = null;
            this.secondRingSelector.QuantityInterval = false;
            this.secondRingSelector.QuantityToSelect = ((uint)(0u));
            this.secondRingSelector.Required = true;
            this.secondRingSelector.RhinoMold = false;
            this.secondRingSelector.SecondRing = null;
            this.secondRingSelector.ShankCurve = null;
            this.secondRingSelector.ShowAddButton = false;
            this.secondRingSelector.ShowFlipButton = false;
            this.secondRingSelector.ShowTextInViewport = true;
            this.secondRingSelector.SideCurve = null;
            this.secondRingSelector.SignetTopCurve = null;
            this.secondRingSelector.Size = new System.Drawing.Size(563, 78);
            this.secondRingSelector.SubObjectSelection = false;
            this.secondRingSelector.TabIndex = 136;
            this.secondRingSelector.Texture = null;
            this.secondRingSelector.WorkAsButton = false;
            this.secondRingSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnSecondRingChanged);
            this.secondRingSelector.MouseEnter += new System.EventHandler(this.OnLengthTargetClicked);
            this.secondRingSelector.MouseLeave += new System.EventHandler(this.OnDefaultTargetChecked);
            // 
            // sideCurveSelector
            // 
            this.sideCurveSelector.BackColor = System.Drawing.Color.Transparent;
            this.sideCurveSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryCross.BackgroundImage")));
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
            this.sideCurveSelector.LoadDefaultElement = false;
            this.sideCurveSelector.Location = new System.Drawing.Point(572, 3);
            this.sideCurveSelector.LockElements = false;
            this.sideCurveSelector.Material = null;
            this.sideCurveSelector.Name = "selectGeometryCross";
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
            this.sideCurveSelector.Size = new System.Drawing.Size(564, 78);
            this.sideCurveSelector.SubObjectSelection = false;
            this.sideCurveSelector.TabIndex = 149;
            this.sideCurveSelector.Texture = null;
            this.sideCurveSelector.WorkAsButton = false;
            this.sideCurveSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnSideCurveChanged);
            this.sideCurveSelector.MouseEnter += new System.EventHandler(this.OnProfileTargetClicked);
            this.sideCurveSelector.MouseLeave += new System.EventHandler(this.OnDefaultTargetChecked);
            // 
            // sideGroup
            // 
            this.sideGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.sideGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.sideGroup.Controls.Add(this.profileLayout);
            this.sideGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.sideGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideGroup.Location = new System.Drawing.Point(3, 93);
            this.sideGroup.Name = "groupPanel2";
            this.sideGroup.Size = new System.Drawing.Size(1139, 145);
            // 
            // 
            // 
            this.sideGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.sideGroup.Style.BackColorGradientAngle = 90;
            this.sideGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.sideGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sideGroup.Style.BorderBottomWidth = 1;
            this.sideGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.sideGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sideGroup.Style.BorderLeftWidth = 1;
            this.sideGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sideGroup.Style.BorderRightWidth = 1;
            this.sideGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sideGroup.Style.BorderTopWidth = 1;
            this.sideGroup.Style.CornerDiameter = 4;
            this.sideGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.sideGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.sideGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.sideGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.sideGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.sideGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sideGroup.TabIndex = 154;
            this.sideGroup.Text = "Undercuts";
            // 
            // profileLayout
            // 
            this.profileLayout.ColumnCount = 1;
            this.profileLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.profileLayout.Controls.Add(this.sideHeightLayout, 0, 2);
            this.profileLayout.Controls.Add(this.bottomLayout, 0, 1);
            this.profileLayout.Controls.Add(this.sideLengthLayout, 0, 0);
            this.profileLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.profileLayout.Location = new System.Drawing.Point(0, 0);
            this.profileLayout.Name = "tableLayoutPanel11";
            this.profileLayout.RowCount = 3;
            this.profileLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.profileLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.profileLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.profileLayout.Size = new System.Drawing.Size(1133, 124);
            this.profileLayout.TabIndex = 153;
            // 
            // sideHeightLayout
            // 
            this.sideHeightLayout.ColumnCount = 2;
            this.sideHeightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.sideHeightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.sideHeightLayout.Controls.Add(this.bottomInput, 1, 0);
            this.sideHeightLayout.Controls.Add(this.bottomLengthIcon, 0, 0);
            this.sideHeightLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideHeightLayout.Location = new System.Drawing.Point(3, 83);
            this.sideHeightLayout.Name = "tableLayoutPanel23";
            this.sideHeightLayout.RowCount = 1;
            this.sideHeightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.sideHeightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.sideHeightLayout.Size = new System.Drawing.Size(1127, 38);
            this.sideHeightLayout.TabIndex = 160;
            // 
            // bottomInput
            // 
            this.bottomInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.bottomInput.DecimalPlaces = 2;
            this.bottomInput.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.bottomInput.Location = new System.Drawing.Point(31, 10);
            this.bottomInput.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.bottomInput.MouseWheelLock = false;
            this.bottomInput.Name = "numericUpDownThicknessSecond";
            this.bottomInput.Size = new System.Drawing.Size(1093, 20);
            this.bottomInput.Symbol = null;
            this.bottomInput.TabIndex = 140;
            this.bottomInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bottomInput.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.bottomInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.SetEditTargetFromTag);
            this.bottomInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnDefaultTargetClicked);
            this.bottomInput.ValueChanged += new System.EventHandler(this.OnResetClicked);
            this.bottomInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNumericKeyDown);
            // 
            // bottomLengthIcon
            // 
            this.bottomLengthIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bottomLengthIcon.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(152091))));
            this.bottomLengthIcon.Location = new System.Drawing.Point(3, 4);
            this.bottomLengthIcon.Name = ResourceStrings.StringTable2.ReadString(152146);
            this.bottomLengthIcon.Size = new System.Drawing.Size(22, 31);
            this.bottomLengthIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.bottomLengthIcon.TabIndex = 153;
            this.bottomLengthIcon.TabStop = false;
            // 
            // bottomLayout
            // 
            this.bottomLayout.ColumnCount = 2;
            this.bottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.bottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.bottomLayout.Controls.Add(this.sideLengthIcon, 0, 0);
            this.bottomLayout.Controls.Add(this.lateralInput, 1, 0);
            this.bottomLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomLayout.Location = new System.Drawing.Point(3, 43);
            this.bottomLayout.Name = "tableLayoutPanel14";
            this.bottomLayout.RowCount = 1;
            this.bottomLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.bottomLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.bottomLayout.Size = new System.Drawing.Size(1127, 34);
            this.bottomLayout.TabIndex = 159;
            // 
            // sideLengthIcon
            // 
            this.sideLengthIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.sideLengthIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxWidthRing.Image")));
            this.sideLengthIcon.Location = new System.Drawing.Point(3, 5);
            this.sideLengthIcon.Name = "pictureBoxWidthRing";
            this.sideLengthIcon.Size = new System.Drawing.Size(21, 29);
            this.sideLengthIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.sideLengthIcon.TabIndex = 154;
            this.sideLengthIcon.TabStop = false;
            // 
            // lateralInput
            // 
            this.lateralInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lateralInput.DecimalPlaces = 2;
            this.lateralInput.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.lateralInput.Location = new System.Drawing.Point(30, 10);
            this.lateralInput.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.lateralInput.MouseWheelLock = false;
            this.lateralInput.Name = "numericUpDownLenght";
            this.lateralInput.Size = new System.Drawing.Size(1094, 20);
            this.lateralInput.Symbol = null;
            this.lateralInput.TabIndex = 141;
            this.lateralInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lateralInput.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.lateralInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.SetEditTargetFromTag);
            this.lateralInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnDefaultTargetClicked);
            this.lateralInput.ValueChanged += new System.EventHandler(this.OnResetClicked);
            this.lateralInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNumericKeyDown);
            // 
            // sideLengthLayout
            // 
            this.sideLengthLayout.ColumnCount = 2;
            this.sideLengthLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.sideLengthLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.sideLengthLayout.Controls.Add(this.topLengthIcon, 0, 0);
            this.sideLengthLayout.Controls.Add(this.topInput, 1, 0);
            this.sideLengthLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideLengthLayout.Location = new System.Drawing.Point(3, 3);
            this.sideLengthLayout.Name = ResourceStrings.StringTable2.ReadString(152355);
            this.sideLengthLayout.RowCount = 1;
            this.sideLengthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.sideLengthLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.sideLengthLayout.Size = new System.Drawing.Size(1127, 34);
            this.sideLengthLayout.TabIndex = 158;
            // 
            // topLengthIcon
            // 
            this.topLengthIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.topLengthIcon.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(152396))));
            this.topLengthIcon.Location = new System.Drawing.Point(3, 5);
            this.topLengthIcon.Name = ResourceStrings.StringTable2.ReadString(152445);
            this.topLengthIcon.Size = new System.Drawing.Size(21, 29);
            this.topLengthIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.topLengthIcon.TabIndex = 152;
            this.topLengthIcon.TabStop = false;
            // 
            // topInput
            // 
            this.topInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.topInput.DecimalPlaces = 2;
            this.topInput.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.topInput.Location = new System.Drawing.Point(30, 10);
            this.topInput.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.topInput.MouseWheelLock = false;
            this.topInput.Name = ResourceStrings.StringTable2.ReadString(152482);
            this.topInput.Size = new System.Drawing.Size(1094, 20);
            this.topInput.Symbol = null;
            this.topInput.TabIndex = 139;
            this.topInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.topInput.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.topInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.SetEditTargetFromTag);
            this.topInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnDefaultTargetClicked);
            this.topInput.ValueChanged += new System.EventHandler(this.OnResetClicked);
            this.topInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNumericKeyDown);
            // 
            // lengthsGroup
            // 
            this.lengthsGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.lengthsGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lengthsGroup.Controls.Add(this.lengthsLayout);
            this.lengthsGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.lengthsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lengthsGroup.Location = new System.Drawing.Point(3, 244);
            this.lengthsGroup.Name = "groupPanel3";
            this.lengthsGroup.Size = new System.Drawing.Size(1139, 257);
            // 
            // 
            // 
            this.lengthsGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.lengthsGroup.Style.BackColorGradientAngle = 90;
            this.lengthsGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.lengthsGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lengthsGroup.Style.BorderBottomWidth = 1;
            this.lengthsGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.lengthsGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lengthsGroup.Style.BorderLeftWidth = 1;
            this.lengthsGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lengthsGroup.Style.BorderRightWidth = 1;
            this.lengthsGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lengthsGroup.Style.BorderTopWidth = 1;
            this.lengthsGroup.Style.CornerDiameter = 4;
            this.lengthsGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.lengthsGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lengthsGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.lengthsGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.lengthsGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.lengthsGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lengthsGroup.TabIndex = 155;
            this.lengthsGroup.Text = "Round and Modify";
            // 
            // lengthsLayout
            // 
            this.lengthsLayout.ColumnCount = 3;
            this.lengthsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.lengthsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.43903F));
            this.lengthsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.56097F));
            this.lengthsLayout.Controls.Add(this.bottomHeightInput, 1, 2);
            this.lengthsLayout.Controls.Add(this.profileSideHeightInput, 1, 1);
            this.lengthsLayout.Controls.Add(this.profileTopHeightInput, 1, 0);
            this.lengthsLayout.Controls.Add(this.topHeightIcon, 0, 0);
            this.lengthsLayout.Controls.Add(this.profileTopSelector, 2, 0);
            this.lengthsLayout.Controls.Add(this.bottomHeightIcon, 0, 2);
            this.lengthsLayout.Controls.Add(this.midProfileSelector, 2, 1);
            this.lengthsLayout.Controls.Add(this.bottomProfileSelector, 2, 2);
            this.lengthsLayout.Controls.Add(this.sideHeightIcon, 0, 1);
            this.lengthsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lengthsLayout.Location = new System.Drawing.Point(0, 0);
            this.lengthsLayout.Name = "tableLayoutPanel16";
            this.lengthsLayout.RowCount = 3;
            this.lengthsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.lengthsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.lengthsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.lengthsLayout.Size = new System.Drawing.Size(1133, 236);
            this.lengthsLayout.TabIndex = 154;
            // 
            // bottomHeightInput
            // 
            this.bottomHeightInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.bottomHeightInput.DecimalPlaces = 2;
            this.bottomHeightInput.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.bottomHeightInput.Location = new System.Drawing.Point(32, 190);
            this.bottomHeightInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.bottomHeightInput.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.bottomHeightInput.MouseWheelLock = false;
            this.bottomHeightInput.Name = "numericUpDownPointNum";
            this.bottomHeightInput.Size = new System.Drawing.Size(572, 20);
            this.bottomHeightInput.Symbol = null;
            this.bottomHeightInput.TabIndex = 141;
            this.bottomHeightInput.Tag = "radius90";
            this.bottomHeightInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.bottomHeightInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.bottomHeightInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.SetEditTargetFromTag);
            this.bottomHeightInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnDefaultTargetClicked);
            this.bottomHeightInput.ValueChanged += new System.EventHandler(this.OnResetClicked);
            this.bottomHeightInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNumericKeyDown);
            // 
            // profileSideHeightInput
            // 
            this.profileSideHeightInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.profileSideHeightInput.DecimalPlaces = 2;
            this.profileSideHeightInput.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.profileSideHeightInput.Location = new System.Drawing.Point(32, 112);
            this.profileSideHeightInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.profileSideHeightInput.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.profileSideHeightInput.MouseWheelLock = false;
            this.profileSideHeightInput.Name = ResourceStrings.StringTable2.ReadString(152665);
            this.profileSideHeightInput.Size = new System.Drawing.Size(572, 20);
            this.profileSideHeightInput.Symbol = null;
            this.profileSideHeightInput.TabIndex = 140;
            this.profileSideHeightInput.Tag = ResourceStrings.StringTable2.ReadString(152704);
            this.profileSideHeightInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.profileSideHeightInput.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.profileSideHeightInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.SetEditTargetFromTag);
            this.profileSideHeightInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnDefaultTargetClicked);
            this.profileSideHeightInput.ValueChanged += new System.EventHandler(this.OnResetClicked);
            this.profileSideHeightInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNumericKeyDown);
            // 
            // profileTopHeightInput
            // 
            this.profileTopHeightInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.profileTopHeightInput.DecimalPlaces = 2;
            this.profileTopHeightInput.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.profileTopHeightInput.Location = new System.Drawing.Point(32, 33);
            this.profileTopHeightInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.profileTopHeightInput.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.profileTopHeightInput.MouseWheelLock = false;
            this.profileTopHeightInput.Name = ResourceStrings.StringTable2.ReadString(152741);
            this.profileTopHeightInput.Size = new System.Drawing.Size(572, 20);
            this.profileTopHeightInput.Symbol = null;
            this.profileTopHeightInput.TabIndex = 139;
            this.profileTopHeightInput.Tag = ResourceStrings.StringTable2.ReadString(152778);
            this.profileTopHeightInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.profileTopHeightInput.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.profileTopHeightInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.SetEditTargetFromTag);
            this.profileTopHeightInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnDefaultTargetClicked);
            this.profileTopHeightInput.ValueChanged += new System.EventHandler(this.OnResetClicked);
            this.profileTopHeightInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNumericKeyDown);
            // 
            // topHeightIcon
            // 
            this.topHeightIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.topHeightIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHeight.Image")));
            this.topHeightIcon.Location = new System.Drawing.Point(3, 23);
            this.topHeightIcon.Name = "pictureBoxHeight";
            this.topHeightIcon.Size = new System.Drawing.Size(23, 32);
            this.topHeightIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.topHeightIcon.TabIndex = 152;
            this.topHeightIcon.TabStop = false;
            this.topHeightIcon.Tag = ResourceStrings.StringTable2.ReadString(152778);
            this.topHeightIcon.MouseEnter += new System.EventHandler(this.SetEditTargetFromTag);
            // 
            // profileTopSelector
            // 
            this.profileTopSelector.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.profileTopSelector.BackColor = System.Drawing.Color.Transparent;
            this.profileTopSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryCurveMiddle.BackgroundImage")));
            this.profileTopSelector.BailCurve = null;
            this.profileTopSelector.BaseCurve = null;
            this.profileTopSelector.ChannelProfile = null;
            this.profileTopSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.profileTopSelector.CustomDisplayText = null;
            this.profileTopSelector.CustomToolTipBottomLeftText = null;
            this.profileTopSelector.CustomToolTipBottomRightText = null;
            this.profileTopSelector.CustomToolTipMainText = null;
            this.profileTopSelector.CustomToolTipTopLeftText = null;
            this.profileTopSelector.CustomToolTipTopRightText = null;
            this.profileTopSelector.Flash = true;
            this.profileTopSelector.Flip = false;
            this.profileTopSelector.GemTemplate = null;
            this.profileTopSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.profileTopSelector.HideElements = false;
            this.profileTopSelector.HideMainButton = false;
            this.profileTopSelector.ImagePath = null;
            this.profileTopSelector.IsSelecting = false;
            this.profileTopSelector.LoadDefaultElement = true;
            this.profileTopSelector.Location = new System.Drawing.Point(610, 3);
            this.profileTopSelector.LockElements = false;
            this.profileTopSelector.Material = null;
            this.profileTopSelector.Name = "selectGeometryCurveMiddle";
            this.profileTopSelector.Profile = null;
            this.profileTopSelector.QuantityInterval = false;
            this.profileTopSelector.QuantityToSelect = ((uint)(0u));
            this.profileTopSelector.Required = true;
            this.profileTopSelector.RhinoMold = false;
            this.profileTopSelector.SecondRing = null;
            this.profileTopSelector.ShankCurve = null;
            this.profileTopSelector.ShowAddButton = false;
            this.profileTopSelector.ShowFlipButton = false;
            this.profileTopSelector.ShowTextInViewport = true;
            this.profileTopSelector.SideCurve = null;
            this.profileTopSelector.SignetTopCurve = null;
            this.profileTopSelector.Size = new System.Drawing.Size(520, 73);
            this.profileTopSelector.SubObjectSelection = false;
            this.profileTopSelector.TabIndex = 155;
            this.profileTopSelector.Tag = ResourceStrings.StringTable2.ReadString(152778);
            this.profileTopSelector.Texture = null;
            this.profileTopSelector.WorkAsButton = false;
            this.profileTopSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnProfileChanged);
            this.profileTopSelector.MouseEnter += new System.EventHandler(this.SetEditTargetFromTag);
            this.profileTopSelector.MouseLeave += new System.EventHandler(this.OnDefaultTargetChecked);
            // 
            // bottomHeightIcon
            // 
            this.bottomHeightIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.bottomHeightIcon.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(153067))));
            this.bottomHeightIcon.Location = new System.Drawing.Point(3, 181);
            this.bottomHeightIcon.Name = ResourceStrings.StringTable2.ReadString(153128);
            this.bottomHeightIcon.Size = new System.Drawing.Size(23, 32);
            this.bottomHeightIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.bottomHeightIcon.TabIndex = 153;
            this.bottomHeightIcon.TabStop = false;
            this.bottomHeightIcon.Tag = "radius90";
            // 
            // midProfileSelector
            // 
            this.midProfileSelector.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.midProfileSelector.BackColor = System.Drawing.Color.Transparent;
            this.midProfileSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(153177))));
            this.midProfileSelector.BailCurve = null;
            this.midProfileSelector.BaseCurve = null;
            this.midProfileSelector.ChannelProfile = null;
            this.midProfileSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.midProfileSelector.CustomDisplayText = null;
            this.midProfileSelector.CustomToolTipBottomLeftText = null;
            this.midProfileSelector.CustomToolTipBottomRightText = null;
            this.midProfileSelector.CustomToolTipMainText = null;
            this.midProfileSelector.CustomToolTipTopLeftText = null;
            this.midProfileSelector.CustomToolTipTopRightText = null;
            this.midProfileSelector.Flash = true;
            this.midProfileSelector.Flip = false;
            this.midProfileSelector.GemTemplate = null;
            this.midProfileSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.midProfileSelector.HideElements = false;
            this.midProfileSelector.HideMainButton = false;
            this.midProfileSelector.ImagePath = null;
            this.midProfileSelector.IsSelecting = false;
            this.midProfileSelector.LoadDefaultElement = true;
            this.midProfileSelector.Location = new System.Drawing.Point(610, 82);
            this.midProfileSelector.LockElements = false;
            this.midProfileSelector.Material = null;
            this.midProfileSelector.Name = ResourceStrings.StringTable2.ReadString(153270);
            this.midProfileSelector.Profile = null;
            this.midProfileSelector.QuantityInterval = false;
            this.midProfileSelector.QuantityToSelect = ((uint)(0u));
            this.midProfileSelector.Required = true;
            this.midProfileSelector.RhinoMold = false;
            this.midProfileSelector.SecondRing = null;
            this.midProfileSelector.ShankCurve = null;
            this.midProfileSelector.ShowAddButton = false;
            this.midProfileSelector.ShowFlipButton = false;
            this.midProfileSelector.ShowTextInViewport = true;
            this.midProfileSelector.SideCurve = null;
            this.midProfileSelector.SignetTopCurve = null;
            this.midProfileSelector.Size = new System.Drawing.Size(520, 73);
            this.midProfileSelector.SubObjectSelection = false;
            this.midProfileSelector.TabIndex = 155;
            this.midProfileSelector.Tag = ResourceStrings.StringTable2.ReadString(152704);
            this.midProfileSelector.Texture = null;
            this.midProfileSelector.WorkAsButton = false;
            this.midProfileSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnProfileChanged);
            this.midProfileSelector.MouseEnter += new System.EventHandler(this.OnTopTargetClicked);
            this.midProfileSelector.MouseLeave += new System.EventHandler(this.OnDefaultTargetChecked);
            // 
            // bottomProfileSelector
            // 
            this.bottomProfileSelector.BackColor = System.Drawing.Color.Transparent;
            this.bottomProfileSelector.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("selectGeometryEndPointCurve.BackgroundImage")));
            this.bottomProfileSelector.BailCurve = null;
            this.bottomProfileSelector.BaseCurve = null;
            this.bottomProfileSelector.ChannelProfile = null;
            this.bottomProfileSelector.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.bottomProfileSelector.CustomDisplayText = null;
            this.bottomProfileSelector.CustomToolTipBottomLeftText = null;
            this.bottomProfileSelector.CustomToolTipBottomRightText = null;
            this.bottomProfileSelector.CustomToolTipMainText = null;
            this.bottomProfileSelector.CustomToolTipTopLeftText = null;
            this.bottomProfileSelector.CustomToolTipTopRightText = null;
            this.bottomProfileSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomProfileSelector.Flash = true;
            this.bottomProfileSelector.Flip = false;
            this.bottomProfileSelector.GemTemplate = null;
            this.bottomProfileSelector.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Profile;
            this.bottomProfileSelector.HideElements = false;
            this.bottomProfileSelector.HideMainButton = false;
            this.bottomProfileSelector.ImagePath = null;
            this.bottomProfileSelector.IsSelecting = false;
            this.bottomProfileSelector.LoadDefaultElement = true;
            this.bottomProfileSelector.Location = new System.Drawing.Point(610, 161);
            this.bottomProfileSelector.LockElements = false;
            this.bottomProfileSelector.Material = null;
            this.bottomProfileSelector.Name = "selectGeometryEndPointCurve";
            this.bottomProfileSelector.Profile = null;
            this.bottomProfileSelector.QuantityInterval = false;
            this.bottomProfileSelector.QuantityToSelect = ((uint)(0u));
            this.bottomProfileSelector.Required = true;
            this.bottomProfileSelector.RhinoMold = false;
            this.bottomProfileSelector.SecondRing = null;
            this.bottomProfileSelector.ShankCurve = null;
            this.bottomProfileSelector.ShowAddButton = false;
            this.bottomProfileSelector.ShowFlipButton = false;
            this.bottomProfileSelector.ShowTextInViewport = true;
            this.bottomProfileSelector.SideCurve = null;
            this.bottomProfileSelector.SignetTopCurve = null;
            this.bottomProfileSelector.Size = new System.Drawing.Size(520, 72);
            this.bottomProfileSelector.SubObjectSelection = false;
            this.bottomProfileSelector.TabIndex = 155;
            this.bottomProfileSelector.Tag = "radius90";
            this.bottomProfileSelector.Texture = null;
            this.bottomProfileSelector.WorkAsButton = false;
            this.bottomProfileSelector.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.OnProfileChanged);
            this.bottomProfileSelector.MouseEnter += new System.EventHandler(this.OnSideTargetClicked);
            this.bottomProfileSelector.MouseLeave += new System.EventHandler(this.OnDefaultTargetChecked);
            // 
            // sideHeightIcon
            // 
            this.sideHeightIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.sideHeightIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAngleCurveBottom.Image")));
            this.sideHeightIcon.Location = new System.Drawing.Point(3, 102);
            this.sideHeightIcon.Name = "pictureBoxAngleCurveBottom";
            this.sideHeightIcon.Size = new System.Drawing.Size(23, 32);
            this.sideHeightIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.sideHeightIcon.TabIndex = 154;
            this.sideHeightIcon.TabStop = false;
            this.sideHeightIcon.Tag = ResourceStrings.StringTable2.ReadString(152704);
            // 
            // heightsGroup
            // 
            this.heightsGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.heightsGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.heightsGroup.Controls.Add(this.topHeightLayout);
            this.heightsGroup.DisabledBackColor = System.Drawing.Color.Empty;
            this.heightsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightsGroup.Location = new System.Drawing.Point(3, 507);
            this.heightsGroup.Name = "groupPanel6";
            this.heightsGroup.Size = new System.Drawing.Size(1139, 66);
            // 
            // 
            // 
            this.heightsGroup.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.heightsGroup.Style.BackColorGradientAngle = 90;
            this.heightsGroup.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.heightsGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.heightsGroup.Style.BorderBottomWidth = 1;
            this.heightsGroup.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.heightsGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.heightsGroup.Style.BorderLeftWidth = 1;
            this.heightsGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.heightsGroup.Style.BorderRightWidth = 1;
            this.heightsGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.heightsGroup.Style.BorderTopWidth = 1;
            this.heightsGroup.Style.CornerDiameter = 4;
            this.heightsGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.heightsGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.heightsGroup.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.heightsGroup.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.heightsGroup.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.heightsGroup.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.heightsGroup.TabIndex = 156;
            this.heightsGroup.Text = "Ring Dimensions";
            // 
            // topHeightLayout
            // 
            this.topHeightLayout.ColumnCount = 4;
            this.topHeightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.topHeightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.topHeightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.topHeightLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.topHeightLayout.Controls.Add(this.sideBottomInput, 3, 0);
            this.topHeightLayout.Controls.Add(this.sideTopIcon, 0, 0);
            this.topHeightLayout.Controls.Add(this.sideBottomIcon, 2, 0);
            this.topHeightLayout.Controls.Add(this.sideTopInput, 1, 0);
            this.topHeightLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topHeightLayout.Location = new System.Drawing.Point(0, 0);
            this.topHeightLayout.Name = "tableLayoutPanel15";
            this.topHeightLayout.RowCount = 1;
            this.topHeightLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.topHeightLayout.Size = new System.Drawing.Size(1133, 45);
            this.topHeightLayout.TabIndex = 0;
            // 
            // sideBottomInput
            // 
            this.sideBottomInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sideBottomInput.DecimalPlaces = 2;
            this.sideBottomInput.Location = new System.Drawing.Point(598, 16);
            this.sideBottomInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.sideBottomInput.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.sideBottomInput.MouseWheelLock = false;
            this.sideBottomInput.Name = ResourceStrings.StringTable2.ReadString(153673);
            this.sideBottomInput.Size = new System.Drawing.Size(532, 20);
            this.sideBottomInput.Symbol = null;
            this.sideBottomInput.TabIndex = 143;
            this.sideBottomInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sideBottomInput.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.sideBottomInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.SetEditTargetFromTag);
            this.sideBottomInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnDefaultTargetClicked);
            this.sideBottomInput.ValueChanged += new System.EventHandler(this.OnResetClicked);
            this.sideBottomInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNumericKeyDown);
            // 
            // sideTopIcon
            // 
            this.sideTopIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.sideTopIcon.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.StringTable2.ReadString(153708))));
            this.sideTopIcon.Location = new System.Drawing.Point(3, 7);
            this.sideTopIcon.Name = ResourceStrings.StringTable2.ReadString(153755);
            this.sideTopIcon.Size = new System.Drawing.Size(22, 30);
            this.sideTopIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.sideTopIcon.TabIndex = 154;
            this.sideTopIcon.TabStop = false;
            // 
            // sideBottomIcon
            // 
            this.sideBottomIcon.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.sideBottomIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLenghtModify.Image")));
            this.sideBottomIcon.Location = new System.Drawing.Point(568, 7);
            this.sideBottomIcon.Name = "pictureBoxLenghtModify";
            this.sideBottomIcon.Size = new System.Drawing.Size(24, 30);
            this.sideBottomIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.sideBottomIcon.TabIndex = 158;
            this.sideBottomIcon.TabStop = false;
            // 
            // sideTopInput
            // 
            this.sideTopInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.sideTopInput.DecimalPlaces = 2;
            this.sideTopInput.Location = new System.Drawing.Point(31, 16);
            this.sideTopInput.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.sideTopInput.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.sideTopInput.MouseWheelLock = false;
            this.sideTopInput.Name = ResourceStrings.StringTable2.ReadString(153884);
            this.sideTopInput.Size = new System.Drawing.Size(531, 20);
            this.sideTopInput.Symbol = null;
            this.sideTopInput.TabIndex = 142;
            this.sideTopInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sideTopInput.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.sideTopInput.MouseEnter += new System.EventHandler<System.EventArgs>(this.SetEditTargetFromTag);
            this.sideTopInput.MouseLeave += new System.EventHandler<System.EventArgs>(this.OnDefaultTargetClicked);
            this.sideTopInput.ValueChanged += new System.EventHandler(this.OnResetClicked);
            this.sideTopInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNumericKeyDown);
            // 
            // footerPanel
            // 
            this.footerPanel.AutoScroll = true;
            this.footerPanel.Controls.Add(this.regionLayout);
            this.footerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footerPanel.Location = new System.Drawing.Point(0, 19);
            this.footerPanel.Name = "panel2";
            this.footerPanel.Size = new System.Drawing.Size(1174, 836);
            this.footerPanel.TabIndex = 154;
            // 
            // UserControlRingByCurve
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.footerPanel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UserControlRingByCurve";
            this.Size = new System.Drawing.Size(1174, 855);
            this.Load += new System.EventHandler(this.OnCreateRingClicked);
            this.Controls.SetChildIndex(this.footerPanel, 0);
            this.Controls.SetChildIndex(this.headerPanel, 0);
            this.headerPanel.ResumeLayout(false);
            this.regionLayout.ResumeLayout(false);
            this.regionGroup.ResumeLayout(false);
            this.regionGroup.PerformLayout();
            this.parametersGroup.ResumeLayout(false);
            this.parametersLayout.ResumeLayout(false);
            this.dimensionsGroup.ResumeLayout(false);
            this.dimensionsLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comfortIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comfortInput)).EndInit();
            this.adaptationGroup.ResumeLayout(false);
            this.adaptationLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.angleLocalInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.initialAdaptationAngleIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleIcon)).EndInit();
            this.heightsLayout.ResumeLayout(false);
            this.sideGroup.ResumeLayout(false);
            this.profileLayout.ResumeLayout(false);
            this.sideHeightLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bottomInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomLengthIcon)).EndInit();
            this.bottomLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sideLengthIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lateralInput)).EndInit();
            this.sideLengthLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.topLengthIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topInput)).EndInit();
            this.lengthsGroup.ResumeLayout(false);
            this.lengthsLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bottomHeightInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileSideHeightInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profileTopHeightInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHeightIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomHeightIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sideHeightIcon)).EndInit();
            this.heightsGroup.ResumeLayout(false);
            this.topHeightLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sideBottomInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sideTopIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sideBottomIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sideTopInput)).EndInit();
            this.footerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
