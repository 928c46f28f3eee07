namespace RhinoGold.Comandos.Gems.GemStudio
{
    partial class UserControlGemStudio
    {
        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlGemStudio));
            this.helpButton = new DevComponents.DotNetBar.ButtonX();
            this.cancelButton = new DevComponents.DotNetBar.ButtonX();
            this.okButton = new DevComponents.DotNetBar.ButtonX();
            this.materialComboBox = new Icons.GemComboBox();
            this.parametersGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.contentTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tableYPanel = new System.Windows.Forms.Panel();
            this.rowLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TableLengthNumeric = new System.Windows.Forms.NumericUpDown();
            this.tableYLabel = new System.Windows.Forms.Label();
            this.gemIconPictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableXPanel = new System.Windows.Forms.Panel();
            this.rowLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.TableWidthNumeric = new System.Windows.Forms.NumericUpDown();
            this.tableXLabel = new System.Windows.Forms.Label();
            this.gemIconPictureBox2 = new System.Windows.Forms.PictureBox();
            this.crownHeightPanel = new System.Windows.Forms.Panel();
            this.rowLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.CrownHeightNumeric = new System.Windows.Forms.NumericUpDown();
            this.crownHeightLabel = new System.Windows.Forms.Label();
            this.gemIconPictureBox3 = new System.Windows.Forms.PictureBox();
            this.girdleThicknessPanel = new System.Windows.Forms.Panel();
            this.rowLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.GirdleThicknessNumeric = new System.Windows.Forms.NumericUpDown();
            this.girdleThicknessLabel = new System.Windows.Forms.Label();
            this.gemIconPictureBox4 = new System.Windows.Forms.PictureBox();
            this.pavilionDepthPanel = new System.Windows.Forms.Panel();
            this.rowLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.PavilionHeightNumeric = new System.Windows.Forms.NumericUpDown();
            this.gemIconPictureBox5 = new System.Windows.Forms.PictureBox();
            this.pavilionDepthLabel = new System.Windows.Forms.Label();
            this.caratsPanel = new System.Windows.Forms.Panel();
            this.rowLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.gemIconPictureBox6 = new System.Windows.Forms.PictureBox();
            this.WeightNumeric = new System.Windows.Forms.NumericUpDown();
            this.caratsLabel = new System.Windows.Forms.Label();
            this.lengthPanel = new System.Windows.Forms.Panel();
            this.rowLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.gemIconPictureBox7 = new System.Windows.Forms.PictureBox();
            this.GirdleXNumeric = new System.Windows.Forms.NumericUpDown();
            this.lengthLabel = new System.Windows.Forms.Label();
            this.LoadingPanel = new System.Windows.Forms.Panel();
            this.rowLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.GirdleYNumeric = new System.Windows.Forms.NumericUpDown();
            this.widthLabel = new System.Windows.Forms.Label();
            this.gemIconPictureBox8 = new System.Windows.Forms.PictureBox();
            this.depthPanel = new System.Windows.Forms.Panel();
            this.rowLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.TotalDepthNumeric = new System.Windows.Forms.NumericUpDown();
            this.depthLabel = new System.Windows.Forms.Label();
            this.gemIconPictureBox9 = new System.Windows.Forms.PictureBox();
            this.templateGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.templateComboBox = new Icons.GemComboBox();
            this.insertToPlaneOriginButton = new DevComponents.DotNetBar.ButtonX();
            this.pickPointContainer = new DevComponents.DotNetBar.ItemContainer();
            this.insertPickPointItem = new DevComponents.DotNetBar.ButtonItem();
            this.pickPointOnObjectsItem = new DevComponents.DotNetBar.ButtonItem();
            this.pickPointOnCurveItem = new DevComponents.DotNetBar.ButtonItem();
            this.selectPointsContainer = new DevComponents.DotNetBar.ItemContainer();
            this.selectPointsItem = new DevComponents.DotNetBar.ButtonItem();
            this.selectPointsOnSurfaceItem = new DevComponents.DotNetBar.ButtonItem();
            this.superTooltip = new DevComponents.DotNetBar.SuperTooltip();
            this.addGemPresetButton = new DevComponents.DotNetBar.ButtonX();
            this.saveItem = new DevComponents.DotNetBar.ButtonItem();
            this.optionsTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.topLine = new DevComponents.DotNetBar.Controls.Line();
            this.bottomLine = new DevComponents.DotNetBar.Controls.Line();
            this.viewportPanel = new System.Windows.Forms.Panel();
            this.parametersGroupPanel.SuspendLayout();
            this.contentTableLayout.SuspendLayout();
            this.tableYPanel.SuspendLayout();
            this.rowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TableLengthNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox1)).BeginInit();
            this.tableXPanel.SuspendLayout();
            this.rowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TableWidthNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox2)).BeginInit();
            this.crownHeightPanel.SuspendLayout();
            this.rowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CrownHeightNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox3)).BeginInit();
            this.girdleThicknessPanel.SuspendLayout();
            this.rowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GirdleThicknessNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox4)).BeginInit();
            this.pavilionDepthPanel.SuspendLayout();
            this.rowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PavilionHeightNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox5)).BeginInit();
            this.caratsPanel.SuspendLayout();
            this.rowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightNumeric)).BeginInit();
            this.lengthPanel.SuspendLayout();
            this.rowLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GirdleXNumeric)).BeginInit();
            this.LoadingPanel.SuspendLayout();
            this.rowLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GirdleYNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox8)).BeginInit();
            this.depthPanel.SuspendLayout();
            this.rowLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TotalDepthNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox9)).BeginInit();
            this.templateGroupPanel.SuspendLayout();
            this.optionsTableLayout.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.viewportPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // helpButton
            // 
            this.helpButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.helpButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.helpButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.helpButton.Image = ((System.Drawing.Image)(RhinoGold.Properties.Resources.help));
            this.helpButton.Location = new System.Drawing.Point(68, 0);
            this.helpButton.Name = Icons.StringTable2.ReadString(107934);
            this.helpButton.Size = new System.Drawing.Size(33, 35);
            this.helpButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.helpButton.TabIndex = 76;
            this.helpButton.Click += new System.EventHandler(this.HelpClicked);
            // 
            // cancelButton
            // 
            this.cancelButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cancelButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.cancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.cancelButton.Image = ((System.Drawing.Image)(RhinoGold.Properties.Resources.delete));
            this.cancelButton.Location = new System.Drawing.Point(35, 0);
            this.cancelButton.Name = Icons.StringTable2.ReadString(23337);
            this.cancelButton.Size = new System.Drawing.Size(33, 35);
            this.cancelButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cancelButton.TabIndex = 75;
            this.cancelButton.Click += new System.EventHandler(this.HandleAccept);
            // 
            // okButton
            // 
            this.okButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.okButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.okButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.okButton.Image = ((System.Drawing.Image)(RhinoGold.Properties.Resources.ICO_ACCEPT));
            this.okButton.Location = new System.Drawing.Point(0, 0);
            this.okButton.Name = Icons.StringTable2.ReadString(23391);
            this.okButton.Size = new System.Drawing.Size(35, 35);
            this.okButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.okButton.TabIndex = 74;
            this.okButton.Click += new System.EventHandler(this.HandleCancel);
            // 
            // materialComboBox
            // 
            this.materialComboBox.DisplayMember = Icons.StringTable2.ReadString(5619);
            this.materialComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.materialComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.materialComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.materialComboBox.FormattingEnabled = true;
            this.materialComboBox.ItemHeight = 40;
            this.materialComboBox.Location = new System.Drawing.Point(4, 68);
            this.materialComboBox.Name = Icons.StringTable2.ReadString(44973);
            this.materialComboBox.Size = new System.Drawing.Size(1091, 46);
            this.materialComboBox.TabIndex = 7;
            this.materialComboBox.SelectedIndexChanged += new System.EventHandler(this.OnMaterialChanged);
            this.materialComboBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFirstClick);
            // 
            // parametersGroupPanel
            // 
            this.parametersGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.parametersGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.parametersGroupPanel.Controls.Add(this.contentTableLayout);
            this.parametersGroupPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.parametersGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.parametersGroupPanel.Location = new System.Drawing.Point(4, 138);
            this.parametersGroupPanel.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.parametersGroupPanel.Name = Icons.StringTable2.ReadString(122110);
            this.parametersGroupPanel.Padding = new System.Windows.Forms.Padding(5);
            this.parametersGroupPanel.Size = new System.Drawing.Size(1105, 396);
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
            this.parametersGroupPanel.TabIndex = 0;
            this.parametersGroupPanel.TitleImagePosition = DevComponents.DotNetBar.eTitleImagePosition.Center;
            this.parametersGroupPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFirstClick);
            // 
            // contentTableLayout
            // 
            this.contentTableLayout.BackColor = System.Drawing.Color.Transparent;
            this.contentTableLayout.ColumnCount = 1;
            this.contentTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.contentTableLayout.Controls.Add(this.tableYPanel, 0, 8);
            this.contentTableLayout.Controls.Add(this.tableXPanel, 0, 7);
            this.contentTableLayout.Controls.Add(this.crownHeightPanel, 0, 4);
            this.contentTableLayout.Controls.Add(this.girdleThicknessPanel, 0, 5);
            this.contentTableLayout.Controls.Add(this.pavilionDepthPanel, 0, 6);
            this.contentTableLayout.Controls.Add(this.caratsPanel, 0, 0);
            this.contentTableLayout.Controls.Add(this.lengthPanel, 0, 1);
            this.contentTableLayout.Controls.Add(this.LoadingPanel, 0, 2);
            this.contentTableLayout.Controls.Add(this.depthPanel, 0, 3);
            this.contentTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentTableLayout.Location = new System.Drawing.Point(5, 5);
            this.contentTableLayout.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.contentTableLayout.Name = Icons.StringTable2.ReadString(45711);
            this.contentTableLayout.RowCount = 9;
            this.contentTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.contentTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.contentTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.contentTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.contentTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.contentTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.contentTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.contentTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.contentTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.contentTableLayout.Size = new System.Drawing.Size(1089, 380);
            this.contentTableLayout.TabIndex = 88;
            // 
            // tableYPanel
            // 
            this.tableYPanel.BackColor = System.Drawing.Color.Olive;
            this.tableYPanel.Controls.Add(this.rowLayoutPanel1);
            this.tableYPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableYPanel.Location = new System.Drawing.Point(5, 339);
            this.tableYPanel.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tableYPanel.MinimumSize = new System.Drawing.Size(0, 24);
            this.tableYPanel.Name = Icons.StringTable2.ReadString(258077);
            this.tableYPanel.Padding = new System.Windows.Forms.Padding(2);
            this.tableYPanel.Size = new System.Drawing.Size(1079, 38);
            this.tableYPanel.TabIndex = 48;
            this.tableYPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFirstClick);
            // 
            // rowLayoutPanel1
            // 
            this.rowLayoutPanel1.ColumnCount = 3;
            this.rowLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.rowLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.rowLayoutPanel1.Controls.Add(this.TableLengthNumeric, 2, 0);
            this.rowLayoutPanel1.Controls.Add(this.tableYLabel, 1, 0);
            this.rowLayoutPanel1.Controls.Add(this.gemIconPictureBox1, 0, 0);
            this.rowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowLayoutPanel1.Location = new System.Drawing.Point(2, 2);
            this.rowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.rowLayoutPanel1.Name = Icons.StringTable2.ReadString(157211);
            this.rowLayoutPanel1.RowCount = 1;
            this.rowLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel1.Size = new System.Drawing.Size(1075, 34);
            this.rowLayoutPanel1.TabIndex = 91;
            // 
            // TableLengthNumeric
            // 
            this.TableLengthNumeric.DecimalPlaces = 2;
            this.TableLengthNumeric.Dock = System.Windows.Forms.DockStyle.Right;
            this.TableLengthNumeric.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.TableLengthNumeric.Location = new System.Drawing.Point(1020, 6);
            this.TableLengthNumeric.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.TableLengthNumeric.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.TableLengthNumeric.Name = Icons.StringTable2.ReadString(258012);
            this.TableLengthNumeric.Size = new System.Drawing.Size(52, 20);
            this.TableLengthNumeric.TabIndex = 11;
            this.TableLengthNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TableLengthNumeric.ValueChanged += new System.EventHandler(this.OnSizeValueChanged);
            this.TableLengthNumeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleReturnKey);
            // 
            // tableYLabel
            // 
            this.tableYLabel.AutoSize = true;
            this.tableYLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableYLabel.Font = new System.Drawing.Font(Icons.StringTable2.ReadString(8971), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.tableYLabel.ForeColor = System.Drawing.Color.White;
            this.tableYLabel.Location = new System.Drawing.Point(35, 0);
            this.tableYLabel.MinimumSize = new System.Drawing.Size(0, 20);
            this.tableYLabel.Name = Icons.StringTable2.ReadString(258090);
            this.tableYLabel.Size = new System.Drawing.Size(977, 34);
            this.tableYLabel.TabIndex = 6;
            this.tableYLabel.Text = Icons.StringTable2.ReadString(258123);
            this.tableYLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gemIconPictureBox1
            // 
            this.gemIconPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemIconPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(173510))));
            this.gemIconPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.gemIconPictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.gemIconPictureBox1.Name = Icons.StringTable2.ReadString(173545);
            this.gemIconPictureBox1.Size = new System.Drawing.Size(32, 34);
            this.gemIconPictureBox1.TabIndex = 12;
            this.gemIconPictureBox1.TabStop = false;
            // 
            // tableXPanel
            // 
            this.tableXPanel.BackColor = System.Drawing.Color.Green;
            this.tableXPanel.Controls.Add(this.rowLayoutPanel2);
            this.tableXPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableXPanel.Location = new System.Drawing.Point(5, 297);
            this.tableXPanel.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tableXPanel.MinimumSize = new System.Drawing.Size(0, 24);
            this.tableXPanel.Name = Icons.StringTable2.ReadString(258142);
            this.tableXPanel.Padding = new System.Windows.Forms.Padding(2);
            this.tableXPanel.Size = new System.Drawing.Size(1079, 36);
            this.tableXPanel.TabIndex = 49;
            this.tableXPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFirstClick);
            // 
            // rowLayoutPanel2
            // 
            this.rowLayoutPanel2.ColumnCount = 3;
            this.rowLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.rowLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.rowLayoutPanel2.Controls.Add(this.TableWidthNumeric, 2, 0);
            this.rowLayoutPanel2.Controls.Add(this.tableXLabel, 1, 0);
            this.rowLayoutPanel2.Controls.Add(this.gemIconPictureBox2, 0, 0);
            this.rowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowLayoutPanel2.Location = new System.Drawing.Point(2, 2);
            this.rowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.rowLayoutPanel2.Name = Icons.StringTable2.ReadString(126265);
            this.rowLayoutPanel2.RowCount = 1;
            this.rowLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel2.Size = new System.Drawing.Size(1075, 32);
            this.rowLayoutPanel2.TabIndex = 91;
            // 
            // TableWidthNumeric
            // 
            this.TableWidthNumeric.DecimalPlaces = 2;
            this.TableWidthNumeric.Dock = System.Windows.Forms.DockStyle.Right;
            this.TableWidthNumeric.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.TableWidthNumeric.Location = new System.Drawing.Point(1020, 6);
            this.TableWidthNumeric.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.TableWidthNumeric.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.TableWidthNumeric.Name = Icons.StringTable2.ReadString(257985);
            this.TableWidthNumeric.Size = new System.Drawing.Size(52, 20);
            this.TableWidthNumeric.TabIndex = 11;
            this.TableWidthNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TableWidthNumeric.ValueChanged += new System.EventHandler(this.OnSizeValueChanged);
            this.TableWidthNumeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleReturnKey);
            // 
            // tableXLabel
            // 
            this.tableXLabel.AutoSize = true;
            this.tableXLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableXLabel.Font = new System.Drawing.Font(Icons.StringTable2.ReadString(8971), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.tableXLabel.ForeColor = System.Drawing.Color.White;
            this.tableXLabel.Location = new System.Drawing.Point(35, 0);
            this.tableXLabel.MinimumSize = new System.Drawing.Size(0, 20);
            this.tableXLabel.Name = Icons.StringTable2.ReadString(258155);
            this.tableXLabel.Size = new System.Drawing.Size(977, 32);
            this.tableXLabel.TabIndex = 6;
            this.tableXLabel.Text = Icons.StringTable2.ReadString(258186);
            this.tableXLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gemIconPictureBox2
            // 
            this.gemIconPictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemIconPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(172191))));
            this.gemIconPictureBox2.Location = new System.Drawing.Point(0, 0);
            this.gemIconPictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.gemIconPictureBox2.Name = Icons.StringTable2.ReadString(157449);
            this.gemIconPictureBox2.Size = new System.Drawing.Size(32, 32);
            this.gemIconPictureBox2.TabIndex = 12;
            this.gemIconPictureBox2.TabStop = false;
            // 
            // crownHeightPanel
            // 
            this.crownHeightPanel.BackColor = System.Drawing.Color.Gray;
            this.crownHeightPanel.Controls.Add(this.rowLayoutPanel3);
            this.crownHeightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crownHeightPanel.Location = new System.Drawing.Point(5, 171);
            this.crownHeightPanel.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.crownHeightPanel.MinimumSize = new System.Drawing.Size(0, 24);
            this.crownHeightPanel.Name = Icons.StringTable2.ReadString(225422);
            this.crownHeightPanel.Padding = new System.Windows.Forms.Padding(2);
            this.crownHeightPanel.Size = new System.Drawing.Size(1079, 36);
            this.crownHeightPanel.TabIndex = 47;
            this.crownHeightPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFirstClick);
            // 
            // rowLayoutPanel3
            // 
            this.rowLayoutPanel3.ColumnCount = 3;
            this.rowLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.rowLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.rowLayoutPanel3.Controls.Add(this.CrownHeightNumeric, 2, 0);
            this.rowLayoutPanel3.Controls.Add(this.crownHeightLabel, 1, 0);
            this.rowLayoutPanel3.Controls.Add(this.gemIconPictureBox3, 0, 0);
            this.rowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.rowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.rowLayoutPanel3.Name = Icons.StringTable2.ReadString(47333);
            this.rowLayoutPanel3.RowCount = 1;
            this.rowLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel3.Size = new System.Drawing.Size(1075, 32);
            this.rowLayoutPanel3.TabIndex = 91;
            // 
            // CrownHeightNumeric
            // 
            this.CrownHeightNumeric.DecimalPlaces = 2;
            this.CrownHeightNumeric.Dock = System.Windows.Forms.DockStyle.Right;
            this.CrownHeightNumeric.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.CrownHeightNumeric.Location = new System.Drawing.Point(1020, 6);
            this.CrownHeightNumeric.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.CrownHeightNumeric.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.CrownHeightNumeric.Name = Icons.StringTable2.ReadString(257894);
            this.CrownHeightNumeric.Size = new System.Drawing.Size(52, 20);
            this.CrownHeightNumeric.TabIndex = 11;
            this.CrownHeightNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CrownHeightNumeric.ValueChanged += new System.EventHandler(this.OnSizeValueChanged);
            this.CrownHeightNumeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleReturnKey);
            // 
            // crownHeightLabel
            // 
            this.crownHeightLabel.AutoSize = true;
            this.crownHeightLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crownHeightLabel.Font = new System.Drawing.Font(Icons.StringTable2.ReadString(8971), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.crownHeightLabel.ForeColor = System.Drawing.Color.White;
            this.crownHeightLabel.Location = new System.Drawing.Point(35, 0);
            this.crownHeightLabel.MinimumSize = new System.Drawing.Size(0, 20);
            this.crownHeightLabel.Name = Icons.StringTable2.ReadString(225462);
            this.crownHeightLabel.Size = new System.Drawing.Size(977, 32);
            this.crownHeightLabel.TabIndex = 6;
            this.crownHeightLabel.Text = Icons.StringTable2.ReadString(225495);
            this.crownHeightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gemIconPictureBox3
            // 
            this.gemIconPictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemIconPictureBox3.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(173670))));
            this.gemIconPictureBox3.Location = new System.Drawing.Point(0, 0);
            this.gemIconPictureBox3.Margin = new System.Windows.Forms.Padding(0);
            this.gemIconPictureBox3.Name = Icons.StringTable2.ReadString(157000);
            this.gemIconPictureBox3.Size = new System.Drawing.Size(32, 32);
            this.gemIconPictureBox3.TabIndex = 12;
            this.gemIconPictureBox3.TabStop = false;
            // 
            // girdleThicknessPanel
            // 
            this.girdleThicknessPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.girdleThicknessPanel.Controls.Add(this.rowLayoutPanel4);
            this.girdleThicknessPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.girdleThicknessPanel.Location = new System.Drawing.Point(5, 213);
            this.girdleThicknessPanel.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.girdleThicknessPanel.MinimumSize = new System.Drawing.Size(0, 24);
            this.girdleThicknessPanel.Name = Icons.StringTable2.ReadString(258205);
            this.girdleThicknessPanel.Padding = new System.Windows.Forms.Padding(2);
            this.girdleThicknessPanel.Size = new System.Drawing.Size(1079, 36);
            this.girdleThicknessPanel.TabIndex = 46;
            this.girdleThicknessPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFirstClick);
            // 
            // rowLayoutPanel4
            // 
            this.rowLayoutPanel4.ColumnCount = 3;
            this.rowLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.rowLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.rowLayoutPanel4.Controls.Add(this.GirdleThicknessNumeric, 2, 0);
            this.rowLayoutPanel4.Controls.Add(this.girdleThicknessLabel, 1, 0);
            this.rowLayoutPanel4.Controls.Add(this.gemIconPictureBox4, 0, 0);
            this.rowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowLayoutPanel4.Location = new System.Drawing.Point(2, 2);
            this.rowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.rowLayoutPanel4.Name = Icons.StringTable2.ReadString(110403);
            this.rowLayoutPanel4.RowCount = 1;
            this.rowLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel4.Size = new System.Drawing.Size(1075, 32);
            this.rowLayoutPanel4.TabIndex = 91;
            // 
            // GirdleThicknessNumeric
            // 
            this.GirdleThicknessNumeric.DecimalPlaces = 2;
            this.GirdleThicknessNumeric.Dock = System.Windows.Forms.DockStyle.Right;
            this.GirdleThicknessNumeric.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.GirdleThicknessNumeric.Location = new System.Drawing.Point(1020, 6);
            this.GirdleThicknessNumeric.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.GirdleThicknessNumeric.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.GirdleThicknessNumeric.Name = Icons.StringTable2.ReadString(257921);
            this.GirdleThicknessNumeric.Size = new System.Drawing.Size(52, 20);
            this.GirdleThicknessNumeric.TabIndex = 11;
            this.GirdleThicknessNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.GirdleThicknessNumeric.ValueChanged += new System.EventHandler(this.OnSizeValueChanged);
            this.GirdleThicknessNumeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleReturnKey);
            // 
            // girdleThicknessLabel
            // 
            this.girdleThicknessLabel.AutoSize = true;
            this.girdleThicknessLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.girdleThicknessLabel.Font = new System.Drawing.Font(Icons.StringTable2.ReadString(8971), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.girdleThicknessLabel.ForeColor = System.Drawing.Color.White;
            this.girdleThicknessLabel.Location = new System.Drawing.Point(35, 0);
            this.girdleThicknessLabel.MinimumSize = new System.Drawing.Size(0, 20);
            this.girdleThicknessLabel.Name = Icons.StringTable2.ReadString(258218);
            this.girdleThicknessLabel.Size = new System.Drawing.Size(977, 32);
            this.girdleThicknessLabel.TabIndex = 6;
            this.girdleThicknessLabel.Text = Icons.StringTable2.ReadString(258259);
            this.girdleThicknessLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gemIconPictureBox4
            // 
            this.gemIconPictureBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemIconPictureBox4.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(173705))));
            this.gemIconPictureBox4.Location = new System.Drawing.Point(0, 0);
            this.gemIconPictureBox4.Margin = new System.Windows.Forms.Padding(0);
            this.gemIconPictureBox4.Name = Icons.StringTable2.ReadString(157591);
            this.gemIconPictureBox4.Size = new System.Drawing.Size(32, 32);
            this.gemIconPictureBox4.TabIndex = 12;
            this.gemIconPictureBox4.TabStop = false;
            // 
            // pavilionDepthPanel
            // 
            this.pavilionDepthPanel.BackColor = System.Drawing.Color.Firebrick;
            this.pavilionDepthPanel.Controls.Add(this.rowLayoutPanel5);
            this.pavilionDepthPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pavilionDepthPanel.Location = new System.Drawing.Point(5, 255);
            this.pavilionDepthPanel.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.pavilionDepthPanel.MinimumSize = new System.Drawing.Size(0, 24);
            this.pavilionDepthPanel.Name = Icons.StringTable2.ReadString(258292);
            this.pavilionDepthPanel.Padding = new System.Windows.Forms.Padding(2);
            this.pavilionDepthPanel.Size = new System.Drawing.Size(1079, 36);
            this.pavilionDepthPanel.TabIndex = 45;
            this.pavilionDepthPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFirstClick);
            // 
            // rowLayoutPanel5
            // 
            this.rowLayoutPanel5.ColumnCount = 3;
            this.rowLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.rowLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.rowLayoutPanel5.Controls.Add(this.PavilionHeightNumeric, 2, 0);
            this.rowLayoutPanel5.Controls.Add(this.gemIconPictureBox5, 0, 0);
            this.rowLayoutPanel5.Controls.Add(this.pavilionDepthLabel, 1, 0);
            this.rowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowLayoutPanel5.Location = new System.Drawing.Point(2, 2);
            this.rowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.rowLayoutPanel5.Name = Icons.StringTable2.ReadString(109758);
            this.rowLayoutPanel5.RowCount = 1;
            this.rowLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel5.Size = new System.Drawing.Size(1075, 32);
            this.rowLayoutPanel5.TabIndex = 91;
            // 
            // PavilionHeightNumeric
            // 
            this.PavilionHeightNumeric.DecimalPlaces = 2;
            this.PavilionHeightNumeric.Dock = System.Windows.Forms.DockStyle.Right;
            this.PavilionHeightNumeric.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.PavilionHeightNumeric.Location = new System.Drawing.Point(1020, 6);
            this.PavilionHeightNumeric.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.PavilionHeightNumeric.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.PavilionHeightNumeric.Name = Icons.StringTable2.ReadString(257950);
            this.PavilionHeightNumeric.Size = new System.Drawing.Size(52, 20);
            this.PavilionHeightNumeric.TabIndex = 11;
            this.PavilionHeightNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PavilionHeightNumeric.ValueChanged += new System.EventHandler(this.OnSizeValueChanged);
            this.PavilionHeightNumeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleReturnKey);
            // 
            // gemIconPictureBox5
            // 
            this.gemIconPictureBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemIconPictureBox5.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(173950))));
            this.gemIconPictureBox5.Location = new System.Drawing.Point(0, 0);
            this.gemIconPictureBox5.Margin = new System.Windows.Forms.Padding(0);
            this.gemIconPictureBox5.Name = Icons.StringTable2.ReadString(156922);
            this.gemIconPictureBox5.Size = new System.Drawing.Size(32, 32);
            this.gemIconPictureBox5.TabIndex = 12;
            this.gemIconPictureBox5.TabStop = false;
            // 
            // pavilionDepthLabel
            // 
            this.pavilionDepthLabel.AutoSize = true;
            this.pavilionDepthLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pavilionDepthLabel.Font = new System.Drawing.Font(Icons.StringTable2.ReadString(8971), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.pavilionDepthLabel.ForeColor = System.Drawing.Color.White;
            this.pavilionDepthLabel.Location = new System.Drawing.Point(35, 0);
            this.pavilionDepthLabel.MinimumSize = new System.Drawing.Size(0, 20);
            this.pavilionDepthLabel.Name = Icons.StringTable2.ReadString(258305);
            this.pavilionDepthLabel.Size = new System.Drawing.Size(977, 32);
            this.pavilionDepthLabel.TabIndex = 6;
            this.pavilionDepthLabel.Text = Icons.StringTable2.ReadString(258344);
            this.pavilionDepthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // caratsPanel
            // 
            this.caratsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.caratsPanel.Controls.Add(this.rowLayoutPanel6);
            this.caratsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.caratsPanel.Location = new System.Drawing.Point(5, 3);
            this.caratsPanel.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.caratsPanel.MinimumSize = new System.Drawing.Size(0, 24);
            this.caratsPanel.Name = Icons.StringTable2.ReadString(225520);
            this.caratsPanel.Padding = new System.Windows.Forms.Padding(2);
            this.caratsPanel.Size = new System.Drawing.Size(1079, 36);
            this.caratsPanel.TabIndex = 18;
            this.caratsPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFirstClick);
            // 
            // rowLayoutPanel6
            // 
            this.rowLayoutPanel6.ColumnCount = 3;
            this.rowLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.rowLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.rowLayoutPanel6.Controls.Add(this.gemIconPictureBox6, 0, 0);
            this.rowLayoutPanel6.Controls.Add(this.WeightNumeric, 2, 0);
            this.rowLayoutPanel6.Controls.Add(this.caratsLabel, 1, 0);
            this.rowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowLayoutPanel6.Location = new System.Drawing.Point(2, 2);
            this.rowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.rowLayoutPanel6.Name = Icons.StringTable2.ReadString(47065);
            this.rowLayoutPanel6.RowCount = 1;
            this.rowLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel6.Size = new System.Drawing.Size(1075, 32);
            this.rowLayoutPanel6.TabIndex = 91;
            // 
            // gemIconPictureBox6
            // 
            this.gemIconPictureBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemIconPictureBox6.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(45486))));
            this.gemIconPictureBox6.Location = new System.Drawing.Point(0, 0);
            this.gemIconPictureBox6.Margin = new System.Windows.Forms.Padding(0);
            this.gemIconPictureBox6.Name = Icons.StringTable2.ReadString(32404);
            this.gemIconPictureBox6.Size = new System.Drawing.Size(32, 32);
            this.gemIconPictureBox6.TabIndex = 10;
            this.gemIconPictureBox6.TabStop = false;
            // 
            // WeightNumeric
            // 
            this.WeightNumeric.DecimalPlaces = 3;
            this.WeightNumeric.Dock = System.Windows.Forms.DockStyle.Right;
            this.WeightNumeric.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.WeightNumeric.Location = new System.Drawing.Point(1020, 6);
            this.WeightNumeric.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.WeightNumeric.Maximum = new decimal(new int[] { 90000, 0, 0, 0 });
            this.WeightNumeric.Name = Icons.StringTable2.ReadString(257786);
            this.WeightNumeric.Size = new System.Drawing.Size(52, 20);
            this.WeightNumeric.TabIndex = 9;
            this.WeightNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.WeightNumeric.ValueChanged += new System.EventHandler(this.OnSizeValueChanged);
            this.WeightNumeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleReturnKey);
            // 
            // caratsLabel
            // 
            this.caratsLabel.AutoSize = true;
            this.caratsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.caratsLabel.Font = new System.Drawing.Font(Icons.StringTable2.ReadString(8971), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.caratsLabel.ForeColor = System.Drawing.Color.White;
            this.caratsLabel.Location = new System.Drawing.Point(35, 0);
            this.caratsLabel.MinimumSize = new System.Drawing.Size(0, 20);
            this.caratsLabel.Name = Icons.StringTable2.ReadString(225597);
            this.caratsLabel.Size = new System.Drawing.Size(977, 32);
            this.caratsLabel.TabIndex = 6;
            this.caratsLabel.Text = Icons.StringTable2.ReadString(225620);
            this.caratsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lengthPanel
            // 
            this.lengthPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lengthPanel.Controls.Add(this.rowLayoutPanel7);
            this.lengthPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lengthPanel.Location = new System.Drawing.Point(5, 45);
            this.lengthPanel.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.lengthPanel.MinimumSize = new System.Drawing.Size(0, 24);
            this.lengthPanel.Name = Icons.StringTable2.ReadString(225643);
            this.lengthPanel.Padding = new System.Windows.Forms.Padding(2);
            this.lengthPanel.Size = new System.Drawing.Size(1079, 36);
            this.lengthPanel.TabIndex = 17;
            this.lengthPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFirstClick);
            // 
            // rowLayoutPanel7
            // 
            this.rowLayoutPanel7.ColumnCount = 3;
            this.rowLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.rowLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.rowLayoutPanel7.Controls.Add(this.gemIconPictureBox7, 0, 0);
            this.rowLayoutPanel7.Controls.Add(this.GirdleXNumeric, 2, 0);
            this.rowLayoutPanel7.Controls.Add(this.lengthLabel, 1, 0);
            this.rowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowLayoutPanel7.Location = new System.Drawing.Point(2, 2);
            this.rowLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.rowLayoutPanel7.Name = Icons.StringTable2.ReadString(47368);
            this.rowLayoutPanel7.RowCount = 1;
            this.rowLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel7.Size = new System.Drawing.Size(1075, 32);
            this.rowLayoutPanel7.TabIndex = 91;
            // 
            // gemIconPictureBox7
            // 
            this.gemIconPictureBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemIconPictureBox7.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(140947))));
            this.gemIconPictureBox7.Location = new System.Drawing.Point(0, 0);
            this.gemIconPictureBox7.Margin = new System.Windows.Forms.Padding(0);
            this.gemIconPictureBox7.Name = Icons.StringTable2.ReadString(110380);
            this.gemIconPictureBox7.Size = new System.Drawing.Size(32, 32);
            this.gemIconPictureBox7.TabIndex = 11;
            this.gemIconPictureBox7.TabStop = false;
            // 
            // GirdleXNumeric
            // 
            this.GirdleXNumeric.DecimalPlaces = 2;
            this.GirdleXNumeric.Dock = System.Windows.Forms.DockStyle.Right;
            this.GirdleXNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.GirdleXNumeric.Location = new System.Drawing.Point(1020, 6);
            this.GirdleXNumeric.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.GirdleXNumeric.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.GirdleXNumeric.Name = Icons.StringTable2.ReadString(257813);
            this.GirdleXNumeric.Size = new System.Drawing.Size(52, 20);
            this.GirdleXNumeric.TabIndex = 8;
            this.GirdleXNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.GirdleXNumeric.ValueChanged += new System.EventHandler(this.OnSizeValueChanged);
            this.GirdleXNumeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleReturnKey);
            // 
            // lengthLabel
            // 
            this.lengthLabel.AutoSize = true;
            this.lengthLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lengthLabel.Font = new System.Drawing.Font(Icons.StringTable2.ReadString(8971), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lengthLabel.ForeColor = System.Drawing.Color.White;
            this.lengthLabel.Location = new System.Drawing.Point(35, 0);
            this.lengthLabel.MinimumSize = new System.Drawing.Size(0, 20);
            this.lengthLabel.Name = Icons.StringTable2.ReadString(225722);
            this.lengthLabel.Size = new System.Drawing.Size(977, 32);
            this.lengthLabel.TabIndex = 0;
            this.lengthLabel.Text = Icons.StringTable2.ReadString(225745);
            this.lengthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LoadingPanel
            // 
            this.LoadingPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.LoadingPanel.Controls.Add(this.rowLayoutPanel8);
            this.LoadingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LoadingPanel.Location = new System.Drawing.Point(5, 87);
            this.LoadingPanel.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.LoadingPanel.MinimumSize = new System.Drawing.Size(0, 24);
            this.LoadingPanel.Name = Icons.StringTable2.ReadString(258373);
            this.LoadingPanel.Padding = new System.Windows.Forms.Padding(2);
            this.LoadingPanel.Size = new System.Drawing.Size(1079, 36);
            this.LoadingPanel.TabIndex = 16;
            this.LoadingPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFirstClick);
            // 
            // rowLayoutPanel8
            // 
            this.rowLayoutPanel8.ColumnCount = 3;
            this.rowLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.rowLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.rowLayoutPanel8.Controls.Add(this.GirdleYNumeric, 2, 0);
            this.rowLayoutPanel8.Controls.Add(this.widthLabel, 1, 0);
            this.rowLayoutPanel8.Controls.Add(this.gemIconPictureBox8, 0, 0);
            this.rowLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowLayoutPanel8.Location = new System.Drawing.Point(2, 2);
            this.rowLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.rowLayoutPanel8.Name = Icons.StringTable2.ReadString(47030);
            this.rowLayoutPanel8.RowCount = 1;
            this.rowLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel8.Size = new System.Drawing.Size(1075, 32);
            this.rowLayoutPanel8.TabIndex = 91;
            // 
            // GirdleYNumeric
            // 
            this.GirdleYNumeric.DecimalPlaces = 2;
            this.GirdleYNumeric.Dock = System.Windows.Forms.DockStyle.Right;
            this.GirdleYNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.GirdleYNumeric.Location = new System.Drawing.Point(1020, 6);
            this.GirdleYNumeric.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.GirdleYNumeric.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.GirdleYNumeric.Name = Icons.StringTable2.ReadString(257842);
            this.GirdleYNumeric.Size = new System.Drawing.Size(52, 20);
            this.GirdleYNumeric.TabIndex = 10;
            this.GirdleYNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.GirdleYNumeric.ValueChanged += new System.EventHandler(this.OnSizeValueChanged);
            this.GirdleYNumeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleReturnKey);
            // 
            // widthLabel
            // 
            this.widthLabel.AutoSize = true;
            this.widthLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.widthLabel.Font = new System.Drawing.Font(Icons.StringTable2.ReadString(8971), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.widthLabel.ForeColor = System.Drawing.Color.White;
            this.widthLabel.Location = new System.Drawing.Point(35, 0);
            this.widthLabel.MinimumSize = new System.Drawing.Size(0, 20);
            this.widthLabel.Name = Icons.StringTable2.ReadString(225857);
            this.widthLabel.Size = new System.Drawing.Size(977, 32);
            this.widthLabel.TabIndex = 0;
            this.widthLabel.Text = Icons.StringTable2.ReadString(225878);
            this.widthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gemIconPictureBox8
            // 
            this.gemIconPictureBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemIconPictureBox8.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(140850))));
            this.gemIconPictureBox8.Location = new System.Drawing.Point(0, 0);
            this.gemIconPictureBox8.Margin = new System.Windows.Forms.Padding(0);
            this.gemIconPictureBox8.Name = Icons.StringTable2.ReadString(140885);
            this.gemIconPictureBox8.Size = new System.Drawing.Size(32, 32);
            this.gemIconPictureBox8.TabIndex = 11;
            this.gemIconPictureBox8.TabStop = false;
            // 
            // depthPanel
            // 
            this.depthPanel.BackColor = System.Drawing.Color.DodgerBlue;
            this.depthPanel.Controls.Add(this.rowLayoutPanel9);
            this.depthPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.depthPanel.Location = new System.Drawing.Point(5, 129);
            this.depthPanel.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.depthPanel.MinimumSize = new System.Drawing.Size(0, 24);
            this.depthPanel.Name = Icons.StringTable2.ReadString(258386);
            this.depthPanel.Padding = new System.Windows.Forms.Padding(2);
            this.depthPanel.Size = new System.Drawing.Size(1079, 36);
            this.depthPanel.TabIndex = 14;
            this.depthPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFirstClick);
            // 
            // rowLayoutPanel9
            // 
            this.rowLayoutPanel9.ColumnCount = 3;
            this.rowLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.rowLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.rowLayoutPanel9.Controls.Add(this.TotalDepthNumeric, 2, 0);
            this.rowLayoutPanel9.Controls.Add(this.depthLabel, 1, 0);
            this.rowLayoutPanel9.Controls.Add(this.gemIconPictureBox9, 0, 0);
            this.rowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowLayoutPanel9.Location = new System.Drawing.Point(2, 2);
            this.rowLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.rowLayoutPanel9.Name = Icons.StringTable2.ReadString(47298);
            this.rowLayoutPanel9.RowCount = 1;
            this.rowLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.rowLayoutPanel9.Size = new System.Drawing.Size(1075, 32);
            this.rowLayoutPanel9.TabIndex = 91;
            // 
            // TotalDepthNumeric
            // 
            this.TotalDepthNumeric.DecimalPlaces = 2;
            this.TotalDepthNumeric.Dock = System.Windows.Forms.DockStyle.Right;
            this.TotalDepthNumeric.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.TotalDepthNumeric.Location = new System.Drawing.Point(1020, 6);
            this.TotalDepthNumeric.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.TotalDepthNumeric.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.TotalDepthNumeric.Name = Icons.StringTable2.ReadString(257871);
            this.TotalDepthNumeric.Size = new System.Drawing.Size(52, 20);
            this.TotalDepthNumeric.TabIndex = 11;
            this.TotalDepthNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TotalDepthNumeric.ValueChanged += new System.EventHandler(this.OnSizeValueChanged);
            this.TotalDepthNumeric.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandleReturnKey);
            // 
            // depthLabel
            // 
            this.depthLabel.AutoSize = true;
            this.depthLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.depthLabel.Font = new System.Drawing.Font(Icons.StringTable2.ReadString(8971), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.depthLabel.ForeColor = System.Drawing.Color.White;
            this.depthLabel.Location = new System.Drawing.Point(35, 0);
            this.depthLabel.MinimumSize = new System.Drawing.Size(0, 20);
            this.depthLabel.Name = Icons.StringTable2.ReadString(225977);
            this.depthLabel.Size = new System.Drawing.Size(977, 32);
            this.depthLabel.TabIndex = 1;
            this.depthLabel.Text = Icons.StringTable2.ReadString(225998);
            this.depthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gemIconPictureBox9
            // 
            this.gemIconPictureBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gemIconPictureBox9.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(172283))));
            this.gemIconPictureBox9.Location = new System.Drawing.Point(0, 0);
            this.gemIconPictureBox9.Margin = new System.Windows.Forms.Padding(0);
            this.gemIconPictureBox9.Name = Icons.StringTable2.ReadString(157078);
            this.gemIconPictureBox9.Size = new System.Drawing.Size(32, 32);
            this.gemIconPictureBox9.TabIndex = 12;
            this.gemIconPictureBox9.TabStop = false;
            // 
            // templateGroupPanel
            // 
            this.templateGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.templateGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.templateGroupPanel.Controls.Add(this.materialComboBox);
            this.templateGroupPanel.Controls.Add(this.templateComboBox);
            this.templateGroupPanel.DisabledBackColor = System.Drawing.Color.Empty;
            this.templateGroupPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.templateGroupPanel.Location = new System.Drawing.Point(4, 4);
            this.templateGroupPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.templateGroupPanel.Name = Icons.StringTable2.ReadString(247783);
            this.templateGroupPanel.Padding = new System.Windows.Forms.Padding(4);
            this.templateGroupPanel.Size = new System.Drawing.Size(1105, 126);
            this.templateGroupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.templateGroupPanel.Style.BackColorGradientAngle = 90;
            this.templateGroupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.templateGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.templateGroupPanel.Style.BorderBottomWidth = 1;
            this.templateGroupPanel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.templateGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.templateGroupPanel.Style.BorderLeftWidth = 1;
            this.templateGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.templateGroupPanel.Style.BorderRightWidth = 1;
            this.templateGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.templateGroupPanel.Style.BorderTopWidth = 1;
            this.templateGroupPanel.Style.CornerDiameter = 4;
            this.templateGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.templateGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.templateGroupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.templateGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.templateGroupPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.templateGroupPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.templateGroupPanel.TabIndex = 70;
            this.templateGroupPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFirstClick);
            // 
            // templateComboBox
            // 
            this.templateComboBox.DisplayMember = Icons.StringTable2.ReadString(5619);
            this.templateComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.templateComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.templateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.templateComboBox.FormattingEnabled = true;
            this.templateComboBox.ItemHeight = 58;
            this.templateComboBox.Location = new System.Drawing.Point(4, 4);
            this.templateComboBox.Name = Icons.StringTable2.ReadString(45002);
            this.templateComboBox.Size = new System.Drawing.Size(1091, 64);
            this.templateComboBox.TabIndex = 6;
            this.templateComboBox.SelectedIndexChanged += new System.EventHandler(this.OnTemplateChanged);
            this.templateComboBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFirstClick);
            // 
            // insertToPlaneOriginButton
            // 
            this.insertToPlaneOriginButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.insertToPlaneOriginButton.BackColor = System.Drawing.Color.Transparent;
            this.insertToPlaneOriginButton.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.insertToPlaneOriginButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.insertToPlaneOriginButton.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(248648))));
            this.insertToPlaneOriginButton.Location = new System.Drawing.Point(109, 0);
            this.insertToPlaneOriginButton.Name = Icons.StringTable2.ReadString(248713);
            this.insertToPlaneOriginButton.Size = new System.Drawing.Size(41, 35);
            this.insertToPlaneOriginButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.insertToPlaneOriginButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.pickPointContainer,
            this.selectPointsContainer});
            this.insertToPlaneOriginButton.SymbolColor = System.Drawing.Color.Transparent;
            this.insertToPlaneOriginButton.TabIndex = 85;
            this.insertToPlaneOriginButton.Click += new System.EventHandler(this.PlaceGemCopy);
            // 
            // pickPointContainer
            // 
            this.pickPointContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pickPointContainer.Name = Icons.StringTable2.ReadString(18591);
            this.pickPointContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.insertPickPointItem,
            this.pickPointOnObjectsItem,
            this.pickPointOnCurveItem});
            this.pickPointContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // insertPickPointItem
            // 
            this.insertPickPointItem.GlobalItem = false;
            this.insertPickPointItem.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(258399))));
            this.insertPickPointItem.Name = Icons.StringTable2.ReadString(258462);
            this.insertPickPointItem.Text = Icons.StringTable2.ReadString(258513);
            this.insertPickPointItem.Click += new System.EventHandler(this.PickGemPosition);
            // 
            // pickPointOnObjectsItem
            // 
            this.pickPointOnObjectsItem.GlobalItem = false;
            this.pickPointOnObjectsItem.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(248766))));
            this.pickPointOnObjectsItem.Name = Icons.StringTable2.ReadString(248835);
            this.pickPointOnObjectsItem.Text = Icons.StringTable2.ReadString(248835);
            this.pickPointOnObjectsItem.Click += new System.EventHandler(this.StartMeshPlacement);
            // 
            // pickPointOnCurveItem
            // 
            this.pickPointOnCurveItem.GlobalItem = false;
            this.pickPointOnCurveItem.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(248892))));
            this.pickPointOnCurveItem.Name = Icons.StringTable2.ReadString(248957);
            this.pickPointOnCurveItem.Text = Icons.StringTable2.ReadString(18956);
            this.pickPointOnCurveItem.Click += new System.EventHandler(this.StartCurvePlacement);
            // 
            // selectPointsContainer
            // 
            this.selectPointsContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.selectPointsContainer.Name = Icons.StringTable2.ReadString(249010);
            this.selectPointsContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.selectPointsItem,
            this.selectPointsOnSurfaceItem});
            this.selectPointsContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // selectPointsItem
            // 
            this.selectPointsItem.GlobalItem = false;
            this.selectPointsItem.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(249039))));
            this.selectPointsItem.Name = Icons.StringTable2.ReadString(249096);
            this.selectPointsItem.Text = Icons.StringTable2.ReadString(18835);
            this.selectPointsItem.Click += new System.EventHandler(this.PlaceGemsOnSelectedPoints);
            // 
            // selectPointsOnSurfaceItem
            // 
            this.selectPointsOnSurfaceItem.GlobalItem = false;
            this.selectPointsOnSurfaceItem.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(249141))));
            this.selectPointsOnSurfaceItem.Name = Icons.StringTable2.ReadString(249216);
            this.selectPointsOnSurfaceItem.Text = Icons.StringTable2.ReadString(19288);
            this.selectPointsOnSurfaceItem.Click += new System.EventHandler(this.PlaceGemsOnPointsAndSurfaces);
            // 
            // superTooltip
            // 
            this.superTooltip.DefaultTooltipSettings = new DevComponents.DotNetBar.SuperTooltipInfo("", "", "", null, null, DevComponents.DotNetBar.eTooltipColor.Gray);
            this.superTooltip.LicenseKey = Icons.StringTable2.ReadString(34962);
            // 
            // addGemPresetButton
            // 
            this.addGemPresetButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.addGemPresetButton.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.addGemPresetButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.addGemPresetButton.Image = ((System.Drawing.Image)(resources.GetObject(Icons.StringTable2.ReadString(258552))));
            this.addGemPresetButton.Location = new System.Drawing.Point(158, 0);
            this.addGemPresetButton.Name = Icons.StringTable2.ReadString(258615);
            this.addGemPresetButton.Size = new System.Drawing.Size(43, 35);
            this.addGemPresetButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.addGemPresetButton.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.saveItem});
            this.addGemPresetButton.SymbolColor = System.Drawing.Color.Transparent;
            this.addGemPresetButton.TabIndex = 86;
            this.addGemPresetButton.Click += new System.EventHandler(this.ApplyPresetFromDialog);
            // 
            // saveItem
            // 
            this.saveItem.GlobalItem = false;
            this.saveItem.Name = Icons.StringTable2.ReadString(157789);
            this.saveItem.Text = Icons.StringTable2.ReadString(41075);
            this.saveItem.Click += new System.EventHandler(this.SaveGemPreset);
            // 
            // optionsTableLayout
            // 
            this.optionsTableLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.optionsTableLayout.AutoScroll = true;
            this.optionsTableLayout.ColumnCount = 1;
            this.optionsTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.optionsTableLayout.Controls.Add(this.parametersGroupPanel, 0, 1);
            this.optionsTableLayout.Controls.Add(this.templateGroupPanel, 0, 0);
            this.optionsTableLayout.Location = new System.Drawing.Point(1, 2);
            this.optionsTableLayout.MinimumSize = new System.Drawing.Size(250, 0);
            this.optionsTableLayout.Name = Icons.StringTable2.ReadString(35717);
            this.optionsTableLayout.Padding = new System.Windows.Forms.Padding(4);
            this.optionsTableLayout.RowCount = 2;
            this.optionsTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.optionsTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.optionsTableLayout.Size = new System.Drawing.Size(1113, 536);
            this.optionsTableLayout.TabIndex = 87;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.addGemPresetButton);
            this.bottomPanel.Controls.Add(this.topLine);
            this.bottomPanel.Controls.Add(this.insertToPlaneOriginButton);
            this.bottomPanel.Controls.Add(this.bottomLine);
            this.bottomPanel.Controls.Add(this.helpButton);
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.bottomPanel.Controls.Add(this.okButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 407);
            this.bottomPanel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.bottomPanel.MaximumSize = new System.Drawing.Size(0, 40);
            this.bottomPanel.MinimumSize = new System.Drawing.Size(250, 0);
            this.bottomPanel.Name = Icons.StringTable2.ReadString(225776);
            this.bottomPanel.Size = new System.Drawing.Size(1153, 35);
            this.bottomPanel.TabIndex = 88;
            // 
            // topLine
            // 
            this.topLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.topLine.ForeColor = System.Drawing.Color.Silver;
            this.topLine.Location = new System.Drawing.Point(150, 0);
            this.topLine.Name = Icons.StringTable2.ReadString(41084);
            this.topLine.Size = new System.Drawing.Size(8, 35);
            this.topLine.TabIndex = 88;
            this.topLine.Text = Icons.StringTable2.ReadString(41084);
            this.topLine.VerticalLine = true;
            // 
            // bottomLine
            // 
            this.bottomLine.Dock = System.Windows.Forms.DockStyle.Left;
            this.bottomLine.ForeColor = System.Drawing.Color.Silver;
            this.bottomLine.Location = new System.Drawing.Point(101, 0);
            this.bottomLine.Name = Icons.StringTable2.ReadString(41006);
            this.bottomLine.Size = new System.Drawing.Size(8, 35);
            this.bottomLine.TabIndex = 89;
            this.bottomLine.Text = Icons.StringTable2.ReadString(41006);
            this.bottomLine.VerticalLine = true;
            // 
            // viewportPanel
            // 
            this.viewportPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.viewportPanel.AutoScroll = true;
            this.viewportPanel.Controls.Add(this.optionsTableLayout);
            this.viewportPanel.Location = new System.Drawing.Point(2, 20);
            this.viewportPanel.Name = Icons.StringTable2.ReadString(136816);
            this.viewportPanel.Size = new System.Drawing.Size(1151, 387);
            this.viewportPanel.TabIndex = 89;
            // 
            // UserControlGemStudio
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.viewportPanel);
            this.Controls.Add(this.bottomPanel);
            this.DoubleBuffered = true;
            this.Name = Icons.StringTable2.ReadString(258666);
            this.Size = new System.Drawing.Size(1153, 442);
            this.Load += new System.EventHandler(this.InitializeGemStudio);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.HandleFirstClick);
            this.Controls.SetChildIndex(this.bottomPanel, 0);
            this.Controls.SetChildIndex(this.viewportPanel, 0);
            this.parametersGroupPanel.ResumeLayout(false);
            this.contentTableLayout.ResumeLayout(false);
            this.tableYPanel.ResumeLayout(false);
            this.rowLayoutPanel1.ResumeLayout(false);
            this.rowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TableLengthNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox1)).EndInit();
            this.tableXPanel.ResumeLayout(false);
            this.rowLayoutPanel2.ResumeLayout(false);
            this.rowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TableWidthNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox2)).EndInit();
            this.crownHeightPanel.ResumeLayout(false);
            this.rowLayoutPanel3.ResumeLayout(false);
            this.rowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CrownHeightNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox3)).EndInit();
            this.girdleThicknessPanel.ResumeLayout(false);
            this.rowLayoutPanel4.ResumeLayout(false);
            this.rowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GirdleThicknessNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox4)).EndInit();
            this.pavilionDepthPanel.ResumeLayout(false);
            this.rowLayoutPanel5.ResumeLayout(false);
            this.rowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PavilionHeightNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox5)).EndInit();
            this.caratsPanel.ResumeLayout(false);
            this.rowLayoutPanel6.ResumeLayout(false);
            this.rowLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightNumeric)).EndInit();
            this.lengthPanel.ResumeLayout(false);
            this.rowLayoutPanel7.ResumeLayout(false);
            this.rowLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GirdleXNumeric)).EndInit();
            this.LoadingPanel.ResumeLayout(false);
            this.rowLayoutPanel8.ResumeLayout(false);
            this.rowLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GirdleYNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox8)).EndInit();
            this.depthPanel.ResumeLayout(false);
            this.rowLayoutPanel9.ResumeLayout(false);
            this.rowLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TotalDepthNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gemIconPictureBox9)).EndInit();
            this.templateGroupPanel.ResumeLayout(false);
            this.optionsTableLayout.ResumeLayout(false);
            this.bottomPanel.ResumeLayout(false);
            this.viewportPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
