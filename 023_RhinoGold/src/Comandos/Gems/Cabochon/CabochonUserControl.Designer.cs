namespace RhinoGold.Comandos.Gems.Cabochon
{
    partial class CabochonUserControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CabochonUserControl));
            this.typeGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.typeTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonMarquise = new System.Windows.Forms.CheckBox();
            this.radioButtonOval = new System.Windows.Forms.CheckBox();
            this.radioButtonCushion = new System.Windows.Forms.CheckBox();
            this.radioButtonRound = new System.Windows.Forms.CheckBox();
            this.parametersGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.parametersTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.anglePictureBox = new System.Windows.Forms.PictureBox();
            this.bottomHeightPictureBox = new System.Windows.Forms.PictureBox();
            this.girdleHeightPictureBox = new System.Windows.Forms.PictureBox();
            this.heightPictureBox = new System.Windows.Forms.PictureBox();
            this.lengthNumeric = new System.Windows.Forms.NumericUpDown();
            this.widthNumeric = new System.Windows.Forms.NumericUpDown();
            this.heightNumeric = new System.Windows.Forms.NumericUpDown();
            this.girdleHeightNumeric = new System.Windows.Forms.NumericUpDown();
            this.heightBottomNumeric = new System.Windows.Forms.NumericUpDown();
            this.angleBottomNumeric = new System.Windows.Forms.NumericUpDown();
            this.widthLabelX = new DevComponents.DotNetBar.LabelX();
            this.lengthLabelX = new DevComponents.DotNetBar.LabelX();
            this.heightLabelX = new DevComponents.DotNetBar.LabelX();
            this.girdleHeightLabelX = new DevComponents.DotNetBar.LabelX();
            this.topHeightLabelX = new DevComponents.DotNetBar.LabelX();
            this.angleLabelX = new DevComponents.DotNetBar.LabelX();
            this.lengthPictureBox = new System.Windows.Forms.PictureBox();
            this.widthPictureBox = new System.Windows.Forms.PictureBox();
            this.helpButton = new DevComponents.DotNetBar.ButtonX();
            this.cancelButton = new DevComponents.DotNetBar.ButtonX();
            this.okButton = new DevComponents.DotNetBar.ButtonX();
            this.sideGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.sideTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnSideHollow = new System.Windows.Forms.Button();
            this.btnSidePointed = new System.Windows.Forms.Button();
            this.btnSideSteep = new System.Windows.Forms.Button();
            this.btnSideMedium = new System.Windows.Forms.Button();
            this.buttonXInsertToPlaneOrigin = new DevComponents.DotNetBar.ButtonX();
            this.itemContainer1 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemOnSurface = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemOnCurve = new DevComponents.DotNetBar.ButtonItem();
            this.itemContainer2 = new DevComponents.DotNetBar.ItemContainer();
            this.buttonItemOnPoint = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItemProject = new DevComponents.DotNetBar.ButtonItem();
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonsPanel = new System.Windows.Forms.Panel();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.typeGroupPanel.SuspendLayout();
            this.typeTableLayoutPanel.SuspendLayout();
            this.parametersGroupPanel.SuspendLayout();
            this.parametersTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.anglePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomHeightPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.girdleHeightPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.girdleHeightNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightBottomNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleBottomNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthPictureBox)).BeginInit();
            this.sideGroupPanel.SuspendLayout();
            this.sideTableLayoutPanel.SuspendLayout();
            this.mainTableLayoutPanel.SuspendLayout();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // typeGroupPanel
            // 
            this.typeGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.typeGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.typeGroupPanel.Controls.Add(this.typeTableLayoutPanel);
            this.typeGroupPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.typeGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typeGroupPanel.Location = new System.Drawing.Point(3, 3);
            this.typeGroupPanel.Name = "typeGroupPanel";
            this.typeGroupPanel.Size = new System.Drawing.Size(1119, 74);
            this.typeGroupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.typeGroupPanel.Style.BackColorGradientAngle = 90;
            this.typeGroupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.typeGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.typeGroupPanel.Style.BorderBottomWidth = 1;
            this.typeGroupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.typeGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.typeGroupPanel.Style.BorderLeftWidth = 1;
            this.typeGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.typeGroupPanel.Style.BorderRightWidth = 1;
            this.typeGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.typeGroupPanel.Style.BorderTopWidth = 1;
            this.typeGroupPanel.Style.CornerDiameter = 4;
            this.typeGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.typeGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.typeGroupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.typeGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.typeGroupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.typeGroupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.typeGroupPanel.TabIndex = 0;
            this.typeGroupPanel.Text = "Type";
            // 
            // typeTableLayoutPanel
            // 
            this.typeTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.typeTableLayoutPanel.ColumnCount = 4;
            this.typeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.typeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.typeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.typeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.typeTableLayoutPanel.Controls.Add(this.radioButtonMarquise, 3, 0);
            this.typeTableLayoutPanel.Controls.Add(this.radioButtonOval, 0, 0);
            this.typeTableLayoutPanel.Controls.Add(this.radioButtonCushion, 2, 0);
            this.typeTableLayoutPanel.Controls.Add(this.radioButtonRound, 1, 0);
            this.typeTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.typeTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.typeTableLayoutPanel.Name = "typeTableLayoutPanel";
            this.typeTableLayoutPanel.RowCount = 1;
            this.typeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.typeTableLayoutPanel.Size = new System.Drawing.Size(1113, 53);
            this.typeTableLayoutPanel.TabIndex = 87;
            // 
            // radioButtonMarquise
            // 
            this.radioButtonMarquise.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.radioButtonMarquise.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonMarquise.BackColor = System.Drawing.SystemColors.Control;
            this.radioButtonMarquise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonMarquise.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonMarquise.Image")));
            this.radioButtonMarquise.Location = new System.Drawing.Point(837, 3);
            this.radioButtonMarquise.Name = "radioButtonMarquise";
            this.radioButtonMarquise.Size = new System.Drawing.Size(273, 47);
            this.radioButtonMarquise.TabIndex = 3;
            this.radioButtonMarquise.UseVisualStyleBackColor = false;
            this.radioButtonMarquise.CheckedChanged += new System.EventHandler(this.SetType);
            // 
            // radioButtonOval
            // 
            this.radioButtonOval.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.radioButtonOval.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonOval.BackColor = System.Drawing.SystemColors.Control;
            this.radioButtonOval.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.radioButtonOval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonOval.ForeColor = System.Drawing.SystemColors.Control;
            this.radioButtonOval.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonOval.Image")));
            this.radioButtonOval.Location = new System.Drawing.Point(3, 3);
            this.radioButtonOval.Name = "radioButtonOval";
            this.radioButtonOval.Size = new System.Drawing.Size(272, 47);
            this.radioButtonOval.TabIndex = 0;
            this.radioButtonOval.UseVisualStyleBackColor = false;
            this.radioButtonOval.CheckedChanged += new System.EventHandler(this.SetType);
            // 
            // radioButtonCushion
            // 
            this.radioButtonCushion.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.radioButtonCushion.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonCushion.BackColor = System.Drawing.SystemColors.Control;
            this.radioButtonCushion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonCushion.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonCushion.Image")));
            this.radioButtonCushion.Location = new System.Drawing.Point(559, 3);
            this.radioButtonCushion.Name = "radioButtonCushion";
            this.radioButtonCushion.Size = new System.Drawing.Size(272, 47);
            this.radioButtonCushion.TabIndex = 2;
            this.radioButtonCushion.UseVisualStyleBackColor = false;
            this.radioButtonCushion.CheckedChanged += new System.EventHandler(this.SetType);
            // 
            // radioButtonRound
            // 
            this.radioButtonRound.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.radioButtonRound.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonRound.BackColor = System.Drawing.SystemColors.Control;
            this.radioButtonRound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonRound.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonRound.Image")));
            this.radioButtonRound.Location = new System.Drawing.Point(281, 3);
            this.radioButtonRound.Name = "radioButtonRound";
            this.radioButtonRound.Size = new System.Drawing.Size(272, 47);
            this.radioButtonRound.TabIndex = 1;
            this.radioButtonRound.UseVisualStyleBackColor = false;
            this.radioButtonRound.CheckedChanged += new System.EventHandler(this.SetType);
            // 
            // parametersGroupPanel
            // 
            this.parametersGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.parametersGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.parametersGroupPanel.Controls.Add(this.parametersTableLayoutPanel);
            this.parametersGroupPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.parametersGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parametersGroupPanel.Location = new System.Drawing.Point(3, 158);
            this.parametersGroupPanel.Name = "parametersGroupPanel";
            this.parametersGroupPanel.Size = new System.Drawing.Size(1119, 267);
            this.parametersGroupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.parametersGroupPanel.Style.BackColorGradientAngle = 90;
            this.parametersGroupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.parametersGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersGroupPanel.Style.BorderBottomWidth = 1;
            this.parametersGroupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.parametersGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersGroupPanel.Style.BorderLeftWidth = 1;
            this.parametersGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersGroupPanel.Style.BorderRightWidth = 1;
            this.parametersGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.parametersGroupPanel.Style.BorderTopWidth = 1;
            this.parametersGroupPanel.Style.CornerDiameter = 4;
            this.parametersGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.parametersGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.parametersGroupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.parametersGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.parametersGroupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.parametersGroupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.parametersGroupPanel.TabIndex = 1;
            this.parametersGroupPanel.Text = "Parameters";
            // 
            // parametersTableLayoutPanel
            // 
            this.parametersTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.parametersTableLayoutPanel.ColumnCount = 3;
            this.parametersTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.parametersTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.parametersTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.parametersTableLayoutPanel.Controls.Add(this.anglePictureBox, 0, 5);
            this.parametersTableLayoutPanel.Controls.Add(this.bottomHeightPictureBox, 0, 4);
            this.parametersTableLayoutPanel.Controls.Add(this.girdleHeightPictureBox, 0, 3);
            this.parametersTableLayoutPanel.Controls.Add(this.heightPictureBox, 0, 2);
            this.parametersTableLayoutPanel.Controls.Add(this.lengthNumeric, 2, 0);
            this.parametersTableLayoutPanel.Controls.Add(this.widthNumeric, 2, 1);
            this.parametersTableLayoutPanel.Controls.Add(this.heightNumeric, 2, 2);
            this.parametersTableLayoutPanel.Controls.Add(this.girdleHeightNumeric, 2, 3);
            this.parametersTableLayoutPanel.Controls.Add(this.heightBottomNumeric, 2, 4);
            this.parametersTableLayoutPanel.Controls.Add(this.angleBottomNumeric, 2, 5);
            this.parametersTableLayoutPanel.Controls.Add(this.widthLabelX, 1, 1);
            this.parametersTableLayoutPanel.Controls.Add(this.lengthLabelX, 1, 0);
            this.parametersTableLayoutPanel.Controls.Add(this.heightLabelX, 1, 2);
            this.parametersTableLayoutPanel.Controls.Add(this.girdleHeightLabelX, 1, 3);
            this.parametersTableLayoutPanel.Controls.Add(this.topHeightLabelX, 1, 4);
            this.parametersTableLayoutPanel.Controls.Add(this.angleLabelX, 1, 5);
            this.parametersTableLayoutPanel.Controls.Add(this.lengthPictureBox, 0, 0);
            this.parametersTableLayoutPanel.Controls.Add(this.widthPictureBox, 0, 1);
            this.parametersTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parametersTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.parametersTableLayoutPanel.Name = "parametersTableLayoutPanel";
            this.parametersTableLayoutPanel.RowCount = 7;
            this.parametersTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.parametersTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.parametersTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.parametersTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.parametersTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.parametersTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.parametersTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.parametersTableLayoutPanel.Size = new System.Drawing.Size(1113, 246);
            this.parametersTableLayoutPanel.TabIndex = 87;
            // 
            // anglePictureBox
            // 
            this.anglePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.anglePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("anglePictureBox.Image")));
            this.anglePictureBox.Location = new System.Drawing.Point(3, 203);
            this.anglePictureBox.Name = "anglePictureBox";
            this.anglePictureBox.Size = new System.Drawing.Size(34, 34);
            this.anglePictureBox.TabIndex = 89;
            this.anglePictureBox.TabStop = false;
            // 
            // bottomHeightPictureBox
            // 
            this.bottomHeightPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bottomHeightPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bottomHeightPictureBox.Image")));
            this.bottomHeightPictureBox.Location = new System.Drawing.Point(3, 163);
            this.bottomHeightPictureBox.Name = "bottomHeightPictureBox";
            this.bottomHeightPictureBox.Size = new System.Drawing.Size(34, 34);
            this.bottomHeightPictureBox.TabIndex = 89;
            this.bottomHeightPictureBox.TabStop = false;
            // 
            // girdleHeightPictureBox
            // 
            this.girdleHeightPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.girdleHeightPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("girdleHeightPictureBox.Image")));
            this.girdleHeightPictureBox.Location = new System.Drawing.Point(3, 123);
            this.girdleHeightPictureBox.Name = "girdleHeightPictureBox";
            this.girdleHeightPictureBox.Size = new System.Drawing.Size(34, 34);
            this.girdleHeightPictureBox.TabIndex = 89;
            this.girdleHeightPictureBox.TabStop = false;
            // 
            // heightPictureBox
            // 
            this.heightPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("heightPictureBox.Image")));
            this.heightPictureBox.Location = new System.Drawing.Point(3, 83);
            this.heightPictureBox.Name = "heightPictureBox";
            this.heightPictureBox.Size = new System.Drawing.Size(34, 34);
            this.heightPictureBox.TabIndex = 89;
            this.heightPictureBox.TabStop = false;
            // 
            // lengthNumeric
            // 
            this.lengthNumeric.DecimalPlaces = 2;
            this.lengthNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lengthNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.lengthNumeric.Location = new System.Drawing.Point(579, 10);
            this.lengthNumeric.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.lengthNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.lengthNumeric.Name = "lengthNumeric";
            this.lengthNumeric.Size = new System.Drawing.Size(531, 20);
            this.lengthNumeric.TabIndex = 0;
            this.lengthNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lengthNumeric.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.lengthNumeric.ValueChanged += new System.EventHandler(this.t_Cab_Controls);
            this.lengthNumeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Cabochon_KeyUp);
            // 
            // widthNumeric
            // 
            this.widthNumeric.DecimalPlaces = 2;
            this.widthNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widthNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.widthNumeric.Location = new System.Drawing.Point(579, 50);
            this.widthNumeric.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.widthNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.widthNumeric.Name = "widthNumeric";
            this.widthNumeric.Size = new System.Drawing.Size(531, 20);
            this.widthNumeric.TabIndex = 1;
            this.widthNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.widthNumeric.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.widthNumeric.ValueChanged += new System.EventHandler(this.t_Cab_Controls);
            this.widthNumeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Cabochon_KeyUp);
            // 
            // heightNumeric
            // 
            this.heightNumeric.DecimalPlaces = 2;
            this.heightNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.heightNumeric.Location = new System.Drawing.Point(579, 90);
            this.heightNumeric.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.heightNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.heightNumeric.Name = "heightNumeric";
            this.heightNumeric.Size = new System.Drawing.Size(531, 20);
            this.heightNumeric.TabIndex = 2;
            this.heightNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.heightNumeric.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.heightNumeric.ValueChanged += new System.EventHandler(this.t_Cab_Controls);
            this.heightNumeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Cabochon_KeyUp);
            // 
            // girdleHeightNumeric
            // 
            this.girdleHeightNumeric.DecimalPlaces = 2;
            this.girdleHeightNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.girdleHeightNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.girdleHeightNumeric.Location = new System.Drawing.Point(579, 130);
            this.girdleHeightNumeric.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.girdleHeightNumeric.Name = "girdleHeightNumeric";
            this.girdleHeightNumeric.Size = new System.Drawing.Size(531, 20);
            this.girdleHeightNumeric.TabIndex = 10;
            this.girdleHeightNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.girdleHeightNumeric.ValueChanged += new System.EventHandler(this.t_Cab_Controls);
            this.girdleHeightNumeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Cabochon_KeyUp);
            // 
            // heightBottomNumeric
            // 
            this.heightBottomNumeric.DecimalPlaces = 2;
            this.heightBottomNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightBottomNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.heightBottomNumeric.Location = new System.Drawing.Point(579, 170);
            this.heightBottomNumeric.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.heightBottomNumeric.Minimum = new decimal(new int[] { 100, 0, 0, int.MinValue });
            this.heightBottomNumeric.Name = "heightBottomNumeric";
            this.heightBottomNumeric.Size = new System.Drawing.Size(531, 20);
            this.heightBottomNumeric.TabIndex = 4;
            this.heightBottomNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.heightBottomNumeric.ValueChanged += new System.EventHandler(this.t_Cab_Controls);
            this.heightBottomNumeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Cabochon_KeyUp);
            // 
            // angleBottomNumeric
            // 
            this.angleBottomNumeric.DecimalPlaces = 2;
            this.angleBottomNumeric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.angleBottomNumeric.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.angleBottomNumeric.Location = new System.Drawing.Point(579, 210);
            this.angleBottomNumeric.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.angleBottomNumeric.Minimum = new decimal(new int[] { 100, 0, 0, int.MinValue });
            this.angleBottomNumeric.Name = "angleBottomNumeric";
            this.angleBottomNumeric.Size = new System.Drawing.Size(531, 20);
            this.angleBottomNumeric.TabIndex = 12;
            this.angleBottomNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.angleBottomNumeric.Value = new decimal(new int[] { 15, 0, 0, 0 });
            this.angleBottomNumeric.ValueChanged += new System.EventHandler(this.t_Cab_Controls);
            this.angleBottomNumeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Cabochon_KeyUp);
            // 
            // widthLabelX
            // 
            this.widthLabelX.BackColor = System.Drawing.Color.Transparent;
            this.widthLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.widthLabelX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widthLabelX.Location = new System.Drawing.Point(43, 3);
            this.widthLabelX.Name = "widthLabelX";
            this.widthLabelX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.widthLabelX.Size = new System.Drawing.Size(530, 34);
            this.widthLabelX.TabIndex = 5;
            this.widthLabelX.Text = "Width";
            this.widthLabelX.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lengthLabelX
            // 
            this.lengthLabelX.BackColor = System.Drawing.Color.Transparent;
            this.lengthLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lengthLabelX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lengthLabelX.Location = new System.Drawing.Point(43, 43);
            this.lengthLabelX.Name = "lengthLabelX";
            this.lengthLabelX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lengthLabelX.Size = new System.Drawing.Size(530, 34);
            this.lengthLabelX.TabIndex = 6;
            this.lengthLabelX.Text = "Length";
            this.lengthLabelX.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // heightLabelX
            // 
            this.heightLabelX.BackColor = System.Drawing.Color.Transparent;
            this.heightLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.heightLabelX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.heightLabelX.Location = new System.Drawing.Point(43, 83);
            this.heightLabelX.Name = "heightLabelX";
            this.heightLabelX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.heightLabelX.Size = new System.Drawing.Size(530, 34);
            this.heightLabelX.TabIndex = 7;
            this.heightLabelX.Text = "Height";
            this.heightLabelX.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // girdleHeightLabelX
            // 
            this.girdleHeightLabelX.BackColor = System.Drawing.Color.Transparent;
            this.girdleHeightLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.girdleHeightLabelX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.girdleHeightLabelX.Location = new System.Drawing.Point(43, 123);
            this.girdleHeightLabelX.Name = "girdleHeightLabelX";
            this.girdleHeightLabelX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.girdleHeightLabelX.Size = new System.Drawing.Size(530, 34);
            this.girdleHeightLabelX.TabIndex = 11;
            this.girdleHeightLabelX.Text = "Girdle Height";
            this.girdleHeightLabelX.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // topHeightLabelX
            // 
            this.topHeightLabelX.BackColor = System.Drawing.Color.Transparent;
            this.topHeightLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.topHeightLabelX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topHeightLabelX.Location = new System.Drawing.Point(43, 163);
            this.topHeightLabelX.Name = "topHeightLabelX";
            this.topHeightLabelX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.topHeightLabelX.Size = new System.Drawing.Size(530, 34);
            this.topHeightLabelX.TabIndex = 9;
            this.topHeightLabelX.Text = "Bottom Height";
            this.topHeightLabelX.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // angleLabelX
            // 
            this.angleLabelX.BackColor = System.Drawing.Color.Transparent;
            this.angleLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.angleLabelX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.angleLabelX.Location = new System.Drawing.Point(43, 203);
            this.angleLabelX.Name = "angleLabelX";
            this.angleLabelX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.angleLabelX.Size = new System.Drawing.Size(530, 34);
            this.angleLabelX.TabIndex = 14;
            this.angleLabelX.Text = "Angle";
            this.angleLabelX.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lengthPictureBox
            // 
            this.lengthPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lengthPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("lengthPictureBox.Image")));
            this.lengthPictureBox.Location = new System.Drawing.Point(3, 3);
            this.lengthPictureBox.Name = "lengthPictureBox";
            this.lengthPictureBox.Size = new System.Drawing.Size(34, 34);
            this.lengthPictureBox.TabIndex = 89;
            this.lengthPictureBox.TabStop = false;
            // 
            // widthPictureBox
            // 
            this.widthPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widthPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("widthPictureBox.Image")));
            this.widthPictureBox.Location = new System.Drawing.Point(3, 43);
            this.widthPictureBox.Name = "widthPictureBox";
            this.widthPictureBox.Size = new System.Drawing.Size(34, 34);
            this.widthPictureBox.TabIndex = 90;
            this.widthPictureBox.TabStop = false;
            // 
            // helpButton
            // 
            this.helpButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.helpButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.helpButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.helpButton.Image = Properties.Resources.help;
            this.helpButton.Location = new System.Drawing.Point(60, 0);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(30, 38);
            this.helpButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.helpButton.TabIndex = 79;
            this.helpButton.Click += new System.EventHandler(this.Help_Cabochon);
            // 
            // cancelButton
            // 
            this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.cancelButton.Image = Properties.Resources.delete;
            this.cancelButton.Location = new System.Drawing.Point(30, 0);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(30, 38);
            this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cancelButton.TabIndex = 78;
            this.cancelButton.Click += new System.EventHandler(this.Cancel_Cabochon);
            // 
            // okButton
            // 
            this.okButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.okButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.okButton.Image = Properties.Resources.ICO_ACCEPT;
            this.okButton.Location = new System.Drawing.Point(0, 0);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(30, 38);
            this.okButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.okButton.TabIndex = 77;
            this.okButton.Click += new System.EventHandler(this.Ok_Cabochon);
            // 
            // sideGroupPanel
            // 
            this.sideGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.sideGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.sideGroupPanel.Controls.Add(this.sideTableLayoutPanel);
            this.sideGroupPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.sideGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideGroupPanel.Location = new System.Drawing.Point(3, 83);
            this.sideGroupPanel.Name = "sideGroupPanel";
            this.sideGroupPanel.Size = new System.Drawing.Size(1119, 69);
            this.sideGroupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.sideGroupPanel.Style.BackColorGradientAngle = 90;
            this.sideGroupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.sideGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sideGroupPanel.Style.BorderBottomWidth = 1;
            this.sideGroupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.sideGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sideGroupPanel.Style.BorderLeftWidth = 1;
            this.sideGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sideGroupPanel.Style.BorderRightWidth = 1;
            this.sideGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.sideGroupPanel.Style.BorderTopWidth = 1;
            this.sideGroupPanel.Style.CornerDiameter = 4;
            this.sideGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.sideGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.sideGroupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.sideGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.sideGroupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sideGroupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sideGroupPanel.TabIndex = 80;
            this.sideGroupPanel.Text = "Side";
            // 
            // sideTableLayoutPanel
            // 
            this.sideTableLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.sideTableLayoutPanel.ColumnCount = 4;
            this.sideTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.sideTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.sideTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.sideTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.sideTableLayoutPanel.Controls.Add(this.btnSideHollow, 3, 0);
            this.sideTableLayoutPanel.Controls.Add(this.btnSidePointed, 0, 0);
            this.sideTableLayoutPanel.Controls.Add(this.btnSideSteep, 2, 0);
            this.sideTableLayoutPanel.Controls.Add(this.btnSideMedium, 1, 0);
            this.sideTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.sideTableLayoutPanel.Name = "sideTableLayoutPanel";
            this.sideTableLayoutPanel.RowCount = 1;
            this.sideTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sideTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.sideTableLayoutPanel.Size = new System.Drawing.Size(1113, 48);
            this.sideTableLayoutPanel.TabIndex = 87;
            // 
            // btnSideHollow
            // 
            this.btnSideHollow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSideHollow.BackColor = System.Drawing.SystemColors.Control;
            this.btnSideHollow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSideHollow.Image = ((System.Drawing.Image)(resources.GetObject("btnSideHollow.Image")));
            this.btnSideHollow.Location = new System.Drawing.Point(837, 3);
            this.btnSideHollow.Name = "btnSideHollow";
            this.btnSideHollow.Size = new System.Drawing.Size(273, 42);
            this.btnSideHollow.TabIndex = 3;
            this.btnSideHollow.UseVisualStyleBackColor = false;
            this.btnSideHollow.Click += new System.EventHandler(this.SetSteep);
            // 
            // btnSidePointed
            // 
            this.btnSidePointed.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSidePointed.BackColor = System.Drawing.SystemColors.Control;
            this.btnSidePointed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSidePointed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSidePointed.Image = ((System.Drawing.Image)(resources.GetObject("btnSidePointed.Image")));
            this.btnSidePointed.Location = new System.Drawing.Point(3, 3);
            this.btnSidePointed.Name = "btnSidePointed";
            this.btnSidePointed.Size = new System.Drawing.Size(272, 42);
            this.btnSidePointed.TabIndex = 0;
            this.btnSidePointed.UseVisualStyleBackColor = false;
            this.btnSidePointed.Click += new System.EventHandler(this.SetHollow);
            // 
            // btnSideSteep
            // 
            this.btnSideSteep.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSideSteep.BackColor = System.Drawing.SystemColors.Control;
            this.btnSideSteep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSideSteep.Image = ((System.Drawing.Image)(resources.GetObject("btnSideSteep.Image")));
            this.btnSideSteep.Location = new System.Drawing.Point(559, 3);
            this.btnSideSteep.Name = "btnSideSteep";
            this.btnSideSteep.Size = new System.Drawing.Size(272, 42);
            this.btnSideSteep.TabIndex = 2;
            this.btnSideSteep.UseVisualStyleBackColor = false;
            this.btnSideSteep.Click += new System.EventHandler(this.SetMedium);
            // 
            // btnSideMedium
            // 
            this.btnSideMedium.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSideMedium.BackColor = System.Drawing.SystemColors.Control;
            this.btnSideMedium.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSideMedium.Image = ((System.Drawing.Image)(resources.GetObject("btnSideMedium.Image")));
            this.btnSideMedium.Location = new System.Drawing.Point(281, 3);
            this.btnSideMedium.Name = "btnSideMedium";
            this.btnSideMedium.Size = new System.Drawing.Size(272, 42);
            this.btnSideMedium.TabIndex = 1;
            this.btnSideMedium.UseVisualStyleBackColor = false;
            this.btnSideMedium.Click += new System.EventHandler(this.SetPointed);
            // 
            // buttonXInsertToPlaneOrigin
            // 
            this.buttonXInsertToPlaneOrigin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXInsertToPlaneOrigin.BackColor = System.Drawing.Color.Transparent;
            this.buttonXInsertToPlaneOrigin.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonXInsertToPlaneOrigin.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonXInsertToPlaneOrigin.Image = ((System.Drawing.Image)(resources.GetObject("buttonXInsertToPlaneOrigin.Image")));
            this.buttonXInsertToPlaneOrigin.Location = new System.Drawing.Point(98, 0);
            this.buttonXInsertToPlaneOrigin.Name = "buttonXInsertToPlaneOrigin";
            this.buttonXInsertToPlaneOrigin.Size = new System.Drawing.Size(40, 38);
            this.buttonXInsertToPlaneOrigin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonXInsertToPlaneOrigin.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1,
            this.itemContainer2});
            this.buttonXInsertToPlaneOrigin.TabIndex = 86;
            this.buttonXInsertToPlaneOrigin.Click += new System.EventHandler(this.SetPosition_Cabochon);
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemOnSurface,
            this.buttonItemOnCurve});
            this.itemContainer1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItemOnSurface
            // 
            this.buttonItemOnSurface.GlobalItem = false;
            this.buttonItemOnSurface.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemOnSurface.Image")));
            this.buttonItemOnSurface.Name = "buttonItemOnSurface";
            this.buttonItemOnSurface.Text = "On Surface";
            this.buttonItemOnSurface.Click += new System.EventHandler(this.buttonPosition2_Click);
            // 
            // buttonItemOnCurve
            // 
            this.buttonItemOnCurve.GlobalItem = false;
            this.buttonItemOnCurve.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemOnCurve.Image")));
            this.buttonItemOnCurve.Name = "buttonItemOnCurve";
            this.buttonItemOnCurve.Text = "On Curve";
            this.buttonItemOnCurve.Click += new System.EventHandler(this.edgeButton_Click);
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItemOnPoint,
            this.buttonItemProject});
            this.itemContainer2.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // buttonItemOnPoint
            // 
            this.buttonItemOnPoint.GlobalItem = false;
            this.buttonItemOnPoint.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemOnPoint.Image")));
            this.buttonItemOnPoint.Name = "buttonItemOnPoint";
            this.buttonItemOnPoint.Text = "On Point";
            this.buttonItemOnPoint.Click += new System.EventHandler(this.buttonPosition4_Click);
            // 
            // buttonItemProject
            // 
            this.buttonItemProject.GlobalItem = false;
            this.buttonItemProject.Image = ((System.Drawing.Image)(resources.GetObject("buttonItemProject.Image")));
            this.buttonItemProject.Name = "buttonItemProject";
            this.buttonItemProject.Text = "Project";
            this.buttonItemProject.Click += new System.EventHandler(this.buttonPosition3_Click);
            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel.ColumnCount = 1;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.Controls.Add(this.typeGroupPanel, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.sideGroupPanel, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.parametersGroupPanel, 0, 2);
            this.mainTableLayoutPanel.Controls.Add(this.buttonsPanel, 0, 3);
            this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 19);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.RowCount = 5;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 273F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 127F));
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(1125, 475);
            this.mainTableLayoutPanel.TabIndex = 87;
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.Add(this.buttonXInsertToPlaneOrigin);
            this.buttonsPanel.Controls.Add(this.line1);
            this.buttonsPanel.Controls.Add(this.helpButton);
            this.buttonsPanel.Controls.Add(this.cancelButton);
            this.buttonsPanel.Controls.Add(this.okButton);
            this.buttonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonsPanel.Location = new System.Drawing.Point(3, 431);
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(1119, 38);
            this.buttonsPanel.TabIndex = 81;
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Left;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(90, 0);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(8, 38);
            this.line1.TabIndex = 87;
            this.line1.Text = "line1";
            this.line1.VerticalLine = true;
            // 
            // CabochonUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "CabochonUserControl";
            this.Size = new System.Drawing.Size(1125, 702);
            this.Load += new System.EventHandler(this.Load_Cabochon);
            this.Controls.SetChildIndex(this.mainTableLayoutPanel, 0);
            this.typeGroupPanel.ResumeLayout(false);
            this.typeTableLayoutPanel.ResumeLayout(false);
            this.parametersGroupPanel.ResumeLayout(false);
            this.parametersTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.anglePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomHeightPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.girdleHeightPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.girdleHeightNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightBottomNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleBottomNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lengthPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widthPictureBox)).EndInit();
            this.sideGroupPanel.ResumeLayout(false);
            this.sideTableLayoutPanel.ResumeLayout(false);
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.GroupPanel typeGroupPanel;
        private DevComponents.DotNetBar.Controls.GroupPanel parametersGroupPanel;
        private System.Windows.Forms.NumericUpDown heightBottomNumeric;
        private System.Windows.Forms.NumericUpDown heightNumeric;
        private System.Windows.Forms.NumericUpDown widthNumeric;
        private System.Windows.Forms.NumericUpDown lengthNumeric;
        private System.Windows.Forms.CheckBox radioButtonMarquise;
        private System.Windows.Forms.CheckBox radioButtonCushion;
        private System.Windows.Forms.CheckBox radioButtonRound;
        private System.Windows.Forms.CheckBox radioButtonOval;
        private DevComponents.DotNetBar.ButtonX helpButton;
        private DevComponents.DotNetBar.ButtonX cancelButton;
        private DevComponents.DotNetBar.ButtonX okButton;
        private DevComponents.DotNetBar.LabelX topHeightLabelX;
        private DevComponents.DotNetBar.LabelX heightLabelX;
        private DevComponents.DotNetBar.LabelX lengthLabelX;
        private DevComponents.DotNetBar.LabelX widthLabelX;
        private DevComponents.DotNetBar.Controls.GroupPanel sideGroupPanel;
        private System.Windows.Forms.Button btnSideHollow;
        private System.Windows.Forms.Button btnSideSteep;
        private System.Windows.Forms.Button btnSideMedium;
        private System.Windows.Forms.Button btnSidePointed;
        private DevComponents.DotNetBar.LabelX girdleHeightLabelX;
        private System.Windows.Forms.NumericUpDown girdleHeightNumeric;
        private DevComponents.DotNetBar.LabelX angleLabelX;
        private System.Windows.Forms.NumericUpDown angleBottomNumeric;
        private DevComponents.DotNetBar.ButtonX buttonXInsertToPlaneOrigin;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ButtonItem buttonItemOnSurface;
        private DevComponents.DotNetBar.ButtonItem buttonItemOnCurve;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ButtonItem buttonItemOnPoint;
        private DevComponents.DotNetBar.ButtonItem buttonItemProject;
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.Panel buttonsPanel;
        private System.Windows.Forms.TableLayoutPanel typeTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel parametersTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel sideTableLayoutPanel;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.PictureBox anglePictureBox;
        private System.Windows.Forms.PictureBox bottomHeightPictureBox;
        private System.Windows.Forms.PictureBox girdleHeightPictureBox;
        private System.Windows.Forms.PictureBox heightPictureBox;
        private System.Windows.Forms.PictureBox lengthPictureBox;
        private System.Windows.Forms.PictureBox widthPictureBox;
    }
}
