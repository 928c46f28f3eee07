namespace RhinoGold.Comandos.Gems.PaveAutomatic
{
    public partial class AdvancedPaveUserControl : RhinoGold.UI.Controls.MainRhinoGoldUserControl
    {
        private System.ComponentModel.Container components = null;
                        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedPaveUserControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxCurve = new System.Windows.Forms.GroupBox();
            this.tableLayoutMinMax = new System.Windows.Forms.TableLayoutPanel();
            this.chkTable = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelMinMax = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableMin = new System.Windows.Forms.TableLayoutPanel();
            this.labelMin = new DevComponents.DotNetBar.LabelX();
            this.gemSize = new System.Windows.Forms.NumericUpDown();
            this.labelMax = new DevComponents.DotNetBar.LabelX();
            this.minSize = new System.Windows.Forms.NumericUpDown();
            this.tableMax = new System.Windows.Forms.TableLayoutPanel();
            this.labelSpacing = new DevComponents.DotNetBar.LabelX();
            this.maxSize = new System.Windows.Forms.NumericUpDown();
            this.chkPass = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.panelPass = new System.Windows.Forms.Panel();
            this.tableMinMax = new System.Windows.Forms.TableLayoutPanel();
            this.btnSwitchColumn = new DevComponents.DotNetBar.ButtonX();
            this.labelMatching = new DevComponents.DotNetBar.LabelX();
            this.labelMinMax = new DevComponents.DotNetBar.LabelX();
            this.labelPass = new DevComponents.DotNetBar.LabelX();
            this.colIndex = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.colValue = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabPlacement = new DevComponents.DotNetBar.TabControlPanel();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panelActionsPane = new System.Windows.Forms.Panel();
            this.btnDeleteAll = new DevComponents.DotNetBar.ButtonX();
            this.bevel = new DevComponents.DotNetBar.Controls.Line();
            this.btnPre = new DevComponents.DotNetBar.ButtonX();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnCreateOk = new DevComponents.DotNetBar.ButtonX();
            this.tabControl = new DevComponents.DotNetBar.TabControl();
            this.tabPageGeneral = new DevComponents.DotNetBar.TabControlPanel();
            this.tableLayoutPrincipalGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.selectGeometryChannelCurve = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutOtherSettingsGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.numericInputFirstProngOffset = new System.Windows.Forms.NumericUpDown();
            this.numericInputDistancePongs = new System.Windows.Forms.NumericUpDown();
            this.switchChangeSizes = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.tabItemGeneral = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabPageProngs = new DevComponents.DotNetBar.TabControlPanel();
            this.tableLayoutProngs = new System.Windows.Forms.TableLayoutPanel();
            this.labelProngsOption = new DevComponents.DotNetBar.LabelX();
            this.switchProngsSecondOption = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelProngsValue1 = new DevComponents.DotNetBar.LabelX();
            this.numericProngsValue3 = new System.Windows.Forms.NumericUpDown();
            this.numericProngsValue2 = new System.Windows.Forms.NumericUpDown();
            this.numericProngsValue1 = new System.Windows.Forms.NumericUpDown();
            this.labelProngsSecondOption = new DevComponents.DotNetBar.LabelX();
            this.labelProngsValue2 = new DevComponents.DotNetBar.LabelX();
            this.labelProngsValue3 = new DevComponents.DotNetBar.LabelX();
            this.switchProngsOption = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.tabItemProngs = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabPageShape = new DevComponents.DotNetBar.TabControlPanel();
            this.tableLayoutPrincipalShape = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutShape = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxEpisaOval = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxOval = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxPear = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxMarquise = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tableLayoutShapeParameters = new System.Windows.Forms.TableLayoutPanel();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.doubleInputPearCut = new DevComponents.Editors.DoubleInput();
            this.integerInputArrowRowCount = new DevComponents.Editors.IntegerInput();
            this.integerInputArrowRowLength = new DevComponents.Editors.IntegerInput();
            this.tabItemShape = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabPageList = new DevComponents.DotNetBar.TabControlPanel();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dataGridViewIntegerInputColumn1 = new DevComponents.DotNetBar.Controls.DataGridViewIntegerInputColumn();
            this.dataGridViewDoubleInputColumn1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.dataGridViewDoubleInputColumn2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.tabItemList = new DevComponents.DotNetBar.TabItem(this.components);
            this.progressBarAdvancedPave = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.groupPanelStoneSelector = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tableLayoutPrincipalGemSelector = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutGemSelector = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutActionButtonsStoneSelector = new System.Windows.Forms.TableLayoutPanel();
            this.buttonX12 = new DevComponents.DotNetBar.ButtonX();
            this.btnPrevious = new DevComponents.DotNetBar.ButtonX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.btnLast = new DevComponents.DotNetBar.ButtonX();
            this.btnFirst = new DevComponents.DotNetBar.ButtonX();
            this.btnDeselect = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutStyleButtonStoneSelector = new System.Windows.Forms.TableLayoutPanel();
            this.btnNaturalTwo = new DevComponents.DotNetBar.ButtonX();
            this.btnNatural = new DevComponents.DotNetBar.ButtonX();
            this.tableLayoutSelectorStoneSize = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutGemAndLabelStoneSelector = new System.Windows.Forms.TableLayoutPanel();
            this.natural2PictureBox = new System.Windows.Forms.PictureBox();
            this.shuffle2PictureBox = new System.Windows.Forms.PictureBox();
            this.minSizeStone2 = new System.Windows.Forms.NumericUpDown();
            this.maxSizeStone1 = new System.Windows.Forms.NumericUpDown();
            this.minSizeStone1 = new System.Windows.Forms.NumericUpDown();
            this.shufflePictureBox = new System.Windows.Forms.PictureBox();
            this.checkBoxApplyShuffle = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.selectGeometryStone = new RhinoGold.IXVANOR.Controls.SelectGeometry.SelectGeometry();
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxCurve.SuspendLayout();
            this.tableLayoutMinMax.SuspendLayout();
            this.panelMinMax.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableMin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSize)).BeginInit();
            this.tableMax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxSize)).BeginInit();
            this.panelPass.SuspendLayout();
            this.tableMinMax.SuspendLayout();
            this.tabPlacement.SuspendLayout();
            this.panelActionsPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tableLayoutPrincipalGeneral.SuspendLayout();
            this.tableLayoutGeneral.SuspendLayout();
            this.tableLayoutOtherSettingsGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericInputFirstProngOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInputDistancePongs)).BeginInit();
            this.tabPageProngs.SuspendLayout();
            this.tableLayoutProngs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericProngsValue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericProngsValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericProngsValue1)).BeginInit();
            this.tabPageShape.SuspendLayout();
            this.tableLayoutPrincipalShape.SuspendLayout();
            this.tableLayoutShape.SuspendLayout();
            this.tableLayoutShapeParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInputPearCut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputArrowRowCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputArrowRowLength)).BeginInit();
            this.tabPageList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.groupPanelStoneSelector.SuspendLayout();
            this.tableLayoutPrincipalGemSelector.SuspendLayout();
            this.tableLayoutGemSelector.SuspendLayout();
            this.tableLayoutActionButtonsStoneSelector.SuspendLayout();
            this.tableLayoutStyleButtonStoneSelector.SuspendLayout();
            this.tableLayoutSelectorStoneSize.SuspendLayout();
            this.tableLayoutGemAndLabelStoneSelector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.natural2PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shuffle2PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSizeStone2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxSizeStone1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSizeStone1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shufflePictureBox)).BeginInit();
            this.tableLayoutMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCurve
            // 
            this.groupBoxCurve.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxCurve.Controls.Add(this.tableLayoutMinMax);
            this.groupBoxCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCurve.Location = new System.Drawing.Point(1, 1);
            this.groupBoxCurve.Name = StringTable.Get(393349);
            this.groupBoxCurve.Size = new System.Drawing.Size(1117, 154);
            this.groupBoxCurve.TabIndex = 25;
            this.groupBoxCurve.TabStop = false;
            this.groupBoxCurve.Leave += new System.EventHandler(this.groupBoxCurve_Leave);
            // 
            // tableLayoutMinMax
            // 
            this.tableLayoutMinMax.ColumnCount = 2;
            this.tableLayoutMinMax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutMinMax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMinMax.Controls.Add(this.chkTable, 0, 0);
            this.tableLayoutMinMax.Controls.Add(this.panelMinMax, 1, 0);
            this.tableLayoutMinMax.Controls.Add(this.chkPass, 0, 1);
            this.tableLayoutMinMax.Controls.Add(this.panelPass, 1, 1);
            this.tableLayoutMinMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutMinMax.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutMinMax.Name = StringTable.Get(341830);
            this.tableLayoutMinMax.RowCount = 3;
            this.tableLayoutMinMax.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutMinMax.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutMinMax.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutMinMax.Size = new System.Drawing.Size(1111, 135);
            this.tableLayoutMinMax.TabIndex = 87;
            // 
            // chkTable
            // 
            this.chkTable.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkTable.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkTable.Checked = true;
            this.chkTable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTable.CheckValue = StringTable.Get(75093);
            this.chkTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkTable.Location = new System.Drawing.Point(3, 3);
            this.chkTable.Name = StringTable.Get(393368);
            this.chkTable.Size = new System.Drawing.Size(24, 64);
            this.chkTable.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkTable.TabIndex = 23;
            // 
            // panelMinMax
            // 
            this.panelMinMax.Controls.Add(this.tableLayoutPanel1);
            this.panelMinMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMinMax.Location = new System.Drawing.Point(33, 3);
            this.panelMinMax.Name = StringTable.Get(393385);
            this.panelMinMax.Size = new System.Drawing.Size(1075, 64);
            this.panelMinMax.TabIndex = 21;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableMin, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableMax, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = StringTable.Get(335385);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1075, 64);
            this.tableLayoutPanel1.TabIndex = 87;
            // 
            // tableMin
            // 
            this.tableMin.ColumnCount = 2;
            this.tableMin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableMin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMin.Controls.Add(this.labelMin, 0, 0);
            this.tableMin.Controls.Add(this.gemSize, 1, 1);
            this.tableMin.Controls.Add(this.labelMax, 0, 1);
            this.tableMin.Controls.Add(this.minSize, 1, 0);
            this.tableMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMin.Location = new System.Drawing.Point(3, 3);
            this.tableMin.Name = StringTable.Get(335348);
            this.tableMin.RowCount = 2;
            this.tableMin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableMin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableMin.Size = new System.Drawing.Size(531, 58);
            this.tableMin.TabIndex = 88;
            // 
            // labelMin
            // 
            this.labelMin.AutoSize = true;
            this.labelMin.BackColor = System.Drawing.Color.Transparent;
            this.labelMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelMin.Location = new System.Drawing.Point(3, 3);
            this.labelMin.Name = StringTable.Get(393408);
            this.labelMin.Size = new System.Drawing.Size(54, 15);
            this.labelMin.TabIndex = 16;
            this.labelMin.Text = StringTable.Get(393435);
            this.labelMin.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // gemSize
            // 
            this.gemSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gemSize.DecimalPlaces = 2;
            this.gemSize.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.gemSize.Location = new System.Drawing.Point(57, 35);
            this.gemSize.Minimum = new decimal(new int[] { 5, 0, 0, 65536 });
            this.gemSize.Name = StringTable.Get(284943);
            this.gemSize.Size = new System.Drawing.Size(419, 20);
            this.gemSize.TabIndex = 19;
            this.gemSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.gemSize.Value = new decimal(new int[] { 15, 0, 0, 65536 });
            this.gemSize.ValueChanged += new System.EventHandler(this.numericMinMax_ValueChanged);
            // 
            // labelMax
            // 
            this.labelMax.AutoSize = true;
            this.labelMax.BackColor = System.Drawing.Color.Transparent;
            this.labelMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelMax.Location = new System.Drawing.Point(3, 33);
            this.labelMax.Name = StringTable.Get(393454);
            this.labelMax.Size = new System.Drawing.Size(51, 15);
            this.labelMax.TabIndex = 18;
            this.labelMax.Text = StringTable.Get(393481);
            this.labelMax.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // minSize
            // 
            this.minSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.minSize.DecimalPlaces = 2;
            this.minSize.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.minSize.Location = new System.Drawing.Point(57, 5);
            this.minSize.Minimum = new decimal(new int[] { 5, 0, 0, 65536 });
            this.minSize.Name = StringTable.Get(79513);
            this.minSize.Size = new System.Drawing.Size(419, 20);
            this.minSize.TabIndex = 17;
            this.minSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.minSize.Value = new decimal(new int[] { 15, 0, 0, 65536 });
            this.minSize.ValueChanged += new System.EventHandler(this.numericMinMax_ValueChanged);
            // 
            // tableMax
            // 
            this.tableMax.ColumnCount = 1;
            this.tableMax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMax.Controls.Add(this.labelSpacing, 0, 0);
            this.tableMax.Controls.Add(this.maxSize, 0, 1);
            this.tableMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMax.Location = new System.Drawing.Point(540, 3);
            this.tableMax.Name = StringTable.Get(337640);
            this.tableMax.RowCount = 2;
            this.tableMax.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMax.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMax.Size = new System.Drawing.Size(532, 58);
            this.tableMax.TabIndex = 89;
            // 
            // labelSpacing
            // 
            this.labelSpacing.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSpacing.AutoSize = true;
            this.labelSpacing.BackColor = System.Drawing.Color.Transparent;
            this.labelSpacing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelSpacing.Location = new System.Drawing.Point(246, 7);
            this.labelSpacing.Name = StringTable.Get(393500);
            this.labelSpacing.Size = new System.Drawing.Size(39, 15);
            this.labelSpacing.TabIndex = 21;
            this.labelSpacing.Text = StringTable.Get(393529);
            this.labelSpacing.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // maxSize
            // 
            this.maxSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.maxSize.DecimalPlaces = 2;
            this.maxSize.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.maxSize.Location = new System.Drawing.Point(3, 33);
            this.maxSize.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.maxSize.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.maxSize.Name = StringTable.Get(393546);
            this.maxSize.Size = new System.Drawing.Size(473, 20);
            this.maxSize.TabIndex = 20;
            this.maxSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maxSize.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.maxSize.ValueChanged += new System.EventHandler(this.numericMinMax_ValueChanged);
            // 
            // chkPass
            // 
            this.chkPass.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPass.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkPass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPass.Location = new System.Drawing.Point(3, 73);
            this.chkPass.Name = StringTable.Get(393575);
            this.chkPass.Size = new System.Drawing.Size(24, 64);
            this.chkPass.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkPass.TabIndex = 24;
            this.chkPass.CheckedChanged += new System.EventHandler(this.chkPass_CheckedChanged);
            // 
            // panelPass
            // 
            this.panelPass.Controls.Add(this.tableMinMax);
            this.panelPass.Controls.Add(this.labelPass);
            this.panelPass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPass.Enabled = false;
            this.panelPass.Location = new System.Drawing.Point(33, 73);
            this.panelPass.Name = StringTable.Get(393588);
            this.panelPass.Size = new System.Drawing.Size(1075, 64);
            this.panelPass.TabIndex = 22;
            // 
            // tableMinMax
            // 
            this.tableMinMax.ColumnCount = 3;
            this.tableMinMax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableMinMax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.00001F));
            this.tableMinMax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableMinMax.Controls.Add(this.btnSwitchColumn, 2, 0);
            this.tableMinMax.Controls.Add(this.labelMatching, 1, 0);
            this.tableMinMax.Controls.Add(this.labelMinMax, 0, 0);
            this.tableMinMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableMinMax.Location = new System.Drawing.Point(0, 0);
            this.tableMinMax.Name = StringTable.Get(336420);
            this.tableMinMax.RowCount = 1;
            this.tableMinMax.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMinMax.Size = new System.Drawing.Size(1075, 64);
            this.tableMinMax.TabIndex = 19;
            // 
            // btnSwitchColumn
            // 
            this.btnSwitchColumn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSwitchColumn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnSwitchColumn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSwitchColumn.Location = new System.Drawing.Point(1005, 21);
            this.btnSwitchColumn.Name = StringTable.Get(393607);
            this.btnSwitchColumn.Size = new System.Drawing.Size(49, 22);
            this.btnSwitchColumn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSwitchColumn.TabIndex = 17;
            this.btnSwitchColumn.Text = StringTable.Get(75383);
            this.btnSwitchColumn.Click += new System.EventHandler(this.btnSwitchColumn_Click);
            // 
            // labelMatching
            // 
            this.labelMatching.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelMatching.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelMatching.Location = new System.Drawing.Point(586, 23);
            this.labelMatching.Name = StringTable.Get(345269);
            this.labelMatching.Size = new System.Drawing.Size(303, 18);
            this.labelMatching.TabIndex = 18;
            this.labelMatching.Click += new System.EventHandler(this.labelMatching_Click);
            // 
            // labelMinMax
            // 
            this.labelMinMax.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelMinMax.AutoSize = true;
            this.labelMinMax.BackColor = System.Drawing.Color.Transparent;
            this.labelMinMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelMinMax.Location = new System.Drawing.Point(204, 24);
            this.labelMinMax.Name = StringTable.Get(393646);
            this.labelMinMax.Size = new System.Drawing.Size(83, 15);
            this.labelMinMax.TabIndex = 15;
            this.labelMinMax.Text = StringTable.Get(393683);
            this.labelMinMax.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelPass
            // 
            this.labelPass.AutoSize = true;
            this.labelPass.BackColor = System.Drawing.Color.Transparent;
            this.labelPass.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelPass.Location = new System.Drawing.Point(8, 24);
            this.labelPass.Name = StringTable.Get(341279);
            this.labelPass.Size = new System.Drawing.Size(0, 0);
            this.labelPass.TabIndex = 16;
            this.labelPass.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // colIndex
            // 
            this.colIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colIndex.HeaderText = StringTable.Get(393714);
            this.colIndex.Name = StringTable.Get(393721);
            this.colIndex.ReadOnly = true;
            this.colIndex.Width = 35;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colValue.BackgroundStyle.Class = StringTable.Get(346879);
            this.colValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colValue.HeaderText = StringTable.Get(268224);
            this.colValue.Increment = 0.05D;
            this.colValue.Name = StringTable.Get(393726);
            this.colValue.ShowUpDown = true;
            // 
            // tabPlacement
            // 
            this.tabPlacement.Controls.Add(this.groupBoxCurve);
            this.tabPlacement.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabPlacement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPlacement.Location = new System.Drawing.Point(0, 41);
            this.tabPlacement.Name = StringTable.Get(315505);
            this.tabPlacement.Padding = new System.Windows.Forms.Padding(1);
            this.tabPlacement.Size = new System.Drawing.Size(1119, 156);
            this.tabPlacement.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabPlacement.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabPlacement.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabPlacement.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabPlacement.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabPlacement.Style.GradientAngle = 90;
            this.tabPlacement.TabIndex = 5;
            this.tabPlacement.TabItem = this.tabItem1;
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabPlacement;
            this.tabItem1.Image = global::RhinoGold.Properties.Resources.sizeTab;
            this.tabItem1.Name = StringTable.Get(320130);
            this.tabItem1.Text = "";
            // 
            // panelActionsPane
            // 
            this.panelActionsPane.BackColor = System.Drawing.Color.Transparent;
            this.panelActionsPane.Controls.Add(this.btnDeleteAll);
            this.panelActionsPane.Controls.Add(this.bevel);
            this.panelActionsPane.Controls.Add(this.btnPre);
            this.panelActionsPane.Controls.Add(this.line1);
            this.panelActionsPane.Controls.Add(this.btnHelp);
            this.panelActionsPane.Controls.Add(this.btnDelete);
            this.panelActionsPane.Controls.Add(this.btnCreateOk);
            this.panelActionsPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelActionsPane.Location = new System.Drawing.Point(3, 490);
            this.panelActionsPane.Name = StringTable.Get(49470);
            this.panelActionsPane.Size = new System.Drawing.Size(1119, 31);
            this.panelActionsPane.TabIndex = 4;
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteAll.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnDeleteAll.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDeleteAll.Image = global::RhinoGold.Properties.Resources.ICO_TRASH1;
            this.btnDeleteAll.Location = new System.Drawing.Point(146, 0);
            this.btnDeleteAll.Name = StringTable.Get(386353);
            this.btnDeleteAll.Size = new System.Drawing.Size(33, 31);
            this.btnDeleteAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeleteAll.TabIndex = 86;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // bevel
            // 
            this.bevel.Dock = System.Windows.Forms.DockStyle.Left;
            this.bevel.ForeColor = System.Drawing.Color.Silver;
            this.bevel.Location = new System.Drawing.Point(138, 0);
            this.bevel.Name = StringTable.Get(252636);
            this.bevel.Size = new System.Drawing.Size(8, 31);
            this.bevel.TabIndex = 87;
            this.bevel.Text = StringTable.Get(252636);
            this.bevel.VerticalLine = true;
            // 
            // btnPre
            // 
            this.btnPre.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPre.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnPre.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPre.Image = global::RhinoGold.Properties.Resources.preview;
            this.btnPre.Location = new System.Drawing.Point(104, 0);
            this.btnPre.Name = StringTable.Get(277635);
            this.btnPre.Size = new System.Drawing.Size(34, 31);
            this.btnPre.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPre.TabIndex = 81;
            this.btnPre.Click += new System.EventHandler(this.btnPre_Click);
            // 
            // line1
            // 
            this.line1.Dock = System.Windows.Forms.DockStyle.Left;
            this.line1.ForeColor = System.Drawing.Color.Silver;
            this.line1.Location = new System.Drawing.Point(96, 0);
            this.line1.Name = StringTable.Get(252534);
            this.line1.Size = new System.Drawing.Size(8, 31);
            this.line1.TabIndex = 88;
            this.line1.Text = StringTable.Get(252534);
            this.line1.VerticalLine = true;
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHelp.Image = global::RhinoGold.Properties.Resources.help;
            this.btnHelp.Location = new System.Drawing.Point(64, 0);
            this.btnHelp.Name = StringTable.Get(272102);
            this.btnHelp.Size = new System.Drawing.Size(32, 31);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.TabIndex = 79;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDelete.Image = global::RhinoGold.Properties.Resources.delete;
            this.btnDelete.Location = new System.Drawing.Point(32, 0);
            this.btnDelete.Name = StringTable.Get(74854);
            this.btnDelete.Size = new System.Drawing.Size(32, 31);
            this.btnDelete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDelete.TabIndex = 78;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCreateOk
            // 
            this.btnCreateOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCreateOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnCreateOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCreateOk.Image = global::RhinoGold.Properties.Resources.ICO_ACCEPT;
            this.btnCreateOk.Location = new System.Drawing.Point(0, 0);
            this.btnCreateOk.Name = StringTable.Get(74908);
            this.btnCreateOk.Size = new System.Drawing.Size(32, 31);
            this.btnCreateOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCreateOk.TabIndex = 77;
            this.btnCreateOk.Click += new System.EventHandler(this.btnCreateOk_Click);
            // 
            // tabControl
            // 
            this.tabControl.BackColor = System.Drawing.Color.Transparent;
            this.tabControl.CanReorderTabs = true;
            this.tabControl.Controls.Add(this.tabPageList);
            this.tabControl.Controls.Add(this.tabPageGeneral);
            this.tabControl.Controls.Add(this.tabPageProngs);
            this.tabControl.Controls.Add(this.tabPageShape);
            this.tabControl.Controls.Add(this.tabPlacement);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.FixedTabSize = new System.Drawing.Size(38, 0);
            this.tabControl.Location = new System.Drawing.Point(3, 263);
            this.tabControl.Name = StringTable.Get(315413);
            this.tabControl.SelectedTabFont = new System.Drawing.Font(StringTable.Get(51062), 8.25F, System.Drawing.FontStyle.Bold);
            this.tabControl.SelectedTabIndex = 4;
            this.tabControl.Size = new System.Drawing.Size(1119, 197);
            this.tabControl.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabControl.TabIndex = 87;
            this.tabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl.Tabs.Add(this.tabItemList);
            this.tabControl.Tabs.Add(this.tabItem1);
            this.tabControl.Tabs.Add(this.tabItemShape);
            this.tabControl.Tabs.Add(this.tabItemProngs);
            this.tabControl.Tabs.Add(this.tabItemGeneral);
            this.tabControl.Text = StringTable.Get(315413);
            this.tabControl.SelectedTabChanged += new DevComponents.DotNetBar.TabStrip.SelectedTabChangedEventHandler(this.tabControl_SelectedTabChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.tableLayoutPrincipalGeneral);
            this.tabPageGeneral.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabPageGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageGeneral.Location = new System.Drawing.Point(0, 41);
            this.tabPageGeneral.Name = StringTable.Get(363084);
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(1);
            this.tabPageGeneral.Size = new System.Drawing.Size(1119, 156);
            this.tabPageGeneral.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabPageGeneral.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabPageGeneral.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabPageGeneral.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabPageGeneral.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabPageGeneral.Style.GradientAngle = 90;
            this.tabPageGeneral.TabIndex = 17;
            this.tabPageGeneral.TabItem = this.tabItemGeneral;
            // 
            // tableLayoutPrincipalGeneral
            // 
            this.tableLayoutPrincipalGeneral.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPrincipalGeneral.ColumnCount = 1;
            this.tableLayoutPrincipalGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPrincipalGeneral.Controls.Add(this.tableLayoutGeneral, 0, 0);
            this.tableLayoutPrincipalGeneral.Controls.Add(this.btnAdd, 0, 1);
            this.tableLayoutPrincipalGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPrincipalGeneral.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPrincipalGeneral.Name = StringTable.Get(315838);
            this.tableLayoutPrincipalGeneral.RowCount = 3;
            this.tableLayoutPrincipalGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPrincipalGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPrincipalGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPrincipalGeneral.Size = new System.Drawing.Size(1117, 154);
            this.tableLayoutPrincipalGeneral.TabIndex = 88;
            // 
            // tableLayoutGeneral
            // 
            this.tableLayoutGeneral.ColumnCount = 2;
            this.tableLayoutGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tableLayoutGeneral.Controls.Add(this.selectGeometryChannelCurve, 0, 0);
            this.tableLayoutGeneral.Controls.Add(this.tableLayoutOtherSettingsGeneral, 1, 0);
            this.tableLayoutGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutGeneral.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutGeneral.Name = StringTable.Get(317348);
            this.tableLayoutGeneral.RowCount = 1;
            this.tableLayoutGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutGeneral.Size = new System.Drawing.Size(1111, 90);
            this.tableLayoutGeneral.TabIndex = 87;
            // 
            // selectGeometryChannelCurve
            // 
            this.selectGeometryChannelCurve.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryChannelCurve.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringTable.Get(393739));
            this.selectGeometryChannelCurve.BailCurve = null;
            this.selectGeometryChannelCurve.BaseCurve = null;
            this.selectGeometryChannelCurve.ChannelProfile = null;
            this.selectGeometryChannelCurve.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryChannelCurve.CustomDisplayText = StringTable.Get(277282);
            this.selectGeometryChannelCurve.CustomToolTipBottomLeftText = null;
            this.selectGeometryChannelCurve.CustomToolTipBottomRightText = null;
            this.selectGeometryChannelCurve.CustomToolTipMainText = null;
            this.selectGeometryChannelCurve.CustomToolTipTopLeftText = null;
            this.selectGeometryChannelCurve.CustomToolTipTopRightText = null;
            this.selectGeometryChannelCurve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryChannelCurve.Flash = true;
            this.selectGeometryChannelCurve.Flip = false;
            this.selectGeometryChannelCurve.GemTemplate = null;
            this.selectGeometryChannelCurve.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.BaseCurve;
            this.selectGeometryChannelCurve.HideElements = false;
            this.selectGeometryChannelCurve.HideMainButton = false;
            this.selectGeometryChannelCurve.ImagePath = null;
            this.selectGeometryChannelCurve.IsSelecting = false;
            this.selectGeometryChannelCurve.LoadDefaultElement = true;
            this.selectGeometryChannelCurve.Location = new System.Drawing.Point(4, 4);
            this.selectGeometryChannelCurve.LockElements = true;
            this.selectGeometryChannelCurve.Margin = new System.Windows.Forms.Padding(4);
            this.selectGeometryChannelCurve.Material = null;
            this.selectGeometryChannelCurve.Name = StringTable.Get(393808);
            this.selectGeometryChannelCurve.Profile = null;
            this.selectGeometryChannelCurve.QuantityInterval = false;
            this.selectGeometryChannelCurve.QuantityToSelect = 1u;
            this.selectGeometryChannelCurve.Required = true;
            this.selectGeometryChannelCurve.RhinoMold = false;
            this.selectGeometryChannelCurve.SecondRing = null;
            this.selectGeometryChannelCurve.ShankCurve = null;
            this.selectGeometryChannelCurve.ShowFlipButton = false;
            this.selectGeometryChannelCurve.ShowTextInViewport = true;
            this.selectGeometryChannelCurve.SideCurve = null;
            this.selectGeometryChannelCurve.SignetTopCurve = null;
            this.selectGeometryChannelCurve.Size = new System.Drawing.Size(362, 82);
            this.selectGeometryChannelCurve.SubObjectSelection = false;
            this.selectGeometryChannelCurve.TabIndex = 18;
            this.selectGeometryChannelCurve.Texture = null;
            this.selectGeometryChannelCurve.WorkAsButton = false;
            // 
            // tableLayoutOtherSettingsGeneral
            // 
            this.tableLayoutOtherSettingsGeneral.ColumnCount = 2;
            this.tableLayoutOtherSettingsGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutOtherSettingsGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutOtherSettingsGeneral.Controls.Add(this.labelX4, 0, 0);
            this.tableLayoutOtherSettingsGeneral.Controls.Add(this.numericInputFirstProngOffset, 1, 2);
            this.tableLayoutOtherSettingsGeneral.Controls.Add(this.numericInputDistancePongs, 1, 1);
            this.tableLayoutOtherSettingsGeneral.Controls.Add(this.switchChangeSizes, 1, 0);
            this.tableLayoutOtherSettingsGeneral.Controls.Add(this.labelX3, 0, 2);
            this.tableLayoutOtherSettingsGeneral.Controls.Add(this.labelX9, 0, 1);
            this.tableLayoutOtherSettingsGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutOtherSettingsGeneral.Location = new System.Drawing.Point(373, 3);
            this.tableLayoutOtherSettingsGeneral.Name = StringTable.Get(318073);
            this.tableLayoutOtherSettingsGeneral.RowCount = 3;
            this.tableLayoutOtherSettingsGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutOtherSettingsGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutOtherSettingsGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutOtherSettingsGeneral.Size = new System.Drawing.Size(735, 84);
            this.tableLayoutOtherSettingsGeneral.TabIndex = 19;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX4.Location = new System.Drawing.Point(3, 3);
            this.labelX4.Name = StringTable.Get(393845);
            this.labelX4.Size = new System.Drawing.Size(94, 22);
            this.labelX4.TabIndex = 20;
            this.labelX4.Text = StringTable.Get(393884);
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // numericInputFirstProngOffset
            // 
            this.numericInputFirstProngOffset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericInputFirstProngOffset.DecimalPlaces = 2;
            this.numericInputFirstProngOffset.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericInputFirstProngOffset.Location = new System.Drawing.Point(103, 60);
            this.numericInputFirstProngOffset.Name = StringTable.Get(393915);
            this.numericInputFirstProngOffset.Size = new System.Drawing.Size(559, 20);
            this.numericInputFirstProngOffset.TabIndex = 17;
            this.numericInputFirstProngOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericInputFirstProngOffset.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // numericInputDistancePongs
            // 
            this.numericInputDistancePongs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericInputDistancePongs.DecimalPlaces = 2;
            this.numericInputDistancePongs.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericInputDistancePongs.Location = new System.Drawing.Point(103, 32);
            this.numericInputDistancePongs.Name = StringTable.Get(393948);
            this.numericInputDistancePongs.Size = new System.Drawing.Size(559, 20);
            this.numericInputDistancePongs.TabIndex = 16;
            this.numericInputDistancePongs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericInputDistancePongs.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            // 
            // switchChangeSizes
            // 
            this.switchChangeSizes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.switchChangeSizes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchChangeSizes.Location = new System.Drawing.Point(102, 4);
            this.switchChangeSizes.Margin = new System.Windows.Forms.Padding(2);
            this.switchChangeSizes.Name = StringTable.Get(393981);
            this.switchChangeSizes.Size = new System.Drawing.Size(65, 20);
            this.switchChangeSizes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchChangeSizes.TabIndex = 0;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX3.Location = new System.Drawing.Point(3, 59);
            this.labelX3.Name = StringTable.Get(394016);
            this.labelX3.Size = new System.Drawing.Size(94, 22);
            this.labelX3.TabIndex = 22;
            this.labelX3.Text = StringTable.Get(394043);
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX3.Click += new System.EventHandler(this.labelX3_Click);
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX9.Location = new System.Drawing.Point(3, 31);
            this.labelX9.Name = StringTable.Get(394056);
            this.labelX9.Size = new System.Drawing.Size(94, 22);
            this.labelX9.TabIndex = 21;
            this.labelX9.Text = StringTable.Get(394085);
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.Image = global::RhinoGold.Properties.Resources.preview;
            this.btnAdd.Location = new System.Drawing.Point(3, 99);
            this.btnAdd.Name = StringTable.Get(394098);
            this.btnAdd.Size = new System.Drawing.Size(1111, 26);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdd.TabIndex = 19;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tabItemGeneral
            // 
            this.tabItemGeneral.AttachedControl = this.tabPageGeneral;
            this.tabItemGeneral.Image = global::RhinoGold.Properties.Resources.railTab;
            this.tabItemGeneral.Name = StringTable.Get(394135);
            this.tabItemGeneral.Text = "";
            // 
            // tabPageProngs
            // 
            this.tabPageProngs.Controls.Add(this.tableLayoutProngs);
            this.tabPageProngs.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabPageProngs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageProngs.Location = new System.Drawing.Point(0, 41);
            this.tabPageProngs.Name = StringTable.Get(320147);
            this.tabPageProngs.Padding = new System.Windows.Forms.Padding(1);
            this.tabPageProngs.Size = new System.Drawing.Size(1119, 156);
            this.tabPageProngs.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabPageProngs.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabPageProngs.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabPageProngs.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabPageProngs.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabPageProngs.Style.GradientAngle = 90;
            this.tabPageProngs.TabIndex = 13;
            this.tabPageProngs.TabItem = this.tabItemProngs;
            // 
            // tableLayoutProngs
            // 
            this.tableLayoutProngs.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutProngs.ColumnCount = 2;
            this.tableLayoutProngs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutProngs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutProngs.Controls.Add(this.labelProngsOption, 0, 0);
            this.tableLayoutProngs.Controls.Add(this.switchProngsSecondOption, 1, 4);
            this.tableLayoutProngs.Controls.Add(this.labelProngsValue1, 0, 1);
            this.tableLayoutProngs.Controls.Add(this.numericProngsValue3, 1, 3);
            this.tableLayoutProngs.Controls.Add(this.numericProngsValue2, 1, 2);
            this.tableLayoutProngs.Controls.Add(this.numericProngsValue1, 1, 1);
            this.tableLayoutProngs.Controls.Add(this.labelProngsSecondOption, 0, 4);
            this.tableLayoutProngs.Controls.Add(this.labelProngsValue2, 0, 2);
            this.tableLayoutProngs.Controls.Add(this.labelProngsValue3, 0, 3);
            this.tableLayoutProngs.Controls.Add(this.switchProngsOption, 1, 0);
            this.tableLayoutProngs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutProngs.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutProngs.Name = StringTable.Get(317311);
            this.tableLayoutProngs.RowCount = 6;
            this.tableLayoutProngs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutProngs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutProngs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutProngs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutProngs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutProngs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutProngs.Size = new System.Drawing.Size(1117, 154);
            this.tableLayoutProngs.TabIndex = 87;
            // 
            // labelProngsOption
            // 
            this.labelProngsOption.BackColor = System.Drawing.Color.Transparent;
            this.labelProngsOption.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelProngsOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProngsOption.Location = new System.Drawing.Point(3, 3);
            this.labelProngsOption.Name = StringTable.Get(394152);
            this.labelProngsOption.Size = new System.Drawing.Size(104, 19);
            this.labelProngsOption.TabIndex = 22;
            this.labelProngsOption.Text = StringTable.Get(394185);
            this.labelProngsOption.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // switchProngsSecondOption
            // 
            this.switchProngsSecondOption.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.switchProngsSecondOption.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchProngsSecondOption.Location = new System.Drawing.Point(113, 103);
            this.switchProngsSecondOption.Name = StringTable.Get(394206);
            this.switchProngsSecondOption.Size = new System.Drawing.Size(65, 19);
            this.switchProngsSecondOption.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchProngsSecondOption.TabIndex = 27;
            this.switchProngsSecondOption.ValueChanged += new System.EventHandler(this.switchProngsSecondOption_ValueChanged);
            // 
            // labelProngsValue1
            // 
            this.labelProngsValue1.BackColor = System.Drawing.Color.Transparent;
            this.labelProngsValue1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelProngsValue1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProngsValue1.Location = new System.Drawing.Point(3, 28);
            this.labelProngsValue1.Name = StringTable.Get(389755);
            this.labelProngsValue1.Size = new System.Drawing.Size(104, 19);
            this.labelProngsValue1.TabIndex = 19;
            this.labelProngsValue1.Text = StringTable.Get(293189);
            this.labelProngsValue1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // numericProngsValue3
            // 
            this.numericProngsValue3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericProngsValue3.DecimalPlaces = 2;
            this.numericProngsValue3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.numericProngsValue3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericProngsValue3.Location = new System.Drawing.Point(113, 78);
            this.numericProngsValue3.Name = StringTable.Get(394247);
            this.numericProngsValue3.Size = new System.Drawing.Size(896, 20);
            this.numericProngsValue3.TabIndex = 24;
            this.numericProngsValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericProngsValue3.Value = new decimal(new int[] { 6, 0, 0, 65536 });
            this.numericProngsValue3.ValueChanged += new System.EventHandler(this.numericProngsValue3_ValueChanged);
            // 
            // numericProngsValue2
            // 
            this.numericProngsValue2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericProngsValue2.DecimalPlaces = 2;
            this.numericProngsValue2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericProngsValue2.Location = new System.Drawing.Point(113, 53);
            this.numericProngsValue2.Name = StringTable.Get(394276);
            this.numericProngsValue2.Size = new System.Drawing.Size(896, 20);
            this.numericProngsValue2.TabIndex = 17;
            this.numericProngsValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericProngsValue2.Value = new decimal(new int[] { 25, 0, 0, 131072 });
            this.numericProngsValue2.ValueChanged += new System.EventHandler(this.numericProngsValue_ValueChanged);
            // 
            // numericProngsValue1
            // 
            this.numericProngsValue1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericProngsValue1.DecimalPlaces = 2;
            this.numericProngsValue1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericProngsValue1.Location = new System.Drawing.Point(113, 28);
            this.numericProngsValue1.Name = StringTable.Get(394297);
            this.numericProngsValue1.Size = new System.Drawing.Size(896, 20);
            this.numericProngsValue1.TabIndex = 16;
            this.numericProngsValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericProngsValue1.Value = new decimal(new int[] { 6, 0, 0, 65536 });
            this.numericProngsValue1.ValueChanged += new System.EventHandler(this.numericProngsValue_ValueChanged);
            // 
            // labelProngsSecondOption
            // 
            this.labelProngsSecondOption.BackColor = System.Drawing.Color.Transparent;
            this.labelProngsSecondOption.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelProngsSecondOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProngsSecondOption.Location = new System.Drawing.Point(3, 103);
            this.labelProngsSecondOption.Name = StringTable.Get(394320);
            this.labelProngsSecondOption.Size = new System.Drawing.Size(104, 19);
            this.labelProngsSecondOption.TabIndex = 26;
            this.labelProngsSecondOption.Text = StringTable.Get(394353);
            this.labelProngsSecondOption.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelProngsValue2
            // 
            this.labelProngsValue2.BackColor = System.Drawing.Color.Transparent;
            this.labelProngsValue2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelProngsValue2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProngsValue2.Location = new System.Drawing.Point(3, 53);
            this.labelProngsValue2.Name = StringTable.Get(394392);
            this.labelProngsValue2.Size = new System.Drawing.Size(104, 19);
            this.labelProngsValue2.TabIndex = 20;
            this.labelProngsValue2.Text = StringTable.Get(394415);
            this.labelProngsValue2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelProngsValue3
            // 
            this.labelProngsValue3.BackColor = System.Drawing.Color.Transparent;
            this.labelProngsValue3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelProngsValue3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProngsValue3.Location = new System.Drawing.Point(3, 78);
            this.labelProngsValue3.Name = StringTable.Get(394426);
            this.labelProngsValue3.Size = new System.Drawing.Size(104, 19);
            this.labelProngsValue3.TabIndex = 25;
            this.labelProngsValue3.Text = StringTable.Get(239291);
            this.labelProngsValue3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // switchProngsOption
            // 
            this.switchProngsOption.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.switchProngsOption.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchProngsOption.Location = new System.Drawing.Point(113, 3);
            this.switchProngsOption.Name = StringTable.Get(394463);
            this.switchProngsOption.Size = new System.Drawing.Size(65, 19);
            this.switchProngsOption.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchProngsOption.TabIndex = 23;
            this.switchProngsOption.ValueChanged += new System.EventHandler(this.switchProngsOption_ValueChanged);
            // 
            // tabItemProngs
            // 
            this.tabItemProngs.AttachedControl = this.tabPageProngs;
            this.tabItemProngs.Image = global::RhinoGold.Properties.Resources.prongsTab2;
            this.tabItemProngs.Name = StringTable.Get(47691);
            this.tabItemProngs.Text = "";
            // 
            // tabPageShape
            // 
            this.tabPageShape.Controls.Add(this.tableLayoutPrincipalShape);
            this.tabPageShape.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabPageShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageShape.Location = new System.Drawing.Point(0, 41);
            this.tabPageShape.Name = StringTable.Get(331723);
            this.tabPageShape.Padding = new System.Windows.Forms.Padding(1);
            this.tabPageShape.Size = new System.Drawing.Size(1119, 156);
            this.tabPageShape.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabPageShape.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabPageShape.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabPageShape.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabPageShape.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabPageShape.Style.GradientAngle = 90;
            this.tabPageShape.TabIndex = 9;
            this.tabPageShape.TabItem = this.tabItemShape;
            // 
            // tableLayoutPrincipalShape
            // 
            this.tableLayoutPrincipalShape.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPrincipalShape.ColumnCount = 2;
            this.tableLayoutPrincipalShape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPrincipalShape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPrincipalShape.Controls.Add(this.tableLayoutShape, 1, 0);
            this.tableLayoutPrincipalShape.Controls.Add(this.tableLayoutShapeParameters, 0, 0);
            this.tableLayoutPrincipalShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPrincipalShape.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPrincipalShape.Name = StringTable.Get(274778);
            this.tableLayoutPrincipalShape.RowCount = 1;
            this.tableLayoutPrincipalShape.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPrincipalShape.Size = new System.Drawing.Size(1117, 154);
            this.tableLayoutPrincipalShape.TabIndex = 88;
            // 
            // tableLayoutShape
            // 
            this.tableLayoutShape.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutShape.ColumnCount = 1;
            this.tableLayoutShape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutShape.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutShape.Controls.Add(this.checkBoxEpisaOval, 0, 0);
            this.tableLayoutShape.Controls.Add(this.checkBoxOval, 0, 3);
            this.tableLayoutShape.Controls.Add(this.checkBoxPear, 0, 1);
            this.tableLayoutShape.Controls.Add(this.checkBoxMarquise, 0, 2);
            this.tableLayoutShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutShape.Location = new System.Drawing.Point(1020, 3);
            this.tableLayoutShape.Name = StringTable.Get(274173);
            this.tableLayoutShape.RowCount = 5;
            this.tableLayoutShape.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutShape.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutShape.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutShape.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutShape.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutShape.Size = new System.Drawing.Size(94, 148);
            this.tableLayoutShape.TabIndex = 89;
            // 
            // checkBoxEpisaOval
            // 
            this.checkBoxEpisaOval.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxEpisaOval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxEpisaOval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxEpisaOval.Location = new System.Drawing.Point(3, 3);
            this.checkBoxEpisaOval.Name = StringTable.Get(394508);
            this.checkBoxEpisaOval.Size = new System.Drawing.Size(88, 24);
            this.checkBoxEpisaOval.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxEpisaOval.TabIndex = 19;
            this.checkBoxEpisaOval.Text = StringTable.Get(394537);
            this.checkBoxEpisaOval.CheckedChanged += new System.EventHandler(this.checkBoxEpisaOval_CheckedChanged);
            // 
            // checkBoxOval
            // 
            this.checkBoxOval.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxOval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxOval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxOval.Location = new System.Drawing.Point(3, 93);
            this.checkBoxOval.Name = StringTable.Get(394550);
            this.checkBoxOval.Size = new System.Drawing.Size(88, 24);
            this.checkBoxOval.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxOval.TabIndex = 22;
            this.checkBoxOval.Text = StringTable.Get(394579);
            this.checkBoxOval.CheckedChanged += new System.EventHandler(this.checkBoxOval_CheckedChanged);
            // 
            // checkBoxPear
            // 
            this.checkBoxPear.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxPear.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxPear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxPear.Location = new System.Drawing.Point(3, 33);
            this.checkBoxPear.Name = StringTable.Get(394592);
            this.checkBoxPear.Size = new System.Drawing.Size(88, 24);
            this.checkBoxPear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxPear.TabIndex = 20;
            this.checkBoxPear.Text = StringTable.Get(394625);
            this.checkBoxPear.CheckedChanged += new System.EventHandler(this.checkBoxPear_CheckedChanged);
            // 
            // checkBoxMarquise
            // 
            this.checkBoxMarquise.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxMarquise.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxMarquise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxMarquise.Location = new System.Drawing.Point(3, 63);
            this.checkBoxMarquise.Name = StringTable.Get(394644);
            this.checkBoxMarquise.Size = new System.Drawing.Size(88, 24);
            this.checkBoxMarquise.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxMarquise.TabIndex = 21;
            this.checkBoxMarquise.Text = StringTable.Get(303338);
            this.checkBoxMarquise.CheckedChanged += new System.EventHandler(this.checkBoxMarquise_CheckedChanged);
            // 
            // tableLayoutShapeParameters
            // 
            this.tableLayoutShapeParameters.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutShapeParameters.ColumnCount = 2;
            this.tableLayoutShapeParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutShapeParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutShapeParameters.Controls.Add(this.labelX11, 0, 0);
            this.tableLayoutShapeParameters.Controls.Add(this.labelX12, 0, 1);
            this.tableLayoutShapeParameters.Controls.Add(this.labelX13, 0, 2);
            this.tableLayoutShapeParameters.Controls.Add(this.doubleInputPearCut, 1, 2);
            this.tableLayoutShapeParameters.Controls.Add(this.integerInputArrowRowCount, 1, 0);
            this.tableLayoutShapeParameters.Controls.Add(this.integerInputArrowRowLength, 1, 1);
            this.tableLayoutShapeParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutShapeParameters.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutShapeParameters.Name = StringTable.Get(259074);
            this.tableLayoutShapeParameters.RowCount = 4;
            this.tableLayoutShapeParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutShapeParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutShapeParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutShapeParameters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutShapeParameters.Size = new System.Drawing.Size(1011, 148);
            this.tableLayoutShapeParameters.TabIndex = 87;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX11.Location = new System.Drawing.Point(3, 3);
            this.labelX11.Name = StringTable.Get(394671);
            this.labelX11.Size = new System.Drawing.Size(94, 24);
            this.labelX11.TabIndex = 16;
            this.labelX11.Text = StringTable.Get(394706);
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX11.MouseHover += new System.EventHandler(this.labelX11_MouseHover);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX12.Location = new System.Drawing.Point(3, 33);
            this.labelX12.Name = StringTable.Get(394731);
            this.labelX12.Size = new System.Drawing.Size(94, 24);
            this.labelX12.TabIndex = 17;
            this.labelX12.Text = StringTable.Get(394770);
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX12.MouseHover += new System.EventHandler(this.labelX12_MouseHover);
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelX13.Location = new System.Drawing.Point(3, 63);
            this.labelX13.Name = StringTable.Get(394799);
            this.labelX13.Size = new System.Drawing.Size(94, 24);
            this.labelX13.TabIndex = 18;
            this.labelX13.Text = StringTable.Get(394836);
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            this.labelX13.MouseHover += new System.EventHandler(this.labelX13_MouseHover);
            // 
            // doubleInputPearCut
            // 
            this.doubleInputPearCut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.doubleInputPearCut.BackgroundStyle.Class = StringTable.Get(82042);
            this.doubleInputPearCut.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInputPearCut.ButtonFreeText.Checked = true;
            this.doubleInputPearCut.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInputPearCut.FreeTextEntryMode = true;
            this.doubleInputPearCut.Increment = 0.1D;
            this.doubleInputPearCut.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.doubleInputPearCut.Location = new System.Drawing.Point(103, 65);
            this.doubleInputPearCut.MaxValue = 1D;
            this.doubleInputPearCut.MinValue = 0.1D;
            this.doubleInputPearCut.Name = StringTable.Get(394865);
            this.doubleInputPearCut.ShowUpDown = true;
            this.doubleInputPearCut.Size = new System.Drawing.Size(800, 20);
            this.doubleInputPearCut.TabIndex = 0;
            this.doubleInputPearCut.Value = 0.37D;
            this.doubleInputPearCut.ValueChanged += new System.EventHandler(this.doubleInputPearCut_ValueChanged);
            // 
            // integerInputArrowRowCount
            // 
            this.integerInputArrowRowCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.integerInputArrowRowCount.BackgroundStyle.Class = StringTable.Get(82042);
            this.integerInputArrowRowCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputArrowRowCount.ButtonFreeText.Checked = true;
            this.integerInputArrowRowCount.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputArrowRowCount.FreeTextEntryMode = true;
            this.integerInputArrowRowCount.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.integerInputArrowRowCount.Location = new System.Drawing.Point(103, 5);
            this.integerInputArrowRowCount.MaxValue = 200;
            this.integerInputArrowRowCount.MinValue = 0;
            this.integerInputArrowRowCount.Name = StringTable.Get(394894);
            this.integerInputArrowRowCount.ShowUpDown = true;
            this.integerInputArrowRowCount.Size = new System.Drawing.Size(800, 20);
            this.integerInputArrowRowCount.TabIndex = 1;
            this.integerInputArrowRowCount.Value = 30;
            this.integerInputArrowRowCount.ValueChanged += new System.EventHandler(this.integerInputArrowRowCount_ValueChanged);
            // 
            // integerInputArrowRowLength
            // 
            this.integerInputArrowRowLength.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.integerInputArrowRowLength.BackgroundStyle.Class = StringTable.Get(82042);
            this.integerInputArrowRowLength.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.integerInputArrowRowLength.ButtonFreeText.Checked = true;
            this.integerInputArrowRowLength.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.integerInputArrowRowLength.FreeTextEntryMode = true;
            this.integerInputArrowRowLength.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Center;
            this.integerInputArrowRowLength.Location = new System.Drawing.Point(103, 35);
            this.integerInputArrowRowLength.MaxValue = 200;
            this.integerInputArrowRowLength.MinValue = 0;
            this.integerInputArrowRowLength.Name = StringTable.Get(394917);
            this.integerInputArrowRowLength.ShowUpDown = true;
            this.integerInputArrowRowLength.Size = new System.Drawing.Size(800, 20);
            this.integerInputArrowRowLength.TabIndex = 2;
            this.integerInputArrowRowLength.Value = 60;
            this.integerInputArrowRowLength.ValueChanged += new System.EventHandler(this.integerInputArrowRowLength_ValueChanged);
            // 
            // tabItemShape
            // 
            this.tabItemShape.AttachedControl = this.tabPageShape;
            this.tabItemShape.Image = global::RhinoGold.Properties.Resources.settingsTab;
            this.tabItemShape.Name = StringTable.Get(320438);
            this.tabItemShape.Text = "";
            // 
            // tabPageList
            // 
            this.tabPageList.Controls.Add(this.dataGridViewX1);
            this.tabPageList.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabPageList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPageList.Location = new System.Drawing.Point(0, 41);
            this.tabPageList.Name = StringTable.Get(319479);
            this.tabPageList.Padding = new System.Windows.Forms.Padding(1);
            this.tabPageList.Size = new System.Drawing.Size(1119, 156);
            this.tabPageList.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabPageList.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabPageList.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabPageList.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabPageList.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabPageList.Style.GradientAngle = 90;
            this.tabPageList.TabIndex = 1;
            this.tabPageList.TabItem = this.tabItemList;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.Get(51062), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewIntegerInputColumn1,
            this.dataGridViewDoubleInputColumn1,
            this.dataGridViewDoubleInputColumn2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.Get(51062), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.EnableHeadersVisualStyles = false;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGridViewX1.Location = new System.Drawing.Point(1, 1);
            this.dataGridViewX1.MultiSelect = false;
            this.dataGridViewX1.Name = StringTable.Get(345081);
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.Get(51062), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewX1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.Size = new System.Drawing.Size(1117, 154);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            this.dataGridViewX1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellValueChanged);
            // 
            // dataGridViewIntegerInputColumn1
            // 
            this.dataGridViewIntegerInputColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewIntegerInputColumn1.BackgroundStyle.Class = StringTable.Get(346879);
            this.dataGridViewIntegerInputColumn1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewIntegerInputColumn1.HeaderText = StringTable.Get(394944);
            this.dataGridViewIntegerInputColumn1.MinValue = 0;
            this.dataGridViewIntegerInputColumn1.Name = StringTable.Get(393714);
            this.dataGridViewIntegerInputColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewIntegerInputColumn1.Width = 50;
            // 
            // dataGridViewDoubleInputColumn1
            // 
            this.dataGridViewDoubleInputColumn1.BackgroundStyle.Class = StringTable.Get(346879);
            this.dataGridViewDoubleInputColumn1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDoubleInputColumn1.ButtonFreeText.Checked = true;
            this.dataGridViewDoubleInputColumn1.HeaderText = StringTable.Get(268224);
            this.dataGridViewDoubleInputColumn1.Increment = 0.1D;
            this.dataGridViewDoubleInputColumn1.MinValue = 0D;
            this.dataGridViewDoubleInputColumn1.Name = StringTable.Get(239291);
            this.dataGridViewDoubleInputColumn1.Width = 90;
            // 
            // dataGridViewDoubleInputColumn2
            // 
            this.dataGridViewDoubleInputColumn2.BackgroundStyle.Class = StringTable.Get(346879);
            this.dataGridViewDoubleInputColumn2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dataGridViewDoubleInputColumn2.ButtonFreeText.Checked = true;
            this.dataGridViewDoubleInputColumn2.HeaderText = StringTable.Get(394947);
            this.dataGridViewDoubleInputColumn2.Increment = 0.1D;
            this.dataGridViewDoubleInputColumn2.MinValue = 0D;
            this.dataGridViewDoubleInputColumn2.Name = StringTable.Get(394947);
            this.dataGridViewDoubleInputColumn2.Width = 80;
            // 
            // tabItemList
            // 
            this.tabItemList.AttachedControl = this.tabPageList;
            this.tabItemList.Image = global::RhinoGold.Properties.Resources.listTab;
            this.tabItemList.Name = StringTable.Get(319971);
            this.tabItemList.Text = "";
            // 
            // progressBarAdvancedPave
            // 
            this.progressBarAdvancedPave.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.progressBarAdvancedPave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarAdvancedPave.Enabled = false;
            this.progressBarAdvancedPave.Location = new System.Drawing.Point(3, 466);
            this.progressBarAdvancedPave.MarqueeAnimationSpeed = 50;
            this.progressBarAdvancedPave.Name = StringTable.Get(71052);
            this.progressBarAdvancedPave.Size = new System.Drawing.Size(1119, 18);
            this.progressBarAdvancedPave.TabIndex = 3;
            this.progressBarAdvancedPave.Text = StringTable.Get(394954);
            this.progressBarAdvancedPave.Click += new System.EventHandler(this.progressBarAdvancedPave_Click);
            // 
            // groupPanelStoneSelector
            // 
            this.groupPanelStoneSelector.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelStoneSelector.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelStoneSelector.Controls.Add(this.tableLayoutPrincipalGemSelector);
            this.groupPanelStoneSelector.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanelStoneSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelStoneSelector.Location = new System.Drawing.Point(3, 86);
            this.groupPanelStoneSelector.Name = StringTable.Get(269331);
            this.groupPanelStoneSelector.Size = new System.Drawing.Size(1119, 171);
            this.groupPanelStoneSelector.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelStoneSelector.Style.BackColorGradientAngle = 90;
            this.groupPanelStoneSelector.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelStoneSelector.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelStoneSelector.Style.BorderBottomWidth = 1;
            this.groupPanelStoneSelector.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelStoneSelector.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelStoneSelector.Style.BorderLeftWidth = 1;
            this.groupPanelStoneSelector.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelStoneSelector.Style.BorderRightWidth = 1;
            this.groupPanelStoneSelector.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelStoneSelector.Style.BorderTopWidth = 1;
            this.groupPanelStoneSelector.Style.CornerDiameter = 4;
            this.groupPanelStoneSelector.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelStoneSelector.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanelStoneSelector.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelStoneSelector.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelStoneSelector.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelStoneSelector.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanelStoneSelector.TabIndex = 1;
            this.groupPanelStoneSelector.Text = StringTable.Get(269372);
            // 
            // tableLayoutPrincipalGemSelector
            // 
            this.tableLayoutPrincipalGemSelector.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPrincipalGemSelector.ColumnCount = 2;
            this.tableLayoutPrincipalGemSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.0401F));
            this.tableLayoutPrincipalGemSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.9599F));
            this.tableLayoutPrincipalGemSelector.Controls.Add(this.tableLayoutGemSelector, 1, 0);
            this.tableLayoutPrincipalGemSelector.Controls.Add(this.tableLayoutSelectorStoneSize, 0, 0);
            this.tableLayoutPrincipalGemSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPrincipalGemSelector.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPrincipalGemSelector.Name = StringTable.Get(258771);
            this.tableLayoutPrincipalGemSelector.RowCount = 1;
            this.tableLayoutPrincipalGemSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPrincipalGemSelector.Size = new System.Drawing.Size(1113, 150);
            this.tableLayoutPrincipalGemSelector.TabIndex = 87;
            // 
            // tableLayoutGemSelector
            // 
            this.tableLayoutGemSelector.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutGemSelector.ColumnCount = 1;
            this.tableLayoutGemSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutGemSelector.Controls.Add(this.tableLayoutActionButtonsStoneSelector, 0, 0);
            this.tableLayoutGemSelector.Controls.Add(this.tableLayoutStyleButtonStoneSelector, 0, 1);
            this.tableLayoutGemSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutGemSelector.Location = new System.Drawing.Point(559, 3);
            this.tableLayoutGemSelector.Name = StringTable.Get(256309);
            this.tableLayoutGemSelector.RowCount = 2;
            this.tableLayoutGemSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tableLayoutGemSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutGemSelector.Size = new System.Drawing.Size(551, 144);
            this.tableLayoutGemSelector.TabIndex = 87;
            // 
            // tableLayoutActionButtonsStoneSelector
            // 
            this.tableLayoutActionButtonsStoneSelector.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutActionButtonsStoneSelector.ColumnCount = 3;
            this.tableLayoutActionButtonsStoneSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tableLayoutActionButtonsStoneSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutActionButtonsStoneSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutActionButtonsStoneSelector.Controls.Add(this.buttonX12, 0, 0);
            this.tableLayoutActionButtonsStoneSelector.Controls.Add(this.btnPrevious, 1, 0);
            this.tableLayoutActionButtonsStoneSelector.Controls.Add(this.btnNext, 2, 1);
            this.tableLayoutActionButtonsStoneSelector.Controls.Add(this.btnLast, 0, 1);
            this.tableLayoutActionButtonsStoneSelector.Controls.Add(this.btnFirst, 2, 0);
            this.tableLayoutActionButtonsStoneSelector.Controls.Add(this.btnDeselect, 1, 1);
            this.tableLayoutActionButtonsStoneSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutActionButtonsStoneSelector.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutActionButtonsStoneSelector.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutActionButtonsStoneSelector.Name = StringTable.Get(80920);
            this.tableLayoutActionButtonsStoneSelector.RowCount = 2;
            this.tableLayoutActionButtonsStoneSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutActionButtonsStoneSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutActionButtonsStoneSelector.Size = new System.Drawing.Size(551, 96);
            this.tableLayoutActionButtonsStoneSelector.TabIndex = 88;
            // 
            // buttonX12
            // 
            this.buttonX12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX12.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonX12.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(329078));
            this.buttonX12.Location = new System.Drawing.Point(3, 3);
            this.buttonX12.Name = StringTable.Get(250431);
            this.buttonX12.Size = new System.Drawing.Size(177, 42);
            this.buttonX12.SplitButton = true;
            this.buttonX12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX12.TabIndex = 2;
            this.buttonX12.Click += new System.EventHandler(this.buttonX12_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrevious.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrevious.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrevious.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(394999));
            this.btnPrevious.Location = new System.Drawing.Point(186, 3);
            this.btnPrevious.Name = StringTable.Get(395032);
            this.btnPrevious.Size = new System.Drawing.Size(177, 42);
            this.btnPrevious.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrevious.TabIndex = 0;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNext.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(286301));
            this.btnNext.Location = new System.Drawing.Point(369, 51);
            this.btnNext.Name = StringTable.Get(286358);
            this.btnNext.Size = new System.Drawing.Size(179, 42);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNext.TabIndex = 17;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLast.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLast.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(395053));
            this.btnLast.Location = new System.Drawing.Point(3, 51);
            this.btnLast.Name = StringTable.Get(385776);
            this.btnLast.Size = new System.Drawing.Size(177, 42);
            this.btnLast.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLast.TabIndex = 18;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFirst.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFirst.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(328984));
            this.btnFirst.Location = new System.Drawing.Point(369, 3);
            this.btnFirst.Name = StringTable.Get(329037);
            this.btnFirst.Size = new System.Drawing.Size(179, 42);
            this.btnFirst.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFirst.TabIndex = 16;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnDeselect
            // 
            this.btnDeselect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeselect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeselect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeselect.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(395104));
            this.btnDeselect.Location = new System.Drawing.Point(186, 51);
            this.btnDeselect.Name = StringTable.Get(395141);
            this.btnDeselect.Size = new System.Drawing.Size(177, 42);
            this.btnDeselect.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeselect.TabIndex = 1;
            this.btnDeselect.Click += new System.EventHandler(this.btnDeselect_Click);
            // 
            // tableLayoutStyleButtonStoneSelector
            // 
            this.tableLayoutStyleButtonStoneSelector.ColumnCount = 2;
            this.tableLayoutStyleButtonStoneSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutStyleButtonStoneSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tableLayoutStyleButtonStoneSelector.Controls.Add(this.btnNaturalTwo, 0, 0);
            this.tableLayoutStyleButtonStoneSelector.Controls.Add(this.btnNatural, 1, 0);
            this.tableLayoutStyleButtonStoneSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutStyleButtonStoneSelector.Location = new System.Drawing.Point(0, 96);
            this.tableLayoutStyleButtonStoneSelector.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutStyleButtonStoneSelector.Name = StringTable.Get(258806);
            this.tableLayoutStyleButtonStoneSelector.RowCount = 1;
            this.tableLayoutStyleButtonStoneSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutStyleButtonStoneSelector.Size = new System.Drawing.Size(551, 48);
            this.tableLayoutStyleButtonStoneSelector.TabIndex = 88;
            // 
            // btnNaturalTwo
            // 
            this.btnNaturalTwo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNaturalTwo.AutoCheckOnClick = true;
            this.btnNaturalTwo.Checked = true;
            this.btnNaturalTwo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNaturalTwo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNaturalTwo.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(395166));
            this.btnNaturalTwo.Location = new System.Drawing.Point(3, 3);
            this.btnNaturalTwo.Name = StringTable.Get(395203);
            this.btnNaturalTwo.Size = new System.Drawing.Size(177, 42);
            this.btnNaturalTwo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNaturalTwo.TabIndex = 19;
            this.btnNaturalTwo.Click += new System.EventHandler(this.btnNaturalTwo_Click);
            // 
            // btnNatural
            // 
            this.btnNatural.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNatural.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNatural.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNatural.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(395228));
            this.btnNatural.Location = new System.Drawing.Point(186, 3);
            this.btnNatural.Name = StringTable.Get(395267);
            this.btnNatural.Size = new System.Drawing.Size(362, 42);
            this.btnNatural.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNatural.TabIndex = 4;
            this.btnNatural.Click += new System.EventHandler(this.btnNatural_Click);
            // 
            // tableLayoutSelectorStoneSize
            // 
            this.tableLayoutSelectorStoneSize.ColumnCount = 1;
            this.tableLayoutSelectorStoneSize.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutSelectorStoneSize.Controls.Add(this.tableLayoutGemAndLabelStoneSelector, 0, 0);
            this.tableLayoutSelectorStoneSize.Controls.Add(this.checkBoxApplyShuffle, 0, 1);
            this.tableLayoutSelectorStoneSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutSelectorStoneSize.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutSelectorStoneSize.Name = StringTable.Get(259039);
            this.tableLayoutSelectorStoneSize.RowCount = 2;
            this.tableLayoutSelectorStoneSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutSelectorStoneSize.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutSelectorStoneSize.Size = new System.Drawing.Size(550, 144);
            this.tableLayoutSelectorStoneSize.TabIndex = 0;
            // 
            // tableLayoutGemAndLabelStoneSelector
            // 
            this.tableLayoutGemAndLabelStoneSelector.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutGemAndLabelStoneSelector.ColumnCount = 2;
            this.tableLayoutGemAndLabelStoneSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutGemAndLabelStoneSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutGemAndLabelStoneSelector.Controls.Add(this.natural2PictureBox, 0, 0);
            this.tableLayoutGemAndLabelStoneSelector.Controls.Add(this.shuffle2PictureBox, 0, 1);
            this.tableLayoutGemAndLabelStoneSelector.Controls.Add(this.minSizeStone2, 1, 0);
            this.tableLayoutGemAndLabelStoneSelector.Controls.Add(this.maxSizeStone1, 1, 2);
            this.tableLayoutGemAndLabelStoneSelector.Controls.Add(this.minSizeStone1, 1, 1);
            this.tableLayoutGemAndLabelStoneSelector.Controls.Add(this.shufflePictureBox, 0, 2);
            this.tableLayoutGemAndLabelStoneSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutGemAndLabelStoneSelector.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutGemAndLabelStoneSelector.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutGemAndLabelStoneSelector.Name = StringTable.Get(259109);
            this.tableLayoutGemAndLabelStoneSelector.RowCount = 3;
            this.tableLayoutGemAndLabelStoneSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutGemAndLabelStoneSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutGemAndLabelStoneSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutGemAndLabelStoneSelector.Size = new System.Drawing.Size(550, 120);
            this.tableLayoutGemAndLabelStoneSelector.TabIndex = 88;
            // 
            // natural2PictureBox
            // 
            this.natural2PictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.natural2PictureBox.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(395294));
            this.natural2PictureBox.Location = new System.Drawing.Point(3, 3);
            this.natural2PictureBox.Name = StringTable.Get(395335);
            this.natural2PictureBox.Size = new System.Drawing.Size(34, 34);
            this.natural2PictureBox.TabIndex = 18;
            this.natural2PictureBox.TabStop = false;
            // 
            // shuffle2PictureBox
            // 
            this.shuffle2PictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shuffle2PictureBox.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(395364));
            this.shuffle2PictureBox.Location = new System.Drawing.Point(3, 43);
            this.shuffle2PictureBox.Name = StringTable.Get(305998);
            this.shuffle2PictureBox.Size = new System.Drawing.Size(34, 34);
            this.shuffle2PictureBox.TabIndex = 17;
            this.shuffle2PictureBox.TabStop = false;
            // 
            // minSizeStone2
            // 
            this.minSizeStone2.DecimalPlaces = 2;
            this.minSizeStone2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.minSizeStone2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.minSizeStone2.Location = new System.Drawing.Point(43, 10);
            this.minSizeStone2.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.minSizeStone2.Minimum = new decimal(new int[] { 5, 0, 0, 65536 });
            this.minSizeStone2.Name = StringTable.Get(395413);
            this.minSizeStone2.Size = new System.Drawing.Size(504, 20);
            this.minSizeStone2.TabIndex = 12;
            this.minSizeStone2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.minSizeStone2.Value = new decimal(new int[] { 15, 0, 0, 65536 });
            this.minSizeStone2.ValueChanged += new System.EventHandler(this.minSizeStone2_ValueChanged);
            // 
            // maxSizeStone1
            // 
            this.maxSizeStone1.DecimalPlaces = 2;
            this.maxSizeStone1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maxSizeStone1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.maxSizeStone1.Location = new System.Drawing.Point(43, 90);
            this.maxSizeStone1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.maxSizeStone1.Name = StringTable.Get(395454);
            this.maxSizeStone1.Size = new System.Drawing.Size(504, 20);
            this.maxSizeStone1.TabIndex = 15;
            this.maxSizeStone1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.maxSizeStone1.Value = new decimal(new int[] { 2, 0, 0, 65536 });
            this.maxSizeStone1.ValueChanged += new System.EventHandler(this.maxSizeStone1_ValueChanged);
            // 
            // minSizeStone1
            // 
            this.minSizeStone1.DecimalPlaces = 2;
            this.minSizeStone1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.minSizeStone1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.minSizeStone1.Location = new System.Drawing.Point(43, 50);
            this.minSizeStone1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.minSizeStone1.Name = StringTable.Get(395501);
            this.minSizeStone1.Size = new System.Drawing.Size(504, 20);
            this.minSizeStone1.TabIndex = 13;
            this.minSizeStone1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.minSizeStone1.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.minSizeStone1.ValueChanged += new System.EventHandler(this.minSizeStone1_ValueChanged);
            // 
            // shufflePictureBox
            // 
            this.shufflePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shufflePictureBox.Image = (System.Drawing.Image)resources.GetObject(StringTable.Get(395540));
            this.shufflePictureBox.Location = new System.Drawing.Point(3, 83);
            this.shufflePictureBox.Name = StringTable.Get(395587);
            this.shufflePictureBox.Size = new System.Drawing.Size(34, 34);
            this.shufflePictureBox.TabIndex = 16;
            this.shufflePictureBox.TabStop = false;
            // 
            // checkBoxApplyShuffle
            // 
            this.checkBoxApplyShuffle.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxApplyShuffle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxApplyShuffle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxApplyShuffle.Location = new System.Drawing.Point(13, 123);
            this.checkBoxApplyShuffle.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.checkBoxApplyShuffle.Name = StringTable.Get(395622);
            this.checkBoxApplyShuffle.Size = new System.Drawing.Size(534, 18);
            this.checkBoxApplyShuffle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxApplyShuffle.TabIndex = 1;
            this.checkBoxApplyShuffle.Text = StringTable.Get(395653);
            this.checkBoxApplyShuffle.CheckedChanged += new System.EventHandler(this.checkBoxApplyShuffle_CheckedChanged);
            // 
            // selectGeometryStone
            // 
            this.selectGeometryStone.BackColor = System.Drawing.Color.Transparent;
            this.selectGeometryStone.BackgroundImage = (System.Drawing.Image)resources.GetObject(StringTable.Get(261220));
            this.selectGeometryStone.BailCurve = null;
            this.selectGeometryStone.BaseCurve = null;
            this.selectGeometryStone.ChannelProfile = null;
            this.selectGeometryStone.CurveType = RhinoGold.IXVANOR.Controls.SelectGeometry.CurveType.Any;
            this.selectGeometryStone.CustomDisplayText = StringTable.Get(277282);
            this.selectGeometryStone.CustomToolTipBottomLeftText = null;
            this.selectGeometryStone.CustomToolTipBottomRightText = null;
            this.selectGeometryStone.CustomToolTipMainText = null;
            this.selectGeometryStone.CustomToolTipTopLeftText = null;
            this.selectGeometryStone.CustomToolTipTopRightText = null;
            this.selectGeometryStone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectGeometryStone.Flash = true;
            this.selectGeometryStone.Flip = false;
            this.selectGeometryStone.GemTemplate = null;
            this.selectGeometryStone.GeometryType = RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryType.Any;
            this.selectGeometryStone.HideElements = false;
            this.selectGeometryStone.HideMainButton = false;
            this.selectGeometryStone.ImagePath = null;
            this.selectGeometryStone.IsSelecting = false;
            this.selectGeometryStone.LoadDefaultElement = true;
            this.selectGeometryStone.Location = new System.Drawing.Point(4, 4);
            this.selectGeometryStone.LockElements = true;
            this.selectGeometryStone.Margin = new System.Windows.Forms.Padding(4);
            this.selectGeometryStone.Material = null;
            this.selectGeometryStone.Name = StringTable.Get(261283);
            this.selectGeometryStone.Profile = null;
            this.selectGeometryStone.QuantityInterval = false;
            this.selectGeometryStone.QuantityToSelect = 1u;
            this.selectGeometryStone.Required = false;
            this.selectGeometryStone.RhinoMold = false;
            this.selectGeometryStone.SecondRing = null;
            this.selectGeometryStone.ShankCurve = null;
            this.selectGeometryStone.ShowFlipButton = false;
            this.selectGeometryStone.ShowTextInViewport = true;
            this.selectGeometryStone.SideCurve = null;
            this.selectGeometryStone.SignetTopCurve = null;
            this.selectGeometryStone.Size = new System.Drawing.Size(1117, 75);
            this.selectGeometryStone.SubObjectSelection = false;
            this.selectGeometryStone.TabIndex = 0;
            this.selectGeometryStone.Texture = null;
            this.selectGeometryStone.WorkAsButton = true;
            this.selectGeometryStone.SelectedGeometry += new System.EventHandler<RhinoGold.IXVANOR.Controls.SelectGeometry.GeometryArgs>(this.selectGeometryStone_SelectedGeometry);
            // 
            // tableLayoutMain
            // 
            this.tableLayoutMain.ColumnCount = 1;
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMain.Controls.Add(this.tabControl, 0, 2);
            this.tableLayoutMain.Controls.Add(this.selectGeometryStone, 0, 0);
            this.tableLayoutMain.Controls.Add(this.groupPanelStoneSelector, 0, 1);
            this.tableLayoutMain.Controls.Add(this.progressBarAdvancedPave, 0, 3);
            this.tableLayoutMain.Controls.Add(this.panelActionsPane, 0, 4);
            this.tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutMain.Location = new System.Drawing.Point(0, 19);
            this.tableLayoutMain.Name = StringTable.Get(256274);
            this.tableLayoutMain.RowCount = 6;
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 177F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 203F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutMain.Size = new System.Drawing.Size(1125, 529);
            this.tableLayoutMain.TabIndex = 87;
            // 
            // AdvancedPaveUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutMain);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = StringTable.Get(395690);
            this.Size = new System.Drawing.Size(1125, 619);
            this.Load += new System.EventHandler(this.AdvancedPaveUserControl_Load);
            this.Controls.SetChildIndex(this.tableLayoutMain, 0);
            this.groupBoxCurve.ResumeLayout(false);
            this.tableLayoutMinMax.ResumeLayout(false);
            this.panelMinMax.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableMin.ResumeLayout(false);
            this.tableMin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gemSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSize)).EndInit();
            this.tableMax.ResumeLayout(false);
            this.tableMax.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxSize)).EndInit();
            this.panelPass.ResumeLayout(false);
            this.panelPass.PerformLayout();
            this.tableMinMax.ResumeLayout(false);
            this.tableMinMax.PerformLayout();
            this.tabPlacement.ResumeLayout(false);
            this.panelActionsPane.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tableLayoutPrincipalGeneral.ResumeLayout(false);
            this.tableLayoutGeneral.ResumeLayout(false);
            this.tableLayoutOtherSettingsGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericInputFirstProngOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericInputDistancePongs)).EndInit();
            this.tabPageProngs.ResumeLayout(false);
            this.tableLayoutProngs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericProngsValue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericProngsValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericProngsValue1)).EndInit();
            this.tabPageShape.ResumeLayout(false);
            this.tableLayoutPrincipalShape.ResumeLayout(false);
            this.tableLayoutShape.ResumeLayout(false);
            this.tableLayoutShapeParameters.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doubleInputPearCut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputArrowRowCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.integerInputArrowRowLength)).EndInit();
            this.tabPageList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.groupPanelStoneSelector.ResumeLayout(false);
            this.tableLayoutPrincipalGemSelector.ResumeLayout(false);
            this.tableLayoutGemSelector.ResumeLayout(false);
            this.tableLayoutActionButtonsStoneSelector.ResumeLayout(false);
            this.tableLayoutStyleButtonStoneSelector.ResumeLayout(false);
            this.tableLayoutSelectorStoneSize.ResumeLayout(false);
            this.tableLayoutGemAndLabelStoneSelector.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.natural2PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shuffle2PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSizeStone2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxSizeStone1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSizeStone1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shufflePictureBox)).EndInit();
            this.tableLayoutMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
